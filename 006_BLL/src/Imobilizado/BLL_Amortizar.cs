/*
 * Manages amortization records: it lists them, checks whether an asset code was already amortized
 * in the current database year, and creates, updates, deletes and looks up single records, and it
 * builds report rows. All database work and user messages go through the one DAL_create_BD
 * instance `so`, whose Parameters array is replaced before each parameterized insert or update.
 * Creating a record first builds an unused code, then inserts the row, and only after a successful
 * insert tries to post a balanced accounting transaction. Errors in that accounting stage are only
 * written to the console, and the method still reports success. The dtoArmotizacao field A is
 * reused between calls, so the code set during creation is the one that names the accounting
 * transaction.
 */
using DAL.Configuracao;
using MODEL.Armazem;
using MODEL.Comercial;
using MODEL.Imobilizado;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Imobilizado
{
    /// <summary>
    /// Every instance owns its own data access object, binding source and DTO. State is not shared
    /// between instances, but it is shared between calls on the same instance.
    /// </summary>
    public class BLL_Amortizar
    {
        /*********Dto************/
        dtoArmotizacao A = new dtoArmotizacao();

        /// <summary>
        /// Runs every query and command in this class and shows the information messages.
        /// </summary>
        DAL_create_BD so = new DAL_create_BD();
        /// <summary>
        /// Used only by ConsultaAmortizacao, to wrap a single DTO in a list.
        /// </summary>
        BindingSource binding = new BindingSource();
        /// <summary>
        /// Supplies the database's current date, year and month, which are used for the year check,
        /// the ANO column and the accounting period.
        /// </summary>
        DAL_suporte ibase = new DAL_suporte();
        /// <summary>
        /// Keeps the table returned by the last ReadAmortizacao call.
        /// </summary>
        DataTable T;
        public DataTable ReadAmortizacao()
        {
            T = new DataTable();
            T = so.retDadosTabela(Referencia.DCTSYSTEMNISMOAMRT);
            return T;
        }
        public bool VerificarAmortizacao(string CODIGO)
        {
            // The escaped code is placed between the SELECTAMORTIST prefix and FineLisST, and the
            // empty string pieces add nothing. LeituraInt reads the ANO column of the matching
            // row.
            int ano = so.LeituraInt("" + Referencia.SELECTAMORTIST + "" + ValorSql(CODIGO) + "" + Referencia.FineLisST + "", Referencia.ANO);
            // A stored year that differs from the current database year means the asset can be
            // amortized again. The same year shows MsgJaAmortizou and returns false.
            if (ano != int.Parse(ibase.data_BD_ANO()))
            {
                return true;
            }
            else
            {
                so.msgInformacao(Referencia.MsgJaAmortizou);
                return false;
            }
        }
        /// <summary>
        /// Builds the next code from the row count, not from the highest existing code. With 42
        /// rows, 1000000000 + 42 = 1000000042, the first digit is dropped to give "000000042", and
        /// the prefix is added in front. If that code is already in use, the number is increased
        /// until an unused code is found.
        /// </summary>
        public string ReadCodigoAmortizacao(string Referencia)
        {
            string NCod = TextoVazio;
            int id_maior = 1000000000;
            id_maior += so.retDadosTabela(ConsultaCodigos).Rows.Count;
            NCod = id_maior.ToString().Substring(1, id_maior.ToString().Length - 1);
            while (CodigoExiste(Referencia + NCod))
            {
                id_maior++;
                NCod = id_maior.ToString().Substring(1, id_maior.ToString().Length - 1);
            }
            // Assigning to the parameter has no effect outside the method; only the returned
            // prefix plus nine digits is used.
            return Referencia = Referencia + NCod;
        }
        /// <summary>
        /// Referencia.R is also the value that CadAmortizacao and UpdAmortizacao compare against to
        /// detect a missing asset or period.
        /// </summary>
        private static string TextoVazio { get { return Referencia.R; } }
        private static string ConsultaCodigos { get { return Referencia.SELCTALLAMIST; } }
        /// <summary>
        /// A code counts as taken when the lookup by that code returns a non-empty TPC column. A
        /// matching row whose TPC is empty would be treated as free.
        /// </summary>
        private bool CodigoExiste(string codigo)
        {
            return !string.IsNullOrEmpty(so.Leitura(Referencia.SELAMORTCODST + ValorSql(codigo) + Referencia.FineLisST, Referencia.TPC));
        }
        /// <summary>
        /// Escapes special characters with MySqlHelper.EscapeString, because the values are
        /// concatenated into the query text and not bound as parameters. Null stays null and adds
        /// nothing when concatenated.
        /// </summary>
        private static string ValorSql(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }
        /// <summary>
        /// Any exception from the command is swallowed and reported with the same MsgDeletedAlt
        /// message as a false result.
        /// </summary>
        public bool Delete(string IdAmortizacao)
        {
            try
            {
                if (so.executarComando(Referencia.DELAMIST + ValorSql(IdAmortizacao) + Referencia.FineLisST))
                {
                    so.msgInformacao(Referencia.MsGDelete);
                    return true;
                }
            }
            catch
            {
            }
            so.msgInformacao(Referencia.MsgDeletedAlt);
            return false;
        }
        public bool CadAmortizacao(int Quantidade, string IDbens, string tipo, decimal VALOR)
        {

            // The checks run in order, and only the first failure is shown: quantity must be above
            // zero, then the asset id and the period type must differ from Referencia.R. Any
            // failure falls through to return false.
            if (Quantidade <= 0)
                so.msgInformacao(Referencia.qtdInvalida);
            else if (IDbens == Referencia.R)
                so.msgInformacao(Referencia.SelecioBen);
            else if (tipo == Referencia.R)
                so.msgInformacao(Referencia.selectPeriodo);


            else
            {
                // Writes the new code into the shared A.CODIGO, which the accounting reference
                // reads later on.
                A.CODIGO = ReadCodigoAmortizacao(Referencia.CodAmortizacao);
                A.QUANTIDADE = Quantidade;
                A.BENS = IDbens.Trim();
                A.VALORAMORTIZADO = VALOR;
                A.TIPOAMORTIZACAO = tipo.Trim();
                // The annual type AnUSL stores the current year in ANO. Any other type stores the
                // current month number, and both are sent as Int32.
                if (A.TIPOAMORTIZACAO == Referencia.AnUSL) A.ANO = ibase.data_BD_ANO(); else A.ANO = ibase.data_BD_MES();

                // The names and order of the nine parameters must match the AmrtzInstrv statement.
                // The depreciated value always starts at 0, and the date is the database's current
                // date.
                so.Parameters = new MySqlParameter[9];
                so.Parameters[0] = new MySqlParameter(Referencia.CODP, MySqlDbType.VarChar); so.Parameters[0].Value = A.CODIGO;
                so.Parameters[1] = new MySqlParameter(Referencia.CodVlrAmrtz, MySqlDbType.Decimal); so.Parameters[1].Value = A.VALORAMORTIZADO;
                so.Parameters[2] = new MySqlParameter(Referencia.VALORDEPRECIADO, MySqlDbType.Decimal); so.Parameters[2].Value = 0;
                so.Parameters[3] = new MySqlParameter(Referencia.DTCMLS, MySqlDbType.Datetime); so.Parameters[3].Value = ibase.data_BD();
                so.Parameters[4] = new MySqlParameter(Referencia.TPC, MySqlDbType.VarChar); so.Parameters[4].Value = A.TIPOAMORTIZACAO;
                so.Parameters[5] = new MySqlParameter(Referencia.ANO, MySqlDbType.Int32); so.Parameters[5].Value = A.ANO;
                so.Parameters[6] = new MySqlParameter(Referencia.BENS, MySqlDbType.VarChar); so.Parameters[6].Value = A.BENS;
                // The user id comes from the static ClienteFacturaDTO.IDUSUARIOFACTURA, so whoever
                // set it last is the user recorded.
                so.Parameters[7] = new MySqlParameter(Referencia.IDUSR, MySqlDbType.Int32); so.Parameters[7].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                so.Parameters[8] = new MySqlParameter(Referencia.QTD, MySqlDbType.Int32); so.Parameters[8].Value = A.QUANTIDADE;

                // The accounting posting is attempted only when the insert succeeded.
                if (so.executarComandoParamentro(Referencia.AmrtzInstrv, so.Parameters))
                {
                    try
                    {
                        // Reads the asset's description, its rate id, its linked product id and,
                        // through the rate, the fixed-asset account that receives the first
                        // transaction line.
                        string Descricao_Bem = so.Leitura(Referencia.SELCBNSAMRTIST + ValorSql(IDbens) + Referencia.FineLisST, Referencia.vq);
                        string Taxa_IDA = so.Leitura(Referencia.SELCTXSAMRTIST + ValorSql(IDbens) + Referencia.FineLisST, Referencia.MFSTTA);
                        int PRODUTO = so.LeituraInt(Referencia.SELCPROFAT + ValorSql(IDbens) + Referencia.FineLisST, Referencia.IDFST);
                        string CONTACONTIMOBIT = so.Leitura(Referencia.SELTXCONT + ValorSql(Taxa_IDA) + Referencia.FineLisST, Referencia.CONTAIMOBSTR);
                        ///VERIFICA A CONTA DO PRODUTO PARA CONTABILIZAR DA AMORTIZAÇÃO///
                        string CONTA_PRODUTO = so.Leitura(Referencia.SELPROD + PRODUTO, Referencia.CONTAPRODUTOSTR);
                        // Default transition account, used when the product has no account or no
                        // prefix matches.
                        string CONTA_TRANSICAO_IMOBILIZADO = Referencia.CONTATRANSPADRAO;
                        if (!string.IsNullOrEmpty(CONTA_PRODUTO))
                        {
                            string codConta = "";
                            // The account prefix chooses the base account. For T and C the first
                            // two characters are cut off, for TH the first four, and SEPCONTA
                            // separators are removed before the rest is appended to DRTTA, DRDTTD
                            // or DRTTIN.
                            if (CONTA_PRODUTO.StartsWith(Referencia.T))
                            {
                                codConta = CONTA_PRODUTO.Substring(2).Replace(Referencia.SEPCONTA, Referencia.R);
                                CONTA_TRANSICAO_IMOBILIZADO = Referencia.DRTTA + codConta;
                            }
                            else if (CONTA_PRODUTO.StartsWith(Referencia.C))
                            {
                                codConta = CONTA_PRODUTO.Substring(2).Replace(Referencia.SEPCONTA, Referencia.R);
                                CONTA_TRANSICAO_IMOBILIZADO = Referencia.DRDTTD + codConta;
                            }
                            else if (CONTA_PRODUTO.StartsWith(Referencia.TH))
                            {
                                codConta = CONTA_PRODUTO.Substring(4).Replace(Referencia.SEPCONTA, Referencia.R);
                                CONTA_TRANSICAO_IMOBILIZADO = Referencia.DRTTIN + codConta;
                            }
                        }
                        // When the composed account is not found (LeituraInt gives 0), the code
                        // falls back to the bare base account for the prefix, or to
                        // CONTATRANSPADRAO when no prefix matches.
                        int conta_deprecicao = so.LeituraInt(Referencia.SEAMORT + ValorSql(CONTA_TRANSICAO_IMOBILIZADO) + Referencia.FineLisST, Referencia.BVSTRING);
                        if (conta_deprecicao == 0)
                        {
                            if (CONTA_PRODUTO.StartsWith(Referencia.T))
                                CONTA_TRANSICAO_IMOBILIZADO = Referencia.DRTTA;
                            else if (CONTA_PRODUTO.StartsWith(Referencia.C))
                                CONTA_TRANSICAO_IMOBILIZADO = Referencia.DRDTTD;
                            else if (CONTA_PRODUTO.StartsWith(Referencia.TH))
                                CONTA_TRANSICAO_IMOBILIZADO = Referencia.DRTTIN;
                            else
                                CONTA_TRANSICAO_IMOBILIZADO = Referencia.CONTATRANSPADRAO;
                        }
                        ///VERIFICA A CONTA DO PRODUTO PARA CONTABILIZAR DA AMORTIZAÇÃO///

                        if (!string.IsNullOrEmpty(CONTACONTIMOBIT) && (!string.IsNullOrEmpty(CONTA_TRANSICAO_IMOBILIZADO)))
                        {
                            BLL.Contabilidade.documentoBLL blldocumento = new BLL.Contabilidade.documentoBLL();
                            BLL.Contabilidade.BLL_lancamentoManual BLL_LCM = new BLL.Contabilidade.BLL_lancamentoManual();
                            // Runs UTLZASTP with the current user id before the transaction lines
                            // are written.
                            so.executarComando(Referencia.UTLZASTP + ClienteFacturaDTO.IDUSUARIOFACTURA);
                            string ID_TRANSICAO = IDbens;
                            string DocDesc = Referencia.Trsnssamrt + Descricao_Bem;
                            // Both lines carry VALOR in opposite amount slots, the first against
                            // CONTACONTIMOBIT and the second against the transition account, so
                            // the two sides of the document are equal.
                            blldocumento.Editartransacao(Referencia.R, VALOR.ToString(), "0", CONTACONTIMOBIT, ID_TRANSICAO, DocDesc, Referencia.R, Referencia.R);
                            blldocumento.Editartransacao(Referencia.R, "0", VALOR.ToString(), CONTA_TRANSICAO_IMOBILIZADO, ID_TRANSICAO, DocDesc, Referencia.R, Referencia.R);
                            // Tries SELTXRA1 and then SELTXRA2. If both come back empty, it runs
                            // LTSTCI and uses Referencia.T as the value.
                            string RTL_RA = so.Leitura(Referencia.SELTXRA1, Referencia.MFST1);
                            if (string.IsNullOrEmpty(RTL_RA))
                            {
                                RTL_RA = so.Leitura(Referencia.SELTXRA2, Referencia.MFST1);
                                if (string.IsNullOrEmpty(RTL_RA))
                                {
                                    so.executarComando(Referencia.LTSTCI);
                                    RTL_RA = Referencia.T;
                                }
                            }
                            // If no IDMOEDAAA value is found, it runs INSMOEDAST and uses
                            // Referencia.T1.
                            string IDMOEDAAA = so.Leitura(Referencia.SELCTXRMD, Referencia.MFST2);
                            if (string.IsNullOrEmpty(IDMOEDAAA))
                            {
                                so.executarComando(Referencia.INSMOEDAST);
                                IDMOEDAAA = Referencia.T1;
                            }
                            string ANO = ibase.data_BD_ANO();
                            string MES = ibase.data_BD_MES();
                            // The period is the month, the second argument joins year, GWT and
                            // month, and the reference is TrsSt plus the amortization code. VALOR
                            // is passed as double for both amounts.
                            BLL_LCM.CadtransaccaoContabilidade(MES, ANO + Referencia.GWT + MES, DateTime.Now, Referencia.TrsSt + this.A.CODIGO, Referencia.R, DocDesc, IDMOEDAAA.ToString(), RTL_RA, (double)VALOR, (double)VALOR, DTO_Referencias.NOME_EMPRESA, ID_TRANSICAO, Referencia.R, false, Referencia.MFSTTA1);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The inserted amortization row stays in place; the caller still gets the
                        // success message and true.
                        Console.WriteLine(Referencia.ErrorDetalhes + ex.Message);
                    }
                    so.msgInformacao(Referencia.MMSAddsaMRTZST);
                    return true;


                }
                else
                    so.msgInformacao(Referencia.MsGErrorDetalhes);

            }




            // Reached after any failed validation or a failed insert.
            return false;
        }
        public bool UpdAmortizacao(int Quantidade, string IDbens, string Codigo, string tipo, decimal VALOR)
        {

            if (Quantidade <= 0)
                so.msgInformacao(Referencia.qtdInvalida);
            else if (IDbens == Referencia.R)
                so.msgInformacao(Referencia.SelecioBen);
            else if (tipo == Referencia.R)
                so.msgInformacao(Referencia.selectPeriodo);


            else
            {

                // Keeps the caller's code and leaves A.ANO unchanged. Unlike creation, it sends no
                // year or user id and posts no accounting transaction.
                A.CODIGO = Codigo.Trim();
                A.QUANTIDADE = Quantidade;
                A.BENS = IDbens.Trim();
                A.VALORAMORTIZADO = VALOR;
                A.TIPOAMORTIZACAO = tipo.Trim();
                // The seven parameters must match the ASINST statement in name and order, and the
                // depreciated value is reset to 0 on every update.
                so.Parameters = new MySqlParameter[7];
                so.Parameters[0] = new MySqlParameter(Referencia.CODP, MySqlDbType.VarChar); so.Parameters[0].Value = A.CODIGO;
                so.Parameters[1] = new MySqlParameter(Referencia.CodVlrAmrtz, MySqlDbType.Decimal); so.Parameters[1].Value = A.VALORAMORTIZADO;
                so.Parameters[2] = new MySqlParameter(Referencia.VALORDEPRECIADO, MySqlDbType.Decimal); so.Parameters[2].Value = 0;
                so.Parameters[3] = new MySqlParameter(Referencia.DTCMLS, MySqlDbType.Datetime); so.Parameters[3].Value = ibase.data_BD();
                so.Parameters[4] = new MySqlParameter(Referencia.TPC, MySqlDbType.VarChar); so.Parameters[4].Value = A.TIPOAMORTIZACAO;
                so.Parameters[5] = new MySqlParameter(Referencia.BENS, MySqlDbType.VarChar); so.Parameters[5].Value = A.BENS;
                so.Parameters[6] = new MySqlParameter(Referencia.QTD, MySqlDbType.Int32); so.Parameters[6].Value = A.QUANTIDADE;
                if (so.executarComandoParamentro(Referencia.ASINST, so.Parameters))
                {
                    so.msgInformacao(Referencia.ToUpdateAmrtzDSYSTEN);
                    return true;
                }
                else
                    so.msgInformacao(Referencia.msgUpdate);

            }

            return false;
        }
        public List<dtoArmotizacao> ConsultaAmortizacao(string CodAmortizacao)
        {

            binding.Clear();
            binding.DataSource = new List<dtoArmotizacao>();
            // Replaces A with a new DTO that holds only the code, TIPOAMORTIZACAO and BENS, and
            // each of these values comes from its own query.
            this.A = new dtoArmotizacao();
            this.A.CODIGO = CodAmortizacao;
            this.A.TIPOAMORTIZACAO = so.Leitura(Referencia.SELAMORTCODST + ValorSql(CodAmortizacao) + Referencia.FineLisST, Referencia.TPC);
            this.A.BENS = so.Leitura(Referencia.SELAMORTCODST + ValorSql(CodAmortizacao) + Referencia.FineLisST, Referencia.BENS);
            binding.Add(this.A);
            // binding.Add appends to the List set as DataSource, so the cast returns that list
            // with a single element.
            return binding.DataSource as List<dtoArmotizacao>;
        }
        public List<AmortizacaoReport> listAmortizacao()
        {
            List<AmortizacaoReport> Listcustomers = new List<AmortizacaoReport>();
            // Closes and reopens the shared static connection so the reader starts on a freshly
            // opened connection. The query embeds the current database date between qrAmrst and
            // fimQRyAmrtST.
            DAL_create_BD.conexao_static.Close();
            DAL_create_BD.conexao_static.Open();
            MySqlCommand cmd = new MySqlCommand(Referencia.qrAmrst + ibase.data_BD() + Referencia.fimQRyAmrtST, DAL_create_BD.conexao_static);
            cmd.CommandType = CommandType.Text;
            MySqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                AmortizacaoReport customers = new AmortizacaoReport();
                customers.BENS = dr[Referencia.vq].ToString();
                customers.IDENTIFICACAO = dr[Referencia.idRRST].ToString();
                // Convert.ToInt32 rounds a fractional purchase value to the nearest whole number,
                // and an exact .5 goes to the even number.
                customers.VALORCOMPRA = Convert.ToInt32(dr[Referencia.VlrRTL]);
                // Two different columns are read here: VALORDESPRECIADO fills VALORDESPRECIADO,
                // and VALORDEPRECIADO fills VALODESPRECIADO. Both are parsed from text using the
                // current culture.
                customers.VALORDESPRECIADO = decimal.Parse(dr[Referencia.VALORDESPRECIADO].ToString());
                customers.DATACOMPRA = dr[Referencia.DataCompraStrx].ToString();
                customers.DESCRICAO = dr[Referencia.Q].ToString();
                customers.VALODESPRECIADO = decimal.Parse(dr[Referencia.VALORDEPRECIADO].ToString());
                customers.DATAAMORTIZACAO = dr[Referencia.DTCMLS].ToString();
                customers.TIPOAMORTIZACAO = dr[Referencia.TPC].ToString();
                customers.ANO = dr[Referencia.ANO].ToString();
                Listcustomers.Add(customers);
            }

            return Listcustomers;
        }
        public DataTable ListarAmortizacao()
        {
            // The current database date is inserted into the query text, and any exception reaches
            // the caller.
            try { return so.retDadosTabela(Referencia.LTsSST + ibase.data_BD() + Referencia.FuncST); } catch (Exception ex) { throw ex; }

        }
    }
}
