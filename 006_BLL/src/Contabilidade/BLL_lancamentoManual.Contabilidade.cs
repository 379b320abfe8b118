/*
 * Posts a manual accounting entry in two stages. The two public entry points first validate the
 * form fields. They then insert one row into the contabilidade table for each pending transaction
 * line, and finally insert a single header row into doctocontabilidade through Caddocto. A
 * validation failure shows a localized message through dalC.msgInformacao and returns false
 * without touching the database. Both posting methods share the dalC.Parameters array and the
 * DTO_lct object and rebuild the parameters for every line, so Caddocto must run only after the
 * line loop finishes, because it replaces that array.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using MySql.Data.MySqlClient;
using DAL.Configuracao;
using BLL.Configuracoes;



namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        /// <summary>
        /// Posts lines taken from readListaTransaccaoExtrato and then the header. Returns true only
        /// when every line insert succeeds, ReadListaTransaccao has rows afterwards and Caddocto
        /// succeeds; otherwise it returns false. Unlike CadtransaccaoContabilidade it does not
        /// compare Credito with debito, and the incoming dat_transaccao value is replaced before
        /// use.
        /// </summary>
        public bool CadtransaccaoContabilidadeExtrato(string mes, string fecho, DateTime data_transaccao,
                                                        string docto, string dat_transaccao, string texto,
                                                        string lancamento, string diario,
                                                        double Credito, double debito, string empresa,
                                                        string referncia, string IDMoeda, Boolean Converte,
                                                        string Documento)
        {
            // Checks run in this order and only the first empty field is reported. The currency is
            // required only when Converte is true. Any failed check falls through to the final
            // return false.
            if (docto == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Documento);
            else if (texto == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Descricao);
            else if (lancamento == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.vLancamento);
            else if (diario == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Diario00);
            else if (empresa == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Empresa5);
            else if (referncia == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Referencia);
            else if (Converte == true && IDMoeda == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Moeda);
            else if (Documento == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Documento1);
            else
            {
                // Month and year are stored as unpadded numbers, so March becomes "3", not "03".
                DTO_lct.Mes = data_transaccao.Month.ToString();
                DTO_lct.Ano = data_transaccao.Year.ToString();
                DTO_lct.CodMoeda = IDMoeda;
                // A non-empty fecho becomes the header date exactly as given, and mes then
                // overrides the month taken from data_transaccao.
                dat_transaccao = fecho;

                if (fecho == string.Empty)
                {
                    // Without a closing date the header date is built by hand without zero
                    // padding, e.g. 5 March 2024 gives "2024-3-5", not "2024-03-05".
                    dat_transaccao = data_transaccao.Year.ToString() + "-" + data_transaccao.Month.ToString() + "-" + data_transaccao.Day.ToString();
                }
                else
                    DTO_lct.Mes = mes;

                //Executar lançamento debito e credito
                foreach (DataRow row in bll_docto.readListaTransaccaoExtrato().Rows)
                {
                    // Reset for each line so that a line with no matching cash-flow or cost-centre
                    // code does not keep the previous line's values.
                    DTO_lct.Fluxo_caixa = "";
                    DTO_lct.Centro_custo = "";

                    //Fluxo de caixa
                    foreach (DataRow rown in bll_docto.ReadListaTransaccaofluxo(row["CodCOnt"].ToString()).Rows)
                    {
                        // Only codes that exist in fluxocaixa are kept; when several linked rows
                        // match, the last one read wins.
                        if (dalC.LeituraBool("SELECT `Codigo` FROM `fluxocaixa` WHERE `Codigo` = '" + MySqlHelper.EscapeString(rown["Cod_fluxocaixa"].ToString()) + "' ; "))
                        {
                            DTO_lct.Fluxo_caixa = dalC.Leitura("SELECT `Codigo` FROM `fluxocaixa` WHERE `Codigo` = '" + MySqlHelper.EscapeString(rown["Cod_fluxocaixa"].ToString()) + "' ; ", "Codigo");
                        }
                    }


                    //Centro de Custo
                    foreach (DataRow rown in bll_docto.ReadListaTransaccaocentro(row["CodCOnt"].ToString()).Rows)
                    {
                        // Reads the Cod_fluxocaixa column of each cost-centre row and keeps that
                        // value only when it exists as an IDCentroCusto. As with cash flow, the
                        // last match wins.
                        if (dalC.LeituraBool("SELECT `IDCentroCusto` FROM `centrocusto` WHERE `IDCentroCusto` = '" + MySqlHelper.EscapeString(rown["Cod_fluxocaixa"].ToString()) + "' ; "))
                        {
                            DTO_lct.Centro_custo = dalC.Leitura("SELECT `IDCentroCusto` FROM `centrocusto` WHERE `IDCentroCusto` = '" + MySqlHelper.EscapeString(rown["Cod_fluxocaixa"].ToString()) + "' ; ", "IDCentroCusto");
                        }
                    }


                    // The cell values go through ToString and Convert.ToDecimal, which both use
                    // the current culture; an empty or non-numeric cell throws FormatException.
                    DTO_lct.CreditoMoeda = Convert.ToDecimal(row["Credito"].ToString());
                    DTO_lct.DebitoMoeda = Convert.ToDecimal(row["Debito"].ToString());

                    // Rebuilt for every line because the array lives on the shared dalC object and
                    // the previous line's insert used it.
                    dalC.Parameters = new MySqlParameter[20];

                    dalC.Parameters[0] = new MySqlParameter("Descricao", MySqlDbType.VarChar);
                    // A line without its own description falls back to the entry text.
                    dalC.Parameters[0].Value = row["Descricao"].ToString() == string.Empty ? texto : row["Descricao"].ToString();

                    dalC.Parameters[1] = new MySqlParameter("Credito", MySqlDbType.Decimal);
                    dalC.Parameters[1].Value = DTO_lct.CreditoMoeda;

                    dalC.Parameters[2] = new MySqlParameter("Debito", MySqlDbType.Decimal);
                    dalC.Parameters[2].Value = DTO_lct.DebitoMoeda;

                    dalC.Parameters[3] = new MySqlParameter("AnoReferencia", MySqlDbType.VarChar);
                    // The reference year and month come from bllS, not from the transaction date.
                    // The Doc pair below is taken from the line instead.
                    dalC.Parameters[3].Value = bllS.ANO();

                    dalC.Parameters[4] = new MySqlParameter("Mes", MySqlDbType.VarChar);
                    dalC.Parameters[4].Value = bllS.MES();

                    dalC.Parameters[5] = new MySqlParameter("AnoReferenciaDoc", MySqlDbType.VarChar);
                    // The document year and month come from each line's Data column, so lines in
                    // one entry can carry different periods. Convert.ToDateTime throws on an
                    // unparsable date.
                    dalC.Parameters[5].Value = Convert.ToDateTime(row["Data"].ToString()).Year.ToString();

                    dalC.Parameters[6] = new MySqlParameter("MesDoc", MySqlDbType.VarChar);
                    dalC.Parameters[6].Value = Convert.ToDateTime(row["Data"].ToString()).Month.ToString();

                    dalC.Parameters[7] = new MySqlParameter("ID", MySqlDbType.VarChar);
                    dalC.Parameters[7].Value = docto;

                    dalC.Parameters[8] = new MySqlParameter("ID2", MySqlDbType.VarChar);
                    // ReadCodigoDoctoAuto is called again for every line.
                    dalC.Parameters[8].Value = ReadCodigoDoctoAuto();

                    dalC.Parameters[9] = new MySqlParameter("DataInseriu", MySqlDbType.VarChar);
                    dalC.Parameters[9].Value = bllS.Data();

                    dalC.Parameters[10] = new MySqlParameter("Data", MySqlDbType.VarChar);
                    // Each line's own date, re-formatted as zero-padded yyyy-MM-dd, not the header
                    // date built above.
                    dalC.Parameters[10].Value = Convert.ToDateTime(row["Data"].ToString()).ToString("yyyy-MM-dd");

                    dalC.Parameters[11] = new MySqlParameter("StampID", MySqlDbType.VarChar);
                    dalC.Parameters[11].Value = row["Codigo"].ToString();

                    dalC.Parameters[12] = new MySqlParameter("User_ID", MySqlDbType.Int32);
                    // The user id is looked up from the line's Cod_wcf, and the value returned by
                    // dalC.Leitura is assigned as is to an Int32 parameter.
                    dalC.Parameters[12].Value = dalC.Leitura("SELECT `ID` from `users` WHERE `Cod_wcf` = '" + MySqlHelper.EscapeString(row["Cod_wcf"].ToString()) + "' ; ", "ID");

                    dalC.Parameters[13] = new MySqlParameter("Cod_transaccao", MySqlDbType.VarChar);
                    // The same "Lançamento manual" transaction code lookup is repeated for every
                    // line.
                    dalC.Parameters[13].Value = ReadCodigoTransaccao("Lançamento manual");

                    dalC.Parameters[14] = new MySqlParameter("FluxoCaixa", MySqlDbType.VarChar);
                    dalC.Parameters[14].Value = DTO_lct.Fluxo_caixa;

                    dalC.Parameters[15] = new MySqlParameter("Cod_factura", MySqlDbType.VarChar);
                    // The invoice code comes from the static ClienteFacturaDTO.IDUSUARIOFACTURA,
                    // which is shared program-wide and not passed in.
                    dalC.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dalC.Parameters[16] = new MySqlParameter("Debito2", MySqlDbType.Decimal);
                    // Debito2 and Credito2 repeat the line amounts but pass the raw cell text, not
                    // the converted decimals.
                    dalC.Parameters[16].Value = row["Debito"].ToString();

                    dalC.Parameters[17] = new MySqlParameter("Credito2", MySqlDbType.Decimal);
                    dalC.Parameters[17].Value = row["Credito"].ToString();

                    dalC.Parameters[18] = new MySqlParameter("CodMoeda", MySqlDbType.VarChar);
                    dalC.Parameters[18].Value = DTO_lct.CodMoeda;

                    dalC.Parameters[19] = new MySqlParameter("CentroCusto", MySqlDbType.VarChar);
                    dalC.Parameters[19].Value = DTO_lct.Centro_custo;

                    // A failed line insert stops the loop and returns false before the header is
                    // saved.
                    if (!dalC.executarComandoParamentro("contabilidade", dalC.Parameters))
                        return false;
                }
                // The header is saved only when ReadListaTransaccao returns rows. This is a
                // different list from readListaTransaccaoExtrato, which the loop above used, so
                // the check does not depend on how many lines were posted.
                if (bll_docto.ReadListaTransaccao().Rows.Count > 0) //se a tabela temtransaccao tem movimeno executa o codigo abaixo
                {
                    // The double totals are turned into decimals through their text form, e.g.
                    // 1500.5 becomes "1500.5" and then 1500.5m. Caddocto's result becomes this
                    // method's result.
                    return Caddocto(docto, dat_transaccao, texto, lancamento, diario,
                                      Convert.ToDecimal(Credito.ToString()), Convert.ToDecimal(debito.ToString()), empresa, referncia, Documento);
                }
            }
            // Reached after any validation message, or when ReadListaTransaccao is empty after the
            // loop.
            return false;
        }

        /// <summary>
        /// Posts lines from ReadListaTransaccao, each carrying the entry's period and date, then
        /// posts the header. Returns true only when every line insert and the header insert
        /// succeed.
        /// </summary>
        public bool CadtransaccaoContabilidade(string mes, string fecho, DateTime data_transaccao, string docto, string dat_transaccao, string texto,
                                                string lancamento, string diario, 
                                                double Credito, double debito, string empresa, string referncia, 
                                                string IDMoeda, Boolean Converte, string Documento)
        {
            // The same ordered checks as the Extrato variant plus a balance check: Credito 100
            // with debito 90 stops here with the credit/debit message. The comparison is an exact
            // equality test on doubles.
            if (docto == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Documento);
            else if (Credito != debito)
                dalC.msgInformacao(MODEL.idiomaResx.vCreditoDebito);
            else if (texto == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Descricao);
            else if (lancamento == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.vLancamento);
            else if (diario == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Diario00);
            else if (empresa == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Empresa5);
            else if (referncia == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Referencia);
            else if (Converte == true && IDMoeda == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Moeda);
            else if (Documento == string.Empty)
                dalC.msgInformacao(MODEL.idiomaResx.Documento1);
            else
            {
                // DTO_lct.Ano and DTO_lct.Mes become the document period of every line posted
                // below.
                DTO_lct.Mes = data_transaccao.Month.ToString();
                DTO_lct.Ano = data_transaccao.Year.ToString();
                DTO_lct.CodMoeda = IDMoeda;
                dat_transaccao = fecho;
                
                if (fecho == string.Empty)
                {
                    // Example: data_transaccao 7 January 2024 with an empty fecho gives "2024-1-7"
                    // for every line and for the header.
                    dat_transaccao = data_transaccao.Year.ToString() + "-" + data_transaccao.Month.ToString() + "-" + data_transaccao.Day.ToString();
                }
                else
                    DTO_lct.Mes = mes;

                //Executar lançamento debito e credito
                foreach (DataRow row in bll_docto.ReadListaTransaccao().Rows)
                {
                    // Reset per line so that values do not carry over from the previous line.
                    DTO_lct.Fluxo_caixa = "";
                    DTO_lct.Centro_custo = "";

                    //Fluxo de caixa
                    foreach (DataRow rown in bll_docto.ReadListaTransaccaofluxo(row["CodCOnt"].ToString()).Rows)
                    {
                        if (dalC.LeituraBool("SELECT `Codigo` FROM `fluxocaixa` WHERE `Codigo` = '" + MySqlHelper.EscapeString(rown["Cod_fluxocaixa"].ToString()) + "' ; "))
                        {
                            DTO_lct.Fluxo_caixa = dalC.Leitura("SELECT `Codigo` FROM `fluxocaixa` WHERE `Codigo` = '" + MySqlHelper.EscapeString(rown["Cod_fluxocaixa"].ToString()) + "' ; ", "Codigo");
                        }
                    }


                    //Centro de Custo
                    foreach (DataRow rown in bll_docto.ReadListaTransaccaocentro(row["CodCOnt"].ToString()).Rows)
                    {
                        // Same lookup as in the Extrato variant: the Cod_fluxocaixa column of each
                        // cost-centre row must exist as an IDCentroCusto, and the last match wins.
                        if (dalC.LeituraBool("SELECT `IDCentroCusto` FROM `centrocusto` WHERE `IDCentroCusto` = '" + MySqlHelper.EscapeString(rown["Cod_fluxocaixa"].ToString()) + "' ; "))
                        {
                            DTO_lct.Centro_custo = dalC.Leitura("SELECT `IDCentroCusto` FROM `centrocusto` WHERE `IDCentroCusto` = '" + MySqlHelper.EscapeString(rown["Cod_fluxocaixa"].ToString()) + "' ; ", "IDCentroCusto");
                        }
                    }


                    DTO_lct.CreditoMoeda = Convert.ToDecimal(row["Credito"].ToString());
                    DTO_lct.DebitoMoeda = Convert.ToDecimal(row["Debito"].ToString());

                    dalC.Parameters = new MySqlParameter[20];

                    dalC.Parameters[0] = new MySqlParameter("Descricao", MySqlDbType.VarChar);
                    dalC.Parameters[0].Value = row["Descricao"].ToString() == string.Empty ? texto : row["Descricao"].ToString() ;

                    dalC.Parameters[1] = new MySqlParameter("Credito", MySqlDbType.Decimal);
                    dalC.Parameters[1].Value = DTO_lct.CreditoMoeda;

                    dalC.Parameters[2] = new MySqlParameter("Debito", MySqlDbType.Decimal);
                    dalC.Parameters[2].Value = DTO_lct.DebitoMoeda;

                    dalC.Parameters[3] = new MySqlParameter("AnoReferencia", MySqlDbType.VarChar);
                    dalC.Parameters[3].Value = bllS.ANO();

                    dalC.Parameters[4] = new MySqlParameter("Mes", MySqlDbType.VarChar);
                    dalC.Parameters[4].Value = bllS.MES();

                    dalC.Parameters[5] = new MySqlParameter("AnoReferenciaDoc", MySqlDbType.VarChar);
                    // Unlike the Extrato variant, the document period is the entry's. With fecho
                    // "2023-12-31" and mes "12", every line gets MesDoc "12" whatever
                    // data_transaccao holds.
                    dalC.Parameters[5].Value = DTO_lct.Ano;

                    dalC.Parameters[6] = new MySqlParameter("MesDoc", MySqlDbType.VarChar);
                    dalC.Parameters[6].Value = DTO_lct.Mes;

                    dalC.Parameters[7] = new MySqlParameter("ID", MySqlDbType.VarChar);
                    dalC.Parameters[7].Value = docto;

                    dalC.Parameters[8] = new MySqlParameter("ID2", MySqlDbType.VarChar);
                    dalC.Parameters[8].Value = ReadCodigoDoctoAuto();

                    dalC.Parameters[9] = new MySqlParameter("DataInseriu", MySqlDbType.VarChar);
                    dalC.Parameters[9].Value = bllS.Data();

                    dalC.Parameters[10] = new MySqlParameter("Data", MySqlDbType.VarChar);
                    // Every line shares the header date string, which is unpadded when it was
                    // built from data_transaccao.
                    dalC.Parameters[10].Value = dat_transaccao;

                    dalC.Parameters[11] = new MySqlParameter("StampID", MySqlDbType.VarChar);
                    dalC.Parameters[11].Value = row["Codigo"].ToString();

                    dalC.Parameters[12] = new MySqlParameter("User_ID", MySqlDbType.Int32);
                    dalC.Parameters[12].Value = dalC.Leitura("SELECT `ID` from `users` WHERE `Cod_wcf` = '" + MySqlHelper.EscapeString(row["Cod_wcf"].ToString()) + "' ; ", "ID");

                    dalC.Parameters[13] = new MySqlParameter("Cod_transaccao", MySqlDbType.VarChar);
                    dalC.Parameters[13].Value = ReadCodigoTransaccao("Lançamento manual");

                    dalC.Parameters[14] = new MySqlParameter("FluxoCaixa", MySqlDbType.VarChar);
                    dalC.Parameters[14].Value = DTO_lct.Fluxo_caixa;

                    dalC.Parameters[15] = new MySqlParameter("Cod_factura", MySqlDbType.VarChar);
                    dalC.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dalC.Parameters[16] = new MySqlParameter("Debito2", MySqlDbType.Decimal);
                    dalC.Parameters[16].Value = row["Debito"].ToString();

                    dalC.Parameters[17] = new MySqlParameter("Credito2", MySqlDbType.Decimal);
                    dalC.Parameters[17].Value = row["Credito"].ToString();

                    dalC.Parameters[18] = new MySqlParameter("CodMoeda", MySqlDbType.VarChar);
                    dalC.Parameters[18].Value = DTO_lct.CodMoeda;

                    dalC.Parameters[19] = new MySqlParameter("CentroCusto", MySqlDbType.VarChar);
                    dalC.Parameters[19].Value = DTO_lct.Centro_custo;

                    // A failed line insert stops the loop and returns false.
                    if (!dalC.executarComandoParamentro("contabilidade", dalC.Parameters))
                        return false;
                }
                // Re-reads the same list the loop used. An empty list means no lines were posted,
                // and the method then returns false without writing a header.
                if (bll_docto.ReadListaTransaccao().Rows.Count > 0) //se a tabela temtransaccao tem movimeno executa o codigo abaixo
                {
                    return Caddocto(docto, dat_transaccao, texto, lancamento, diario,
                                      Convert.ToDecimal(Credito.ToString()), Convert.ToDecimal(debito.ToString()), empresa, referncia, Documento);
                }
            }
            return false;
        }

        /// <summary>
        /// Inserts the header row into doctocontabilidade and returns whether that insert
        /// succeeded. It overwrites dalC.Parameters, so it must not be called while line parameters
        /// are being built. The journal, entry type and document number arrive as descriptions and
        /// are translated to codes by lookup.
        /// </summary>
        public bool Caddocto(string docto, string dat_transaccao, string texto, string lancamento, string diario,
                            decimal Credito, decimal debito, string Empresa, string referncia, string Documento)
        {
            //EXECUTAR COMANDO
            dalC.Parameters = new MySqlParameter[13];

            dalC.Parameters[0] = new MySqlParameter("Descricao", MySqlDbType.VarChar);
            dalC.Parameters[0].Value = texto;

            dalC.Parameters[1] = new MySqlParameter("Cod_transaccao", MySqlDbType.VarChar);
            // The header uses the "Guia de transação" code through ReadCodigoDocto, while the
            // lines use ReadCodigoTransaccao.
            dalC.Parameters[1].Value = ReadCodigoDocto("Guia de transação");//Guia de transação

            dalC.Parameters[2] = new MySqlParameter("ID", MySqlDbType.VarChar);
            dalC.Parameters[2].Value = docto;

            dalC.Parameters[3] = new MySqlParameter("DataInseriu", MySqlDbType.VarChar);
            // This field is filled from bllS.Data().
            dalC.Parameters[3].Value = bllS.Data();

            dalC.Parameters[4] = new MySqlParameter("Data", MySqlDbType.VarChar);
            dalC.Parameters[4].Value = dat_transaccao;

            dalC.Parameters[5] = new MySqlParameter("StampID", MySqlDbType.VarChar);
            // The reference text is stored as the header's StampID, whereas each line stores its
            // row's Codigo there.
            dalC.Parameters[5].Value = referncia;

            dalC.Parameters[6] = new MySqlParameter("CodDiario", MySqlDbType.VarChar);
            // Looks up the journal code by its description; a null description becomes an empty
            // string before escaping.
            dalC.Parameters[6].Value = dalC.Leitura("SELECT `Codigo` from `diario` WHERE `Descricao` = '" + MySqlHelper.EscapeString(diario ?? string.Empty) + "' ; ", "Codigo");

            dalC.Parameters[7] = new MySqlParameter("Empresa", MySqlDbType.VarChar);
            dalC.Parameters[7].Value = Empresa;

            dalC.Parameters[8] = new MySqlParameter("CodLancamento", MySqlDbType.VarChar);
            dalC.Parameters[8].Value = dalC.Leitura("SELECT `Codigo` from `lancamento` WHERE `Descricao` = '" + MySqlHelper.EscapeString(lancamento ?? string.Empty) + "' ; ", "Codigo");

            dalC.Parameters[9] = new MySqlParameter("Cod_factura", MySqlDbType.Int32);
            // Declared Int32 here but VarChar on the lines, for the same static invoice value.
            dalC.Parameters[9].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

            dalC.Parameters[10] = new MySqlParameter("Debito", MySqlDbType.Decimal);
            // The header totals are the caller's Credito and debito, not sums of the posted lines.
            dalC.Parameters[10].Value = debito;

            dalC.Parameters[11] = new MySqlParameter("Credito", MySqlDbType.Decimal);
            dalC.Parameters[11].Value = Credito;

            dalC.Parameters[12] = new MySqlParameter("NumeroDocumento", MySqlDbType.VarChar);
            // The document number is resolved to its Codigo in numerodoc by matching the
            // NumeroDocumento column.
            dalC.Parameters[12].Value = dalC.Leitura("SELECT `Codigo` from `numerodoc` WHERE `NumeroDocumento` = '" + MySqlHelper.EscapeString(Documento ?? string.Empty) + "' ; ", "Codigo");

            // The return value mirrors the insert result.
            if (dalC.executarComandoParamentro("doctocontabilidade", dalC.Parameters))
            {
                return true;
            }
            else
                return false;
        }
    }
}
