/*
 * Reads and rewrites document data for a reporting period through the shared acessoDados object:
 * issuer details are copied into instance fields, document, customer, purchase and hash lists are
 * fetched for a date range, amount columns are summed per document, and hash, key and total values
 * are written back to documents. Every SQL text comes from a BLL_Enum.Enum_reg method, and dates,
 * codes and ids are joined into it by plain string concatenation. Writes that need typed values
 * assign acessoDados.Parameters and then hand that same array to executarComandoParamentro, so the
 * assignment has to happen just before the call. Methods handle failures differently: some
 * rethrow, while others return an empty table, null, false or 0.
 */
using BLL.Comercial;
using BLL.Configuracao;
using Comuns.Funcoes;
using DAL.Configuracao;
using DAL.Functions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MODEL;
using MODEL.Configuracao;
using MODEL.Funcoes;
using MODEL.Schemas;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BLL.Tesouraria
{
    public partial class bllSaft
    {
        /// <summary>
        /// Fills the instance fields from the first row of the issuer query and from fixed Enum_reg
        /// values. An empty catch means that any failure (no issuer row, a missing column, a date
        /// that won't parse) stops the assignments at that point and leaves the remaining fields
        /// with their earlier values.
        /// </summary>
        private void carregarDados(string DtInicio, string DtTermino, string TABELA)
        {
            try
            {
                // When TABELA equals the first Enum_reg value and EhUltimoDiaDoMes returns false
                // for the end date, a second Enum_reg value replaces it. bte is set from the value
                // that results.
                if (TABELA.Equals(BLL_Enum.Enum_reg.welkdf("dasde")))
                    if (!EhUltimoDiaDoMes(DtTermino))
                        TABELA = BLL_Enum.Enum_reg.evew("sde");

                btb = BLL_Enum.Enum_reg.ertwddc("sf");
                // Each issuer read runs the issuer query again and takes row 0, so a table with no
                // rows throws IndexOutOfRangeException, which the empty catch absorbs.
                btc = carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.fingedx("fgfdhg")].ToString();
                btd = carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.ferf("fdteee")].ToString();
                bte = TABELA;
                btf = carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.fngfgr("wedeedw")].ToString();
                btg = BLL_Enum.Enum_reg.hjkeq("qwvbn");
                bth = carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.gfgsg("wersdad")].ToString();
                bti = carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.pwoeq("zxnmq")].ToString();
                btj = carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.tyhqe("lkpow")].ToString();
                // An empty issuer column is replaced by a fixed Enum_reg default, so btk never
                // ends up as an empty string once this line runs.
                btk = string.IsNullOrEmpty(carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.frte("fgttee")].ToString()) ? BLL_Enum.Enum_reg.fgddf("fffef") : carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.frte("fgttee")].ToString();
                btl = BLL_Enum.Enum_reg.erwer("sas");
                btm = BLL_Enum.Enum_reg.vfvg("fsdsfwf");
                G = BLL_Enum.Enum_reg.aeaef("wesdd");
                g = BLL_Enum.Enum_reg.qzxwe("mnbhy");
                H = BLL_Enum.Enum_reg.weqeq("sds");
                h = carregarDadosEmitente().Rows[0][BLL_Enum.Enum_reg.dsfer("fffxz")].ToString();
                // Convert.ToDateTime parses both dates with the current culture, and the Enum_reg
                // format string then formats them. A date that won't parse throws FormatException
                // here, which leaves I, and i on the next line, unset by this call.
                I = Convert.ToDateTime(DtInicio).ToString(BLL_Enum.Enum_reg.frs("dfrwes"));
                i = Convert.ToDateTime(DtTermino).ToString(BLL_Enum.Enum_reg.frs("dfrwes"));
            }
            catch
            {

            }
        }
        /// <summary>
        /// Looks at the rows the query returns for id and writes a new unit value at the first row
        /// that qualifies. It returns true only when that update succeeds and false in every other
        /// case, including no rows, no qualifying row, a failed update or any exception.
        /// </summary>
        public Boolean verificarSubRegisto(String id)
        {

            try
            {
                // id is appended to the query text directly, while the update further down passes
                // it as an Int32 parameter.
                DataTable cmd = acessoDados.retDadosTabela(
                            BLL_Enum.Enum_reg.qwedw("dweqsd") + id);

                Decimal TOTALLINAHD = 0;
                Decimal QUANTIDADE = 0;
                Decimal SOMA = 0;

                foreach (DataRow drv in cmd.Rows)
                {

                    // Rows where any of the three columns is DBNull are skipped, so a
                    // Convert.ToDecimal on null is never attempted.
                    if (drv[BLL_Enum.Enum_reg.fdgefd("fgrds")] != DBNull.Value && drv[BLL_Enum.Enum_reg.fingedx("fgefe")] != DBNull.Value && drv[BLL_Enum.Enum_reg.welkdf("dfdew")] != DBNull.Value)
                    {
                        TOTALLINAHD = Convert.ToDecimal(drv[BLL_Enum.Enum_reg.fdgefd("fgrds")]);
                        QUANTIDADE = Convert.ToDecimal(drv[BLL_Enum.Enum_reg.fingedx("fgefe")]);
                        SOMA = Convert.ToDecimal(drv[BLL_Enum.Enum_reg.welkdf("dfdew")]);


                        // A row qualifies only when its first total is positive and larger than
                        // the third value. For example, a total of 300, quantity 3 and sum 250
                        // qualifies and gives 300 / 3 = 100. A total of 200 against a sum of 250
                        // does not.
                        if (TOTALLINAHD > 0)
                            if (TOTALLINAHD > SOMA)
                            {
                                // A quantity of zero throws DivideByZeroException. The outer catch
                                // absorbs it and the method returns false.
                                TOTALLINAHD = TOTALLINAHD / QUANTIDADE;




                                // The parameter array is rebuilt for each qualifying row and
                                // passed straight to the update, so it holds only this row's
                                // quotient.
                                acessoDados.Parameters = new MySqlParameter[]
                                {
                                new MySqlParameter(BLL_Enum.Enum_reg.syttext("fsdsfwf"), MySqlDbType.Int32)
                                {Value = id},
                            new MySqlParameter(BLL_Enum.Enum_reg.cvtdy("dfdfdsf"), MySqlDbType.Decimal)
                            {Value = TOTALLINAHD}
                                };


                                string sqlUP = BLL_Enum.Enum_reg.synl("fajhirkjbkfj");

                                // Returns when the first update succeeds. When it fails, the loop
                                // moves on to the next row rather than returning.
                                if (acessoDados.executarComandoParamentro(sqlUP, acessoDados.Parameters))
                                { return true; }


                            }
                    }
                }
            }
            catch (Exception) { }
            // Reached when nothing qualified or when an exception was swallowed.
            return false;
        }
        /// <summary>
        /// Lists rows for a date range whose document types appear in a fixed list of ten Enum_reg
        /// values. Nothing is caught here, so query errors reach the caller.
        /// </summary>
        public DataTable Verificar_Preco_Negativo(string dtIncio, string dtTermino)
        {
            string[] arr = new string[] { BLL_Enum.Enum_reg.wrdfdsf("rwdrg"), BLL_Enum.Enum_reg.dfrfdf("dfdff"), BLL_Enum.Enum_reg.trde("rwes"), BLL_Enum.Enum_reg.qdsad("jher"), BLL_Enum.Enum_reg.weasdsd("utke"), BLL_Enum.Enum_reg.qqqw("iueew"), BLL_Enum.Enum_reg.kupewrf("mbf"), BLL_Enum.Enum_reg.dfdfd("rtuer"), BLL_Enum.Enum_reg.regdsfdfdg("reffd"), BLL_Enum.Enum_reg.nmvsd("jkgf") };
            // The ten values are joined with one separator and wrapped by the same prefix and
            // suffix, so they form a single fragment that fits into the SQL.
            string id = BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc") + String.Join(BLL_Enum.Enum_reg.eytg("gbbbf"), arr) + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc");
            // When the configuration entry is not null or empty, it replaces the start date the
            // caller passed. The end date always comes from the caller.
            string copy = leitorConfiguracoes.String(BLL_Enum.Enum_reg.sidewytr("bfo"));
            if (!string.IsNullOrEmpty(copy))
            {
                dtIncio = copy;

            }
            // Start date, end date and type fragment are concatenated in that order between four
            // Enum_reg pieces.
            string sql = BLL_Enum.Enum_reg.nmcvg("mnhbfsd")
            + dtIncio + BLL_Enum.Enum_reg.mnuyi("nmbvggy")
            + dtTermino + BLL_Enum.Enum_reg.lopower("pwsre")
            + id + BLL_Enum.Enum_reg.cvdsc("gsgbest");

            return acessoDados.retDadosTabela(sql);
        }
        /// <summary>
        /// Works the same way as Verificar_Preco_Negativo, except that each of the eight type
        /// values is wrapped on its own before joining. Any exception gives back an empty
        /// DataTable, not null.
        /// </summary>
        public DataTable ListarDocumentosDiferentesdosProdutos(string dtIncio, string dtTermino)
        {
            try
            {
                string[] arr = new string[] { BLL_Enum.Enum_reg.wrdfdsf("rwdrg"), BLL_Enum.Enum_reg.dfrfdf("dfdff"), BLL_Enum.Enum_reg.kupewrf("mbf"), BLL_Enum.Enum_reg.trde("rwes"), BLL_Enum.Enum_reg.qdsad("jher"), BLL_Enum.Enum_reg.kupewrf("mbf"), BLL_Enum.Enum_reg.regdsfdfdg("reffd"), BLL_Enum.Enum_reg.nmvsd("jkgf") };
                string copy = leitorConfiguracoes.String(BLL_Enum.Enum_reg.sidewytr("bfo"));
                if (!string.IsNullOrEmpty(copy))
                {
                    dtIncio = copy;
                }
                // Each item gets its own prefix and suffix and the items are then joined. With
                // items A and B this yields prefix+A+suffix, separator, prefix+B+suffix.
                string arr_ = string.Join(BLL_Enum.Enum_reg.qewer("hghfs"), arr.Select(item => BLL_Enum.Enum_reg.oiuoy("bhy") + item + BLL_Enum.Enum_reg.qaee("gytr")));

                string sql = BLL_Enum.Enum_reg.mhcvb("bxccxc")
                    + dtIncio + BLL_Enum.Enum_reg.nvbfdt("uuiee")
                    + dtTermino + BLL_Enum.Enum_reg.qewed("ntye")
                    + arr_ + BLL_Enum.Enum_reg.ppkji("gghgjgb");

                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Lists hash data for a date range and set of document types. The type list is built as in
        /// ListarDocumentosDiferentesdosProdutos, with different wrappers and ten values. Any
        /// exception returns an empty DataTable.
        /// </summary>
        public DataTable ListarHash(string dtIncio, string dtTermino)
        {
            try
            {
                string[] arr = new string[] { BLL_Enum.Enum_reg.wrdfdsf("rwdrg"), BLL_Enum.Enum_reg.dfrfdf("dfdff"), BLL_Enum.Enum_reg.kupewrf("mbf"), BLL_Enum.Enum_reg.trde("rwes"), BLL_Enum.Enum_reg.qdsad("jher"), BLL_Enum.Enum_reg.weasdsd("utke"), BLL_Enum.Enum_reg.qqqw("iueew"), BLL_Enum.Enum_reg.kupewrf("mbf"), BLL_Enum.Enum_reg.regdsfdfdg("reffd"), BLL_Enum.Enum_reg.nmvsd("jkgf") };
                string copy = leitorConfiguracoes.String(BLL_Enum.Enum_reg.sidewytr("bfo"));
                if (!string.IsNullOrEmpty(copy))
                {
                    dtIncio = copy;
                }
                string arr_ = string.Join(BLL_Enum.Enum_reg.qewer("hghfs"), arr.Select(item => BLL_Enum.Enum_reg.erfw("ghb") + item + BLL_Enum.Enum_reg.erwer("bgbg")));

                // string.Format fills the Enum_reg template, with the literal 4 at {0}, start date
                // at {1}, end date at {2} and the wrapped type list at {3}. A template holding
                // other placeholders would throw FormatException, which the catch turns into an
                // empty table.
                string sql = string.Format(BLL_Enum.Enum_reg.vvfg("fsdcssf"), 4, dtIncio, dtTermino, arr_);

                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Runs one fixed query with no arguments. Exceptions are caught and thrown again to the
        /// caller.
        /// </summary>
        public DataTable ListarClientes()
        {
            try
            {
                string sql = BLL_Enum.Enum_reg.liki("kojj");
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Runs three query segments that share one date range. The first two also filter on
        /// ID_MODULO and the third uses only the dates. The same separator Enum_reg values appear
        /// between dates and module in each segment.
        /// </summary>
        public DataTable ListarOutrosDocumentos(string DtInicio, string DtTermino, int ID_MODULO)
        {
            try
            {
                string sql =
                BLL_Enum.Enum_reg.diuh("uikcv")
                        + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + DtTermino + BLL_Enum.Enum_reg.weqasf("uyrwe")
                        + ID_MODULO + BLL_Enum.Enum_reg.yuig("rrhjg")

                        + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + DtTermino + BLL_Enum.Enum_reg.weqasf("uyrwe")
                        + ID_MODULO + BLL_Enum.Enum_reg.querwe("sadsgfsgj")

                        + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + DtTermino + BLL_Enum.Enum_reg.sdasd("dgchig");


                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Built the same way as ListarOutrosDocumentos, except that all three segments include
        /// ID_MODULO and each ends with its own Enum_reg fragment.
        /// </summary>
        public DataTable ListarDocumentosCompras(string DtInicio, string DtTermino, int ID_MODULO)
        {
            try
            {
                string sql = BLL_Enum.Enum_reg.upkut("kytuhjf")
                        + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + DtTermino + BLL_Enum.Enum_reg.weqasf("uyrwe")
                        + ID_MODULO + BLL_Enum.Enum_reg.yurtt("ffbtrutr")

                        + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + DtTermino + BLL_Enum.Enum_reg.weqasf("uyrwe")
                        + ID_MODULO + BLL_Enum.Enum_reg.qwe("dlglgl")

                        + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + DtTermino + BLL_Enum.Enum_reg.weqasf("uyrwe")
                        + ID_MODULO + BLL_Enum.Enum_reg.yihu("fhhjmbbh");

                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
        }




        /// <summary>
        /// Returns the issuer table that carregarDados reads row 0 from, once for each field.
        /// Errors propagate.
        /// </summary>
        private DataTable carregarDadosEmitente()
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.dfdsf("sggdr"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Fetches rows between Data_I and Data_T. The dates go into the SQL text exactly as they
        /// arrive, so their format must be one the query accepts.
        /// </summary>
        private DataTable carregarFaturaDados(string Data_I, string Data_T)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.rstyr("ghjy")
                        + Data_I + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + Data_T + BLL_Enum.Enum_reg.xzcvdsc("smggxgsd"));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Same date-range pattern, using a different date separator and tail fragment from
        /// carregarFaturaDados.
        /// </summary>
        private DataTable carregarDocumentosPeriodo(string Data_I, string Data_T)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.bvcxe("tyghb")
                        + Data_I + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                        + Data_T + BLL_Enum.Enum_reg.nmkoe("wsxcd"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Reads one integer column through LeituraInt for a date range and the INVOICE document
        /// type. It shares its prefix and separators with carregarRecibosRetDados, and only the
        /// closing fragment differs.
        /// </summary>
        private int carregarFaturaRetDados(string Data_I, string Data_T, string INVOICE)
        {
            try
            {
                return acessoDados.LeituraInt(BLL_Enum.Enum_reg.qasdw("rfvtg")
                        + Data_I + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + Data_T + BLL_Enum.Enum_reg.gsdds("sgsga")
                        + INVOICE + BLL_Enum.Enum_reg.xdfes("smgggs"), BLL_Enum.Enum_reg.dfdff("fffxs"));

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Identical to carregarFaturaRetDados except for the last Enum_reg fragment, which is the
        /// same tail that carregarRecibosDados uses.
        /// </summary>
        private int carregarRecibosRetDados(string Data_I, string Data_T, string INVOICE)
        {
            try
            {
                return acessoDados.LeituraInt(BLL_Enum.Enum_reg.qasdw("rfvtg")
                        + Data_I + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + Data_T + BLL_Enum.Enum_reg.gsdds("sgsga")
                        + INVOICE + BLL_Enum.Enum_reg.ksdd("jgdsg"), BLL_Enum.Enum_reg.dfdff("fffxs"));

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Reads a single decimal column for the range and INVOICE type through Leituradecimal. The
        /// value returned for an empty result depends on Leituradecimal.
        /// </summary>
        private decimal carregarFaturaValorTT(string Data_I, string Data_T, string INVOICE)
        {
            try
            {


                return acessoDados.Leituradecimal(BLL_Enum.Enum_reg.rweewr("nnnf")
                        + Data_I + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                        + Data_T + BLL_Enum.Enum_reg.gsdds("sgsga")
                        + INVOICE + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"), BLL_Enum.Enum_reg.dfdff("fffxs"));

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Adds up the amount column over every row the query returns for the range and INVOICE
        /// type. No rows gives 0.
        /// </summary>
        private decimal carregarFaturaValorIVA(string Data_I, string Data_T, string INVOICE)
        {
            try
            {

                decimal TOTAL = 0;

                DataTable boletimInItVenda = acessoDados.retDadosTabela(BLL_Enum.Enum_reg.bncgdfd("nnbfd")
                        + Data_I + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                        + Data_T + BLL_Enum.Enum_reg.ploiu("hjnmk")
                        + INVOICE + BLL_Enum.Enum_reg.dfdsf("tggyr"));

                foreach (DataRow dr in boletimInItVenda.Rows)
                {

                    // Going through ToString and Convert.ToDecimal means a DBNull cell becomes an
                    // empty string and throws FormatException, which is rethrown. Parsing uses the
                    // current culture.
                    TOTAL += Convert.ToDecimal(dr[BLL_Enum.Enum_reg.dfdff("fffxs")].ToString());

                }

                return TOTAL;

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Same summation as carregarFaturaValorIVA and the same query head. Only the tail fragment
        /// that selects the rows is different.
        /// </summary>
        private decimal carregarFaturaValorIVANOTCRED(string Data_I, string Data_T, string INVOICE)
        {
            try
            {
                decimal TOTAL = 0;

                DataTable cmd = acessoDados.retDadosTabela(BLL_Enum.Enum_reg.bncgdfd("nnbfd")
                        + Data_I + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                        + Data_T + BLL_Enum.Enum_reg.ploiu("hjnmk")
                        + INVOICE + BLL_Enum.Enum_reg.gfgg("sggdd"));

                foreach (DataRow dr in cmd.Rows)
                {

                    TOTAL += Convert.ToDecimal(dr[BLL_Enum.Enum_reg.dfdff("fffxs")].ToString());

                }

                return TOTAL;

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Returns one decimal from the first row of the query for the range and INVOICE type, or 0
        /// when the table is empty.
        /// </summary>
        private decimal carregarFaturaValorIVANOTCREDANULADO(string Data_I, string Data_T, string INVOICE)
        {
            try
            {

                string sql = BLL_Enum.Enum_reg.zxqwe("asdqw")
                        + Data_I + BLL_Enum.Enum_reg.lkmnb("poiuy")
                        + Data_T + BLL_Enum.Enum_reg.vbnhj("qazws")
                        + INVOICE + BLL_Enum.Enum_reg.dfrde("xdevf");
                DataTable cmd = acessoDados.retDadosTabela(sql);

                // The column checked for DBNull is reached through a different Enum_reg call from
                // the one used to read the returned value on the next line.
                if (cmd.Rows.Count > 0 && cmd.Rows[0][BLL_Enum.Enum_reg.qaee("gytr")] != DBNull.Value)
                {
                    return Convert.ToDecimal(cmd.Rows[0][BLL_Enum.Enum_reg.dfdff("fffxs")]);
                }
                return 0;



            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Adds up the amount column for the range and INVOICE type. For most types, rows are
        /// excluded when a per-row lookup returns true.
        /// </summary>
        private decimal carregarFaturaValorIVANOTCRED_(string Data_I, string Data_T, string INVOICE)
        {
            try
            {
                decimal TOTAL = 0;
                DataTable cmd = acessoDados.retDadosTabela(BLL_Enum.Enum_reg.cbfxg("bffxg")
                        + Data_I + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                        + Data_T + BLL_Enum.Enum_reg.ploiu("hjnmk")
                        + INVOICE + BLL_Enum.Enum_reg.nnhvds("fdese"));

                foreach (DataRow dr in cmd.Rows)
                {

                    // This comparison depends only on INVOICE, so every row takes the same branch.
                    // When INVOICE equals the Enum_reg value, all rows are added without the
                    // lookup.
                    if (INVOICE != BLL_Enum.Enum_reg.regdsfdfdg("reffd"))
                    {
                        // The row's code column is placed into a LeituraBool query, and only rows
                        // for which it returns false add to TOTAL. Each row costs one extra
                        // database read.
                        if (!acessoDados.LeituraBool(BLL_Enum.Enum_reg.qwrts("wererwe") + dr[BLL_Enum.Enum_reg.qerg("h2b")].ToString() + BLL_Enum.Enum_reg.sgmkh("jhjrhj")))
                        {
                            TOTAL += Convert.ToDecimal(dr[BLL_Enum.Enum_reg.dfdff("fffxs")].ToString());
                        }
                    }
                    else
                    TOTAL += Convert.ToDecimal(dr[BLL_Enum.Enum_reg.dfdff("fffxs")].ToString());
                }
                return TOTAL;

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Reads a single decimal for the date range alone, with no document-type filter.
        /// </summary>
        private decimal carregarFaturaValorImposto(string Data_I, string Data_T, string INVOICE)
        {
            try
            {
                return acessoDados.Leituradecimal(BLL_Enum.Enum_reg.gfsss("bzdfsssff")
                        + Data_I + BLL_Enum.Enum_reg.ret("ghjdfsssjh")
                        + Data_T + BLL_Enum.Enum_reg.gsf("cvbvxdsad"), BLL_Enum.Enum_reg.dfdff("fffxs"));

            }
            catch (Exception e)
            {
                throw e;
            }

        }



        /// <summary>
        /// Returns the rows for the range and INVOICE type using the same separators as
        /// carregarFaturaRetDados, with its own head and tail fragments.
        /// </summary>
        private DataTable valoresRetificativos(string Data_I, string Data_T, string INVOICE)
        {
            try
            {

                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.rtsg("jfdgghj")
                        + Data_I + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + Data_T + BLL_Enum.Enum_reg.gsdds("sgsga")
                        + INVOICE + BLL_Enum.Enum_reg.hjwqe("plmko"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Lists documents of type tipo across six query segments. Each segment repeats the date
        /// range and tipo and has its own middle fragment. Any exception returns an empty
        /// DataTable.
        /// </summary>
        public DataTable ListarDocumentos(string DtInicio, string DtTermino, int ID_MODULO, string tipo)
        {
            try
            {
                // The type value chosen here switches to a separate family of fragments with a
                // different date separator. Every other tipo uses the second family.
                if (tipo == BLL_Enum.Enum_reg.gfdrc("blhrgpv"))
                {

                    return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.yiuhg("hgguyi")
                                + DtInicio + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                                + DtTermino + BLL_Enum.Enum_reg.uiopq("lkjhg")
                                + tipo + BLL_Enum.Enum_reg.lkji("mnjikk")

                                + DtInicio + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                                + DtTermino + BLL_Enum.Enum_reg.lseing("mnjkuiu")
                                + tipo + BLL_Enum.Enum_reg.lkji("mnjikk")

                                + DtInicio + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                                + DtTermino + BLL_Enum.Enum_reg.lkhgf("msghi")
                                + tipo + BLL_Enum.Enum_reg.lkji("mnjikk")

                                + DtInicio + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                                + DtTermino + BLL_Enum.Enum_reg.opuyy("yiuyo")
                                + tipo + BLL_Enum.Enum_reg.lkji("mnjikk")

                                + DtInicio + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                                + DtTermino + BLL_Enum.Enum_reg.ifur("hghgh")
                                + tipo + BLL_Enum.Enum_reg.lkji("mnjikk")

                                + DtInicio + BLL_Enum.Enum_reg.gsgfg("sgfgg")
                                + DtTermino + BLL_Enum.Enum_reg.cvbnm("asdfg")
                                + tipo + BLL_Enum.Enum_reg.ertyu("zxcvb"));
                }
                else
                {
                    // In this branch only the final segment ends with the common suffix, and the
                    // others end with cvccfg.
                    return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.xzsdf("xcvdfggh")
                            + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                            + DtTermino + BLL_Enum.Enum_reg.zzxcvd("xssdsd")
                            + tipo + BLL_Enum.Enum_reg.cvccfg("ddffgg")


                            + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                            + DtTermino + BLL_Enum.Enum_reg.cvdsc("vcxsadsaa")
                            + tipo + BLL_Enum.Enum_reg.cvccfg("ddffgg")

                            + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                            + DtTermino + BLL_Enum.Enum_reg.cvnnfg("dsfxc")
                            + tipo + BLL_Enum.Enum_reg.cvccfg("ddffgg")

                            + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                            + DtTermino + BLL_Enum.Enum_reg.cvffg("dshds")
                            + tipo + BLL_Enum.Enum_reg.cvccfg("ddffgg")

                            + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                            + DtTermino + BLL_Enum.Enum_reg.cvcdx("gshhh")
                            + tipo + BLL_Enum.Enum_reg.cvccfg("ddffgg")

                            + DtInicio + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                            + DtTermino + BLL_Enum.Enum_reg.bxxg("gffx")
                            + tipo + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
                }
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Writes HASH_COD and CHAVE for document CODIGO as one concatenated command and returns
        /// what executarComando reports.
        /// </summary>
        public Boolean UpdateHash(string HASH_COD, string CHAVE, string CODIGO)
        {
            return acessoDados.executarComando(BLL_Enum.Enum_reg.gafqe("asdgsds")
                                    + HASH_COD + BLL_Enum.Enum_reg.fdfg("gdfwwz")
                                    + CHAVE + BLL_Enum.Enum_reg.mkml("lujiuy")
                                    + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
        }
        /// <summary>
        /// Writes the hash, key and totals for CODIGO. When TotalItens differs from Total, a
        /// preparatory command runs first and an extra total read from the database is written. Any
        /// exception, including a Hora that won't parse, returns false.
        /// </summary>
        public Boolean UpdateHash_RENMETOR(string HASH_COD, string CHAVE, string CODIGO, Decimal TotalItens, Decimal Total, string data_, string Hora)
        {
            try
            {
                // Totals that are different take the two-step path. Totals that are equal go
                // straight to the single parameterised write in the else branch.
                if (TotalItens != Total)
                {

                    // The parameterised write below runs only if this preparatory command
                    // succeeds. When it returns false, neither write runs and the method goes on
                    // to return true.
                    if (acessoDados.executarComando(BLL_Enum.Enum_reg.llu("llkj_W")
                                        + CODIGO + BLL_Enum.Enum_reg.ytrew("bnmkl")))
                    {
                        // Seven parameters. The fifth is read from the database for CODIGO while
                        // the array is being built. data_ is passed as a string to a DateTime
                        // parameter here, while the else branch converts it first.
                        acessoDados.Parameters = new MySqlParameter[]
                        {
                            new MySqlParameter(BLL_Enum.Enum_reg.dwwfs("dfdfasd"), MySqlDbType.VarChar)
                            {Value = HASH_COD},
                            new MySqlParameter(BLL_Enum.Enum_reg.vfggghj("ddddghf"), MySqlDbType.VarChar)
                            {Value = CHAVE},
                            new MySqlParameter(BLL_Enum.Enum_reg.fffaw( "cff"), MySqlDbType.VarChar)
                            {Value = CODIGO},
                            new MySqlParameter(BLL_Enum.Enum_reg.mjnhgf("mbfd"), MySqlDbType.Decimal)
                            {Value = TotalItens},
                            new MySqlParameter(BLL_Enum.Enum_reg.nmbvbd("dfrf"), MySqlDbType.Decimal)
                            {Value = acessoDados.Leituradecimal(BLL_Enum.Enum_reg.uuytcvv("bool_p")+ CODIGO + BLL_Enum.Enum_reg.jhk("uykyt"), BLL_Enum.Enum_reg.qdwf("tsag"))},
                            new MySqlParameter(BLL_Enum.Enum_reg.yyuj("ddgggbbb"), MySqlDbType.DateTime)
                            {Value = data_},
                            new MySqlParameter(BLL_Enum.Enum_reg.jgffsh("nlfoo"), MySqlDbType.DateTime)
                            {Value = Convert.ToDateTime(Hora)}
                        };
                        // DOCUMENTO is chosen from the first two characters of CODIGO, in upper
                        // case. One prefix selects the second value, another prefix selects the
                        // third, and anything else, including a null or one-character code, gets
                        // the fourth. The first assignment is always overwritten.
                        string DOCUMENTO = BLL_Enum.Enum_reg.jmncvgd("9360354805");
                        if (!string.IsNullOrEmpty(CODIGO) && CODIGO.Length >= 2 && CODIGO.Substring(0, 2).ToUpper() == BLL_Enum.Enum_reg.dfrfdf("dfdff"))
                        {
                            DOCUMENTO = BLL_Enum.Enum_reg.mdhsbb("3312528304");
                        }
                        else if (!string.IsNullOrEmpty(CODIGO) && CODIGO.Length >= 2 && CODIGO.Substring(0, 2).ToUpper() == BLL_Enum.Enum_reg.regdsfdfdg("reffd"))
                        {
                            DOCUMENTO = BLL_Enum.Enum_reg.lsehih("1002049262");
                        }
                        else
                        {
                            DOCUMENTO = BLL_Enum.Enum_reg.ehu("nhcz");
                        }
                        // DOCUMENTO sits between two fixed fragments, so the statement's target
                        // depends on the code's prefix.
                        string sql = BLL_Enum.Enum_reg.xddds("sssdfe")
                                                + DOCUMENTO + BLL_Enum.Enum_reg.mbvnvsssd("mnvsssdss");

                        if (!acessoDados.executarComandoParamentro(sql, acessoDados.Parameters))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Six parameters. There is no database-read total in this branch, and data_
                    // goes through Convert.ToDateTime, so a bad date throws and the method returns
                    // false.
                    acessoDados.Parameters = new MySqlParameter[]
                    {
                        new MySqlParameter(BLL_Enum.Enum_reg.dwwfs("dfdfasd"), MySqlDbType.VarChar)
                        {Value = HASH_COD},
                        new MySqlParameter(BLL_Enum.Enum_reg.vfggghj("ddddghf"), MySqlDbType.VarChar)
                        {Value = CHAVE},
                        new MySqlParameter(BLL_Enum.Enum_reg.fffaw("cff"), MySqlDbType.VarChar)
                        {Value = CODIGO},
                        new MySqlParameter(BLL_Enum.Enum_reg.mjnhgf("mbfd"), MySqlDbType.Decimal)
                        {Value = TotalItens},
                        new MySqlParameter(BLL_Enum.Enum_reg.yyuj("ddgggbbb"), MySqlDbType.DateTime)
                        {Value = Convert.ToDateTime(data_)},
                        new MySqlParameter(BLL_Enum.Enum_reg.jgffsh("nlfoo"), MySqlDbType.DateTime)
                        {Value = Convert.ToDateTime(Hora)}
                    };
                    // Same prefix rule as the other branch. The length and null checks mean a
                    // short code falls through to the last value rather than throwing.
                    string DOCUMENTO = BLL_Enum.Enum_reg.jmncvgd("9360354805");
                    if (!string.IsNullOrEmpty(CODIGO) && CODIGO.Length >= 2 && CODIGO.Substring(0, 2).ToUpper() == BLL_Enum.Enum_reg.dfrfdf("dfdff"))
                    {
                        DOCUMENTO = BLL_Enum.Enum_reg.mdhsbb("3312528304");
                    }
                    else if (!string.IsNullOrEmpty(CODIGO)  && CODIGO.Length >= 2 && CODIGO.Substring(0, 2).ToUpper() == BLL_Enum.Enum_reg.regdsfdfdg("reffd"))
                    {
                        DOCUMENTO = BLL_Enum.Enum_reg.lsehih("1002049262");
                    }
                    else
                    {
                        DOCUMENTO = BLL_Enum.Enum_reg.ehu("nhcz");
                    }
                    string sql = BLL_Enum.Enum_reg.fghwq("krhdiyq")
                                                + DOCUMENTO + BLL_Enum.Enum_reg.tyert("twiliorrew");

                    if (!acessoDados.executarComandoParamentro(sql, acessoDados.Parameters))
                    {
                        return false;
                    }


                }
            }
            catch (Exception e)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Works like UpdateHash_RENMETOR without date or time parameters. There is no try block,
        /// so a null CODIGO, or one shorter than two characters, makes Substring throw straight out
        /// to the caller.
        /// </summary>
        public Boolean UpdateHash_SENIOR(string HASH_COD, string CHAVE, string CODIGO, Decimal TotalItens, Decimal Total)
        {
            if (TotalItens != Total)
            {
                // A one-parameter command runs with CODIGO first. If it returns false, the write
                // is skipped and the method returns true.
                acessoDados.Parameters = new MySqlParameter[] { new MySqlParameter(BLL_Enum.Enum_reg.fgttg("fgttt"), MySqlDbType.VarChar) };
                acessoDados.Parameters[0].Value = CODIGO;
                string SEM_LINHA = BLL_Enum.Enum_reg.dfgg("bdfs");
                if (acessoDados.executarComandoParamentro(SEM_LINHA, acessoDados.Parameters))
                {


                    // Five parameters. The last one is read from the database for CODIGO while the
                    // array is built.
                    acessoDados.Parameters = new MySqlParameter[]
                    {
                    new MySqlParameter(BLL_Enum.Enum_reg.vbbx("zdgazdgaz"), MySqlDbType.VarChar)
                    { Value = HASH_COD },
                    new MySqlParameter(BLL_Enum.Enum_reg.edggz("qaataze3b"), MySqlDbType.VarChar)
                    { Value = CHAVE },
                    new MySqlParameter(BLL_Enum.Enum_reg.qerg("h2b"), MySqlDbType.VarChar)
                    { Value = CODIGO },
                    new MySqlParameter(BLL_Enum.Enum_reg.rsdf("dwfcrs"), MySqlDbType.Decimal)
                    { Value = TotalItens },
                    new MySqlParameter(BLL_Enum.Enum_reg.qdwf("tsag"), MySqlDbType.Decimal)
                    { Value = acessoDados.Leituradecimal(BLL_Enum.Enum_reg.nmxdcmnb("gdfbcsagdsa")+ CODIGO + BLL_Enum.Enum_reg.jhk("uykyt"), BLL_Enum.Enum_reg.qdwf("tsag"))}
                    };
                    // Only one prefix is checked here, and it swaps DOCUMENTO to a second value.
                    // Every other code keeps the first.
                    string DOCUMENTO = BLL_Enum.Enum_reg.jmncvgd("9360354805");
                    if (CODIGO.Substring(0, 2).ToUpper() == BLL_Enum.Enum_reg.dfrfdf("dfdff"))
                    {
                        DOCUMENTO = BLL_Enum.Enum_reg.fdsaq("mnbvc");
                    }
                    // This branch and the else branch share the head fragment dfd and differ only
                    // in the tail after DOCUMENTO.
                    if (!acessoDados.executarComandoParamentro(BLL_Enum.Enum_reg.dfd("wswddw")
                            + DOCUMENTO + BLL_Enum.Enum_reg.dsdf("zasswqq"), acessoDados.Parameters))
                    {
                        return false;
                    }

                }


            }
            else
            {
                // With equal totals, four parameters are sent and there is no preparatory command.
                acessoDados.Parameters = new MySqlParameter[]
                {
                        new MySqlParameter(BLL_Enum.Enum_reg.vbbx("zdgazdgaz"), MySqlDbType.VarChar)
                        { Value = HASH_COD },
                        new MySqlParameter(BLL_Enum.Enum_reg.edggz("qaataze3b"), MySqlDbType.VarChar)
                        { Value = CHAVE },
                        new MySqlParameter(BLL_Enum.Enum_reg.qerg("h2b"), MySqlDbType.VarChar)
                        { Value = CODIGO },
                        new MySqlParameter(BLL_Enum.Enum_reg.rsdf("dwfcrs"), MySqlDbType.Decimal)
                        { Value = TotalItens },
                };
                string DOCUMENTO = BLL_Enum.Enum_reg.jmncvgd("9360354805");
                if (CODIGO.Substring(0, 2).ToUpper() == BLL_Enum.Enum_reg.dfrfdf("dfdff"))
                {
                    DOCUMENTO = BLL_Enum.Enum_reg.fdsaq("mnbvc");
                }
                if (!acessoDados.executarComandoParamentro(BLL_Enum.Enum_reg.dfd("wswddw")
                        + DOCUMENTO + BLL_Enum.Enum_reg.qwwrfdf("wewrqrfd"), acessoDados.Parameters))
                {
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Returns the LeituraBool result of a query built around CODIGO.
        /// </summary>
        public Boolean SemLinha(string CODIGO)
        {
            return acessoDados.LeituraBool(BLL_Enum.Enum_reg.gfvgc("jkjse") +
                                                 CODIGO
                                                + BLL_Enum.Enum_reg.cvseq("gsddwas"));
        }
        /// <summary>
        /// Runs the caller's SQL text exactly as given and returns the success flag from
        /// executarComando.
        /// </summary>
        public Boolean corrigirGeral(string query)
        {
            return acessoDados.executarComando(query);
        }
        /// <summary>
        /// For each row of a fixed query, inserts one line carrying VALOR and CODIGO. It returns
        /// false at the first insert that fails and true when all succeed or there are no rows.
        /// Inserts that have already run before a failure have been executed.
        /// </summary>
        public Boolean ADDCLINA(Decimal VALOR, string CODIGO)
        {
            DataTable FAC_SEM_LINHAS = acessoDados.retDadosTabela(BLL_Enum.Enum_reg.gsgg("sadsads"));
            foreach (DataRow dr in FAC_SEM_LINHAS.Rows)
            {
                // The parameter array is rebuilt for each row. Most values are constants: 1, 0 and
                // fixed Enum_reg strings. VALOR fills two slots, and the remaining values come
                // from the row or from a database read.
                acessoDados.Parameters = new MySqlParameter[]
                {
                    new MySqlParameter(BLL_Enum.Enum_reg.rtyui("fghjk"), MySqlDbType.VarChar)
                    { Value = BLL_Enum.Enum_reg.ehg("bycd")},
                    new MySqlParameter(BLL_Enum.Enum_reg.fingedx("fgefe"),MySqlDbType.Decimal)
                    { Value = 1 },
                    new MySqlParameter(BLL_Enum.Enum_reg.wertq("xcvbn"), MySqlDbType.VarChar)
                    { Value = dr[BLL_Enum.Enum_reg.lcplm("mm_killmm")].ToString() },
                    new MySqlParameter(BLL_Enum.Enum_reg.fgttg("fgttt"),MySqlDbType.VarChar)
                    { Value = CODIGO },
                    new MySqlParameter(BLL_Enum.Enum_reg.xdvcvcc("eefdffxc"), MySqlDbType.Int32)
                    { Value = 0 },
                    new MySqlParameter(BLL_Enum.Enum_reg.prkgfdg("hhkmnh"), MySqlDbType.Int32)
                    { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA },
                    new MySqlParameter(BLL_Enum.Enum_reg.ehtew("ehw"), MySqlDbType.DateTime)
                    { Value = bllSuporte.getData()},
                    new MySqlParameter(BLL_Enum.Enum_reg.welkdf("dfdew"), MySqlDbType.Decimal)
                    { Value = VALOR },
                    new MySqlParameter(BLL_Enum.Enum_reg.qdwf("tsag"), MySqlDbType.Decimal)
                    { Value = 0 },
                    new MySqlParameter(BLL_Enum.Enum_reg.suyryy("ooiupoi"), MySqlDbType.Decimal)
                    { Value = VALOR },
                    new MySqlParameter(BLL_Enum.Enum_reg.fdgefd("fgrds"), MySqlDbType.Decimal)
                    { Value = 0 },
                    new MySqlParameter(BLL_Enum.Enum_reg.dghgf("dfhfgpkjgk"), MySqlDbType.Decimal)
                    { Value = 0 },
                    new MySqlParameter(BLL_Enum.Enum_reg.xvsds("cvadfcdx"), MySqlDbType.VarChar)
                    { Value = dr[BLL_Enum.Enum_reg.ufujhm("bbujh_z")].ToString() },
                    new MySqlParameter(BLL_Enum.Enum_reg.cxjhf("dfk_bfc"),MySqlDbType.Decimal)
                    { Value = acessoDados.Leituradecimal(BLL_Enum.Enum_reg.llv("dyuys")+ dr[BLL_Enum.Enum_reg.lcplm("mm_killmm")].ToString(), BLL_Enum.Enum_reg.lptrj("gfkjs"))},
                    new MySqlParameter(BLL_Enum.Enum_reg.pokijh("pipkej"),MySqlDbType.Decimal)
                    { Value = 0 },
                    new MySqlParameter(BLL_Enum.Enum_reg.pggjgj("dyvnfgg"), MySqlDbType.VarChar)
                    { Value = BLL_Enum.Enum_reg.ldgff("ddffq") }


                };
                String sql = BLL_Enum.Enum_reg.eygf("eqb");

        if (!acessoDados.executarComandoParamentro(sql, acessoDados.Parameters))
                {
                    return false;
                }

            }
            return true;
        }




        /// <summary>
        /// Sets time, date and DEBITO on document CODIGO. The column fragment that follows DATA_
        /// depends on whether TIPO is one of the two Enum_reg values.
        /// </summary>
        public Boolean UpdateCampoHash(string HORA, string DATA_, string DEBITO, string TIPO, string CODIGO)
        {
            if (TIPO == BLL_Enum.Enum_reg.regdsfdfdg("reffd") || TIPO == BLL_Enum.Enum_reg.dfdfd("rtuer"))
                return acessoDados.executarComando(BLL_Enum.Enum_reg.mhd("uke")
                                + HORA + BLL_Enum.Enum_reg.scyc("psdgsd")
                                + DATA_ + BLL_Enum.Enum_reg.eyfwq("eqqbj")
                                + DEBITO + BLL_Enum.Enum_reg.mncd("mcxzbnxz")
                                + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
            else
                return acessoDados.executarComando(BLL_Enum.Enum_reg.mhd("uke")
                                + HORA + BLL_Enum.Enum_reg.scyc("psdgsd")
                                + DATA_ + BLL_Enum.Enum_reg.gedsw("asaff")
                                + DEBITO + BLL_Enum.Enum_reg.mncd("mcxzbnxz")
                                + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
        }
        /// <summary>
        /// Reads a single string column for CODIGO through Leitura.
        /// </summary>
        public string Documento(string CODIGO)
        {
            return acessoDados.Leitura(BLL_Enum.Enum_reg.mndaf("uius") + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"), BLL_Enum.Enum_reg.edggz("qaataze3b"));
        }
        /// <summary>
        /// Fetches rows for the range and INVOICE type using the same tail fragment as
        /// carregarRecibosRetDados.
        /// </summary>
        private DataTable carregarRecibosDados(string Data_I, string Data_T, string INVOICE)
        {
            try
            {


                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.rstyq("ghjq")
                        + Data_I + BLL_Enum.Enum_reg.yiohy("bvnbckk")
                        + Data_T + BLL_Enum.Enum_reg.gsdds("sgsga")
                        + INVOICE + BLL_Enum.Enum_reg.ksdd("jgdsg"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }


        /// <summary>
        /// Hands the data and signature to dalCriptografia.VerificarAssinatura and returns its
        /// result unchanged.
        /// </summary>
        public Boolean verificarHahs(string data, string assinatura)
        {

            return dalCriptografia.VerificarAssinatura(data, assinatura);
        }
        /// <summary>
        /// Returns what dalCriptografia.ObterHashAssinadoComPEM gives back for the supplied value.
        /// </summary>
        public string verificarHahsReturna(string assinatura)
        {

            return dalCriptografia.ObterHashAssinadoComPEM(assinatura);
        }
        /// <summary>
        /// Runs four query segments over one date range. Unlike the other list methods here, any
        /// exception gives back null, so callers must check for null before using Rows.
        /// </summary>
        public DataTable DocCompras(string DtInicio, string DtTermino)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.dfsdf("aaddfe")
                            + DtInicio + BLL_Enum.Enum_reg.asdfe("qwert")
                            + DtTermino + BLL_Enum.Enum_reg.gjh("jhxcvff")

                            + DtInicio + BLL_Enum.Enum_reg.asdfe("qwert")
                            + DtTermino + BLL_Enum.Enum_reg.kqidg("mnfdfsges")

                            + DtInicio + BLL_Enum.Enum_reg.asdfe("qwert")
                            + DtTermino + BLL_Enum.Enum_reg.wrete("sdadeww")

                            + DtInicio + BLL_Enum.Enum_reg.asdfe("qwert")
                            + DtTermino + BLL_Enum.Enum_reg.tyoju("gyttub"));
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Each of these header loaders fetches rows by placing CODIGO between a head fragment and
        /// the common suffix. Errors propagate.
        /// </summary>
        private DataTable cabecalhoReciboDados(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.hgtht("jghyy")
                                    + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        private DataTable cabecalhoFaturaDados(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.bghtry("jhqqdf")
                                    + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        private DataTable cabecalhoCompraDados(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.hggfs("gfkug")
                                    + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Item loaders for a single document code. This one and the tax-items loader share the
        /// zxcv tail, and the receipt loader uses the common suffix.
        /// </summary>
        private DataTable carregarItemsRelatorioFatura(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.cbsfgdf("xvbdsfcgdfger")
                                    + CODIGO + BLL_Enum.Enum_reg.zxcv("sxcxvcvv"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        private DataTable carregarItemsRelatorioRecibo(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.cbsfgdq("xvbdsfcgdfges")
                                    + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        private DataTable carregarItemsRelatorioImposto(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.dcrdfcerfee("rtgyrtturgtrerdf")
                                    + CODIGO + BLL_Enum.Enum_reg.zxcv("sxcxvcvv"));

            }
            catch (Exception e)
            {
                throw e;
            }

        }



        private DataTable carregarItemsRelatorioCompra(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.ryruy("byyhtf")
                                    + CODIGO + BLL_Enum.Enum_reg.mnbmgg("hkrgg"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// A second purchase-header query with a different head fragment from cabecalhoCompraDados.
        /// Errors propagate.
        /// </summary>
        private DataTable cabecalhoCompraADDDados(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(BLL_Enum.Enum_reg.hggft("gfkuh")
                                    + CODIGO + BLL_Enum.Enum_reg.bvfsdds("nnsbsbcvc"));
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Reads a decimal for CODIGO, and any exception gives back 0. That makes a failed read
        /// look the same as a true zero quantity.
        /// </summary>
        private decimal cabecalhoCompraRetDadosQTD(string CODIGO)
        {
            try
            {
                return acessoDados.Leituradecimal(BLL_Enum.Enum_reg.rwiugld("eisfhhusie")
                                    + CODIGO + BLL_Enum.Enum_reg.fdfdffsd("dsfsffg"), BLL_Enum.Enum_reg.qaee("gytr"));

            }
            catch (Exception)
            {
                return 0;
            }

        }


    }
}
