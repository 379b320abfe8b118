/*
 * Connects the local document store to the AGT electronic invoicing REST service. A document is
 * loaded through the shared RegistarJson instance, turned into a request by FeBuilder, and sent by
 * an FeRestClient that uses the test or production credentials. The returned request ID, status or
 * errors are then written back through RegistarJson. Static fields (ChaveKey, ExisteFE,
 * Contigencia and the timer) are shared by all instances, and ativaInicilaizadordeFE must run
 * before ConfiguraFE or the timer loop can see electronic invoicing as active. A 10-second timer
 * polls every pending request ID and, in contingency mode, batches queued documents into one
 * submission. An interactive checker walks all fiscal documents and resubmits, re-queries or
 * recalculates each problem the user approves.
 */
using BLL.Armazem;
using BLL.Configuracao;
using DAL.Configuracao;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using FE.FiscalElectronic;
using FE.Models;
using MODEL.Restaurante;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Web;
using System.Windows.Forms;

namespace FE
{
    /// <summary>
    /// Each instance keeps its own teste flag and RegistarJson, while the timer, the FE key and the
    /// contingency mode are static and shared. Methods that send requests depend on dadosEmpresa
    /// having refreshed teste just before the client is built.
    /// </summary>
    public class TesteFe
    {
        BLL_Filial bllfilial = new BLL_Filial();
        config_DTO config_DTO = new config_DTO();
        /// <summary>
        /// Reads boolean settings by key. This class uses it for "TESTE", "IVACRESCER" and
        /// "TESOURARIAIMPOSTOPRECO".
        /// </summary>
        config_BLL config_BLL = new config_BLL();
        /// <summary>
        /// Builds the issuer block that every FeBuilder request method here receives. Name and NIF
        /// take the values in DTO_Referencias and fall back to bllfilial only when those equal the
        /// empty string, so a null there is passed through unchanged. The two date parameters are
        /// only filled in by TestarEnvioAsyncListaFactura; all other callers leave them empty.
        /// </summary>
        public Empresa dadosEmpresa(string DataInicio = "", string DadaFinal = "")
        {
            // Side effect that matters: every method here that creates an FeRestClient calls
            // dadosEmpresa first, so the credential mode passed to DtoFEAuth always follows the
            // current TESTE setting.
            teste = config_BLL.Bool("TESTE");
            var empresa = new Empresa
            {
                Nome = MODEL.Armazem.DTO_Referencias.NOME_EMPRESA == "" ? bllfilial.NOME_EMPRESA() : MODEL.Armazem.DTO_Referencias.NOME_EMPRESA,
                NIF = MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA == "" ? bllfilial.NIF() : MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA,
                Endereco = "Rua da Independência, Luanda",
                Pais = "AO",
                SoftwareID = !teste ? "BRARIRO" : "BRARIRO ERP",
                NumeroValidacao = !teste ? "FE/66/AGT/2025" : "FE/9/AGT/2025", Versao = "7.1", AssinaturaSoftware = "",
                queryStartDate = DataInicio, queryEndDate = DadaFinal
            };
            return empresa;
        }

        /// <summary>
        /// FEChave returns this when it is non-empty; otherwise it asks a fresh RegistarJson on
        /// every call and does not store the answer here.
        /// </summary>
        public static string ChaveKey = "";
        /// <summary>
        /// Stays false until ativaInicilaizadordeFE runs, and while it is false ConfiguraFE lets
        /// every document type through without checks.
        /// </summary>
        public static bool ExisteFE = false;
        /// <summary>
        /// Loaded only when ExisteFE is true. Inicializar compares it with "C" to decide whether to
        /// send queued documents in a batch.
        /// </summary>
        public static string Contigencia = "";
        /// <summary>
        /// Single persistence gateway that every load, status write and database query in this
        /// class goes through.
        /// </summary>
        RegistarJson RegistarJson = new RegistarJson();
        bool teste = false;
        /// <summary>
        /// Must be called before the gating and timer logic are meaningful. It refreshes teste,
        /// stores the invoicing-type flag, and reads the sending mode only when electronic
        /// invoicing is active; otherwise the previous Contigencia value is left as it was.
        /// </summary>
        public void ativaInicilaizadordeFE()
        {
            teste = config_BLL.Bool("TESTE");
            // The chained assignment writes the same boolean into both the shared reference DTO
            // and ExisteFE.
            MODEL.Armazem.DTO_Referencias.SERIEFE = ExisteFE = RegistarJson.VerificarTipoFacturacao();
            if (ExisteFE)
                Contigencia = RegistarJson.TipoEnviou();

        }
        /// <summary>
        /// Returns the cached key or, failing that, the stored key. Configuradepois and ConfiguraFE
        /// both treat an empty result as "not configured".
        /// </summary>
        public static string FEChave()
        {
            if (string.IsNullOrEmpty(ChaveKey))
            {
                RegistarJson registarJson = new RegistarJson();
                return registarJson.FEKye();
            }
            return ChaveKey;
        }

        /// <summary>
        /// Reconciles the AGT document list for a date range with local records. For each document
        /// number returned, it records "Factura válida" when the number exists locally and an empty
        /// result otherwise. Any exception, from the network call, from parsing or from a missing
        /// JSON key, is swallowed, so documents processed before the failure keep their writes.
        /// </summary>
        public void ValidaAGT(string datI, string datF)
        {
            try
            {


                // Follows statusResult, then resultEntryList, then documentEntryResult, then
                // documentNo; entries without a number are dropped. A missing intermediate key
                // raises inside the try and ends the whole pass.
                var idDocumentos = JObject.Parse(TestarEnvioAsyncListaFactura(datI, datF))["statusResult"]["resultEntryList"]
          .Select(x => (string)x["documentEntryResult"]["documentNo"])
          .Where(x => !string.IsNullOrEmpty(x))
          .ToList();

                for (int i = 0; i < idDocumentos.Count; i++)
                {
                    var id = idDocumentos[i];
                    string resultado = "";
                    if (RegistarJson.ExisteDoc(id))
                        resultado = "Factura válida";

                    RegistarJson.RegistarEstadoAGTVerificar(id, resultado);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Trims and upper-cases before the lookup, so " ft " matches "FT". Blank input, and types
        /// outside the list such as "AR", return false, which makes ConfiguraFE skip its checks for
        /// them.
        /// </summary>
        public static bool DocumentoValido(string tipoDocumento)
        {
            if (string.IsNullOrWhiteSpace(tipoDocumento))
                return false;

            string[] tiposValidos = new[]
            {
                    "FT", "FR", "NC", "ND", "RC", "RE", "RG", "FA", "FG", "AC"
             };

            return tiposValidos.Contains(tipoDocumento.Trim().ToUpper());
        }
        /// <summary>
        /// True only when FEChave yields a non-empty key.
        /// </summary>
        public static bool Configuradepois()
        {
            if (string.IsNullOrEmpty(FEChave()))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// When a dedicated FE server is configured, the answer is that server's own response
        /// check; otherwise it is a DNS resolution of a public host. Any exception means false.
        /// </summary>
        public static bool TemInternet()
        {
            try
            {
                if (!string.IsNullOrEmpty(FeEndpoints.Servidor)) return FeEndpoints.ServidorResponde();
                System.Net.Dns.GetHostEntry("www.google.com");
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Gate that must pass before a document of this type is issued. Checks apply only when FE
        /// is active and the type is fiscal; otherwise it returns true at once. The checks run in
        /// order: connectivity, then the FE key (opening the configuration dialog if the key is
        /// missing), then a series for the current IDNIVEL. Each failure shows a warning and
        /// returns false, and any exception shows an error and returns false.
        /// </summary>
        public static bool ConfiguraFE(string Tipo)
        {
            try
            {
                // Se não há conexão à internet, não pode configurar Fatura Eletrónica
        
                DAL_suporte dAL_Suporte = new DAL_suporte();
                if (ExisteFE && DocumentoValido(Tipo))
                {
                    if (!TemInternet())
                    {
                        XtraMessageBox.Show(
                      "Sem ligação à internet.\nA Fatura Eletrónica necessita de conexão para comunicar com a AGT.",
                      "Sem Internet",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning
                  );
                        return false;
                    }
                    // Once the dialog reports Concluir, execution continues straight to the series
                    // check without reading the key again.
                    if (string.IsNullOrEmpty(TesteFe.FEChave()))
                    {
                        frmConfigiraSistema frmConfigiraSistema = new frmConfigiraSistema();
                        frmConfigiraSistema.inicial = false;
                        frmConfigiraSistema.ShowDialog();
                        if (!frmConfigiraSistema.Concluir)
                        {
                            XtraMessageBox.Show(
                      "O sistema de faturação ainda não foi configurado.\nPor favor, conclua a configuração para continuar.",
                      "Configuração Necessária",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning
                  );
                            return false;
                        }

                    }
                    // ExisteSerie returns a string; null or empty means no series exists for this
                    // level and document type.
                    if (string.IsNullOrEmpty(dAL_Suporte.ExisteSerie(MODEL.Armazem.DTO_Referencias.IDNIVEL, Tipo)))
                    {
                        XtraMessageBox.Show(
                  "Não existe uma série configurada para este tipo de documento.\nConfigure a série para continuar.",
                  "Série Não Configurada",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Warning
              );
                        return false;

                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao validar Fatura Eletrónica:\n" + ex.Message,
                    "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Any failure reads as 0, which cannot be told apart from a genuine count of zero days.
        /// </summary>
        public int DiasSemAtualizarFE()
        {
            try
            {
                return RegistarJson.DiasSemAtualizarFE();
            }
            catch
            {
                return 0;
            }

        }
        /// <summary>
        /// Same server-first rule as TemInternet, but the fallback opens an HTTPS stream instead of
        /// a DNS lookup, so it also needs outbound HTTP to work. Its result tells
        /// CarregarDocumentosParaEnvioAsync whether the machine is online.
        /// </summary>
        public bool verificarConnexaoInternet()
        {
            try
            {
                if (!string.IsNullOrEmpty(FeEndpoints.Servidor)) return FeEndpoints.ServidorResponde();
                using (var client = new WebClient())
                {
                    using (client.OpenRead("https://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Sends one document to AGT and records the outcome. Receipt types AR, RG and RC use the
        /// receipt builder. Every other type uses the tax-included variant when either IVACRESCER
        /// or TESOURARIAIMPOSTOPRECO is on, and the standard variant otherwise. Returns the AGT
        /// request ID, or null when the response is null.
        /// </summary>
        public async Task<string> TestarEnvioAsyncRegistaFactura(string codigo = "")
        {
            var (documento, itens) = await RegistarJson.CarregarDocumentoEDetalhesAsync(codigo);
            // This exception reaches the caller; the checker catches it per document and shows its
            // message.
            if (documento == null || itens == null) throw new ArgumentException("Documento não encontrado ou sem itens.");
            var empresa = dadosEmpresa();
            var builder = new FeBuilder();

            RegistarFacturaRequestDto request = null;
            if (documento.Tipo == "AR" || documento.Tipo == "RG" || documento.Tipo == "RC")
            {
                request = builder.criarRequisicaoRecibo(documento, empresa);
            }
            else
            {
                if (config_BLL.Bool("IVACRESCER") || config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                    request = builder.criarRequisicaoDinamicaRegra2Incluido(documento, empresa, itens);
                else
                    request = builder.criarRequisicaoDinamicaRegra2(documento, empresa, itens);
            }
            // The JSON is serialized from the same object that gets sent, so the copy stored by
            // RegistaFactura matches the submitted payload.
            var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(request, Newtonsoft.Json.Formatting.Indented);

            var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
            var response = await fe.RegistarFacturaAsync(request);

            // Recording happens before the request ID is returned; RegistaFactura swallows its own
            // failures, so a storage error does not surface here.
            RegistaFactura(response, documento.Numero, jsonRequest);

            return response?.RequestID;
        }

        // 🔹 NOVO → APENAS GERA JSON (SEM API)
        public async Task<string> JsonAGTCalculo(string codigo = "")
        {
            // Produces the same JSON that TestarEnvioAsyncRegistaFactura would send, without
            // calling the API. Its builder choice must stay in step with that method and with the
            // third case of the checker, or the totals they compare will diverge.
            var (documento, itens) = await RegistarJson.CarregarDocumentoEDetalhesAsync(codigo);
            if (documento == null || itens == null) throw new ArgumentException("Documento não encontrado ou sem itens.");
            var empresa = dadosEmpresa();
            var builder = new FeBuilder();

            RegistarFacturaRequestDto request = null;
            if (documento.Tipo == "AR" || documento.Tipo == "RG" || documento.Tipo == "RC")
            {
                request = builder.criarRequisicaoRecibo(documento, empresa);
            }
            else
            {
                if (config_BLL.Bool("IVACRESCER") || config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                    request = builder.criarRequisicaoDinamicaRegra2Incluido(documento, empresa, itens);
                else
                    request = builder.criarRequisicaoDinamicaRegra2(documento, empresa, itens);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(request, Newtonsoft.Json.Formatting.Indented);
        }
        /// <summary>
        /// Batch submission for contingency mode. It loads every queued document with its items,
        /// builds a single contingency request, sends it once, and records that one response and
        /// JSON against each document. Throws ArgumentException when nothing is queued;
        /// Inicializar's catch absorbs it.
        /// </summary>
        public async Task<string> TestarEnvioAsyncRegistaFacturaContigencia()
        {
            var documentosComItens = await RegistarJson.CarregarDocumentosParaEnvioAsync(verificarConnexaoInternet());
            if (documentosComItens == null || documentosComItens.Count == 0) throw new ArgumentException("Nenhum documento encontrado ou sem itens.");
            var empresa = dadosEmpresa();

            // Converte lista de tuplas para lista de Documento com Itens
            var listaDocumentos = documentosComItens.Select(d =>
            {
                // Attaching the item list to each document object is required, because the
                // contingency builder reads items from Documento.Itens rather than from the tuple.
                d.Item1.Itens = d.Item2;
                return d.Item1;
            }).ToList();

            var builder = new FeBuilder();

            var requestContingencia = builder.CriarRequisicaoContingenciaCompleta(listaDocumentos, empresa);
            var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(requestContingencia, Newtonsoft.Json.Formatting.Indented);

            var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
            var response = await fe.RegistarFacturaAsync(requestContingencia);
            // Every document in the batch gets the same request ID and error text, since the
            // response is shared.
            foreach (var doc in listaDocumentos)
            {
                RegistaFactura(response, doc.Numero, jsonRequest);
            }

            return response?.RequestID;
        }
        /// <summary>
        /// Turns each non-null error into an "id — description" line. The request ID is trimmed and
        /// recorded even when it is empty; the document is marked "Fatura inválida" only when the
        /// ID is empty or errors exist. Example: RequestID " 7f3 " with no errors stores "7f3" and
        /// writes no invalid state. A null response throws and is swallowed, so nothing is
        /// recorded.
        /// </summary>
        void RegistaFactura(Response data, string Codigo, string Json)
        {
            try
            {
                string errosTexto = "";

                if (data.ErrorList != null)
                {
                    foreach (var erro in data.ErrorList)
                    {
                        if (erro != null)
                            errosTexto += erro.IdError + " — " + erro.DescriptionError + "\n";
                    }
                }

                string requestID = data.RequestID?.Trim() ?? "";

                // 🔹 1. SEMPRE REGISTA O REQUEST ID PRIMEIRO
                RegistarJson.RegistarRequesID(requestID, Codigo, errosTexto, Json);

                // 🔹 2. Só depois trata inválida/erro local
                if (string.IsNullOrEmpty(requestID) || !string.IsNullOrEmpty(errosTexto))
                {
                    RegistarJson.RegistarEstadoAGToUTRO("Fatura inválida", Codigo, errosTexto);
                }
            }
            catch
            {
            }
        }
        public void carrearkanal()
        {
            
        }
        /// <summary>
        /// Queries and records the status of one request ID, then returns the raw body. A blank ID
        /// returns "" but only after dadosEmpresa has already refreshed teste.
        /// </summary>
        public async Task<string> TestarEnvioAsyncObterEstadoUmDocumento(string requestId)
        {
            var empresa = dadosEmpresa();
            if (string.IsNullOrWhiteSpace(requestId)) return "";
            var builder = new FeBuilder();
            var obterEstado = builder.CriarRequisicaoObterEstado(empresa, requestId);
            var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
            // The returned object is used directly: RegistarEstado parses its RawResponse, and the
            // same text is returned to the caller.
            var response = fe.ObterEstadoAsync(obterEstado);
            RegistarEstado(response, requestId);
            
            return response.RawResponse;
        }
        /// <summary>
        /// Timer work item: queries AGT status for every pending row with a non-blank REQUEST,
        /// building a new client per row. No catch surrounds each row, so an exception thrown by
        /// the client ends the remaining rows for that pass.
        /// </summary>
        public async Task TestarEnvioAsyncObterEstado()
        {
            var empresa = dadosEmpresa();
            var dados = RegistarJson.BuscarDocumentoPendente();
            foreach (DataRow row in dados.Rows)
            {
                string requestId = row["REQUEST"]?.ToString();
                if (string.IsNullOrWhiteSpace(requestId))
                    continue;

                var builder = new FeBuilder();
                var obterEstado = builder.CriarRequisicaoObterEstado(empresa, requestId);
                var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
                var response = fe.ObterEstadoAsync(obterEstado);

                RegistarEstado(response, requestId);
            }
        }
        /// <summary>
        /// Same query as TestarEnvioAsyncObterEstadoUmDocumento, but only returns the raw body and
        /// writes nothing locally.
        /// </summary>
        public string TestarEnvioAsyncObterEstadoTeste(string requestId)
        {
            var empresa = dadosEmpresa();
            if (string.IsNullOrWhiteSpace(requestId)) return "";
            var builder = new FeBuilder();
            var obterEstado = builder.CriarRequisicaoObterEstado(empresa, requestId);
            var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
            var response = fe.ObterEstadoAsync(obterEstado);
            return response.RawResponse;
        }
        /// <summary>
        /// Parses a status response and persists it. Nothing is written when the body is empty or
        /// holds no status entries. Only status "V" counts as valid; any other value, including a
        /// missing one, records "Factura inválida". A parse or access failure records a
        /// technical-failure state with the raw body as detail.
        /// </summary>
        public void RegistarEstado(Response resp, string rsquesID)
        {
            if (string.IsNullOrWhiteSpace(resp?.RawResponse))
                return;

            try
            {
                var json = JsonConvert.DeserializeObject<FeObterEstadoResponse>(resp.RawResponse);
                if (json?.DocumentStatusList == null || json.DocumentStatusList.Count == 0)
                    return;

                // A single entry is recorded against this request ID. A contingency request
                // covering several documents updates each document from its own entry.
                if (json.DocumentStatusList.Count > 1)
                {
                    foreach (var doc in json.DocumentStatusList)
                    {
                        // Entries without a document number are skipped, since the document number
                        // is the only key available to update in this branch.
                        if (doc == null || string.IsNullOrWhiteSpace(doc.DocumentNo))
                            continue;
                        var sbDoc = new System.Text.StringBuilder();
                        if (doc.ErrorList != null)
                        {
                            foreach (var err in doc.ErrorList)
                            {
                                if (err != null)
                                    sbDoc.AppendLine(err.IdError + " — " + err.DescriptionError);
                            }
                        }
                        RegistarJson.RegistarEstadoAGToUTRO(doc.DocumentStatus == "V" ? "Factura válida" : "Factura inválida", doc.DocumentNo, sbDoc.ToString());
                    }
                    return;
                }
                // The first entry is read twice. If the inner block throws, status stays "I" and
                // resultado stays "". Example: a null first entry leaves those defaults, then the
                // ErrorList access throws and the outer catch records the technical-failure state.
                var first = json.DocumentStatusList[0];


                string documentNo = "";
                string status = "I";
                string resultado = "";
                try
                {
                    first = json.DocumentStatusList[0];
                    documentNo = first.DocumentNo;
                    status = first.DocumentStatus;
                    resultado = status == "V"
                                    ? "Factura válida"
                                    : "Factura inválida";
                }
                catch
                {

                }

                var sb = new System.Text.StringBuilder();

                if (first.ErrorList != null)
                {
                    foreach (var err in first.ErrorList)
                    {
                        if (err != null)
                            sb.AppendLine(err.IdError + " — " + err.DescriptionError);
                    }
                }

                // Single-entry results are stored against the request ID, not the document number.
                RegistarJson.RegistarEstadoAGT(resultado, rsquesID, sb.ToString());
            }
            catch (Exception)
            {
                RegistarJson.RegistarEstadoAGT("Factura inválida Falha Tecnica", rsquesID, resp.RawResponse.ToString());

            }
        }
        /// <summary>
        /// Writes the literal text "null" as the state. The checker treats this exactly like an
        /// empty state, so the document is queued for a status consultation.
        /// </summary>
        public void RenviadoInvalido(string codigo)
        {
            RegistarJson.RegistarEstadoAGToUTRO("null", codigo, "");
        }
        /// <summary>
        /// Parses a status response the same way as the single-entry branch of RegistarEstado, but
        /// shows it in a non-modal form instead of storing it. Only the first entry is displayed,
        /// even when there are several, and parse errors go to a message box.
        /// </summary>
        public void MostrarEstadoAGT(Response resp)
        {
            if (string.IsNullOrWhiteSpace(resp?.RawResponse))
                return;

            try
            {
                var json = JsonConvert.DeserializeObject<FeObterEstadoResponse>(resp.RawResponse);
                if (json?.DocumentStatusList == null || json.DocumentStatusList.Count == 0)
                    return;

                var first = json.DocumentStatusList[0];
                string documentNo = first.DocumentNo;
                string status = first.DocumentStatus;
                string resultado = status == "V"
                                    ? "Factura válida"
                                    : "Factura inválida";

                var sb = new System.Text.StringBuilder();
                if (first.ErrorList != null)
                {
                    foreach (var err in first.ErrorList)
                    {
                        if (err != null)
                            sb.AppendLine(err.IdError + " — " + err.DescriptionError);
                    }
                }

                var frm = new frmEstadoFaturaAGT(documentNo, status, resultado, sb.ToString());
                frm.Show();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Erro ao analisar resposta da FE:\n" + ex.Message,
                    "Erro");
            }
        }
        /// <summary>
        /// Returns the raw consultation body. There is no catch here, so client failures propagate
        /// to the caller.
        /// </summary>
        public string TestarEnvioAsyncConsultaFactura(string cod = "")
        {
           
              var empresa = dadosEmpresa();
            var consultarFatura = new FeBuilder().CriarRequisicaoConsultaFactura(empresa, cod);
            var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(consultarFatura, Newtonsoft.Json.Formatting.Indented);
            var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
            var response = fe.ConsultaFacturaAsync(consultarFatura);
            return response.RawResponse;

        }
        /// <summary>
        /// Shortens the series part of "serie/sequencial" by cutting everything from the first
        /// capital N and keeping the N; for example, "FTN2025/15" becomes "FTN/15". Input that is
        /// blank, or that does not split into exactly two parts on '/', is returned unchanged, as
        /// is a series without N. The new number is returned only when RegistarEstadoAGTSeire
        /// reports the rename succeeded; otherwise the original number comes back.
        /// </summary>
        public string RemoverAnoDaSerie(string numeroDocumento, DateTime data)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(numeroDocumento))
                    return numeroDocumento;

                var partes = numeroDocumento.Split('/');
                if (partes.Length != 2)
                    return numeroDocumento;

                string serie = partes[0];
                string sequencial = partes[1];

                serie = System.Text.RegularExpressions.Regex.Replace(serie, @"N.*$", "N");
                string novoNumero = serie + "/" + sequencial;

                if (novoNumero == numeroDocumento)
                    return novoNumero;

                if (RegistarJson.RegistarEstadoAGTSeire(numeroDocumento, novoNumero))
                    return novoNumero;
            }
            catch
            {
            }

            return numeroDocumento;
        }
        /// <summary>
        /// Confirms one document against AGT. It returns true only when AGT returns the same number
        /// (compared after trimming), the status is V, VALIDA, N or Normal (case-insensitive), and
        /// RegistarEstadoValidar succeeds. A different or missing number returns false and writes
        /// nothing. Any exception also returns false.
        /// </summary>
        public bool TestarEnvioAsyncConsultaFacturaNovo(string cod = "")
        {
            try
            {
                var empresa = dadosEmpresa();
                var consultarFatura = new FeBuilder().CriarRequisicaoConsultaFactura(empresa, cod);
                var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
                var response = fe.ConsultaFacturaAsync(consultarFatura);

                // Validar se realmente um documento foi encontrado (consultou o número exato esperado)
                using (var reader = new Newtonsoft.Json.JsonTextReader(new System.IO.StringReader(response.RawResponse)))
                {
                    // JObject.Load needs a JSON object at the top level; any other shape throws
                    // and ends in the outer catch.
                    var obj = Newtonsoft.Json.Linq.JObject.Load(reader);
                    var returnedNo = (obj["documentNo"])?.ToString();
                    var statusStr = (obj["documentStatus"])?.ToString();

                    if (returnedNo != null && returnedNo.Trim() == cod.Trim())
                    {
                        // Se a consulta devolveu o mesmo número e o documento é final/não-inválido
                        if (statusStr != null && (statusStr.Equals("V", StringComparison.OrdinalIgnoreCase) || statusStr.Equals("VALIDA", StringComparison.OrdinalIgnoreCase) || statusStr.Equals("N", StringComparison.OrdinalIgnoreCase) || statusStr.Equals("Normal", StringComparison.OrdinalIgnoreCase)))
                        {
                            return RegistarJson.RegistarEstadoValidar(returnedNo);
                        }
                        else
                        {
                            // Se o resultado indica inválida ou outro estado, marcar localmente como Inválida para completar o ciclo
                            RegistarJson.RegistarEstadoAGToUTRO("Factura inválida", returnedNo, "Consulta retornou estado: " + (statusStr ?? "desconhecido"));
                            return false;
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// Returns the consultation body without parsing it, or "" when building or sending the
        /// request throws.
        /// </summary>
        public string TestarEnvioAsyncConsultaFacturaAGT(string cod = "")
        {
            try
            {
                var empresa = dadosEmpresa();
                var consultarFatura = new FeBuilder().CriarRequisicaoConsultaFactura(empresa, cod);
                var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
                var response = fe.ConsultaFacturaAsync(consultarFatura);

                using (var reader = new Newtonsoft.Json.JsonTextReader(new System.IO.StringReader(response.RawResponse)))
                {
                    return response.RawResponse;
                }
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Defaults ask for series type "N" at establishment "SEDE". On failure the exception
        /// message is returned in place of the body, so callers receive a string either way.
        /// </summary>
        public string TestarEnvioAsyncObterSerie(string tipo, string TipoSerie = "N", string Estabelecimento = "SEDE")
        {
            try
            {
                var empresa = dadosEmpresa();
                var obterSerie = new FeBuilder().CriarRequisicaoObterSerie(empresa, tipo, TipoSerie, Estabelecimento);
                var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(obterSerie, Newtonsoft.Json.Formatting.Indented);
                var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
                var response = fe.ObterSerieAsync(obterSerie);

                return response.RawResponse;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// The date range reaches the request only through the Empresa query dates set by
        /// dadosEmpresa. ValidaAGT parses the body this method returns.
        /// </summary>
        public string TestarEnvioAsyncListaFactura(string DataInicio, string DadaFinal)
        {
              var empresa = dadosEmpresa(DataInicio, DadaFinal);
            var listaFatura = new FeBuilder().CriarRequisicaoListaFatura(empresa);
            var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(listaFatura, Newtonsoft.Json.Formatting.Indented);
            var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
            var response = fe.ListarFacturasAsync(listaFatura);
            return response.RawResponse;

        }
        /// <summary>
        /// Returns the raw series-list body for the given type and year; client failures propagate
        /// to the caller.
        /// </summary>
        public string TestarEnvioAsyncListaSerie(string tipo, string ano)
        {
             var empresa = dadosEmpresa();
            var listaSerie = new FeBuilder().CriarRequisicaoListaSerie(empresa, tipo, ano);
            var jsonRequest = Newtonsoft.Json.JsonConvert.SerializeObject(listaSerie, Newtonsoft.Json.Formatting.Indented);
            var fe = new FiscalElectronic.FeRestClient(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste));
            var response = fe.ListarSeriesAsync(listaSerie);
            return response.RawResponse;
        }
        /// <summary>
        /// Static, so Parar stops whichever timer Iniciar created most recently, no matter which
        /// instance created it.
        /// </summary>
        static System.Timers.Timer _timer;
        /// <summary>
        /// Makes a tick return immediately while the previous action is still awaiting.
        /// </summary>
        static bool _executando = false;
        /// <summary>
        /// Runs the action every 10 seconds on thread-pool timer threads, with AutoReset so ticks
        /// keep coming. Exceptions from the action are written to the console, and the busy flag is
        /// cleared in finally so later ticks can run again.
        /// </summary>
        public void Iniciar(Func<Task> acaoAsync)
        {
            _timer = new System.Timers.Timer
            {
                Interval = TimeSpan.FromSeconds(10).TotalMilliseconds,
                AutoReset = true
            };

            // The flag is cleared only after the awaited action completes, so the guard covers the
            // action's whole asynchronous run, not just its first synchronous part.
            _timer.Elapsed += async (s, e) =>
            {
                if (_executando) return;

                try
                {
                    _executando = true;
                    await acaoAsync();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    _executando = false;
                }
            };

            _timer.Start();
        }
        /// <summary>
        /// A second, per-instance guard inside the action, on top of the static _executando guard
        /// in Iniciar.
        /// </summary>
        private bool _processando = false;
        /// <summary>
        /// Timer body: each pass first refreshes pending statuses. In contingency mode it then
        /// reads the queued count: more than 2 triggers a batch send, 0 triggers AtualizarData, and
        /// 1 or 2 does nothing that pass. Example: a count of 3 sends all queued documents in one
        /// request. All exceptions are swallowed, so the timer keeps running.
        /// </summary>
        public void Inicializar()
        {
            Iniciar(async () =>
            {
                if (_processando) return;
                _processando = true;

                try
                {
                    await TestarEnvioAsyncObterEstado();
                    if (Contigencia == "C")
                    {
                        int cont = RegistarJson.ContigenciaConte();
                        if (cont > 2)
                        {
                            await TestarEnvioAsyncRegistaFacturaContigencia();
                        }
                        if (cont == 0)
                        {
                             // AtualizarData runs on the thread pool so the tick is not blocked by
                             // a synchronous database write.
                             await Task.Run(() => RegistarJson.AtualizarData());
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    _processando = false;
                }
            });
        }
        /// <summary>
        /// The null-conditional calls make this safe to call before Iniciar. The disposed timer
        /// stays referenced until the next Iniciar replaces it.
        /// </summary>
        public static void Parar()
        {
            _timer?.Stop();
            _timer?.Dispose();
        }
        /// <summary>
        /// Interactive audit of every fiscal document, newest first. Each row falls into the first
        /// matching case: no request ID (resubmit), a request ID with no state or "null" (consult
        /// AGT), or a stored state (recompute totals and compare). A prompt is shown per problem
        /// unless "yes to all" was chosen; Cancel stops the loop, but the summary of found and
        /// fixed counts is still shown.
        /// </summary>
        public async Task VerificarECorrigirErrosDeFatura(System.Windows.Forms.Form parent)
        {
            // Shared by ShowWait and CloseWait so the default wait form is opened only once and
            // closed only when open. It is reset on close so the next ShowWait reopens the form
            // after a dialog.
            bool waitFormAtivo = false;

            // Mostrar wait form visual
            var ShowWait = new System.Action<string, string>((caption, desc) =>
            {
                try
                {
                    // DevExpress splash calls must run on the UI thread, so calls from other
                    // threads are marshalled through parent.Invoke.
                    if (parent.InvokeRequired)
                    {
                        parent.Invoke(new System.Action(() =>
                        {
                            if (!waitFormAtivo)
                            {
                                SplashScreenManager.ShowDefaultWaitForm();
                                waitFormAtivo = true;
                            }
                            SplashScreenManager.Default.SetWaitFormCaption(caption);
                            SplashScreenManager.Default.SetWaitFormDescription(desc);
                        }));
                    }
                    else
                    {
                        if (!waitFormAtivo)
                        {
                            SplashScreenManager.ShowDefaultWaitForm();
                            waitFormAtivo = true;
                        }
                        SplashScreenManager.Default.SetWaitFormCaption(caption);
                        SplashScreenManager.Default.SetWaitFormDescription(desc);
                    }
                }
                catch { }
            });

            // Fechar wait form visual
            var CloseWait = new System.Action(() =>
            {
                try
                {
                    if (parent.InvokeRequired)
                    {
                        parent.Invoke(new System.Action(() =>
                        {
                            if (waitFormAtivo)
                            {
                                SplashScreenManager.CloseDefaultWaitForm();
                                waitFormAtivo = false;
                            }
                        }));
                    }
                    else
                    {
                        if (waitFormAtivo)
                        {
                            SplashScreenManager.CloseDefaultWaitForm();
                            waitFormAtivo = false;
                        }
                    }
                }
                catch { }
            });

            try
            {
                ShowWait("Verificação de Faturas", "A carregar dados da base de dados...");

                // 1. Carregar todos os documentos com valores, IVA, débito e estado na AGT
                string sql = @"
                    SELECT 
                        CODIGO,
                        TIPO,
                        VALOR,
                        IVA,
                        DEBITO,
                        REQUEST,
                        ESTADOAGT
                    FROM tb_documentos
                    WHERE TIPO IN ('FT','FR','NC','ND','RC','RE','RG','FA','FG')
                    ORDER BY ID_DOCUMENTO DESC";

                // The query runs on the thread pool to keep the form responsive. The selected
                // types do not include AC, even though DocumentoValido accepts it.
                DataTable dt = await Task.Run(() => RegistarJson.BDDados(sql));

                if (dt == null || dt.Rows.Count == 0)
                {
                    CloseWait();
                    XtraMessageBox.Show(parent, "Nenhum documento encontrado na base de dados.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                int errosEncontrados = 0;
                int errosCorrigidos = 0;
                // Once set, every later problem is processed without prompting, across all three
                // cases.
                bool simParaTodos = false;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var row = dt.Rows[i];
                    string codigo = row["CODIGO"]?.ToString() ?? "";
                    string tipo = row["TIPO"]?.ToString() ?? "";
                    string request = row["REQUEST"]?.ToString() ?? "";
                    string estadoagt = row["ESTADOAGT"]?.ToString() ?? "";
                    // Database nulls read as 0 and are then compared like real amounts in the
                    // third case.
                    decimal dbValor = row["VALOR"] != DBNull.Value ? Convert.ToDecimal(row["VALOR"]) : 0m;
                    decimal dbIva = row["IVA"] != DBNull.Value ? Convert.ToDecimal(row["IVA"]) : 0m;
                    decimal dbDebito = row["DEBITO"] != DBNull.Value ? Convert.ToDecimal(row["DEBITO"]) : 0m;

                    // Progress text uses a one-based index; for example, the first of 40 rows
                    // shows "1 de 40".
                    ShowWait("Análise de Faturas", $"A analisar documento {i + 1} de {dt.Rows.Count}:\n{codigo}...");

                    // CASO 1: Sem REQUEST ID (Não consta no AGT)
                    if (string.IsNullOrWhiteSpace(request))
                    {
                        errosEncontrados++;
                        bool processar = false;

                        if (simParaTodos)
                        {
                            processar = true;
                        }
                        else
                        {
                            CloseWait();
                            // The wait form is closed first so the modal choice dialog is not
                            // covered. A decision other than Sim, SimParaTodos or Cancelar leaves
                            // processar false, so the row counts as found but not fixed.
                            var resp = ObterDecisaoDoUtilizador(parent, codigo, "O documento não possui ID de Requisição (não foi enviado para a AGT).");
                            if (resp == DecisaoCorrecao.SimParaTodos)
                            {
                                simParaTodos = true;
                                processar = true;
                            }
                            else if (resp == DecisaoCorrecao.Sim)
                            {
                                processar = true;
                            }
                            else if (resp == DecisaoCorrecao.Cancelar)
                            {
                                break;
                            }
                        }

                        if (processar)
                        {
                            ShowWait("Correção de Faturas", $"A registar na AGT: {codigo}...");
                            try
                            {
                                // Full registration path, including recording via RegistaFactura.
                                // A failure is shown and the loop continues with the next row.
                                await TestarEnvioAsyncRegistaFactura(codigo);
                                errosCorrigidos++;
                            }
                            catch (Exception ex)
                            {
                                CloseWait();
                                XtraMessageBox.Show(parent, $"Erro ao registar documento {codigo}: {ex.Message}", "Erro de Processamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    // CASO 2: Com REQUEST ID mas Sem ESTADOAGT ou ESTADOAGT == "null"
                    else if (string.IsNullOrWhiteSpace(estadoagt) || estadoagt.Equals("null", StringComparison.OrdinalIgnoreCase))
                    {
                        errosEncontrados++;
                        bool processar = false;

                        if (simParaTodos)
                        {
                            processar = true;
                        }
                        else
                        {
                            CloseWait();
                            var resp = ObterDecisaoDoUtilizador(parent, codigo, "O documento possui ID de Requisição, mas não tem estado da AGT registado.");
                            if (resp == DecisaoCorrecao.SimParaTodos)
                            {
                                simParaTodos = true;
                                processar = true;
                            }
                            else if (resp == DecisaoCorrecao.Sim)
                            {
                                processar = true;
                            }
                            else if (resp == DecisaoCorrecao.Cancelar)
                            {
                                break;
                            }
                        }

                        if (processar)
                        {
                            ShowWait("Correção de Faturas", $"A consultar estado na AGT: {codigo}...");
                            try
                            {
                                // A false result is not an error: the row counts as found but not
                                // fixed.
                                bool consultou = await Task.Run(() => TestarEnvioAsyncConsultaFacturaNovo(codigo));
                                if (consultou)
                                {
                                    errosCorrigidos++;
                                }
                            }
                            catch (Exception ex)
                            {
                                CloseWait();
                                XtraMessageBox.Show(parent, $"Erro ao consultar estado do documento {codigo}: {ex.Message}", "Erro de Processamento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    // CASO 3: Com REQUEST ID e ESTADOAGT definido -> Verificar calculos somatorios
                    else
                    {
                        try
                        {
                            // Task.Run unwraps the asynchronous load, so the tuple comes back
                            // directly.
                            var (documento, itens) = await Task.Run(() => RegistarJson.CarregarDocumentoEDetalhesAsync(codigo));
                            // Documents without items are skipped silently and are not counted as
                            // found.
                            if (documento != null && itens != null && itens.Count > 0)
                            {
                                var empresa = dadosEmpresa();
                                var builder = new FeBuilder();

                                RegistarFacturaRequestDto requestDto = null;
                                // Same builder selection as TestarEnvioAsyncRegistaFactura, so the
                                // expected totals equal what would be sent to AGT.
                                if (documento.Tipo == "AR" || documento.Tipo == "RG" || documento.Tipo == "RC")
                                {
                                    requestDto = builder.criarRequisicaoRecibo(documento, empresa);
                                }
                                else
                                {
                                    if (config_BLL.Bool("IVACRESCER") || config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                                        requestDto = builder.criarRequisicaoDinamicaRegra2Incluido(documento, empresa, itens);
                                    else
                                        requestDto = builder.criarRequisicaoDinamicaRegra2(documento, empresa, itens);
                                }

                                if (requestDto != null && requestDto.documents != null && requestDto.documents.Count > 0)
                                {
                                    var docDto = requestDto.documents[0];
                                    System.Globalization.CultureInfo cultura = System.Globalization.CultureInfo.InvariantCulture;
                                    // Builder totals are strings in invariant culture. A parse
                                    // failure lands in the catch below, and the document is
                                    // skipped uncounted.
                                    decimal expectedNetTotal = decimal.Parse(docDto.documentTotals.netTotal, cultura);
                                    decimal expectedTaxPayable = decimal.Parse(docDto.documentTotals.taxPayable, cultura);
                                    decimal expectedGrossTotal = decimal.Parse(docDto.documentTotals.grossTotal, cultura);

                                    // The tolerance is strict greater-than 0.01. Example: database
                                    // IVA 140.00 against expected 140.01 differs by exactly 0.01
                                    // and passes, while 140.02 is flagged.
                                    if (Math.Abs(dbValor - expectedNetTotal) > 0.01m ||
                                        Math.Abs(dbIva - expectedTaxPayable) > 0.01m ||
                                        Math.Abs(dbDebito - expectedGrossTotal) > 0.01m)
                                    {
                                        errosEncontrados++;
                                        bool processar = false;

                                        if (simParaTodos)
                                        {
                                            processar = true;
                                        }
                                        else
                                        {
                                            CloseWait();
                                            string desc = $"Erro de cálculo/arredondamento de imposto.\n" +
                                                          $"No banco: Líquido={dbValor}, IVA={dbIva}, Bruto={dbDebito}\n" +
                                                          $"Esperado: Líquido={expectedNetTotal}, IVA={expectedTaxPayable}, Bruto={expectedGrossTotal}";

                                            var resp = ObterDecisaoDoUtilizador(parent, codigo, desc);
                                            if (resp == DecisaoCorrecao.SimParaTodos)
                                            {
                                                simParaTodos = true;
                                                processar = true;
                                            }
                                            else if (resp == DecisaoCorrecao.Sim)
                                            {
                                                processar = true;
                                            }
                                            else if (resp == DecisaoCorrecao.Cancelar)
                                            {
                                                break;
                                            }
                                        }

                                        if (processar)
                                        {
                                            ShowWait("Correção de Faturas", $"A corrigir valores locais: {codigo}...");
                                            string expectedJson = Newtonsoft.Json.JsonConvert.SerializeObject(requestDto, Newtonsoft.Json.Formatting.Indented);
                                            // The local record is rewritten from the expected
                                            // request JSON; a true result counts the row as fixed.
                                            bool corrigido = await Task.Run(() => RegistarJson.UpdateFacturaFromJsonIva(expectedJson));
                                            if (corrigido)
                                            {
                                                errosCorrigidos++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // ignorar erros internos de cálculo
                        }
                    }
                }

                // Closes the wait form before the summary, including after Cancel broke the loop.
                CloseWait();
                XtraMessageBox.Show(parent,
                    $"Verificação de erros concluída!\n\n" +
                    $"Erros encontrados: {errosEncontrados}\n" +
                    $"Erros corrigidos: {errosCorrigidos}",
                    "Resultado da Verificação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                CloseWait();
                XtraMessageBox.Show(parent, "Erro ao verificar documentos: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called off the UI thread, it re-enters itself through Invoke so the dialog is always
        /// created on parent's thread. The modal choice is returned as-is.
        /// </summary>
        private DecisaoCorrecao ObterDecisaoDoUtilizador(System.Windows.Forms.Form parent, string codigo, string erro)
        {
            if (parent.InvokeRequired)
            {
                return (DecisaoCorrecao)parent.Invoke(new System.Func<DecisaoCorrecao>(() =>
                {
                    return ObterDecisaoDoUtilizador(parent, codigo, erro);
                }));
            }

            using (var frm = new frmEscolhaCorrecao(codigo, erro))
            {
                frm.ShowDialog(parent);
                return frm.Resultado;
            }
        }

        /// <summary>
        /// Counts locally stored fiscal documents that were sent to AGT (TIPOAGT not null) and are
        /// marked invalid. Any failure, including a null table, returns 0.
        /// </summary>
        public int CarregarDadosInvalidos()
        {
            try
            {
                string sql = $@"
                    SELECT 
                        CODIGO,
                        TIPO,
                        CLIENTE,
                        NIFAGT AS NIF,
                        DATA_,
                        HORA,
                        VALOR,
                        IVA,
                        ESTADOAGT,
                        REQUEST
                    FROM tb_documentos
                    WHERE TIPO IN ('FT','FR','NC','ND','RC','RE','RG','FA','FG')
                    AND TIPOAGT IS NOT NULL
                    ORDER BY DATA_ DESC, HORA DESC, CODIGO ASC";

                DataTable dt = RegistarJson.BDDados(sql);
                // Both spellings are matched because this class writes "Factura inválida" in some
                // places and "Fatura inválida" in others.
                return dt.Select("ESTADOAGT = 'Factura inválida' OR ESTADOAGT = 'Fatura inválida'").Length; // Conta inválidas
            }
            catch
            {
            }
            return 0;
        }
    }
}
