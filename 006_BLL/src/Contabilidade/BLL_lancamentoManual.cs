/*
 * Posts accounting journal (extrato) entries for point-of-sale sales and returns, generates
 * sequential document and transaction codes, saves journal-to-account settings, and reads account,
 * flow, cost-centre and movement data. Most queries are built by joining NomeColunas SQL fragments
 * with the arguments, and results come back through acessoDados. Cadtransaccao is the main path:
 * it checks the required configuration, fills the shared dadosLancamento with journal, period and
 * document number, and writes one extrato row per product line. For each line it may also post VAT
 * through RegistoIva and two cost rows through GravarExtratoPIS, then finishes with ENTIDADE.
 * GravarExtratoPIS reads dadosLancamento.Ano, Mes and Docto, so it only gives meaningful rows
 * after Cadtransaccao has set them; the dt field is shared by the table readers and replaced on
 * every call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DAL.Configuracao;
using MODEL;
using MySql.Data.MySqlClient;
using MODEL.Contabilidade;
using BLL.Configuracoes;
using BLL.Comercial;
using MODEL.Comercial;
using BLL.Configuracao;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        //***********************************************
        DataTable dt;
        //***********************************************

        public string ReadCodigoTransacao(string Referencia)
        {
            // Lista is cleared first so that the count and the last element below come only from
            // this lookup.
            dadosLancamento.Lista.Clear();
            // The trimmed reference is placed between SELECT_DOCTO and like, and every matching
            // Docto value is read into Lista.
            acessoDados.LeituraListaSimple(dadosLancamento.Lista, NomeColunas.SELECT_DOCTO + Referencia.Trim() + NomeColunas.like, NomeColunas.Docto);
            if (dadosLancamento.Lista.Count > 0)
            {
                // The last element read is treated as the latest number; which row that is depends
                // on the ordering in SELECT_DOCTO. For example, if it is "1005" the method returns
                // "1006". double.Parse throws on non-numeric text, and nothing here catches it.
                double aux =
                    double.Parse(dadosLancamento.Lista.ElementAt(dadosLancamento.Lista.Count - 1));
                aux = aux + 1;
                return aux.ToString();
            }
            else
                return Referencia + NomeColunas.ZERO;
        }

        /// <summary>
        /// CONSULTAR SE UMA CONTA TEM ALGUM MOVIMENTO A SER REMOVIDA
        /// </summary>
        public string VerificarDC(string conta, string ID_DOCUMENTO)
        {
            // Returns the TOTAL column of a count query as a string; both arguments are joined
            // into the SQL text as given.
            return acessoDados.Leitura(NomeColunas.SELECT_COUNT_DOC + ID_DOCUMENTO + NomeColunas.FROM + conta + NomeColunas.CODIGOC, NomeColunas.TOTAL);

        }
        public DataTable ReadFluxoCentro(string tipo)
        {
            // A fresh table is created first, so a tipo that is neither Fluxo nor Centro returns
            // an empty table instead of the previous result.
            dt = new DataTable();
            if (tipo == NomeColunas.Fluxo)
                dt = acessoDados.retDadosTabela(NomeColunas.SELECT_FLUXO);
            else if (tipo == NomeColunas.Centro)
                dt = acessoDados.retDadosTabela(NomeColunas.SELECT_CENTRO);
            return dt;
        }
        public DataTable Read()
        {
            dt = new DataTable();
            // The returned table is the same object stored in dt, which the next reader call
            // replaces.
            dt = acessoDados.retDadosTabela(NomeColunas.SELECT_CONTA);
            return dt;
        }
        public string ReadCodigoTransaccao(string Referencia)
        {//***********************REferencia trans***********************************
            // Codes for this method, ReadCodigoDocto and ReadCodigoDoctoAuto all come from
            // bllSuporte.Codigosuport; only the type and reference passed differ.
            return bllSuporte.Codigosuport(NomeColunas.TIPO_TRANSACAO, Referencia);

        }
        public bool MovimentoExi(string conta)
        {
            // The result comes directly from LeituraBool on a count query over the destination
            // table for this account.
            return acessoDados.LeituraBool(NomeColunas.SELECT_COUNT + conta + NomeColunas.TABELA_DESTINO);
        }
        public bool MovimentoFluxo(string conta)
        {
            // Differs from MovimentoCentro and MovimentoExiconta only in the SQL prefix used
            // before the account.
            return acessoDados.LeituraBool(NomeColunas.SELECT_CODIGO + conta + NomeColunas.CODIGOC);
        }
        public bool MovimentoCentro(string conta)
        {
            return acessoDados.LeituraBool(NomeColunas.SELECT_COD + conta + NomeColunas.CODIGOC);
        }
        public bool MovimentoExiconta(string conta)
        {
            return acessoDados.LeituraBool(NomeColunas.SELECT_COUNT + conta + NomeColunas.CODIGOC);
        }
        public string ReadCodigoDocto(string Referencia)
        {//***********************REferencia trans***********************************
            // Same code generator, but under the reference type instead of the transaction type.
            return bllSuporte.Codigosuport(NomeColunas.TIPO_REFERENCIA, Referencia);
        }
        public DataTable ReadExtratoPrint(string query)
        {
            dt = new DataTable();
            // query is a fragment placed between SELECT_EXT and ORDERBY, so the caller supplies
            // the filter conditions for the printout.
            dt = acessoDados.retDadosTabela(NomeColunas.SELECT_EXT + query + NomeColunas.ORDERBY);
            return dt;
        }

        public string ReadCodigoDoctoAuto()
        {
            // Called once for every extrato row written, so each row gets its own reference code.
            return bllSuporte.Codigosuport(NomeColunas.TIPO_TRANSACAO, NomeColunas.BARRA);

        }
        public string ReadCodigoartigo(string Referencia)
        {
            String aa = NomeColunas.BARRA;
            // Adding the row count to 1000000000 and dropping the leading digit gives a
            // nine-digit, zero-padded count: 42 rows give 1000000042 and then "000000042", which
            // is appended to Referencia.
            int a = 1000000000;
            a = a + acessoDados.retDadosTabela(NomeColunas.SELECT_CONTA).Rows.Count;
            aa = a.ToString().Substring(1, a.ToString().Length - 1);
            return Referencia = Referencia + aa;
        }
        public bool CAD(string diario, string conta, string contaiva, string tipo, string IDdiario)
        {
            try
            {
                // Only the first empty field gets a message; after any message the method falls
                // through and returns false.
                if (diario == NomeColunas.BARRA)
                {
                    acessoDados.msgErro(NomeColunas.AVISODIA);
                }
                else if (conta == NomeColunas.BARRA)
                {
                    acessoDados.msgErro(NomeColunas.AVISOCON);
                }
                else if (contaiva == NomeColunas.BARRA)
                {
                    acessoDados.msgErro(NomeColunas.AVISOCONIVa);
                }
                else if (tipo == NomeColunas.BARRA)
                {
                    // tipo is checked for emptiness, but IDdiario is never checked.
                    acessoDados.msgErro(NomeColunas.AVISOCONIVA);
                }
                else
                {
                    // The existence test is keyed on tipo alone, so tipo decides between inserting
                    // a new row and updating the one already stored.
                    if (!acessoDados.LeituraBool(NomeColunas.INSERT_EXT_TESTE + MySqlHelper.EscapeString(tipo) + NomeColunas.CODIGOC))
                    {
                        // Every value is escaped with MySqlHelper.EscapeString before being joined
                        // into the INSERT text.
                        if (acessoDados.executarComando(NomeColunas.INSERT_EXT + MySqlHelper.EscapeString(diario) + NomeColunas.CHAV + MySqlHelper.EscapeString(conta) + NomeColunas.CHAV + MySqlHelper.EscapeString(contaiva) + NomeColunas.CHAV + MySqlHelper.EscapeString(tipo) + NomeColunas.CHAV + MySqlHelper.EscapeString(IDdiario) + NomeColunas.PARE))
                        {
                            acessoDados.msgInformacao(NomeColunas.MSGOK);
                            return true;
                        }
                    }
                    else
                    {
                        // Updates journal, account, VAT account and journal ID on the row whose
                        // tipo matches.
                        if (acessoDados.executarComando(NomeColunas.UPDATE + MySqlHelper.EscapeString(diario) + NomeColunas.UPC + MySqlHelper.EscapeString(conta) + NomeColunas.UPC1 + MySqlHelper.EscapeString(contaiva) + NomeColunas.UPC2 + MySqlHelper.EscapeString(IDdiario) + NomeColunas.UPC3 + MySqlHelper.EscapeString(tipo) + NomeColunas.CODIGOC))
                        {
                            acessoDados.msgInformacao(NomeColunas.OK);
                            return true;
                        }
                    }

                }
            }
            catch
            {
            }
            // Reached when a validation message was shown, when the command reports failure, or
            // when an exception was swallowed by the empty catch.
            return false;
        }

        /// <summary>
        /// Metodo para obter o ID de uma conta pela classe ou prefixo numerico.
        /// </summary>
        public string ObterIdContaPorClasse(string classePrefix)
        {
            try
            {
                // Every NomeColunas.P in the prefix is replaced by NomeColunas.BARRA; this changed
                // prefix is used in the first and third queries.
                string prefixSemPonto = classePrefix.Replace(NomeColunas.P, NomeColunas.BARRA);

                // Three lookups are tried in order and the first non-empty ID wins; this one
                // matches the changed prefix with LIKE_PERCENT.
                string sqlClasse = NomeColunas.SELECT_CONTA2
                    + prefixSemPonto + NomeColunas.LIKE_PERCENT;
                string idRes = acessoDados.Leitura(sqlClasse, NomeColunas.ID);
                if (!string.IsNullOrEmpty(idRes)) return idRes;

                // The second attempt uses the prefix unchanged, against the ID-based query.
                sqlClasse = NomeColunas.SELECT_CONTA_WHERE_ID
                    + classePrefix + NomeColunas.LIKE_PERCENT_ID;
                idRes = acessoDados.Leitura(sqlClasse, NomeColunas.ID);
                if (!string.IsNullOrEmpty(idRes)) return idRes;

                // The third attempt uses the changed prefix again, with the class-based LIKE
                // suffix.
                sqlClasse = NomeColunas.SELECT_CONTA2
                    + prefixSemPonto + NomeColunas.LIKE_PERCENT_CLASSE;
                idRes = acessoDados.Leitura(sqlClasse, NomeColunas.ID);
                if (!string.IsNullOrEmpty(idRes)) return idRes;
            }
            catch
            {
            }
            // Returned when no lookup found an ID or when any lookup threw.
            return NomeColunas.BARRA;
        }

        /// <summary>
        /// Metodo para gravar uma linha no extrato com os valores indicados.
        /// </summary>
        private bool GravarExtratoPIS(string descricao, decimal debito, decimal credito,
            string referencia, string conta_gl, string codigo_transacao)
        {
            // No row is written without an account, and false is returned in that case.
            if (string.IsNullOrEmpty(conta_gl))
                return false;

            // Uses the same 20-parameter layout and VI command as the rows in Cadtransaccao, but
            // in a local array, so acessoDados.Parameters is left as it was.
            MySqlParameter[] paras = new MySqlParameter[20];
            paras[0] = new MySqlParameter(NomeColunas.At, MySqlDbType.VarChar);
            paras[0].Value = descricao;
            paras[1] = new MySqlParameter(NomeColunas.Debito, MySqlDbType.Decimal);
            paras[1].Value = debito;
            paras[2] = new MySqlParameter(NomeColunas.Credito, MySqlDbType.Decimal);
            paras[2].Value = credito;
            paras[3] = new MySqlParameter(NomeColunas.Ano, MySqlDbType.VarChar);
            paras[3].Value = bllSuporte.ANO();
            paras[4] = new MySqlParameter(NomeColunas.Mes, MySqlDbType.VarChar);
            paras[4].Value = bllSuporte.MES();
            paras[5] = new MySqlParameter(NomeColunas.a1, MySqlDbType.VarChar);
            // The period and document number come from the values Cadtransaccao stored in
            // dadosLancamento before calling this method.
            paras[5].Value = dadosLancamento.Ano;
            paras[6] = new MySqlParameter(NomeColunas.Mes1, MySqlDbType.VarChar);
            paras[6].Value = dadosLancamento.Mes;
            paras[7] = new MySqlParameter(NomeColunas.Docto, MySqlDbType.VarChar);
            paras[7].Value = dadosLancamento.Docto;
            paras[8] = new MySqlParameter(NomeColunas.Referencia, MySqlDbType.VarChar);
            // A new reference code is generated for each row.
            paras[8].Value = ReadCodigoDoctoAuto();
            paras[9] = new MySqlParameter(NomeColunas.Data_lan, MySqlDbType.VarChar);
            paras[9].Value = bllSuporte.Data();
            paras[10] = new MySqlParameter(NomeColunas.Datareg, MySqlDbType.VarChar);
            paras[10].Value = bllSuporte.Data();
            paras[11] = new MySqlParameter(NomeColunas.R1, MySqlDbType.VarChar);
            paras[11].Value = referencia;
            paras[12] = new MySqlParameter(NomeColunas.Conta_gl, MySqlDbType.Int32);
            // Convert.ToInt32 throws a FormatException if conta_gl is not numeric; the caller does
            // not catch it.
            paras[12].Value = Convert.ToInt32(conta_gl);
            paras[13] = new MySqlParameter(NomeColunas.Transacao, MySqlDbType.VarChar);
            paras[13].Value = codigo_transacao;
            paras[14] = new MySqlParameter(NomeColunas.Userrigisto, MySqlDbType.VarChar);
            paras[14].Value = NomeColunas.BARRA;
            paras[15] = new MySqlParameter(NomeColunas.IDUTILIZADOR, MySqlDbType.Int32);
            paras[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            paras[16] = new MySqlParameter(NomeColunas.CREDITOGERAL, MySqlDbType.Decimal);
            // The general credit and debit columns repeat the amounts of parameters 1 and 2.
            paras[16].Value = credito;
            paras[17] = new MySqlParameter(NomeColunas.DEBITOGERAL, MySqlDbType.Decimal);
            paras[17].Value = debito;
            paras[18] = new MySqlParameter(NomeColunas.ENT, MySqlDbType.VarChar);
            paras[18].Value = NomeColunas.BARRA;
            paras[19] = new MySqlParameter(NomeColunas.M, MySqlDbType.VarChar);
            paras[19].Value = NomeColunas.BARRA;

            // The result of the parameterised command is returned as is.
            return acessoDados.executarComandoParamentro(NomeColunas.VI, paras);
        }

        public bool Cadtransaccao(string referencia, string Documento)
        {
            // The document type is stored first because the branches, the POS query and the cost
            // step all read it from dadosLancamento.
            dadosLancamento.Tipodocumento = Documento;
            // All fourteen settings must exist; if any is missing the method returns false at
            // once, shows no message and writes nothing.
            if (!leitorConfiguracoes.BoolExiste(INomeColunas.Conf_cliente)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_desconto)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_iva_venda)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_diariovenda)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_diariodevolucao)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_consumo_venda)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_servicos)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_credito_venda)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_debito_venda)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.CONFIG_OUTROS_IMPOSTOS)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.CONFIG_RET_PER)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.CONFIG_RET_FON_GA)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.Conf_diario_trans_aux)
                || !leitorConfiguracoes.BoolExiste(INomeColunas.CONFIG_RETIDA)
                )
            {
                return false;
            }

            // C takes the sales journal and its debit side, and D takes the returns journal and
            // its credit side; any other type keeps whatever values dadosLancamento already held.
            if (dadosLancamento.Tipodocumento == CodigoDocumento.C)
            {
                dadosLancamento.Diario = leitorConfiguracoes.String(INomeColunas.Conf_diariovenda);
                dadosLancamento.Id_diario = leitorConfiguracoes.Identificador(INomeColunas.Conf_diariovenda);
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(INomeColunas.Conf_debito_venda);
                // The formatted journal value becomes the prefix from which ReadCodigoTransacao
                // builds the document number.
                dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(INomeColunas.Conf_diariovenda).ToString(INomeColunas.Formatacao);
            }
            else if (dadosLancamento.Tipodocumento == CodigoDocumento.D)
            {
                dadosLancamento.Diario = leitorConfiguracoes.String(INomeColunas.Conf_diariodevolucao);
                dadosLancamento.Id_diario = leitorConfiguracoes.Identificador(INomeColunas.Conf_diariodevolucao);
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(INomeColunas.Conf_credito_venda);
                dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(INomeColunas.Conf_diariodevolucao).ToString(INomeColunas.Formatacao);
            }
            dadosLancamento.Mes = bllSuporte.MES();
            dadosLancamento.Ano = bllSuporte.ANO();
            // The accumulators are reset so that totals from an earlier run do not carry into this
            // one.
            dadosLancamento.Debito = dadosLancamento.Credito = 0;
            // One document number is taken here and shared by every row of this run.
            dadosLancamento.Docto = ReadCodigoTransacao(dadosLancamento.Referenciadiario);
            // Goes through the POS product lines of the current invoicing user for this document
            // type.
            foreach (POSDTO dtoArt in bllPOSVendas.ConsultaPosProdutoLancamento(ClienteFacturaDTO.IDUSUARIOFACTURA,
                dadosLancamento.Tipodocumento))
            {
                // Side and journal reference are read from configuration again for every line.
                if (dadosLancamento.Tipodocumento == CodigoDocumento.C)
                {
                    dadosLancamento.Tipolanca = leitorConfiguracoes.String(INomeColunas.Conf_debito_venda);
                    dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(INomeColunas.Conf_diariovenda).ToString(INomeColunas.Formatacao);
                }
                else if (dadosLancamento.Tipodocumento == CodigoDocumento.D)
                {
                    dadosLancamento.Tipolanca = leitorConfiguracoes.String(INomeColunas.Conf_credito_venda);
                    dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(INomeColunas.Conf_diariodevolucao).ToString(INomeColunas.Formatacao);
                }
                // The account of the auxiliary journal is used as the fallback when the product
                // has no account of its own.
                dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(NomeColunas.SELECT_CONT + leitorConfiguracoes.ValorInt(INomeColunas.Conf_diario_trans_aux) + NomeColunas.CODIGOC, NomeColunas.C);
                dadosLancamento.Conta_gl = acessoDados.Leitura(NomeColunas.SELECT_CONT + dtoArt.CONTA + NomeColunas.CODIGOC, NomeColunas.C);
                // A new parameter array is put on the shared acessoDados.Parameters for each line.
                acessoDados.Parameters = new MySqlParameter[20];
                acessoDados.Parameters[0] = new MySqlParameter(NomeColunas.At, MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dtoArt.PRODUTO;
                // If the entry side equals Credito (trimmed, ignoring case), the line TOTAL goes
                // to credit; any other side puts it on debit.
                if (dadosLancamento.Tipolanca.Trim().ToLower()
                    == NomeColunas.Credito.Trim().ToLower())
                {
                    acessoDados.Parameters[1] = new MySqlParameter(NomeColunas.Debito, MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = 0;
                    acessoDados.Parameters[2] = new MySqlParameter(NomeColunas.Credito, MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = dtoArt.TOTAL;
                }
                else
                {
                    acessoDados.Parameters[1] = new MySqlParameter(NomeColunas.Debito, MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = dtoArt.TOTAL;
                    acessoDados.Parameters[2] = new MySqlParameter(NomeColunas.Credito, MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = 0;
                }
                acessoDados.Parameters[3] = new MySqlParameter(NomeColunas.Ano, MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = bllSuporte.ANO();
                acessoDados.Parameters[4] = new MySqlParameter(NomeColunas.Mes, MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = bllSuporte.MES();
                acessoDados.Parameters[5] = new MySqlParameter(NomeColunas.a1, MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dadosLancamento.Ano;
                acessoDados.Parameters[6] = new MySqlParameter(NomeColunas.Mes1, MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = dadosLancamento.Mes;
                acessoDados.Parameters[7] = new MySqlParameter(NomeColunas.Docto, MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = dadosLancamento.Docto;
                acessoDados.Parameters[8] = new MySqlParameter(NomeColunas.Referencia, MySqlDbType.VarChar);
                acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();
                acessoDados.Parameters[9] = new MySqlParameter(NomeColunas.Data_lan, MySqlDbType.VarChar);
                acessoDados.Parameters[9].Value = bllSuporte.Data();
                acessoDados.Parameters[10] = new MySqlParameter(NomeColunas.Datareg, MySqlDbType.VarChar);
                acessoDados.Parameters[10].Value = bllSuporte.Data();
                acessoDados.Parameters[11] = new MySqlParameter(NomeColunas.R1, MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = referencia;
                acessoDados.Parameters[12] = new MySqlParameter(NomeColunas.Conta_gl, MySqlDbType.Int32);
                // When the product account read is BARRA, the auxiliary account is used instead.
                acessoDados.Parameters[12].Value = (dadosLancamento.Conta_gl == NomeColunas.BARRA ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl);

                acessoDados.Parameters[13] = new MySqlParameter(NomeColunas.Transacao, MySqlDbType.VarChar);
                // A new transaction code is generated for each product line.
                acessoDados.Parameters[13].Value = ReadCodigoTransaccao(NomeColunas.TRAN_);
                acessoDados.Parameters[14] = new MySqlParameter(NomeColunas.Userrigisto, MySqlDbType.VarChar);
                acessoDados.Parameters[14].Value = NomeColunas.BARRA;
                acessoDados.Parameters[15] = new MySqlParameter(NomeColunas.IDUTILIZADOR, MySqlDbType.Int32);
                acessoDados.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                // The general columns mirror the side chosen for parameters 1 and 2.
                if (dadosLancamento.Tipolanca.Trim().ToLower()
                    == NomeColunas.Credito.Trim().ToLower())
                {
                    acessoDados.Parameters[16] = new MySqlParameter(NomeColunas.CREDITOGERAL, MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = dtoArt.TOTAL;
                    acessoDados.Parameters[17] = new MySqlParameter(NomeColunas.DEBITOGERAL, MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = 0;
                }
                else
                {
                    acessoDados.Parameters[16] = new MySqlParameter(NomeColunas.CREDITOGERAL, MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = 0;
                    acessoDados.Parameters[17] = new MySqlParameter(NomeColunas.DEBITOGERAL, MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = dtoArt.TOTAL;
                }
                acessoDados.Parameters[18] = new MySqlParameter(NomeColunas.ENT, MySqlDbType.VarChar);
                acessoDados.Parameters[18].Value = NomeColunas.BARRA;
                acessoDados.Parameters[19] = new MySqlParameter(NomeColunas.M, MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = NomeColunas.BARRA;

                // VAT, cost rows and totals are only handled for lines whose main row was written.
                if (acessoDados.executarComandoParamentro(NomeColunas.VI, acessoDados.Parameters))
                {
                    if (dtoArt.IVA != 0)
                    {
                        // RegistoIva is called only when the line has a non-zero IVA.
                        this.RegistoIva(referencia, dtoArt.IVA, dtoArt.CODIGO);
                    }
                    if (dadosLancamento.Tipodocumento == CodigoDocumento.C
                        || dadosLancamento.Tipodocumento == CodigoDocumento.D)
                    {
                        decimal precoCusto = 0;
                        // The article's cost price is read by its code; a missing row or a null
                        // PCUSTO counts as 0.
                        DataTable dtCusto = acessoDados.retDadosTabela(
                            NomeColunas.SELECT_CUSTO_ARTIGO + dtoArt.CODIGO + NomeColunas.CODIGOC);
                        if (dtCusto != null && dtCusto.Rows.Count > 0)
                        {
                            precoCusto = dtCusto.Rows[0][NomeColunas.PCUSTO] != DBNull.Value
                                ? Convert.ToDecimal(dtCusto.Rows[0][NomeColunas.PCUSTO]) : 0;
                        }
                        // For example, a cost of 12.50 and a quantity of 4 give 50. A result of
                        // zero or less skips both cost rows.
                        decimal totalCusto = precoCusto * dtoArt.QUANTIDADE;
                        if (totalCusto > 0)
                        {
                            // The configured account number is turned into an account ID, unless
                            // it equals Z.
                            string conta711 = leitorConfiguracoes.ValorInt(INomeColunas.Conf_custo_vendas).ToString();
                            string idConta711 = NomeColunas.BARRA;
                            if (!string.IsNullOrEmpty(conta711) && conta711 != NomeColunas.Z)
                            {
                                idConta711 = acessoDados.Leitura(NomeColunas.SELECT_CONT2 + conta711 + NomeColunas.C2, NomeColunas.ID);
                            }
                            // If that lookup gives nothing, the ID is searched by class prefix
                            // through ObterIdContaPorClasse.
                            if (string.IsNullOrEmpty(idConta711))
                                idConta711 = ObterIdContaPorClasse(INomeColunas.CONFIG_CUSTO_GER);

                            // The second account is resolved in the same way, from
                            // CONFIG_OUTROS_DESC with CONFIG_OUTROS_DESC_R as fallback.
                            string conta76 = leitorConfiguracoes.ValorInt(INomeColunas.CONFIG_OUTROS_DESC).ToString();
                            string idConta76 = NomeColunas.BARRA;
                            if (!string.IsNullOrEmpty(conta76) && conta76 != NomeColunas.Z)
                            {
                                idConta76 = acessoDados.Leitura(NomeColunas.SELECT_CONT2 + conta76 + NomeColunas.C2, NomeColunas.ID);
                            }
                            if (string.IsNullOrEmpty(idConta76))
                                idConta76 = ObterIdContaPorClasse(INomeColunas.CONFIG_OUTROS_DESC_R);

                            // Both cost rows are written only when both accounts were resolved.
                            if (!string.IsNullOrEmpty(idConta711) && !string.IsNullOrEmpty(idConta76))
                            {
                                string tipCusto = NomeColunas.BARRA;
                                if (dadosLancamento.Tipodocumento == CodigoDocumento.D)
                                    tipCusto = leitorConfiguracoes.String(INomeColunas.CONFIG_CUSTO_MER_DEVO);
                                else if (dadosLancamento.Tipodocumento == CodigoDocumento.C)
                                    tipCusto = leitorConfiguracoes.String(INomeColunas.Conf_custo_vendas_E);
                                // If no side is configured, the cost account is credited by
                                // default.
                                if (string.IsNullOrEmpty(tipCusto))
                                    tipCusto = NomeColunas.Credito;

                                string tipMerc = NomeColunas.BARRA;
                                if (dadosLancamento.Tipodocumento == CodigoDocumento.D)
                                    tipMerc = leitorConfiguracoes.String(INomeColunas.CONFIG_MERCA_DEVO);
                                else if (dadosLancamento.Tipodocumento == CodigoDocumento.C)
                                    tipMerc = leitorConfiguracoes.String(INomeColunas.Conf_outras_mercado_vendas_A);
                                // If no side is configured, the second account is debited by
                                // default.
                                if (string.IsNullOrEmpty(tipMerc))
                                    tipMerc = NomeColunas.Debito;

                                // Each account gets totalCusto on the side whose name matches; a
                                // side that matches neither name gives 0 on both. With 50, a
                                // credited first account and a debited second account, the rows
                                // are 0/50 and 50/0.
                                decimal debCusto = tipCusto.Trim().ToLower() == NomeColunas.Debito ? totalCusto : 0;
                                decimal cred711 = tipCusto.Trim().ToLower() == NomeColunas.Credito ? totalCusto : 0;
                                decimal debCusto76 = tipMerc.Trim().ToLower() == NomeColunas.Debito ? totalCusto : 0;
                                decimal cred76 = tipMerc.Trim().ToLower() == NomeColunas.Credito ? totalCusto : 0;
                                // Both rows share the sale's reference, and each gets its own
                                // transaction code.
                                this.GravarExtratoPIS(NomeColunas.TM + dtoArt.PRODUTO, debCusto, cred711, referencia, idConta711, ReadCodigoTransaccao(NomeColunas.TRAN_));
                                this.GravarExtratoPIS(NomeColunas.TD + dtoArt.PRODUTO, debCusto76, cred76, referencia, idConta76, ReadCodigoTransaccao(NomeColunas.TRAN_));
                            }
                        }
                    }
                    // Debito here sums VAT and Credito sums line totals, counting only lines that
                    // were written.
                    dadosLancamento.Debito = dadosLancamento.Debito + dtoArt.IVA;
                    dadosLancamento.Credito = dadosLancamento.Credito + dtoArt.TOTAL;
                }
            }
            // For example, totals 100 and 50 with VAT 14 and 7 give Debito 21 and Credito 150,
            // which becomes 171 before ENTIDADE is called.
            if (dadosLancamento.Credito > 0)
            {
                dadosLancamento.Credito = dadosLancamento.Credito + dadosLancamento.Debito;
                return ENTIDADE(referencia);
            }
            // Reached when there were no lines, no insert succeeded or the totals were not
            // positive.
            return false;
           
        }
    }
}
