/*
 * Business operations for the accounting document and movement screens. Reads return DataTables or
 * DTO lists built from SQL text held in main_BLL, often with caller text or the current user id
 * from ClienteFacturaDTO.IDUSUARIOFACTURA appended. Writes follow one pattern: resolve the account
 * name and IVA from the chart, set VALOR to DEBITO minus CREDITO, fill DAL_create_BD.Parameters
 * and execute; the edit paths then bring the IVA, fluxo and centro rows for the same CODIGO into
 * line. Every parameterised call goes through the single DAL_create_BD.Parameters property, so a
 * helper that fills it has to run before the caller builds its own array. Most methods swallow
 * exceptions and report failure as false.
 */
using BLL.Configuracao;
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    /// <summary>
    /// Each instance keeps its own binding sources, reusable buffers, a shared working DTO and the
    /// updatecod counter. List results and the chained renumbering in atualizardados therefore
    /// depend on earlier calls made through the same instance.
    /// </summary>
    public class documentoBLL
    {
        /// <summary>
        /// Backs ConsultaListaTransaccaoUpdateMoeda. Its DataSource is the list that method
        /// returns, so the next call's Clear empties a list a caller may still hold.
        /// </summary>
        private BindingSource _Bind = new BindingSource();
        /// <summary>
        /// Backs ConsultaListaTransaccaoGeral in the same way as _Bind: the returned list is this
        /// source's DataSource and is cleared on the next call.
        /// </summary>
        private BindingSource Bind = new BindingSource();
        /// <summary>
        /// Backs Rextrato; the list handed back is the one set as DataSource, and each call's Clear
        /// first empties the list from the call before.
        /// </summary>
        private BindingSource BindIva = new BindingSource();
        /// <summary>
        /// Working object for adicionarapuramento and Editartransacao, which overwrite only some of
        /// its properties, so values such as DATA or ENTIDADE carry over between calls. Rextrato
        /// replaces it with a fresh object for every row. Methods whose parameter has the same name
        /// never touch this field.
        /// </summary>
        private DTO_documento DTO_documento = new DTO_documento();

        private DAL_create_BD DAL_create_BD = new DAL_create_BD();
        private DataTable dt;
        private DTO_editarTransaccoes DTO_editarTransaccoes = new DTO_editarTransaccoes();
        private DTO_diarioMovimento DTO_docExtrato = new DTO_diarioMovimento();
        /// <summary>
        /// Shared string buffer for ReadCodigoTransacao and ConsultaListaTransaccaoUpdateMoeda;
        /// both clear it before filling it, so its contents are valid only until the next call.
        /// </summary>
        private List<string> lst = new List<string>();
        private BLL_Suporte BLL_Suporte = new BLL_Suporte();
        private List<string> Query = new List<string>();
        /// <summary>
        /// Column-name list rebuilt by ListaCamposMoeda on every call and passed to LeituraLista.
        /// </summary>
        private List<string> ReadType = new List<string>();
        private config_BLL config_BLL = new config_BLL();
        /// <summary>
        /// Running id used by atualizardados; it is reset from the Doc argument on each call and
        /// incremented as the chain of following ids is walked.
        /// </summary>
        private int updatecod = 0;

        /// <summary>
        /// The order of these eight names fixes the order of values in the flat list LeituraLista
        /// fills, and ConsultaListaTransaccaoUpdateMoeda reads them back by position. Reordering or
        /// adding a name without changing that reader shifts every field.
        /// </summary>
        private List<string> ListaCamposMoeda()
        {
            ReadType.Clear();
            ReadType.Add(main_BLL.codigo);
            ReadType.Add(main_BLL.texto);
            ReadType.Add(main_BLL.REFERENCIA);
            ReadType.Add(main_BLL.debito);
            ReadType.Add(main_BLL.credito);
            ReadType.Add(main_BLL.conta);
            ReadType.Add(main_BLL.fluxo);
            ReadType.Add(main_BLL.centro);
            return ReadType;
        }

        /// <summary>
        /// Obtains a transaction code through BLL_Suporte.Codigosuport. The insert methods call it
        /// with an empty reference to get the CODIGO for a new row. It differs from
        /// ReadCodigoTransacao, which is spelled with one c and builds the code here.
        /// </summary>
        public string ReadCodigoTransaccao(string Referencia)
        {
            return BLL_Suporte.Codigosuport(main_BLL.sqlTDocumentoRefar, Referencia);
        }

        /// <summary>
        /// Returns the whole result of sqlpreOcontabilistico; the DataTable created first is
        /// replaced by the one the DAL returns.
        /// </summary>
        public DataTable ReadPreidocontabilistico()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlpreOcontabilistico);
            return dt;
        }
         
        /// <summary>
        /// Same lookup as ReadCodigoTransaccao but with the apuramento query; adicionarapuramento
        /// uses it for its CODIGO.
        /// </summary>
        public string ReadCodigoTransaccaoApuramento(string Referencia)
        {
            return BLL_Suporte.Codigosuport(main_BLL.sqlTDocumentoAparRefar, Referencia);
        }

        /// <summary>
        /// Query is appended verbatim after the fixed SQL, so the caller supplies the whole
        /// remaining clause, filter and ordering included.
        /// </summary>
        public DataTable ReadListaExtrato(string Query)
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaDocumentoSeleccionado + Query);
            return dt;
        }

        /// <summary>
        /// Query is placed between two fixed SQL segments, so it has to fit as the middle of the
        /// final statement rather than as its tail.
        /// </summary>
        public DataTable ReadListaExtratoSaldo(string Query)
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaDocumentoSeleccionadoSaldo + Query + main_BLL.sqlListaDocumentoSeleccionadoSaldo2);
            return dt;
        }

        /// <summary>
        /// Builds the statement list. Two regular expressions take the start and end dates out of
        /// the caller's filter text, opening debit and credit totals per account are loaded for
        /// that range, and each document row from sqlrelatorioExtrato1 plus Query becomes a DTO
        /// carrying its own amounts together with the opening totals of its account.
        /// </summary>
        public List<DTO_documento> Rextrato(string Query)
        {
            // Clear runs against the previous DataSource, so the list returned by the last call is
            // emptied before a new list is attached.
            BindIva.Clear();
            BindIva.DataSource = new List<DTO_documento>();

            // Extrair datas da query
            string dataInicio = main_BLL.stringvazio;
            string dataFim = main_BLL.stringvazio;
            // Only capture group 1 of each pattern is used as the date text. If either pattern
            // fails to match, that date stays empty.
            var matchInicio = System.Text.RegularExpressions.Regex.Match(Query, main_BLL.regexDataComparacaoSinal);
            if (matchInicio.Success)
                dataInicio = matchInicio.Groups[1].Value;
            var matchFim = System.Text.RegularExpressions.Regex.Match(Query, main_BLL.regexDataComparacaoSinal2);
            if (matchFim.Success)
                dataFim = matchFim.Groups[1].Value;

            // Buscar saldos iniciais por conta
            Dictionary<string, (double debito, double credito)> saldosIniciais = new Dictionary<string, (double, double)>();
            // Opening balances are loaded only when both dates were found; with one or none every
            // row gets zero opening debit and credit.
            if (!string.IsNullOrEmpty(dataInicio) && !string.IsNullOrEmpty(dataFim))
            {
                // Any exception here is swallowed. Entries added before the failure stay in the
                // dictionary and the document rows are still loaded, so a failure shows up only as
                // zero or missing opening totals.
                try
                {
                    // The two dates are spliced as text between three fixed SQL segments, exactly
                    // as they appeared in the caller's filter.
                    string sqlSaldoInicial = main_BLL.sqlSelSomaDInicail + dataInicio + main_BLL.sqlSelSomaDInicail2 + dataFim + main_BLL.sqlSelSomaDInicail3;
                    var dtSaldoInicial = DAL_create_BD.retDadosTabela(sqlSaldoInicial);
                    if (dtSaldoInicial != null)
                    {
                        foreach (System.Data.DataRow row in dtSaldoInicial.Rows)
                        {
                            string conta = row[main_BLL.Conta].ToString();
                            // A DBNull total becomes 0, so an account whose sum is null still gets
                            // an entry, with zero on that side.
                            double debitoInicial = row[main_BLL.debitotr] != DBNull.Value ? Convert.ToDouble(row[main_BLL.debitotr]) : 0;
                            double creditoInicial = row[main_BLL.Creditotr] != DBNull.Value ? Convert.ToDouble(row[main_BLL.Creditotr]) : 0;
                            // Indexer assignment, so if the query returns the same account twice
                            // the later row replaces the earlier one instead of throwing.
                            saldosIniciais[conta] = (debitoInicial, creditoInicial);
                        }
                    }
                }
                catch { }
            }

            // Buscar documentos
            var dtDocs = DAL_create_BD.retDadosTabela(main_BLL.sqlrelatorioExtrato1 + Query);
            // The document query has no try block around it, so a failure here or in the
            // conversions below reaches the caller.
            foreach (System.Data.DataRow item in dtDocs.Rows)
            {
                // A new object per row keeps list entries distinct; reusing one object would fill
                // the list with references to the last row.
                DTO_documento = new DTO_documento();
                DTO_documento.TEXTO = item[main_BLL.texto].ToString();
                DTO_documento.DESCRICAO = item[main_BLL.Descricao].ToString();
                DTO_documento.CONTA = item[main_BLL.Conta].ToString();
                DTO_documento.NOMECONTA = item[main_BLL.NomeConta].ToString();
                DTO_documento.DATA = item[main_BLL.Data].ToString();
                DTO_documento.DATATUAL = item[main_BLL.DataMovimento].ToString();
                DTO_documento.DOCUMENTOCODIGO = item[main_BLL.Documento].ToString();
                DTO_documento.DEBITO = Convert.ToDouble(item[main_BLL.Debito].ToString());
                DTO_documento.CREDITO = Convert.ToDouble(item[main_BLL.Credito].ToString());
                DTO_documento.SALDO = Convert.ToDouble(item[main_BLL.Valor].ToString());
                double debitoIni = 0, creditoIni = 0;
                // Accounts with no opening row, or all rows when the balance lookup was skipped,
                // keep debitoIni and creditoIni at 0.
                if (saldosIniciais.ContainsKey(DTO_documento.CONTA))
                {
                    debitoIni = saldosIniciais[DTO_documento.CONTA].debito;
                    creditoIni = saldosIniciais[DTO_documento.CONTA].credito;
                }
                DTO_documento.DEBITOINICIAL = debitoIni;
                DTO_documento.CREDITOINICIAL = creditoIni;
                BindIva.Add(DTO_documento);
            }
            // BindingSource.Add appended each DTO to the List set as DataSource, so this cast
            // returns that same filled list.
            return BindIva.DataSource as List<DTO_documento>;
        }

        /// <summary>
        /// Same shape as ReadListaExtrato, with the centro variant of the base query; Query is
        /// appended verbatim.
        /// </summary>
        public DataTable ReadListaExtratoCentro(string Query)
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaDocumentoSeleccionadoCentro + Query);
            return dt;
        }

        /// <summary>
        /// Same shape as ReadListaExtrato, with the fluxo variant of the base query; Query is
        /// appended verbatim.
        /// </summary>
        public DataTable ReadListaExtratoFluxo(string Query)
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaDocumentoSeleccionadoFluxo + Query);
            return dt;
        }

        public DataTable ReadListaPGC()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaPGC);
            return dt;
        }

        public DataTable ReadListaDiario()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaDiario);
            return dt;
        }

        public DataTable ReadListaFluxo()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaPGCFluxo);
            return dt;
        }

        public DataTable ReadListaCentro()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaPGCCentro);
            return dt;
        }

        /// <summary>
        /// The current user id is appended to the query, so the rows are limited to that user's
        /// data through the SQL in sqlListaTransExtrato.
        /// </summary>
        public DataTable ReadListaTransaccaoExtrato()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaTransExtrato + ClienteFacturaDTO.IDUSUARIOFACTURA);
            return dt;
        }

        public DataTable ReadListaTransaccao()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaTransDoc + ClienteFacturaDTO.IDUSUARIOFACTURA);
            return dt;
        }

        /// <summary>
        /// Runs exactly the same query as ReadListaTransaccaoExtrato and returns the same kind of
        /// table.
        /// </summary>
        public DataTable readListaTransaccaoExtrato()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaTransExtrato + ClienteFacturaDTO.IDUSUARIOFACTURA);
            return dt;
        }

        public DataTable ReadListaTransaccaoApuramento()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaTransAParAux + ClienteFacturaDTO.IDUSUARIOFACTURA);
            return dt;
        }

        public DataTable ReadListaTransaccaofluxo()
        {
            dt = new DataTable();
            // The user id sits between two fixed segments; the ID overload below adds a further
            // segment and ID before the closing part.
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlLLTransOrdem2 + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.sqlLLTransOrdem3);
            return dt;
        }

        public DataTable ReadListaTransaccaocentro()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaTransAuxCen + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.sqlLLTransOrdem3);
            return dt;
        }

        public DataTable ReadListaTransaccaofluxo(string ID)
        {
            dt = new DataTable();
            // ID is inserted as text after sqlLLTransOrdem22 and before the closing segment
            // sqlLLTransOrdem3.
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlLLTransOrdem2 + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.sqlLLTransOrdem22 + ID + main_BLL.sqlLLTransOrdem3);
            return dt;
        }

        public DataTable ReadListaTransaccaocentro(string ID)
        {
            dt = new DataTable();
            // The centro counterpart of the overload above; ID follows sqlListaTransAuxCen2, and
            // the same closing segment sqlLLTransOrdem3 is reused.
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaTransAuxCen + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.sqlListaTransAuxCen2 + ID + main_BLL.sqlLLTransOrdem3);
            return dt;
        }

        //**************** CONSULTA ÚLTIMA TRANSAÇÃO CONTABILÍSTICA*****
        public string ReadCodigoTransacao(string Referencia)
        {
            lst.Clear();
            // Fills lst with the Codigo column of rows matching the trimmed reference followed by
            // stringPercent. Reusing lst means any earlier contents are discarded first.
            DAL_create_BD.LeituraListaSimple(lst, main_BLL.sqlListaReferenciaDoc + Referencia.Trim() + main_BLL.stringPercent, main_BLL.Codigo);
            if (lst.Count > 0)
            {
                // Takes the last code the query returns, parses it as a double and adds one; a
                // last code of "1203" gives "1204". A code that is not numeric makes Double.Parse
                // throw, and nothing here catches it.
                double proximoCodigo = Double.Parse(lst.ElementAt(lst.Count - 1));
                proximoCodigo++;
                return proximoCodigo.ToString();
            }
            else
            {
                // With no matching rows the result is the untrimmed Referencia followed by
                // sqlListaReferenciaDoc2, not a number.
                return Referencia + main_BLL.sqlListaReferenciaDoc2;
            }
        }

        public DataTable ReadLancamento()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaLancamento);
            return dt;
        }

        public DataTable ReadDocumento(string pesquisa)
        {
            dt = new DataTable();
            // The search text is passed through MySqlHelper.EscapeString before being put inside
            // the query, with stringPercent appended after it.
            dt = DAL_create_BD.retDadosTabela(main_BLL.sqlListaDocumentoSeleccionado2 + MySqlHelper.EscapeString(pesquisa) + main_BLL.stringPercent);
            return dt;
        }

        public DataTable ReadCambio()
        {
            dt = new DataTable();
            dt = DAL_create_BD.retDadosTabela(main_BLL.ListasuporteCambio);
            return dt;
        }

        //************** ADICIONA NO DOCUMENTO TRANSAÇÃO A ENTRAR ****************
        public bool Documento(DTO_documento DTO_documento)
        {
            try
            {
                // Its result is not checked, so the account loop runs even when the temporary
                // clean-up reports failure.
                DeleteUtlizador();
                DTO_documento.Lista.Clear();
                // Lista is cleared and then refilled with the Conta column for the document,
                // giving one entry per account row returned.
                DAL_create_BD.LeituraListaSimple(DTO_documento.Lista, main_BLL.sqlPidCatSup + DTO_documento.DOCUMENTO + main_BLL.stringPercent, main_BLL.Conta);
                for (int i = 0; i < DTO_documento.Lista.Count; i++)
                {
                    // The same DTO is reused for every account, and adicionarmovimento overwrites
                    // its CODIGO, NOMECONTA, IVA and VALOR on each pass. After the loop the DTO
                    // holds the values of the last account.
                    DTO_documento.CONTA = DTO_documento.Lista[i].ToString();
                    adicionarmovimento(DTO_documento);
                }

                // Returns true once the loop finishes, whatever each adicionarmovimento returned;
                // only an exception gives false.
                return true;
            }
            catch {}
            return false;
        }

        //************** ELIMINA CENTROS ****************
        public bool DeleteCentro(string IdLinha)
        {
            try
            {
                if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatCentroAuxDiario + IdLinha + main_BLL.stringPercent))
                {
                    return true;
                }
                
            }
            catch { }
            DAL_create_BD.msgInformacao(main_BLL.ErrAdiconarTran);
            return false;
        }

        //************** ELIMINA FLUXOS ****************
        public bool DeleteFluxo(string IdLinha)
        {
            try
            {
                if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatFluxoAuxDiario + IdLinha + main_BLL.stringPercent))
                {                   
                    return true;
                }
            }
            catch { }
            DAL_create_BD.msgInformacao(main_BLL.ErrAdiconarTran);
            return false;
        }

        //************** ELIMINA TRANSAÇÕES EM TODOS ENVOLVIDOS NA TRANSAÇÃO ****************
        public bool Delete(string IdLinha)
        {
            try
            {
                if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatDiario + IdLinha + main_BLL.stringPercent))
                {
                    if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatFluxoAuxDiario + IdLinha + main_BLL.stringPercent))
                    {
                        if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatCentroAuxDiario + IdLinha + main_BLL.stringPercent))
                        {
                            return true;
                        }
                    }
                }               
            }
            catch { }
            DAL_create_BD.msgInformacao(main_BLL.ErrAdiconarTran);
            return false;
        }

        //**************** ELIMINAR A TABELA MOVIMENTO ******************
        public bool DeleteUtlizador()
        {
            try
            {
                if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA))
                {
                    if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatFluxoAuxDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.stringPercent))
                    {
                        if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatCentroAuxDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.stringPercent))
                        {
                            if(DAL_create_BD.executarComando(main_BLL.sqlDeleDocTemp + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.stringPercent))
                            {
                                return true;
                            }
                           
                        }
                        
                    }
                }
            }
            catch { }
            DAL_create_BD.msgInformacao(main_BLL.ErrAdiconarTran);
            return false;
        }

        //**************** ELIMINAR A TABELA MOVIMENTO ******************
        public bool CancelarExtrato()
        {
            try
            {
                if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA))
                {
                    if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatFluxoAuxDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.stringPercent))
                    {
                        if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatCentroAuxDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.stringPercent))
                        {
                           return DAL_create_BD.msgInformacao(main_BLL.sqlDeleDocSmp);
                        }

                    }
                }
            }
            catch { }
            
            return false;
        }

        //**************** ELIMINAR A TABELA MOVIMENTO ******************
        public bool Cancelar()
        {
            try
            {
                if (DAL_create_BD.msgConfirmacao(main_BLL.sqlExtratoFatura))
                {
                    if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA))
                    {
                        if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatFluxoAuxDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.stringPercent))
                        {
                            if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatCentroAuxDiarioTemp + ClienteFacturaDTO.IDUSUARIOFACTURA + main_BLL.stringPercent))
                            {
                                return DAL_create_BD.msgInformacao(main_BLL.sqlDeleDocSmp);
                            }

                        }
                    }
                }
            }
            catch { }
            
            return false;
        }

        //************** ADICIONA TRANSAÇÕES emovimentoIVA ****************
        public bool AdicionaIvamovimento(DTO_documento DTO_documento)
        {
            try
            {

                DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);
                DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlGetIVADoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.IVA);
                DTO_documento.VALOR = DTO_documento.DEBITO - DTO_documento.CREDITO;

                decimal credit = 0, debit = 0, total = 0;
                // The side is chosen from DEBITO alone; a zero or negative debit takes the credit
                // branch, even when CREDITO is also zero.
                if (DTO_documento.DEBITO > 0) //debito
                {
                    decimal Derivar = 14;//valor a derivar
                    // When the LeitutaIva setting is false the amount is treated as including tax:
                    // with Derivar 1.14, a debit of 114 gives total 114 / 1.14 = 100 and tax 114 −
                    // 100 = 14.
                    if (!config_BLL.Bool(main_BLL.LeitutaIva))
                    {
                        Derivar = (14m / 100m) + 1;
                        total = (Convert.ToDecimal(DTO_documento.DEBITO) / Derivar);
                        debit = Convert.ToDecimal(DTO_documento.DEBITO) - (Convert.ToDecimal(DTO_documento.DEBITO) / Derivar);
                    }
                    else
                    {
                        total = Convert.ToDecimal(DTO_documento.DEBITO);
                        debit = Convert.ToDecimal(DTO_documento.DEBITO) * Derivar / 100;
                    }

                    // This helper fills and replaces DAL_create_BD.Parameters, so it has to run
                    // before the ten-parameter array below is built; called afterwards it would
                    // overwrite that array.
                    AdicionaIvaMovimentoParametros(total, 0, DTO_documento.CODIGO);
                }
                else //creditio
                {
                    decimal Derivar = 14;//valor a derivar
                    if (!config_BLL.Bool(main_BLL.LeitutaIva))
                    {
                        Derivar = (14m / 100m) + 1;
                        total = (Convert.ToDecimal(DTO_documento.CREDITO) / Derivar);
                        credit = Convert.ToDecimal(DTO_documento.CREDITO) - (Convert.ToDecimal(DTO_documento.CREDITO) / Derivar);
                    }
                    else
                    {
                        total = Convert.ToDecimal(DTO_documento.CREDITO);
                        credit = Convert.ToDecimal(DTO_documento.CREDITO) * Derivar / 100;
                    }
                    
                    AdicionaIvaMovimentoParametros(0, total, DTO_documento.CODIGO);
                }


                DAL_create_BD.Parameters = new MySqlParameter[10];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                // A fresh code is fetched from ReadCodigoTransaccao for the tax row, while the
                // Documento slot below links the row back to the movement's CODIGO.
                DAL_create_BD.Parameters[0].Value = ReadCodigoTransaccao(main_BLL.stringvazio);
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = credit;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = debit;
                DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                // The account is SubConta followed by the IVA code with every InicarParenteses
                // occurrence removed. A null IVA makes Replace throw, and the catch turns that
                // into false.
                DAL_create_BD.Parameters[3].Value = main_BLL.SubConta + DTO_documento.IVA.Replace(main_BLL.InicarParenteses, main_BLL.stringvazio);
                DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_documento.NOMECONTA;
                DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[5].Value = DTO_documento.REFERENCIA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_documento.DESCRICAO;
                DAL_create_BD.Parameters[7] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.Int32);
                DAL_create_BD.Parameters[7].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                DAL_create_BD.Parameters[8] = new MySqlParameter(main_BLL.IDEXERCICIO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[8].Value = main_BLL.stringvazio;
                DAL_create_BD.Parameters[9] = new MySqlParameter(main_BLL.Documento, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[9].Value = DTO_documento.CODIGO;

                // Returns true only when the insert reports success. The earlier helper call has
                // already run either way, so a failure here can leave the base row without its tax
                // row.
                if (DAL_create_BD.executarComandoParamentro(main_BLL.Sqlmoviepiva, DAL_create_BD.Parameters))
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Writes the base amount for the document through Sqlmovitrasiva. The command's result is
        /// ignored and there is no try, so an exception goes up to the calling method's catch.
        /// </summary>
        private void AdicionaIvaMovimentoParametros(decimal debit, decimal credit, string Documento)
        {
            DAL_create_BD.Parameters = new MySqlParameter[3];
            DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[0].Value = Documento;
            DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
            DAL_create_BD.Parameters[1].Value = credit;
            DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
            DAL_create_BD.Parameters[2].Value = debit;

            if (DAL_create_BD.executarComandoParamentro(main_BLL.Sqlmovitrasiva, DAL_create_BD.Parameters))
            {
            }

        }

        //************** UPDATE TRANSAÇÕES moviepiva ****************
        public bool UpdateIVAmovimento(DTO_documento DTO_documento)
        {
            try
            {
                DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);

                decimal credit = 0, debit = 0, total = 0;
                if (DTO_documento.DEBITO > 0) //debito
                {
                    decimal Derivar = 14;//valor a derivar
                    if (!config_BLL.Bool(main_BLL.LeitutaIva))
                    {
                        Derivar = (14m / 100m) + 1;
                        total = (Convert.ToDecimal(DTO_documento.DEBITO) / Derivar);
                        debit = Convert.ToDecimal(DTO_documento.DEBITO) - (Convert.ToDecimal(DTO_documento.DEBITO) / Derivar);
                    }
                    else
                    {
                        total = Convert.ToDecimal(DTO_documento.DEBITO);
                        debit = Convert.ToDecimal(DTO_documento.DEBITO) * Derivar / 100;
                    }

                    AdicionaIvaMovimentoParametros(total, 0, DTO_documento.CODIGO);
                }
                else //creditio
                {
                    decimal Derivar = 14;//valor a derivar
                    if (!config_BLL.Bool(main_BLL.LeitutaIva))
                    {
                        Derivar = (14m / 100m) + 1;
                        total = (Convert.ToDecimal(DTO_documento.CREDITO) / Derivar);
                        credit = Convert.ToDecimal(DTO_documento.CREDITO) - (Convert.ToDecimal(DTO_documento.CREDITO) / Derivar);
                    }
                    else
                    {
                        total = Convert.ToDecimal(DTO_documento.CREDITO);
                        credit = Convert.ToDecimal(DTO_documento.CREDITO) * Derivar / 100;
                    }

                    AdicionaIvaMovimentoParametros(0, total, DTO_documento.CODIGO);
                }

                // Rebuilt after the helper call because the helper left its own three parameters
                // in DAL_create_BD.Parameters.
                DAL_create_BD.Parameters = new MySqlParameter[3];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Documento, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = credit;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = debit;

                if (DAL_create_BD.executarComandoParamentro(main_BLL.UpdateSqlmoviepiva, DAL_create_BD.Parameters))
                {
                    return true;
                }
            }
            catch { }
            return false;
        }
        //************** ADICIONA TRANSAÇÕES EM emovimento ****************
        public bool adicionarmovimentoExtrato(DTO_documento DTO_documento)
        {
            try
            {
                DTO_documento.CODIGO = ReadCodigoTransaccao(main_BLL.stringvazio);

                // CONTA wins when both are set. With neither set, NOMECONTA, CONTA and IVA are
                // sent exactly as the caller left them.
                if (DTO_documento.CONTA != main_BLL.stringvazio)
                {
                    DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);
                    DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlGetIVADoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.IVA);
                }
                else if (DTO_documento.NOMECONTA != main_BLL.stringvazio)
                {
                    // The account and the IVA come from two separate lookups on the name, through
                    // SqlSelPGedidById and SqlSelPGedidByName.
                    DTO_documento.CONTA = DAL_create_BD.Leitura(main_BLL.SqlSelPGedidById + DTO_documento.NOMECONTA + main_BLL.stringPercent, main_BLL.Conta);
                    DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlSelPGedidByName + DTO_documento.NOMECONTA + main_BLL.stringPercent, main_BLL.IVA);
                }

                DTO_documento.VALOR = DTO_documento.DEBITO - DTO_documento.CREDITO;

                DAL_create_BD.Parameters = new MySqlParameter[12];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = DTO_documento.CREDITO;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = DTO_documento.DEBITO;
                DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[3].Value = DTO_documento.CONTA;
                DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_documento.NOMECONTA;
                DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[5].Value = DTO_documento.REFERENCIA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_documento.DESCRICAO;
                DAL_create_BD.Parameters[7] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.Int32);
                DAL_create_BD.Parameters[7].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                DAL_create_BD.Parameters[8] = new MySqlParameter(main_BLL.IDEXERCICIO, MySqlDbType.VarChar);
                // The parameter named by IDEXERCICIO carries the account's IVA value, and the
                // Documento parameter below is always empty.
                DAL_create_BD.Parameters[8].Value = DTO_documento.IVA;
                DAL_create_BD.Parameters[9] = new MySqlParameter(main_BLL.Documento, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[9].Value = main_BLL.stringvazio;
                DAL_create_BD.Parameters[10] = new MySqlParameter(main_BLL.DiarioFatura, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[10].Value = DTO_documento.ENTIDADE;
                DAL_create_BD.Parameters[11] = new MySqlParameter(main_BLL.Data, MySqlDbType.Date);
                // An empty or whitespace DATA stores the current date; otherwise
                // Convert.ToDateTime parses it with the current culture, and an unparsable value
                // ends in the catch and false.
                DAL_create_BD.Parameters[11].Value = ((string.IsNullOrWhiteSpace(DTO_documento.DATA)) ? DateTime.Now : Convert.ToDateTime(DTO_documento.DATA));

                if (DAL_create_BD.executarComandoParamentro(main_BLL.Sqlmoviepider, DAL_create_BD.Parameters))
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

//************** ADICIONA TRANSAÇÕES EM emovimento ****************
        public bool adicionarmovimentoAbertura(DTO_documento DTO_documento)
        {
            try
            {
                if (DTO_documento.CONTA != main_BLL.stringvazio)
                {
                    DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);
                    DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlGetIVADoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.IVA);
                }
                else if (DTO_documento.NOMECONTA != main_BLL.stringvazio)
                {
                    DTO_documento.CONTA = DAL_create_BD.Leitura(main_BLL.SqlSelPGedidById + DTO_documento.NOMECONTA + main_BLL.stringPercent, main_BLL.Conta);
                    DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlSelPGedidByName + DTO_documento.NOMECONTA + main_BLL.stringPercent, main_BLL.IVA);
                }

                DTO_documento.VALOR = DTO_documento.DEBITO - DTO_documento.CREDITO;

                DAL_create_BD.Parameters = new MySqlParameter[11];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = DTO_documento.CREDITO;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = DTO_documento.DEBITO;
                DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[3].Value = DTO_documento.CONTA;
                DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_documento.NOMECONTA;
                DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[5].Value = DTO_documento.REFERENCIA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_documento.DESCRICAO;
                DAL_create_BD.Parameters[7] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.Int32);
                DAL_create_BD.Parameters[7].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                DAL_create_BD.Parameters[8] = new MySqlParameter(main_BLL.IDEXERCICIO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[8].Value = DTO_documento.IVA;
                DAL_create_BD.Parameters[9] = new MySqlParameter(main_BLL.Documento, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[9].Value = main_BLL.stringvazio;
                DAL_create_BD.Parameters[10] = new MySqlParameter(main_BLL.DiarioFatura, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[10].Value = DTO_documento.ENTIDADE;

                if (DAL_create_BD.executarComandoParamentro(main_BLL.Sqlmovitra, DAL_create_BD.Parameters))
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        //************** ADICIONA TRANSAÇÕES EM emovimento ****************
        public bool adicionarmovimento(DTO_documento DTO_documento)
        {
            try
            {
                DTO_documento.CODIGO = ReadCodigoTransaccao(main_BLL.stringvazio);

                if (DTO_documento.CONTA != main_BLL.stringvazio)
                {
                    DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);
                    DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlGetIVADoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.IVA);
                }
                else if (DTO_documento.NOMECONTA != main_BLL.stringvazio)
                {
                    DTO_documento.CONTA = DAL_create_BD.Leitura(main_BLL.SqlSelPGedidById + DTO_documento.NOMECONTA + main_BLL.stringPercent, main_BLL.Conta);
                    DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlSelPGedidByName + DTO_documento.NOMECONTA + main_BLL.stringPercent, main_BLL.IVA);
                }

                DTO_documento.VALOR = DTO_documento.DEBITO - DTO_documento.CREDITO;

                DAL_create_BD.Parameters = new MySqlParameter[11];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = DTO_documento.CREDITO;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = DTO_documento.DEBITO;
                DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[3].Value = DTO_documento.CONTA;
                DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_documento.NOMECONTA;
                DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[5].Value = DTO_documento.REFERENCIA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_documento.DESCRICAO;
                DAL_create_BD.Parameters[7] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.Int32);
                DAL_create_BD.Parameters[7].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                DAL_create_BD.Parameters[8] = new MySqlParameter(main_BLL.IDEXERCICIO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[8].Value = DTO_documento.IVA;
                DAL_create_BD.Parameters[9] = new MySqlParameter(main_BLL.Documento, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[9].Value = main_BLL.stringvazio;
                DAL_create_BD.Parameters[10] = new MySqlParameter(main_BLL.DiarioFatura, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[10].Value = DTO_documento.ENTIDADE;

                if (DAL_create_BD.executarComandoParamentro(main_BLL.Sqlmovitra, DAL_create_BD.Parameters))
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        //************** ACRESCENTAR UM EXERCICIO ******************
        public bool CadAnoExercicio(string nome, int ano)
        {
            try
            {
                if (nome == main_BLL.stringvazio)
                    DAL_create_BD.msgInformacao(main_BLL.ErrAnoNaoPodeVazio);
                else
                {
                    DAL_create_BD.Parameters = new MySqlParameter[2];
                    DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Ano, MySqlDbType.Int32);
                    DAL_create_BD.Parameters[0].Value = ano;
                    DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.Nome, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[1].Value = nome;

                    if (UpdateAnoExercicio())
                        if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlAddExercicio, DAL_create_BD.Parameters))
                            return true;
                }
            }
            catch { }
            return false;
        }

        //************** DEIXA UM EXERCICIO COMO ESTANDAR ******************
        public bool MudarAnoExercicio(string ID)//true = 1
        {
            try
            {
                if (DAL_create_BD.LeituraBool(main_BLL.sqlExercicioSel + ID + main_BLL.sqlExercicioSel1))
                    DAL_create_BD.msgInformacao(main_BLL.ErrEAnoPrincipal);
                else
                {
                    DAL_create_BD.Parameters = new MySqlParameter[2];
                    DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.ID, MySqlDbType.Int32);
                    // ID arrives as a string and is given to an Int32 parameter, so the provider
                    // handles the conversion when the command runs.
                    DAL_create_BD.Parameters[0].Value = ID;
                    DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.Main, MySqlDbType.Enum);
                    DAL_create_BD.Parameters[1].Value = main_BLL.Verdadeiro;

                    if (UpdateAnoExercicio())
                        if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlExerciUp, DAL_create_BD.Parameters))
                            return true;

                }
            }
            catch { }
            return false;
        }

        //************** DEIXA TODOS EXERCICIO COMO FALSO ******************
        public bool UpdateAnoExercicio()
        {
            return DAL_create_BD.executarComando(main_BLL.sqlExercicioUpFals);
        }

        //************** RETORNA ANO PRINCIPAL ******************
        public int AnoExercicioPrincipal()
        {
            return DAL_create_BD.LeituraInt(main_BLL.sqlExercicioRet, main_BLL.Ano);
        }

        //************** VERIFICA SE EXISTE O ANO PASADO POR PARAMENTRO ******************
        public bool AnoExercicioExiste(string Ano)
        {
            return DAL_create_BD.LeituraBool(main_BLL.sqlExercicioVerific + Ano + main_BLL.sqlExercicioVerific2);
        }

        //************** VERIFICA SE O DOCUMENTO TEM FLUXO ****************
        public bool ExisteFluxo(DTO_documento DTO_documento)
        {
            return DAL_create_BD.LeituraBool(main_BLL.sqlcatFluxoTem + DTO_documento.CODIGO + main_BLL.sqlcatFluxoTem2);
        }

        //************** VERIFICA SE O DOCUMENTO TEM CENTROS ****************
        public bool ExisteCentro(DTO_documento DTO_documento)
        {
            return DAL_create_BD.LeituraBool(main_BLL.sqlcatCentro + DTO_documento.CODIGO + main_BLL.sqlcatFluxoTem2);
        }

        //**************ATUALIZA TRANSACÇÕES QUE SÃO EDITAVEIS DO EXTRATO *****************
        public bool editarmMvimentoExtrato(DTO_documento DTO_documento)
        {
            try
            {
                if (DTO_documento.CONTA != main_BLL.stringvazio)
                {
                    DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);
                }
                else if (DTO_documento.NOMECONTA != main_BLL.stringvazio)
                {
                    // Unlike the insert methods, the account is looked up by name through
                    // SqlSelPGedidByName, and IVA is not read again, so the caller's IVA is what
                    // gets stored and tested below.
                    DTO_documento.CONTA = DAL_create_BD.Leitura(main_BLL.SqlSelPGedidByName + DTO_documento.NOMECONTA + main_BLL.stringPercent, main_BLL.Conta);
                }

                DTO_documento.VALOR = DTO_documento.DEBITO - DTO_documento.CREDITO;

                DAL_create_BD.Parameters = new MySqlParameter[9];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = DTO_documento.CREDITO;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = DTO_documento.DEBITO;
                DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[3].Value = DTO_documento.CONTA;
                DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_documento.NOMECONTA;
                DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[5].Value = DTO_documento.REFERENCIA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_documento.DESCRICAO;
                DAL_create_BD.Parameters[7] = new MySqlParameter(main_BLL.IDEXERCICIO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[7].Value = DTO_documento.IVA;
                DAL_create_BD.Parameters[8] = new MySqlParameter(main_BLL.Data, MySqlDbType.Date);
                DAL_create_BD.Parameters[8].Value = ((string.IsNullOrWhiteSpace(DTO_documento.DATA)) ? DateTime.Now : Convert.ToDateTime(DTO_documento.DATA));

                if (DAL_create_BD.executarComandoParamentro(main_BLL.SqlmovedX, DAL_create_BD.Parameters))
                {
                    // IVA set and VALOR non-zero: update the tax row if one exists for CODIGO,
                    // otherwise create it. IVA set and VALOR zero: the tax row is left as it is.
                    // IVA empty: an existing tax row is deleted.
                    if (DTO_documento.IVA != main_BLL.stringvazio)
                    {
                        if (DTO_documento.VALOR != 0)
                        {
                            if (DAL_create_BD.Leitura(main_BLL.CheEmoviepivaExi + DTO_documento.CODIGO + main_BLL.stringPercent, main_BLL.Codigo) !=
                                    main_BLL.stringvazio)
                            {
                                UpdateIVAmovimento(DTO_documento);
                            }
                            else
                            {
                                AdicionaIvamovimento(DTO_documento);
                            }
                        }
                    }
                    else
                    {
                        if (DAL_create_BD.Leitura(main_BLL.CheEmoviepivaExi + DTO_documento.CODIGO + main_BLL.stringPercent, main_BLL.Codigo) !=
                                main_BLL.stringvazio)
                        {
                            if (DAL_create_BD.executarComando(main_BLL.sqlEmoviepivaDel + DTO_documento.CODIGO + main_BLL.stringPercent))
                            {

                            }
                        }
                    }

                    // Runs only when a fluxo row already exists for CODIGO. Such a row is
                    // rewritten with the new VALOR if the account still starts with a fluxo
                    // prefix, and deleted if it does not.
                    if (DAL_create_BD.Leitura(main_BLL.sqlcatFluxoTem + DTO_documento.CODIGO + main_BLL.sqlcatFluxoTem2, main_BLL.Codigo) !=
                         main_BLL.stringvazio)
                    {
                        DAL_create_BD.Parameters = new MySqlParameter[2];
                        DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                        DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                        DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.VALOR, MySqlDbType.Decimal);
                        DAL_create_BD.Parameters[1].Value = DTO_documento.VALOR;

                        // Compares the first two characters of the account with NumIni and
                        // Numeroipsis. An account shorter than two characters makes Substring
                        // throw; the catch returns false although the main update has already been
                        // saved.
                        if (main_BLL.NumIni.Trim() == DTO_documento.CONTA.Substring(0, 2).Trim())
                        {
                            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlcatFluxoInsdora, DAL_create_BD.Parameters))
                            {

                            }
                        }
                        else if (main_BLL.Numeroipsis.Trim() == DTO_documento.CONTA.Substring(0, 2).Trim())
                        {
                            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlcatFluxoInsdora, DAL_create_BD.Parameters))
                            {

                            }
                        }
                        else
                        {
                            if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatFluxo + DTO_documento.CODIGO + main_BLL.stringPercent))
                            {

                            }
                        }

                    }
                    // Same logic for centros, but on the first character of the account, compared
                    // with NumIni2 and NumeroipsisOitava.
                    if (DAL_create_BD.Leitura(main_BLL.sqlcatCentro + DTO_documento.CODIGO + main_BLL.sqlcatFluxoTem2, main_BLL.Codigo) !=
                        main_BLL.stringvazio)
                    {
                        DAL_create_BD.Parameters = new MySqlParameter[2];
                        DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                        DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                        DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.VALOR, MySqlDbType.Decimal);
                        DAL_create_BD.Parameters[1].Value = DTO_documento.VALOR;

                        if (main_BLL.NumIni2.Trim() == DTO_documento.CONTA.Substring(0, 1).Trim())
                        {
                            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlcatCentroInsdora, DAL_create_BD.Parameters))
                            {

                            }
                        }
                        else if (main_BLL.NumeroipsisOitava.Trim() == DTO_documento.CONTA.Substring(0, 1).Trim())
                        {
                            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlcatCentroInsdora, DAL_create_BD.Parameters))
                            {

                            }
                        }
                        else
                        {
                            if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatCentroAuxDiario + DTO_documento.CODIGO + main_BLL.stringPercent))
                            {

                            }
                        }
                    }
                    // Reached once the main update succeeds, whatever the IVA, fluxo and centro
                    // commands returned.
                    return true;
                }
            }
            catch { }
            return false;
        }

        //**************ATUALIZA TRANSACÇÕES QUE SÃO EDITAVEIS DE UM DOCUMENTO *****************
        public bool editarmMvimento(DTO_documento DTO_documento)
        {
            try
            {
                if (DTO_documento.CONTA != main_BLL.stringvazio)
                {
                    DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);
                }
                else if (DTO_documento.NOMECONTA != main_BLL.stringvazio)
                {
                    DTO_documento.CONTA = DAL_create_BD.Leitura(main_BLL.SqlSelPGedidByName + DTO_documento.NOMECONTA + main_BLL.stringPercent, main_BLL.Conta);
                }

                DTO_documento.VALOR = DTO_documento.DEBITO - DTO_documento.CREDITO;

                DAL_create_BD.Parameters = new MySqlParameter[8];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = DTO_documento.CREDITO;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = DTO_documento.DEBITO;
                DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[3].Value = DTO_documento.CONTA;
                DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_documento.NOMECONTA;
                DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[5].Value = DTO_documento.REFERENCIA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_documento.DESCRICAO;
                DAL_create_BD.Parameters[7] = new MySqlParameter(main_BLL.IDEXERCICIO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[7].Value = DTO_documento.IVA;

                if (DAL_create_BD.executarComandoParamentro(main_BLL.Updatesqlmoviepider, DAL_create_BD.Parameters))
                {
                    if (DTO_documento.IVA != main_BLL.stringvazio)
                    {
                        if (DTO_documento.VALOR != 0)
                        {
                            if (DAL_create_BD.Leitura(main_BLL.CheEmoviepivaExi + DTO_documento.CODIGO + main_BLL.stringPercent, main_BLL.Codigo) !=
                                    main_BLL.stringvazio)
                            {
                                UpdateIVAmovimento(DTO_documento);
                            }
                            else
                            {
                                AdicionaIvamovimento(DTO_documento);
                            }
                        }
                    }
                    else
                    {
                        if (DAL_create_BD.Leitura(main_BLL.CheEmoviepivaExi + DTO_documento.CODIGO + main_BLL.stringPercent, main_BLL.Codigo) !=
                                main_BLL.stringvazio)
                        {
                            if (DAL_create_BD.executarComando(main_BLL.sqlEmoviepivaDel + DTO_documento.CODIGO + main_BLL.stringPercent))
                            {

                            }
                        }
                    }

                    if (DAL_create_BD.Leitura(main_BLL.sqlcatFluxoTem + DTO_documento.CODIGO + main_BLL.sqlcatFluxoTem2, main_BLL.Codigo) !=
                         main_BLL.stringvazio)
                    {
                        DAL_create_BD.Parameters = new MySqlParameter[2];
                        DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                        DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                        DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.VALOR, MySqlDbType.Decimal);
                        DAL_create_BD.Parameters[1].Value = DTO_documento.VALOR;

                        if (main_BLL.NumIni.Trim() == DTO_documento.CONTA.Substring(0, 2).Trim())
                        {
                            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlcatFluxoInsdora, DAL_create_BD.Parameters))
                            {

                            }
                        }
                        else if (main_BLL.Numeroipsis.Trim() == DTO_documento.CONTA.Substring(0, 2).Trim())
                        {
                            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlcatFluxoInsdora, DAL_create_BD.Parameters))
                            {

                            }
                        }
                        else
                        {
                            if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatFluxo + DTO_documento.CODIGO + main_BLL.stringPercent))
                            {

                            }
                        }

                    }
                    if (DAL_create_BD.Leitura(main_BLL.sqlcatCentro + DTO_documento.CODIGO + main_BLL.sqlcatFluxoTem2, main_BLL.Codigo) !=
                        main_BLL.stringvazio)
                    {
                        DAL_create_BD.Parameters = new MySqlParameter[2];
                        DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                        DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                        DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.VALOR, MySqlDbType.Decimal);
                        DAL_create_BD.Parameters[1].Value = DTO_documento.VALOR;

                        if (main_BLL.NumIni2.Trim() == DTO_documento.CONTA.Substring(0, 1).Trim())
                        {
                            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlcatCentroInsdora, DAL_create_BD.Parameters))
                            {

                            }
                        }
                        else if (main_BLL.NumeroipsisOitava.Trim() == DTO_documento.CONTA.Substring(0, 1).Trim())
                        {
                            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlcatCentroInsdora, DAL_create_BD.Parameters))
                            {

                            }
                        }
                        else
                        {
                            if (DAL_create_BD.executarComando(main_BLL.sqlDeleCatCentroAuxDiario + DTO_documento.CODIGO + main_BLL.stringPercent))
                            {

                            }
                        }
                    }
                    return true;
                }
            }
            catch { }
            return false;
        }

//************** ADICIONA TRANSAÇÕES EM FLUXO ****************
        public bool CadFluxo(DTO_documento DTO_documento, string Conta , string descricao)
        {
            DAL_create_BD.Parameters = new MySqlParameter[7];
            DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
            DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.N, MySqlDbType.Decimal);
            DAL_create_BD.Parameters[1].Value = DTO_documento.VALOR;
            DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[2].Value = Conta;
            DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[3].Value = descricao;
            DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[4].Value = DTO_documento.REFERENCIA;
            DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[5].Value = DTO_documento.DESCRICAO;
            DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[6].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            
            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlPEdCatFluxo, DAL_create_BD.Parameters))
            {
                return true;
            } return false;
        }

//************** ADICIONA TRANSAÇÕES EM CENTRO ****************
        public bool CadCentro(DTO_documento DTO_documento, string Conta, string descricao)
        {
            DAL_create_BD.Parameters = new MySqlParameter[7];
            DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
            DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.N, MySqlDbType.Decimal);
            DAL_create_BD.Parameters[1].Value = DTO_documento.VALOR;
            DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[2].Value = Conta;
            DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[3].Value = descricao;
            DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[4].Value = DTO_documento.REFERENCIA;
            DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[5].Value = DTO_documento.DESCRICAO;
            DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.VarChar);
            DAL_create_BD.Parameters[6].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlPEdCatCentro, DAL_create_BD.Parameters))
            {
                return true;
            }
            return false;
        }

//************** ADICIONA TRANSAÇÕES EM emovimento AO APURAMENTO ****************
        public bool adicionarapuramento(string cbb, string dinheiro, string credito, string conta_gl, string referecia, string descricao)
        {
            try
            {
                DTO_documento.CODIGO = ReadCodigoTransaccaoApuramento(main_BLL.stringvazio);
                DTO_documento.DESCRICAO = descricao.Trim();
                DTO_documento.REFERENCIA = referecia.Trim();
                DTO_documento.CONTA = conta_gl.Trim();
                DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);
                // Double.Parse uses the current culture, so the decimal separator has to match it.
                // A bad or null amount throws and returns false, with the DTO field already partly
                // overwritten.
                DTO_documento.DEBITO = Double.Parse(dinheiro);
                DTO_documento.CREDITO = Double.Parse(credito);
                DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlGetIVADoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.IVA);
                DTO_documento.VALOR = DTO_documento.DEBITO - DTO_documento.CREDITO;

                DAL_create_BD.Parameters = new MySqlParameter[10];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = DTO_documento.CREDITO;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = DTO_documento.DEBITO;
                DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[3].Value = DTO_documento.CONTA;
                DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_documento.NOMECONTA;
                DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[5].Value = DTO_documento.REFERENCIA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_documento.DESCRICAO;
                // The user id here is sent as VarChar, while the movement inserts above send it as
                // Int32.
                DAL_create_BD.Parameters[7] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[7].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                DAL_create_BD.Parameters[8] = new MySqlParameter(main_BLL.IDEXERCICIO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[8].Value = DTO_documento.IVA;
                DAL_create_BD.Parameters[9] = new MySqlParameter(main_BLL.Documento, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[9].Value = main_BLL.stringvazio;

                if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlMAutoCatDiario, DAL_create_BD.Parameters))
                {
                    return true;
                }
            }
            catch {
                return false;
            }
            return false;
        }

        //**************CONSULTA CABEÇALHO DAS  TRANSACÇÕES *****************
        public List<DTO_diarioMovimento> ConsultaListaTransaccaoGeral(string CodDiario)
        {
            Bind.Clear();
            Bind.DataSource = new List<DTO_diarioMovimento>();

            DTO_docExtrato = new DTO_diarioMovimento();

            DTO_docExtrato.CODIGO = CodDiario;
            DTO_docExtrato.REFERENCIA = DAL_create_BD.Leitura(main_BLL.CatComplete + CodDiario + main_BLL.stringPercent, main_BLL.REFERENCIA);
            DTO_docExtrato.TEXTO = DAL_create_BD.Leitura(main_BLL.CatComplete + CodDiario + main_BLL.stringPercent, main_BLL.texto);
            DTO_docExtrato.DIARIO = DAL_create_BD.Leitura(main_BLL.CatComplete + CodDiario + main_BLL.stringPercent, main_BLL.Diario);
            DTO_docExtrato.LANCAMENTO = DAL_create_BD.Leitura(main_BLL.CatComplete + CodDiario + main_BLL.stringPercent, main_BLL.Lancamento);
            DTO_docExtrato.EMPRESA = DAL_create_BD.Leitura(main_BLL.CatComplete + CodDiario + main_BLL.stringPercent, main_BLL.Company);
            DTO_docExtrato.DOCUMENTO = DAL_create_BD.Leitura(main_BLL.CatComplete + CodDiario + main_BLL.stringPercent, main_BLL.documento);

            // Add appends to the new List set as DataSource, so the returned list holds exactly
            // this header.
            Bind.Add(DTO_docExtrato);
            return Bind.DataSource as List<DTO_diarioMovimento>;
        }

        //**************CONSULTA TRANSACÇÕES PARA DINHEIRO ESTRANGEIRO *****************
        public List<DTO_editarTransaccoes> ConsultaListaTransaccaoUpdateMoeda(string codigo)
        {
            _Bind.Clear();
            lst.Clear();
            DAL_create_BD.LeituraLista(lst, main_BLL.ConsultaListaTransaccaoUpdateMoeda + codigo + main_BLL.ConsultaListaTransaccaoUpdateMoeda2, ListaCamposMoeda());

            _Bind.DataSource = new List<DTO_editarTransaccoes>();

            // The body advances i seven times and the for clause once more, giving a stride of
            // eight: with 16 values the records start at 0 and 8. A count that is not a multiple
            // of eight makes the last group index past the end and throw.
            for (int i = 0; i < lst.Count; i++)
            {
                DTO_editarTransaccoes = new DTO_editarTransaccoes();

                DTO_editarTransaccoes.CODIGO = lst[i++];
                DTO_editarTransaccoes.DESCRICAO = lst[i++];
                DTO_editarTransaccoes.REFERENCIA = lst[i++];
                // The debit and credit texts go through Double.Parse under the current culture; an
                // empty value throws out of this method.
                DTO_editarTransaccoes.DEBITO = Double.Parse(lst[i++]);
                DTO_editarTransaccoes.CREDITO = Double.Parse(lst[i++]);
                DTO_editarTransaccoes.CONTA = lst[i++];
                DTO_editarTransaccoes.FLUXO = lst[i++];
                // The eighth value is read without ++ because the for clause itself moves i to the
                // start of the next group.
                DTO_editarTransaccoes.CENTRO = lst[i];
                
                _Bind.Add(DTO_editarTransaccoes);
            }

            return _Bind.DataSource as List<DTO_editarTransaccoes>;
        }

        //************** ELIMINA UM LANÇAMENTO ****************
        public bool eliminarLancamento(string Doc)
        {
            if (DAL_create_BD.msgConfirmacao(main_BLL.ConOEliDoc))
            {
                if (DAL_create_BD.executarComando(main_BLL.sqlEmoviepiva + Doc + main_BLL.stringPercent))
                {
                    if (DAL_create_BD.executarComando(main_BLL.sqlDCatDiario + Doc + main_BLL.stringPercent))
                    {
                        if (!atualizardados(Doc))
                            return DAL_create_BD.msgInformacao(main_BLL.sqlRefImpos);
                    }
                }
            }
            return false;
        }

        //**************ATUALIZA ID *****************
        public bool atualizardados(string Doc)
        {

            // updatecod ends up equal to int.Parse(Doc), which throws on non-numeric text; nothing
            // in this method catches it.
            if (updatecod != int.Parse(Doc))
                updatecod = int.Parse(Doc);

            updatecod++;

            // For Doc "5" the first check is for id 6. If it exists and both updates succeed, the
            // recursion checks 7, and so on until an id is missing or an update fails. Each step
            // adds one level of recursion.
            if (DAL_create_BD.LeituraBool(main_BLL.LeituraSqlId + (updatecod).ToString() + main_BLL.stringPercent))
            {
                if (DAL_create_BD.executarComando(main_BLL.SqlUpCatFluxo + Doc + main_BLL.sqlEmoviepivaA + (updatecod).ToString() + main_BLL.stringPercent))
                {
                    if (DAL_create_BD.executarComando(main_BLL.sqlUpCatCentro + Doc + main_BLL.sqlUpCatCentroA + (updatecod).ToString() + main_BLL.stringPercent))
                    {
                        Doc = (updatecod).ToString();
                        atualizardados((updatecod).ToString());
                    }
                }

            }


            // This is the only exit, so the method returns false in every case, including after a
            // successful run through the chain.
            return false;
        }

        //********************** SELECIONA UM DADO DA TABELA DIARIO *****************
        public string Diario(string dados, string campo)
        {
            return DAL_create_BD.Leitura(main_BLL.ListasuporteDiario + dados, campo);
        }

        //********************** SELECIONA UM DADO DA TABELA LANCAMENTO *****************
        public string Lancamento(string dados, string campo)
        {
            return DAL_create_BD.Leitura(main_BLL.ListaLancamentoDados + dados, campo);
        }

        //********************** SELECIONA UM DADO DA TABELA DOCUMENTO *****************
        public string documentoLancamento(string dados, string campo)
        {
            return DAL_create_BD.Leitura(main_BLL.sqlListaLancamentoRefDados + dados, campo);
        }

        //********************** SELECIONA UM DADO DA TABELA MOVIMENTO *****************
        public string Transacoes(string dados, string campo)
        {
            return DAL_create_BD.Leitura(main_BLL.sqlemovitraDados + dados + main_BLL.stringPercent, campo);
        }

        //********************** SELECIONA UM DADO DA TABELA CATALOGO *****************
        public string Conta(string dados, string campo)
        {
            return DAL_create_BD.Leitura(main_BLL.sqlpcConta + dados + main_BLL.stringPercent, campo);
        }

        //************** ADICIONA TRANSAÇÃO COM FLUXO E CENTRO ****************
        public bool Editartransacao(string cbb, string dinheiro, string credito, string conta_gl, string referecia, string descricao, string IDCENTRO
            , string IDFLUXO)
        {
            try
            {
                // Works on the shared DTO_documento field, so properties not set below keep
                // whatever an earlier call left there.
                DTO_documento.CODIGO = ReadCodigoTransaccao(main_BLL.stringvazio);
                DTO_documento.DESCRICAO = descricao.Trim();
                DTO_documento.REFERENCIA = referecia.Trim();
                DTO_documento.CONTA = conta_gl.Trim();
                DTO_documento.NOMECONTA = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.Nome);
                DTO_documento.DEBITO = Double.Parse(dinheiro);
                DTO_documento.CREDITO = Double.Parse(credito);
                DTO_documento.IVA = DAL_create_BD.Leitura(main_BLL.SqlGetIVADoCatalogo + DTO_documento.CONTA + main_BLL.stringPercent, main_BLL.IVA);
                DTO_documento.VALOR = DTO_documento.DEBITO - DTO_documento.CREDITO;

                DAL_create_BD.Parameters = new MySqlParameter[10];
                DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.CREDITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[1].Value = DTO_documento.CREDITO;
                DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.DEBITO, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[2].Value = DTO_documento.DEBITO;
                DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[3].Value = DTO_documento.CONTA;
                DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = DTO_documento.NOMECONTA;
                DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[5].Value = DTO_documento.REFERENCIA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_documento.DESCRICAO;
                DAL_create_BD.Parameters[7] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.Int32);
                DAL_create_BD.Parameters[7].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                DAL_create_BD.Parameters[8] = new MySqlParameter(main_BLL.IDEXERCICIO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[8].Value = DTO_documento.IVA;
                DAL_create_BD.Parameters[9] = new MySqlParameter(main_BLL.Documento, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[9].Value = main_BLL.stringvazio;

                if (DAL_create_BD.executarComandoParamentro(main_BLL.Sqlmovitra, DAL_create_BD.Parameters))
                {
                    // Unlike the edit methods there is no branch that deletes a tax row when IVA
                    // is empty, and a VALOR of zero skips the IVA step.
                    if (DTO_documento.IVA != main_BLL.stringvazio)
                    {
                        if (DTO_documento.VALOR != 0)
                        {
                            if (DAL_create_BD.Leitura(main_BLL.CheEmoviepivaExi + DTO_documento.CODIGO + main_BLL.stringPercent, main_BLL.Codigo) !=
                                    main_BLL.stringvazio)
                            {
                                UpdateIVAmovimento(DTO_documento);
                            }
                            else
                            {
                                AdicionaIvamovimento(DTO_documento);
                            }
                        }
                    }


                    // The fluxo parameters are built, with two lookups on IDFLUXO, whether or not
                    // the prefix check below selects a fluxo insert.
                    DAL_create_BD.Parameters = new MySqlParameter[7];
                    DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                    DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.VALOR, MySqlDbType.Decimal);
                    DAL_create_BD.Parameters[1].Value = DTO_documento.VALOR;
                    DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[2].Value = DAL_create_BD.Leitura(main_BLL.sqlCatFluxoID + IDFLUXO + main_BLL.stringPercent, main_BLL.Conta);
                    DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[3].Value = DAL_create_BD.Leitura(main_BLL.SqlGetNomeDoFluxo + IDFLUXO + main_BLL.stringPercent, main_BLL.Descricao);
                    DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[4].Value = DTO_documento.REFERENCIA;
                    DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[5].Value = DTO_documento.DESCRICAO;
                    DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[6].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    // Same two-character prefix test as in the edit methods. An account shorter
                    // than two characters throws, and the catch returns false after the movement
                    // insert has already run.
                    if (main_BLL.NumIni.Trim() == DTO_documento.CONTA.Substring(0, 2).Trim())
                    {
                        if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlPEdCatFluxo, DAL_create_BD.Parameters))
                        {
                            // A successful fluxo insert returns at once, so a transaction with a
                            // fluxo prefix never reaches the centro step. A failed fluxo insert
                            // falls through to the centro step.
                            return true;
                        }
                    }
                    else if (main_BLL.Numeroipsis.Trim() == DTO_documento.CONTA.Substring(0, 2).Trim())
                    {
                        if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlPEdCatFluxo, DAL_create_BD.Parameters))
                        {
                            return true;
                        }
                    }

                    // Both the centro account and its description are read with
                    // sqlSelCatCentroDocById on IDCENTRO, one call per column.
                    DAL_create_BD.Parameters = new MySqlParameter[7];
                    DAL_create_BD.Parameters[0] = new MySqlParameter(main_BLL.Codigo, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[0].Value = DTO_documento.CODIGO;
                    DAL_create_BD.Parameters[1] = new MySqlParameter(main_BLL.VALOR, MySqlDbType.Decimal);
                    DAL_create_BD.Parameters[1].Value = DTO_documento.VALOR;
                    DAL_create_BD.Parameters[2] = new MySqlParameter(main_BLL.Conta, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[2].Value = DAL_create_BD.Leitura(main_BLL.sqlSelCatCentroDocById + IDCENTRO + main_BLL.stringPercent, main_BLL.Conta);
                    DAL_create_BD.Parameters[3] = new MySqlParameter(main_BLL.NomeConta, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[3].Value = DAL_create_BD.Leitura(main_BLL.sqlSelCatCentroDocById + IDCENTRO + main_BLL.stringPercent, main_BLL.Descricao);
                    DAL_create_BD.Parameters[4] = new MySqlParameter(main_BLL.REFERENCIA, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[4].Value = DTO_documento.REFERENCIA;
                    DAL_create_BD.Parameters[5] = new MySqlParameter(main_BLL.DESCRICAO, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[5].Value = DTO_documento.DESCRICAO;
                    DAL_create_BD.Parameters[6] = new MySqlParameter(main_BLL.IDUTILIZADOR, MySqlDbType.VarChar);
                    DAL_create_BD.Parameters[6].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    // The centro prefix is the first character, compared with NumIni2 and
                    // NumeroipsisOitava. A matching prefix whose insert fails falls through to the
                    // final return false.
                    if (main_BLL.NumIni2.Trim() == DTO_documento.CONTA.Substring(0, 1).Trim())
                    {
                        if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlPEdCatCentro, DAL_create_BD.Parameters))
                        {
                            return true;
                        }
                    }
                    else if (main_BLL.NumeroipsisOitava.Trim() == DTO_documento.CONTA.Substring(0, 1).Trim())
                    {
                        if (DAL_create_BD.executarComandoParamentro(main_BLL.sqlPEdCatCentro, DAL_create_BD.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                        return true;
                }
                else
                    DAL_create_BD.msgInformacao(main_BLL.ErrCertoREdit);

            }
            catch
            {
                return false;
            }
            return false;
        }


        //**************ATUALIZA VALOR EM OUTROS PARAMETROS COMO O DIARIO E DOCUMENTO *****************
        public bool atualizarTransacao(string docto)
        {
            if (DAL_create_BD.executarComando(main_BLL.sqlUpdoc + docto + main_BLL.stringPercent))
            {
                if (DAL_create_BD.executarComando(main_BLL.sqlUpdiario + docto + main_BLL.stringPercent))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
