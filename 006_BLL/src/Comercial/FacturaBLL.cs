/*
 * Wraps invoice and related documents for the business layer. Each method builds query text by
 * concatenating Configuracao.Banco fragments with caller values and hands it to a DAL_create_BD
 * instance to read a value, a table or a flat value list, or to run a command. The Buscar* methods
 * fill the shared field lista using a column-name list from a readTable* helper, walk it in fixed
 * strides to build FacturaDTO rows, and return the list behind the BindingSource dados. Many
 * queries embed the static module id DTO_configura.IDMUDULO, so it must be set before calling
 * them. Because lista, lista_1, faktura and dados are instance fields reused by every Buscar*
 * call, one instance should not run two of those calls at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
    public class FacturaBLL
    {

        /// <summary>
        /// Column-name list rebuilt in place by each readTable* helper; every helper returns this
        /// same object, so it only holds the columns of the last helper called.
        /// </summary>
        List<string> lista_1 = new List<string>();
        /// <summary>
        /// Reassigned to a new FacturaDTO for each row before filling, so rows already added to
        /// dados are not overwritten by later rows.
        /// </summary>
        FacturaDTO faktura = new FacturaDTO();
        /// <summary>
        /// Each Buscar* call gives this a fresh List&lt;FacturaDTO&gt; and returns that list, so
        /// lists returned by earlier calls are not changed by later ones.
        /// </summary>
        BindingSource dados = new BindingSource();
        /// <summary>
        /// Flat buffer of raw column values filled by LeituraLista; each Buscar* method clears it
        /// before reading.
        /// </summary>
        List<string> lista = new List<string>();
        /// <summary>
        /// Every query in the class goes through this object; AlterarCredito and
        /// registarReciboFactura also replace its Parameters array before executing.
        /// </summary>
        DAL_create_BD dados2 = new DAL_create_BD();
        MODEL.Comercial.FaturaDTO F = new FaturaDTO();
        #region pesquisar Responsável

        /// <summary>
        /// Reads the CODIGO column for the given document id, with ID_DOCUMENTO placed between two
        /// fixed query fragments.
        /// </summary>
        public string casaCondominio(string ID_DOCUMENTO)
        {
            return dados2.Leitura(Configuracao.Banco.CONDOMINIO_RENDARENDAS + ID_DOCUMENTO + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.CODIGO);
        }

        /// <summary>
        /// Returns the stored version for the document when it is non-blank.
        /// </summary>
        public string ObterVersaoDocumento(string CODIGO)
        {
            try
            {
                string versao = dados2.Leitura(Configuracao.Banco.VERSAO_DOCUMENTO + CODIGO + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.VERSAO);
                if (!string.IsNullOrWhiteSpace(versao))
                {
                    return versao;
                }
            }
            catch
            {
            }

            // A blank result or any exception from the read falls back to the DAL_create_BD.Versao
            // default.
            return DAL_create_BD.Versao;
        }

        /// <summary>
        /// Three cases: blank input gives Versao + Bversiom; input containing VERSAO_REF771 or
        /// VERSAO_REF701 is returned unchanged apart from trimming; any other input gets Bversiom
        /// appended. Trim removes only outer whitespace of the joined text.
        /// </summary>
        public string FormatarVersao(string versaoCrua)
        {
            if (string.IsNullOrWhiteSpace(versaoCrua))
            {
                return (DAL_create_BD.Versao + DAL_create_BD.Bversiom).Trim();
            }

            if (versaoCrua.Contains(MODEL.Constante.ConsFunciona.VERSAO_REF771) || versaoCrua.Contains(MODEL.Constante.ConsFunciona.VERSAO_REF701))
            {
                return versaoCrua.Trim();
            }

            return (versaoCrua + DAL_create_BD.Bversiom).Trim();
        }


        public System.Data.DataTable BuscardadosAlunosMatriculado(string ID_ENTIDADE)
        {
            return dados2.retDadosTabela(Configuracao.Banco.ALUNO_MATRICULADO + ID_ENTIDADE);
        }
        public System.Data.DataTable Turma(string ID_ENTIDADE)
        {
            return dados2.retDadosTabela(Configuracao.Banco.TURMA_IDENTIDADE + ID_ENTIDADE);
        }
        public DataTable DOCUMENTO(string CODIGO)
        {
            return dados2.retDadosTabela(Configuracao.Banco.DOCUMENTOS + CODIGO + Configuracao.Banco.CODIGOWHERE);
        }

        public System.Data.DataTable CambioUltimo()
        {
            return dados2.retDadosTabela(Configuracao.Banco.Recente);
        }

        /// <summary>
        /// Reads the Debito column for a query that joins CODIGO and NFACTURA with the ColunaLr
        /// fragment between them.
        /// </summary>
        public decimal IVAANULAR(string CODIGO, string NFACTURA)
        {
            return dados2.Leituradecimal(Configuracao.Banco.ivaAnular + CODIGO + Configuracao.Banco.ColunaLr + NFACTURA + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.Debito);

        }
        /// <summary>
        /// Reads the IMPRIMIR flag as a string. When it equals ZERO, the document is marked printed
        /// and ORIGINAL is returned. Any other value returns SEGUNDA.
        /// </summary>
        public string IMPRIMIR(string CODIGO)
        {
            //verificar se ja foi impresso
            if (dados2.Leitura(Configuracao.Banco.DOCUMENTOS + CODIGO + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.IMPRIMIR) == Configuracao.Banco.ZERO)
            {
                // ORIGINAL is returned only after the update succeeds; if the update fails,
                // control falls through to VAZIO, so a document is reported as original only once
                // it is marked.
                if (UPDATEIMPRIMIR(CODIGO))
                {
                    return Configuracao.Banco.ORIGINAL;
                }
            }
            else
                return Configuracao.Banco.SEGUNDA;
            return Configuracao.Banco.VAZIO;
        }

        /// <summary>
        /// Maps a copy number to its label: 2 gives SEGUNDA_COPIA, 3 gives DUPLICADO, and every
        /// other number, including 1, gives VAZIO.
        /// </summary>
        public string VIA(int via)
        {
            if (via == 2)
                return Configuracao.Banco.SEGUNDA_COPIA;
            else if (via == 3)
                return Configuracao.Banco.DUPLICADO;
            else
                return Configuracao.Banco.VAZIO;
        }

        public bool UPDATEIMPRIMIR(string CODIGO)
        {
            return dados2.executarComando(Configuracao.Banco.UPDATDOCUMENTO + CODIGO + Configuracao.Banco.CODIGOWHERE);
        }


        public System.Data.DataTable dadosEtiqueta(string codigo)
        {
            return dados2.retDadosTabela(Configuracao.Banco.etiqueta + codigo + Configuracao.Banco.CODIGOWHERE);
        }


        /// <summary>
        /// Returns false only when DEBITO equals the credit total read for this status and the
        /// STATUS read for the same status is non-empty. For example, DEBITO 100 with a credit
        /// total of 100 and a status present gives false; a credit total of 80 gives true.
        /// </summary>
        public bool anulado(string statu, decimal DEBITO)
        {
            if (DEBITO == dados2.Leituradecimal(Configuracao.Banco.anulacao + statu + Configuracao.Banco.TIPO, Configuracao.Banco.Credito) && !string.IsNullOrEmpty(dados2.Leitura(Configuracao.Banco.anulacaocod + statu + Configuracao.Banco.TIPO, Configuracao.Banco.STATUS)))

                return false;
            else
                return true;
        }

        /// <summary>
        /// A credit total of 0 returns true at once. Otherwise the debit from the anulacaorecibo
        /// query is compared with that credit total, which is read a second time, and equal values
        /// give false.
        /// </summary>
        public bool anuladoFactura(string statu)
        {
            if (dados2.Leituradecimal(Configuracao.Banco.anulacao + statu + Configuracao.Banco.TIPO, Configuracao.Banco.Credito) != 0)
            {
                if (dados2.Leituradecimal(Configuracao.Banco.anulacaorecibo + statu + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.Debito) == dados2.Leituradecimal(Configuracao.Banco.anulacao + statu + Configuracao.Banco.TIPO, Configuracao.Banco.Credito))
                    return false;
                else
                    return true;
            }
            else
                return true;
        }


        /// <summary>
        /// Same credit lookup used by anulado and anuladoFactura, returned directly.
        /// </summary>
        public decimal buscarVAlorNC(string statu)
        {
            return dados2.Leituradecimal(Configuracao.Banco.anulacao + statu + Configuracao.Banco.TIPO, Configuracao.Banco.Credito);
        }

        public decimal buscarVAlorRG(string statu)
        {
            return dados2.Leituradecimal(Configuracao.Banco.anulacaorecibonaodoccopod + statu + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.Debito);
        }

        /// <summary>
        /// FR and FT share the anulacaorecibon prefix and differ only in the closing fragment,
        /// CODPOD here and CODIGOWHERE in buscarVAlorFT.
        /// </summary>
        public decimal buscarVAlorFR(string statu)
        {
            return dados2.Leituradecimal(Configuracao.Banco.anulacaorecibon + statu + Configuracao.Banco.CODPOD, Configuracao.Banco.Debito);
        }

        public decimal buscarVAlorFT(string statu)
        {
            return dados2.Leituradecimal(Configuracao.Banco.anulacaorecibon + statu + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.Debito);
        }
        public decimal buscarVAlorNP(string statu)
        {
            return dados2.Leituradecimal(Configuracao.Banco.anulacaorecibonn + statu + Configuracao.Banco.TIPO, Configuracao.Banco.Debito);
        }
        #endregion

        /// <summary>
        /// Each Notificar* method asks LeituraBool whether its query, scoped to the current module
        /// id, finds anything; NotificarFT also narrows by Area.
        /// </summary>
        public bool NotificarFT(string Area)
        {
            return dados2.LeituraBool(Configuracao.Banco.documentoPorAutorizarEsposta + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.AREA + Area + Configuracao.Banco.CODIGOWHERE);
        }

        public bool NotificarGR()
        {
            return dados2.LeituraBool(Configuracao.Banco.FRGR + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATU);
        }

        public bool NotificarGRFR()
        {
            return dados2.LeituraBool(Configuracao.Banco.FRGRDETOP + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATUF);
        }

        public bool NotificarOR()
        {
            return dados2.LeituraBool(Configuracao.Banco.FROR + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATU);
        }
        public bool NotificarGF()
        {
            return dados2.LeituraBool(Configuracao.Banco.GRPR + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATU);
        }

        /// <summary>
        /// tipo is placed before STATUM and the module id after it, so the result depends on both.
        /// </summary>
        public DataTable ListaGR(string tipo)
        {
            return dados2.retDadosTabela(Configuracao.Banco.FRGR1 + tipo + Configuracao.Banco.STATUM + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.FRGR2);
        }

        public DataTable ListaFTGR()
        {
            return dados2.retDadosTabela(Configuracao.Banco.documentoPorAutorizarFT + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATU);
        }

        /// <summary>
        /// Checks whether the items of IDFACTURA include the given product tipo.
        /// </summary>
        public bool TipoProdutoCarrinho(string tipo, string IDFACTURA)
        {
            return dados2.LeituraBool(Configuracao.Banco.vendaitemBypord + IDFACTURA + Configuracao.Banco.TIPO + tipo + Configuracao.Banco.CODIGOWHERE);
        }


        public DataTable ListaOR()
        {
            return dados2.retDadosTabela(Configuracao.Banco.FROR1 + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATU);
        }

        public DataTable ListaPR()
        {
            return dados2.retDadosTabela(Configuracao.Banco.FRPR + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATU);
        }

        /// <summary>
        /// QUERY is appended verbatim after CODIGOWHERE, so the caller must pass text that
        /// continues the statement correctly.
        /// </summary>
        public DataTable Listaimportadocumento(string QUERY)
        {
            return dados2.retDadosTabela(Configuracao.Banco.casa1_FATURA + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.CODIGOWHERE + QUERY);
        }
        /// <summary>
        /// AREA is placed between CASA2 and LIM.
        /// </summary>
        public DataTable ListaFT(string AREA)
        {
            return dados2.retDadosTabela(Configuracao.Banco.FROUTAR + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.CASA2 + AREA + Configuracao.Banco.LIM);
        }

        #region FAZENDO FACTURA
        /// <summary>
        /// Seven columns in this order. The loops in BuscarFacturaID and BuscarFacturaIDCompra read
        /// values in steps of seven in the same order, so changing this list means changing those
        /// loops too.
        /// </summary>
        private List<string> readTablehoje()
        {
            lista_1.Clear();
            lista_1.Add(Configuracao.Banco.COD);
            lista_1.Add(Configuracao.Banco.UTILIZADOR);
            lista_1.Add(Configuracao.Banco.DATA);
            lista_1.Add(Configuracao.Banco.STATUS_CODIGO);
            lista_1.Add(Configuracao.Banco.TIPO);
            lista_1.Add(Configuracao.Banco.DEBITO);
            lista_1.Add(Configuracao.Banco.NOME);

            return lista_1;
        }
        /// <summary>
        /// One column, so LeituraLista yields one value per row.
        /// </summary>
        private List<string> readTablehojerecibo()
        {
            lista_1.Clear();
            lista_1.Add(Configuracao.Banco.COD);

            return lista_1;
        }
        /// <summary>
        /// Debito then Credito; the Saldo loops read them as pairs in this order.
        /// </summary>
        private List<string> readTabledebitocredito()
        {
            lista_1.Clear();
            lista_1.Add(Configuracao.Banco.Debito);
            lista_1.Add(Configuracao.Banco.Credito);

            return lista_1;
        }

        public DataTable BuscarDadosEmpresa()
        {
            return dados2.retDadosTabela(Configuracao.Banco.DADOSEMPRESA);
        }

        public string tipo_cliente(string codFactura)
        {
            return dados2.Leitura(Configuracao.Banco.TIPOCLIENTEDOC + codFactura + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.TIPOCLIENTE);
        }

        public decimal retencao_documento(string codFactura)
        {
            return dados2.Leituradecimal(Configuracao.Banco.RETENCAODOC + codFactura + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.RETENCAO);
        }

        /// <summary>
        /// Tries the FACTURAID query first and the FACTURAIDTURMA query only when the first returns
        /// nothing, then turns each block of seven values into one FacturaDTO.
        /// </summary>
        public List<FacturaDTO> BuscarFacturaID(string codFactura)
        {
            try
            {
                // The new list must be set before Clear and Add so that rows go into the list this
                // call returns.
                dados.DataSource = new List<FacturaDTO>();
                dados.Clear();
                lista.Clear();

                dados2.LeituraLista(lista, Configuracao.Banco.FACTURAID + codFactura + Configuracao.Banco.CODIGOWHERE, readTablehoje());
                if (!(lista.Count > 0))
                {
                    dados2.LeituraLista(lista, Configuracao.Banco.FACTURAIDTURMA + codFactura + Configuracao.Banco.CODIGOWHERE, readTablehoje());
                }
                if (lista.Count > 0)
                {
                    // Each pass reads one row through post-increments. For example, row 0 uses
                    // indices 0 to 6, and the loop's own increment moves i to 7 for row 1.
                    for (int i = 0; i < lista.Count; i++)
                    {
                        faktura = new FacturaDTO();
                        faktura.Codigo = lista[i++].ToString();
                        faktura.Login = lista[i++].ToString();
                        faktura.Data_ = Convert.ToDateTime(lista[i++]).ToString(Configuracao.Banco.DATE_FORMAT);
                        // Skips the STATUS_CODIGO value, which is read but not stored.
                        i++;
                        faktura.Tipo = lista[i++].ToString();
                        // lista[i++] is evaluated before Convert.ToDecimal, so i advances even if
                        // conversion fails. Debito then keeps its default and Nome is still read
                        // from the right slot.
                        try
                        {
                            faktura.Debito = Convert.ToDecimal(lista[i++].ToString());
                        }
                        catch { }
                        // No increment here; the for-loop increment moves to the next row.
                        faktura.Nome = lista[i].ToString();

                        dados.Add(faktura);
                    }
                }

            }
            catch
            {

            }

            // Also reached after a swallowed exception, such as a bad date or a short final row,
            // returning only the rows built before the failure.
            return dados.DataSource as List<FacturaDTO>;
        }

        /// <summary>
        /// Returns one FacturaDTO holding only Codigo for each value found by the module-scoped
        /// codfactura query.
        /// </summary>
        public List<FacturaDTO> BuscarFacturaCODIGO(string codFactura)
        {
            try
            {
                dados.DataSource = new List<FacturaDTO>();
                dados.Clear();
                lista.Clear();

                // codFactura sits between ANDSTATU and VIRGULA, after the module id.
                dados2.LeituraLista(lista, Configuracao.Banco.codfactura + MODEL.Configuracao.DTO_configura.IDMUDULO + Configuracao.Banco.ANDSTATU + codFactura + Configuracao.Banco.VIRGULA, readTablehojerecibo());

                if (lista.Count > 0)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        faktura = new FacturaDTO();
                        faktura.Codigo = lista[i].ToString();
                        dados.Add(faktura);
                    }
                }

            }
            catch
            {

            }

            return dados.DataSource as List<FacturaDTO>;
        }
        #endregion
        /// <summary>
        /// Returns the table from the COUNT query for this module and entity; any exception is
        /// rethrown to the caller.
        /// </summary>
        public DataTable CoutFactura(string codFactura)
        {
            try
            {
                return dados2.retDadosTabela(Configuracao.Banco.COUNT + MODEL.Configuracao.DTO_configura.IDMUDULO + Configuracao.Banco.Entity + codFactura + Configuracao.Banco.VIRGULA);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads debit/credit pairs. For example, values [500, 200] give one FacturaDTO with Debito
        /// 500 and Credito 200.
        /// </summary>
        public List<FacturaDTO> BuscarFacturaSaldo(string codFactura)
        {
            try
            {
                dados.DataSource = new List<FacturaDTO>();
                dados.Clear();
                lista.Clear();

                dados2.LeituraLista(lista, Configuracao.Banco.TOTAL + MODEL.Configuracao.DTO_configura.IDMUDULO + Configuracao.Banco.Entity + codFactura, readTabledebitocredito());

                if (lista.Count > 0)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        faktura = new FacturaDTO();
                        // A value that fails decimal conversion leaves the loop through the outer
                        // catch, so the list returned holds only the pairs before it.
                        faktura.Debito = Convert.ToDecimal(lista[i++].ToString());
                        faktura.Credito = Convert.ToDecimal(lista[i].ToString());

                        dados.Add(faktura);
                    }
                }

            }
            catch
            {

            }

            return dados.DataSource as List<FacturaDTO>;
        }
       
        /// <summary>
        /// The client id appears once and the module id three times, each between its own fixed
        /// fragments.
        /// </summary>
        public DataTable ListarDocumentosPorClienteTodasFT(MODEL.Comercial.FacturaDTO facturaDTO)
        {
            try
            {
                return dados2.retDadosTabela(Configuracao.Banco.BERTYFACT + facturaDTO.id_cliente.ToString() + Configuracao.Banco.CASA1 + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.CASA3 + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.SILINEID + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATU);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// limit is appended last, after CABRA, and the client id is used twice.
        /// </summary>
        public DataTable ListarDocumentosPorCliente(MODEL.Comercial.FacturaDTO facturaDTO, int limit)
        {
            try
            {
                return dados2.retDadosTabela(Configuracao.Banco.CGUSTA + facturaDTO.id_cliente.ToString() + Configuracao.Banco.LIMITW + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ORDEMESMT + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.SILINEID + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.JAPRENEIDW + facturaDTO.id_cliente.ToString() + Configuracao.Banco.CABRA + limit.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same client and module pattern as ListarDocumentosPorCliente, without a limit, ending
        /// with CABRAA.
        /// </summary>
        public DataTable ListarDocumentosPorClienteCont(MODEL.Comercial.FacturaDTO facturaDTO)
        {
            try
            {
                return dados2.retDadosTabela(Configuracao.Banco.TODASCONS + facturaDTO.id_cliente.ToString() + Configuracao.Banco.LIMITW + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ORDEMPLAS + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.JAPRENEIDW + facturaDTO.id_cliente.ToString() + Configuracao.Banco.CABRAA);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarDocumentosPorDataENumero(MODEL.Comercial.FacturaDTO facturaDTO)
        {
            try
            {
                // Codigo is escaped with MySqlHelper.EscapeString and a null code becomes an empty
                // string; id_cliente and the module id are inserted as numbers.
                return dados2.retDadosTabela(Configuracao.Banco.ORETURN + MySqlHelper.EscapeString(facturaDTO.Codigo ?? "") + Configuracao.Banco.CABRAA + facturaDTO.id_cliente.ToString() + Configuracao.Banco.LIMA + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ANDSTATU);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites facturaDTO.Debito with the debit read from the database, so the caller's
        /// object is changed even if the update fails.
        /// </summary>
        public bool AlterarCredito(FacturaDTO facturaDTO)
        {
            facturaDTO.Debito = dados2.Leituradecimal(Configuracao.Banco.CONDMINIO + facturaDTO.Codigo + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.Debito);

            // The write uses parameters; the credit value sent is the debit just read, so the
            // document's credit is set equal to its debit.
            dados2.Parameters = new MySqlParameter[2];
            dados2.Parameters[0] = new MySqlParameter(Configuracao.Banco.COD, MySqlDbType.VarChar);
            dados2.Parameters[0].Value = facturaDTO.Codigo;
            dados2.Parameters[1] = new MySqlParameter(Configuracao.Banco.Credito, MySqlDbType.Decimal);
            dados2.Parameters[1].Value = facturaDTO.Debito;
            return dados2.executarComandoParamentro(Configuracao.Banco.ALTERDOC, dados2.Parameters);

        }
        /// <summary>
        /// Inserts a receipt row linking recibo to facturaDTO.Codigo for the amount in
        /// facturaDTO.Credito.
        /// </summary>
        public bool registarReciboFactura(string recibo, FacturaDTO facturaDTO, string observao, string data, string dataPagamento)
        {
            bool saveRecivo = false;
            try
            {

                // An empty payment date falls back to the document date, so both date parameters
                // always receive a value.
                if (dataPagamento == Configuracao.Banco.VAZIO)
                    dataPagamento = data;
                dados2.Parameters = new MySqlParameter[6];
                dados2.Parameters[0] = new MySqlParameter(Configuracao.Banco.DOCINDEX, MySqlDbType.VarChar);
                dados2.Parameters[0].Value = recibo;
                dados2.Parameters[1] = new MySqlParameter(Configuracao.Banco.IDFACT, MySqlDbType.VarChar);
                dados2.Parameters[1].Value = facturaDTO.Codigo;
                dados2.Parameters[2] = new MySqlParameter(Configuracao.Banco.N, MySqlDbType.Decimal);
                dados2.Parameters[2].Value = facturaDTO.Credito;
                dados2.Parameters[3] = new MySqlParameter(Configuracao.Banco.DEC, MySqlDbType.VarChar);
                dados2.Parameters[3].Value = observao;
                // The dates are passed as strings to Date parameters, so their text must be a date
                // the driver can convert.
                dados2.Parameters[4] = new MySqlParameter(Configuracao.Banco.DATO, MySqlDbType.Date);
                dados2.Parameters[4].Value = data;
                dados2.Parameters[5] = new MySqlParameter(Configuracao.Banco.DATAPAG, MySqlDbType.Date);
                dados2.Parameters[5].Value = dataPagamento;

                saveRecivo = dados2.executarComandoParamentro(Configuracao.Banco.INSETDOC, dados2.Parameters);

                // Only in module 10, and only after a successful insert, is an extra update run on
                // the invoice. Its result is not checked.
                if (MODEL.Configuracao.DTO_configura.IDMUDULO == 10 && saveRecivo)
                {
                    if (dados2.executarComando(Configuracao.Banco.VENDUPDAPRENTA + facturaDTO.Codigo + Configuracao.Banco.ANDSTATU))
                    {

                    }
                }


            }
            catch (Exception)
            {

            }
            // False when the insert fails or throws before completing. An exception in the
            // module-10 update comes after saveRecivo is set, so the method still returns true.
            return saveRecivo;
        }
        /// <summary>
        /// Runs the DELDOCUMENTOSATUALIZARTESTE command for the code and shows the excluido
        /// information message only when it succeeds.
        /// </summary>
        public bool Anular(string codigo)
        {
            if (dados2.executarComando(Configuracao.Banco.DELDOCUMENTOSATUALIZARTESTE + codigo + Configuracao.Banco.CODIGOWHERE))
            {
                dados2.msgInformacao(Configuracao.Banco.excluido);

                return true;
            }
            else
                return false;
        }

        #region "Facturas de Compra"

        /// <summary>
        /// Purchase-side version of CoutFactura; ANDSTATUSFR is appended after the entity code, and
        /// exceptions are rethrown.
        /// </summary>
        public DataTable CoutFacturaCompra(string codFactura)
        {
            try
            {
                return dados2.retDadosTabela(Configuracao.Banco.COUNTFR + MODEL.Configuracao.DTO_configura.IDMUDULO + Configuracao.Banco.Entity + codFactura + Configuracao.Banco.ANDSTATUSFR);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same flow as BuscarFacturaCODIGO, using the GERCOD query with ANDSTATUSFR appended.
        /// </summary>
        public List<FacturaDTO> BuscarFacturaCompraCODIGO(string codFactura)
        {
            try
            {
                dados.DataSource = new List<FacturaDTO>();
                dados.Clear();
                lista.Clear();

                dados2.LeituraLista(lista, Configuracao.Banco.GERCOD + MODEL.Configuracao.DTO_configura.IDMUDULO + Configuracao.Banco.ANDSTATU + codFactura + Configuracao.Banco.ANDSTATUSFR, readTablehojerecibo());

                if (lista.Count > 0)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        faktura = new FacturaDTO();
                        faktura.Codigo = lista[i].ToString();
                        dados.Add(faktura);
                    }
                }

            }
            catch
            {

            }

            return dados.DataSource as List<FacturaDTO>;
        }
        /// <summary>
        /// Same pairwise debit/credit parsing as BuscarFacturaSaldo, using the CGU query; a bad
        /// value ends the loop early.
        /// </summary>
        public List<FacturaDTO> BuscarFacturaCompraSaldo(string codFactura)
        {
            try
            {
                dados.DataSource = new List<FacturaDTO>();
                dados.Clear();
                lista.Clear();

                dados2.LeituraLista(lista, Configuracao.Banco.CGU + MODEL.Configuracao.DTO_configura.IDMUDULO + Configuracao.Banco.Entity + codFactura, readTabledebitocredito());

                if (lista.Count > 0)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        faktura = new FacturaDTO();
                        faktura.Debito = Convert.ToDecimal(lista[i++].ToString());
                        faktura.Credito = Convert.ToDecimal(lista[i].ToString());

                        dados.Add(faktura);
                    }
                }

            }
            catch
            {

            }

            return dados.DataSource as List<FacturaDTO>;
        }

        /// <summary>
        /// Same seven-value row parsing and fallback as BuscarFacturaID, trying RESPONSALVELFR
        /// first and TURMOESNO when it finds nothing.
        /// </summary>
        public List<FacturaDTO> BuscarFacturaIDCompra(string codFactura)
        {
            try
            {
                dados.DataSource = new List<FacturaDTO>();
                dados.Clear();
                lista.Clear();

                dados2.LeituraLista(lista, Configuracao.Banco.RESPONSALVELFR + codFactura + Configuracao.Banco.CODIGOWHERE, readTablehoje());
                if (!(lista.Count > 0))
                {
                    dados2.LeituraLista(lista, Configuracao.Banco.TURMOESNO + codFactura + Configuracao.Banco.CODIGOWHERE, readTablehoje());
                }
                if (lista.Count > 0)
                {
                    for (int i = 0; i < lista.Count; i++)
                    {
                        faktura = new FacturaDTO();
                        faktura.Codigo = lista[i++].ToString();
                        faktura.Login = lista[i++].ToString();
                        faktura.Data_ = Convert.ToDateTime(lista[i++]).ToString(Configuracao.Banco.DATE_FORMAT);
                        i++;
                        faktura.Tipo = lista[i++].ToString();
                        try
                        {
                            faktura.Debito = Convert.ToDecimal(lista[i++].ToString());
                        }
                        catch { }
                        faktura.Nome = lista[i].ToString();

                        dados.Add(faktura);
                    }
                }

            }
            catch
            {

            }

            return dados.DataSource as List<FacturaDTO>;
        }

        /// <summary>
        /// NC and RG use the same VAFCREDITO prefix and Credito column and differ only in the
        /// closing fragment.
        /// </summary>
        public decimal buscarVAlorNC_Fornecedor(string statu)
        {
            return dados2.Leituradecimal(Configuracao.Banco.VAFCREDITO + statu + Configuracao.Banco.TIPO, Configuracao.Banco.Credito);
        }
        public decimal buscarVAlorRG_Fornecedor(string statu)
        {
            return dados2.Leituradecimal(Configuracao.Banco.VAFCREDITO + statu + Configuracao.Banco.ANDSTATUSFR, Configuracao.Banco.Credito);
        }
        /// <summary>
        /// Reads the Debito column of the CREDITOTOTALFR query for the given status.
        /// </summary>
        public decimal buscarVAlorFT_Fornecedor(string statu)
        {
            return dados2.Leituradecimal(Configuracao.Banco.CREDITOTOTALFR + statu + Configuracao.Banco.CODIGOWHERE, Configuracao.Banco.Debito);
        }

        /// <summary>
        /// Escapes the code like ListarDocumentosPorDataENumero, repeats the module id three times,
        /// and closes with MODULO_VAR.
        /// </summary>
        public DataTable ListarDocumentosPorCODIGO(MODEL.Comercial.FacturaDTO facturaDTO)
        {
            try
            {
                return dados2.retDadosTabela(Configuracao.Banco.TODOSFR + MySqlHelper.EscapeString(facturaDTO.Codigo ?? "") + Configuracao.Banco.CASA1 + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.ORDEMESMT + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.SILINEID + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Configuracao.Banco.MODULO_VAR);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
