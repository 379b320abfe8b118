// Stand-in for the tax authority's electronic-invoice service (sigt/fe/v1) and taxpayer lookup
// (sigt/contribuinte/consultarNIF/v5), which cannot be reached here. It listens on 127.0.0.1 only,
// checks each request against the rules the program itself states (FeValidation, the signed
// payloads, the required header fields), keeps what it accepts and answers in the shapes the
// program reads (Response, FeObterEstadoResponse, SerieResposta, ObterContribuinteResponse).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;

namespace FeService
{
    /// <summary>A taxpayer in the lookup table the run or test gives the service.</summary>
    public class Contribuinte
    {
        public string Nif { get; set; }
        public string Bi { get; set; }
        public string Nome { get; set; }
        public string Tipo { get; set; } = "S";
        public string Estado { get; set; } = "ACTIVO";
        public string Provincia { get; set; }
        public string Morada { get; set; }
        public string Edificio { get; set; }
        public string Casa { get; set; }
        public string CodigoPais { get; set; } = "AO";
        public string DataNascimento { get; set; }
        public string Telefone { get; set; }
        public DateTime DataRegisto { get; set; } = DateTime.Today;
    }

    /// <summary>
    /// Every submission, document and series is held only in the in-memory dictionaries below and
    /// is gone when the process ends, unlike the tax authority's service, which keeps its records.
    /// </summary>
    public class Servico : IDisposable
    {
        const string CaminhoFe = "/sigt/fe/v1/";
        const string CaminhoNif = "/sigt/contribuinte/consultarNIF/v5/";
        const int MaxDocumentos = 30;
        const decimal Tolerancia = 0.02m;
        static readonly string[] TiposValidos = { "FT", "FR", "NC", "ND", "RC", "RE", "RG", "FA", "FG", "AC", "AR" };
        // Sent as receipts (TesteFe builds these types with FeBuilder.criarRequisicaoRecibo).
        static readonly string[] TiposRecibo = { "RC", "RG", "AR" };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        readonly HttpListener _ouvinte = new HttpListener();
        readonly string _credencial;
        readonly AsymmetricKeyParameter _chave;
        readonly object _trinco = new object();
        readonly HashSet<string> _submissoes = new HashSet<string>();
        readonly Dictionary<string, Submissao> _pedidos = new Dictionary<string, Submissao>();
        readonly Dictionary<string, Documento> _documentos = new Dictionary<string, Documento>();
        readonly Dictionary<string, JObject> _series = new Dictionary<string, JObject>();
        readonly List<Contribuinte> _contribuintes;
        Thread _fio;

        class Submissao { public string Nif; public List<Documento> Documentos = new List<Documento>(); }
        class Documento
        {
            public string Numero, Nif, Data, Estado, RequestId;
            public List<JObject> Erros = new List<JObject>();
        }

        /// <param name="porta">Port on 127.0.0.1 (the caller picks a free one).</param>
        /// <param name="utilizador">Basic user every request must carry.</param>
        /// <param name="senha">Basic password every request must carry.</param>
        /// <param name="chavePublicaPem">Public half of the key the program signs with.</param>
        /// <param name="contribuintes">The taxpayer table for NIF lookups.</param>
        public Servico(int porta, string utilizador, string senha, string chavePublicaPem, IEnumerable<Contribuinte> contribuintes)
        {
            Endereco = "http://127.0.0.1:" + porta;
            _credencial = Convert.ToBase64String(Encoding.ASCII.GetBytes(utilizador + ":" + senha));
            _chave = Jws.LerChavePublica(chavePublicaPem);
            _contribuintes = (contribuintes ?? Enumerable.Empty<Contribuinte>()).ToList();
            _ouvinte.Prefixes.Add(Endereco + "/");
        }

        /// <summary>Base address (scheme, host, port) to give the program as its service host.</summary>
        public string Endereco { get; }

        public void Iniciar()
        {
            _ouvinte.Start();
            _fio = new Thread(Ouvir) { IsBackground = true, Name = "FeService" };
            _fio.Start();
        }

        public void Dispose()
        {
            try { _ouvinte.Stop(); _ouvinte.Close(); } catch { }
        }

        void Ouvir()
        {
            while (_ouvinte.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _ouvinte.GetContext(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Atender(ctx));
            }
        }

        void Atender(HttpListenerContext ctx)
        {
            int estado;
            object corpo;
            try
            {
                estado = Tratar(ctx.Request, out corpo);
            }
            catch (Exception ex)
            {
                estado = 500;
                corpo = Erro("E500", ex.Message);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(corpo));
            ctx.Response.StatusCode = estado;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        int Tratar(HttpListenerRequest pedido, out object corpo)
        {
            string auth = pedido.Headers["Authorization"] ?? "";
            if (auth != "Basic " + _credencial)
            {
                corpo = Recusa(Erro("E401", "Credenciais inválidas."));
                return 401;
            }
            string caminho = pedido.Url.AbsolutePath;
            if (caminho.StartsWith(CaminhoNif) && pedido.HttpMethod == "GET")
                return Nif(caminho.Substring(CaminhoNif.Length), pedido.QueryString, out corpo);
            if (!caminho.StartsWith(CaminhoFe) || pedido.HttpMethod != "POST")
            {
                corpo = Erro("E404", "Serviço desconhecido: " + caminho);
                return 404;
            }
            JObject json;
            try
            {
                using (var leitor = new StreamReader(pedido.InputStream, Encoding.UTF8))
                    json = Jws.Ler(leitor.ReadToEnd());
            }
            catch (Exception ex)
            {
                corpo = Erro("E400", "Corpo JSON inválido: " + ex.Message);
                return 400;
            }
            var erros = Cabecalho(json);
            if (erros.Count > 0) { corpo = Recusa(erros); return 400; }
            lock (_trinco)
            {
                switch (caminho.Substring(CaminhoFe.Length))
                {
                    case "registarFactura": return RegistarFactura(json, out corpo);
                    case "obterEstado": return ObterEstado(json, out corpo);
                    case "consultarFactura": return ConsultarFactura(json, out corpo);
                    case "solicitarSerie": return SolicitarSerie(json, out corpo);
                    case "listarSeries": return ListarSeries(json, out corpo);
                    case "listarFacturas": return ListarFacturas(json, out corpo);
                }
            }
            corpo = Erro("E404", "Serviço desconhecido: " + caminho);
            return 404;
        }

        // ---------- fields every request carries (FeBuilder fills them for each call) ----------
        List<JObject> Cabecalho(JObject j)
        {
            var erros = new List<JObject>();
            foreach (var campo in new[] { "schemaVersion", "submissionUUID", "taxRegistrationNumber", "submissionTimeStamp" })
                if (string.IsNullOrWhiteSpace((string)j[campo])) erros.Add(Erro("E01", campo + " obrigatório."));
            if (!string.IsNullOrWhiteSpace((string)j["submissionUUID"]) && !Guid.TryParse((string)j["submissionUUID"], out _))
                erros.Add(Erro("E02", "submissionUUID inválido."));
            if (!string.IsNullOrWhiteSpace((string)j["submissionTimeStamp"]) &&
                !DateTime.TryParseExact((string)j["submissionTimeStamp"], "yyyy-MM-ddTHH:mm:ss", Inv, DateTimeStyles.None, out _))
                erros.Add(Erro("E03", "submissionTimeStamp inválido."));
            var detalhe = j["softwareInfo"]?["softwareInfoDetail"] as JObject;
            if (detalhe == null)
                erros.Add(Erro("E04", "softwareInfo obrigatório."));
            else
            {
                foreach (var campo in new[] { "productId", "productVersion", "softwareValidationNumber" })
                    if (string.IsNullOrWhiteSpace((string)detalhe[campo])) erros.Add(Erro("E04", "softwareInfoDetail." + campo + " obrigatório."));
                // The software signature is checked when sent: its payload must name the same
                // software as the details beside it.
                string jwsSoftware = (string)j["softwareInfo"]["jwsSoftwareSignature"];
                if (!string.IsNullOrEmpty(jwsSoftware))
                {
                    var p = Jws.Verificar(jwsSoftware, _chave, out string erro);
                    if (p == null) erros.Add(Erro("E05", "jwsSoftwareSignature: " + erro));
                    else if ((string)p["softwareID"] != (string)detalhe["productId"] || (string)p["softwareVersion"] != (string)detalhe["productVersion"]
                             || (string)p["softwareValidationNumber"] != (string)detalhe["softwareValidationNumber"])
                        erros.Add(Erro("E05", "jwsSoftwareSignature não corresponde a softwareInfoDetail."));
                }
            }
            string uuid = (string)j["submissionUUID"];
            lock (_trinco)
            {
                if (erros.Count == 0 && !_submissoes.Add(uuid))
                    erros.Add(Erro("E06", "submissionUUID já utilizado."));
            }
            return erros;
        }

        // ---------- registarFactura ----------
        int RegistarFactura(JObject j, out object corpo)
        {
            var docs = j["documents"] as JArray;
            string nif = (string)j["taxRegistrationNumber"];
            if (docs == null || docs.Count == 0) { corpo = Recusa(Erro("E10", "Lista de documentos não pode estar vazia.")); return 400; }
            if (docs.Count > MaxDocumentos) { corpo = Recusa(Erro("E11", "Máximo de " + MaxDocumentos + " documentos por submissão.")); return 400; }
            if ((string)j["numberOfEntries"] != docs.Count.ToString(Inv))
            { corpo = Recusa(Erro("E12", "numberOfEntries não corresponde ao número de documentos.")); return 400; }

            string requestId = Guid.NewGuid().ToString();
            var sub = new Submissao { Nif = nif };
            foreach (JObject d in docs.OfType<JObject>())
            {
                var doc = new Documento
                {
                    Numero = (string)d["documentNo"] ?? "",
                    Nif = nif,
                    Data = (string)d["documentDate"],
                    RequestId = requestId
                };
                doc.Erros = ValidarDocumento(d, nif);
                doc.Estado = doc.Erros.Count == 0 ? "V" : "I";
                sub.Documentos.Add(doc);
                if (doc.Numero != "") _documentos[doc.Numero] = doc;
            }
            _pedidos[requestId] = sub;
            corpo = new JObject { ["resultCode"] = 0, ["requestID"] = requestId, ["errorList"] = new JArray() };
            return 200;
        }

        /// <summary>
        /// FeValidation.ValidateDocument's rules, then the document's own signature. A receipt is
        /// checked by what it carries: its paid documents (paymentReceipt) in place of lines, and
        /// its signed totalValues in place of documentTotals.
        /// </summary>
        List<JObject> ValidarDocumento(JObject d, string nif)
        {
            var erros = new List<JObject>();
            string numero = (string)d["documentNo"];
            if (string.IsNullOrWhiteSpace(numero)) { erros.Add(Erro("D01", "DocumentNo obrigatório.")); return erros; }
            var totais = d["documentTotals"] as JObject;
            if (totais == null) { erros.Add(Erro("D02", "DocumentTotals obrigatório.")); return erros; }
            bool recibo = TiposRecibo.Contains((string)d["documentType"]);
            var linhas = ((recibo ? (d["paymentReceipt"] as JObject)?["sourceDocuments"] : d["lines"]) as JArray)?.OfType<JObject>().ToList();
            if (linhas == null || linhas.Count == 0)
            { erros.Add(Erro("D03", recibo ? "Recibo deve conter ao menos um documento pago." : "Documento deve conter ao menos uma linha.")); return erros; }
            if (!TiposValidos.Contains((string)d["documentType"])) erros.Add(Erro("D04", "documentType inválido."));
            if (!DateTime.TryParseExact((string)d["documentDate"], "yyyy-MM-dd", Inv, DateTimeStyles.None, out _))
                erros.Add(Erro("D05", "documentDate inválido."));
            try
            {
                // A receipt's paid amounts (credit less debit) add up to its NetTotal, as an
                // invoice's lines do.
                decimal soma = recibo ? linhas.Sum(l => Num(l["creditAmount"]) - Num(l["debitAmount"]))
                                      : linhas.Sum(l => Num(l["quantity"]) * Num(l["unitPrice"]));
                decimal liquido = Num(totais["netTotal"]);
                if (Math.Abs(soma - liquido) > Tolerancia)
                    erros.Add(Erro("D06", $"Soma das linhas ({soma.ToString("F2", Inv)}) não corresponde ao NetTotal ({liquido.ToString("F2", Inv)})."));
                foreach (var l in linhas)
                    foreach (var t in (l["taxes"] as JArray)?.OfType<JObject>() ?? Enumerable.Empty<JObject>())
                    {
                        decimal v = Num(t["taxContribution"]);
                        if (v != Math.Round(v, 2, MidpointRounding.AwayFromZero))
                            erros.Add(Erro("D07", $"TaxContribution deve ter 2 casas decimais. Linha {(string)l["lineNumber"]}."));
                    }
                if (recibo)
                    foreach (var l in linhas)
                    {
                        var origem = l["sourceDocumentID"] as JObject;
                        if (string.IsNullOrWhiteSpace((string)origem?["originatingON"]) ||
                            !DateTime.TryParseExact((string)origem["documentDate"], "yyyy-MM-dd", Inv, DateTimeStyles.None, out _))
                            erros.Add(Erro("D11", $"sourceDocumentID deve indicar o documento pago e a sua data. Linha {(string)l["lineNo"]}."));
                    }
            }
            catch (FormatException ex) { erros.Add(Erro("D08", ex.Message)); }

            // The signed payload (FeBuilder: documentNo, taxRegistrationNumber, documentType,
            // documentDate, ..., documentTotals; a receipt's names them totalValues) must agree
            // with what the document says.
            var p = Jws.Verificar((string)d["jwsDocumentSignature"], _chave, out string erro);
            if (p == null) erros.Add(Erro("D09", "jwsDocumentSignature: " + erro));
            else if ((string)p["documentNo"] != numero || (string)p["taxRegistrationNumber"] != nif
                     || (string)p["documentType"] != (string)d["documentType"] || (string)p["documentDate"] != (string)d["documentDate"]
                     || !JToken.DeepEquals(p[recibo ? "totalValues" : "documentTotals"], totais))
                erros.Add(Erro("D10", "jwsDocumentSignature não corresponde ao documento."));
            return erros;
        }

        static decimal Num(JToken v)
        {
            string s = (string)v;
            if (string.IsNullOrWhiteSpace(s)) return 0m;
            if (!decimal.TryParse(s, NumberStyles.Any, Inv, out decimal r)) throw new FormatException("Valor numérico inválido: " + s);
            return r;
        }

        // ---------- obterEstado ----------
        int ObterEstado(JObject j, out object corpo)
        {
            string id = (string)j["requestID"];
            if (string.IsNullOrWhiteSpace(id)) { corpo = Recusa(Erro("E20", "requestID obrigatório.")); return 400; }
            if (!_pedidos.TryGetValue(id, out var sub) || sub.Nif != (string)j["taxRegistrationNumber"])
            { corpo = Recusa(Erro("E21", "requestID desconhecido.")); return 404; }
            var lista = new JArray(sub.Documentos.Select(d => new JObject
            {
                ["documentNo"] = d.Numero,
                ["documentStatus"] = d.Estado,
                ["errorList"] = new JArray(d.Erros.Select(e => new JObject { ["idError"] = e["idError"], ["descriptionError"] = e["descriptionError"] }))
            }));
            corpo = new JObject { ["requestID"] = id, ["resultCode"] = "0", ["taxRegistrationNumber"] = sub.Nif, ["documentStatusList"] = lista };
            return 200;
        }

        // ---------- consultarFactura ----------
        int ConsultarFactura(JObject j, out object corpo)
        {
            string numero = (string)j["invoiceNo"];
            string nif = (string)j["taxRegistrationNumber"];
            if (string.IsNullOrWhiteSpace(numero)) { corpo = Recusa(Erro("E30", "invoiceNo obrigatório.")); return 400; }
            // FeValidation.CriarJsonPayloadConsulta: { taxRegistrationNumber, invoiceNo }.
            var p = Jws.Verificar((string)j["jwsSignature"], _chave, out string erro);
            if (p == null) { corpo = Recusa(Erro("E31", "jwsSignature: " + erro)); return 400; }
            if ((string)p["taxRegistrationNumber"] != nif || (string)p["invoiceNo"] != numero)
            { corpo = Recusa(Erro("E32", "jwsSignature não corresponde ao pedido.")); return 400; }
            if (!_documentos.TryGetValue(numero, out var doc) || doc.Nif != nif)
            { corpo = Recusa(Erro("E33", "Documento não encontrado.")); return 404; }
            corpo = new JObject
            {
                ["documentNo"] = doc.Numero,
                ["documentStatus"] = doc.Estado,
                ["documentDate"] = doc.Data,
                ["requestID"] = doc.RequestId
            };
            return 200;
        }

        // ---------- solicitarSerie / listarSeries ----------
        int SolicitarSerie(JObject j, out object corpo)
        {
            string nif = (string)j["taxRegistrationNumber"], ano = (string)j["seriesYear"], tipo = (string)j["documentType"],
                   estab = (string)j["establishmentNumber"], indicador = (string)j["seriesContingencyIndicator"];
            var erros = new List<JObject>();
            if (string.IsNullOrWhiteSpace(ano) || !int.TryParse(ano, out _)) erros.Add(Erro("E40", "seriesYear inválido."));
            if (!TiposValidos.Contains(tipo)) erros.Add(Erro("E41", "documentType inválido."));
            if (string.IsNullOrWhiteSpace(estab)) erros.Add(Erro("E42", "establishmentNumber obrigatório."));
            if (indicador != "N" && indicador != "C") erros.Add(Erro("E43", "seriesContingencyIndicator deve ser N ou C."));
            // FeValidation.CriarJsonPayload: { NIF, issueYear, docType, franchiseCode, seriesType }.
            var p = Jws.Verificar((string)j["jwsSignature"], _chave, out string erro);
            if (p == null) erros.Add(Erro("E44", "jwsSignature: " + erro));
            else if ((string)p["NIF"] != nif || (string)p["issueYear"] != ano || (string)p["docType"] != tipo
                     || (string)p["franchiseCode"] != estab || (string)p["seriesType"] != indicador)
                erros.Add(Erro("E45", "jwsSignature não corresponde ao pedido."));
            if (erros.Count > 0) { corpo = new JObject { ["resultCode"] = 1, ["errorList"] = new JArray(erros) }; return 400; }

            string chave = string.Join("|", nif, ano, tipo, estab, indicador);
            if (!_series.TryGetValue(chave, out var serie))
            {
                string codigo = tipo + indicador + ano;
                int usadas = _series.Values.Count(s => (string)s["nif"] == nif && (string)s["seriesCode"] == codigo);
                if (usadas > 0) codigo += "-" + (usadas + 1);
                serie = new JObject
                {
                    ["nif"] = nif, ["seriesYear"] = ano, ["documentType"] = tipo, ["establishmentNumber"] = estab,
                    ["seriesContingencyIndicator"] = indicador, ["seriesCode"] = codigo, ["authorizedQuantity"] = "1000",
                    ["firstDocumentNo"] = codigo + "/1", ["lastDocumentNo"] = codigo + "/1000"
                };
                _series[chave] = serie;
            }
            corpo = new JObject
            {
                ["resultCode"] = 0,
                ["errorList"] = new JArray(),
                ["seriesFEResult"] = new JObject
                {
                    ["seriesCode"] = serie["seriesCode"], ["authorizedQuantity"] = serie["authorizedQuantity"],
                    ["firstDocumentNo"] = serie["firstDocumentNo"], ["lastDocumentNo"] = serie["lastDocumentNo"]
                }
            };
            return 200;
        }

        int ListarSeries(JObject j, out object corpo)
        {
            string nif = (string)j["taxRegistrationNumber"];
            // FeValidation.CriarJsonPayloadListarSerie: { taxRegistrationNumber }.
            var p = Jws.Verificar((string)j["jwsSignature"], _chave, out string erro);
            if (p == null || (string)p["taxRegistrationNumber"] != nif)
            { corpo = Recusa(Erro("E50", "jwsSignature: " + (erro ?? "não corresponde ao pedido."))); return 400; }
            string tipo = (string)j["documentType"], ano = (string)j["seriesYear"];
            var lista = _series.Values.Where(s => (string)s["nif"] == nif
                                               && (string.IsNullOrEmpty(tipo) || (string)s["documentType"] == tipo)
                                               && (string.IsNullOrEmpty(ano) || (string)s["seriesYear"] == ano));
            corpo = new JObject { ["resultCode"] = 0, ["seriesResultList"] = new JArray(lista.Select(s => (JObject)s.DeepClone())) };
            return 200;
        }

        // ---------- listarFacturas ----------
        int ListarFacturas(JObject j, out object corpo)
        {
            string nif = (string)j["taxRegistrationNumber"];
            if (!DateTime.TryParseExact((string)j["queryStartDate"], "yyyy-MM-dd", Inv, DateTimeStyles.None, out var inicio) ||
                !DateTime.TryParseExact((string)j["queryEndDate"], "yyyy-MM-dd", Inv, DateTimeStyles.None, out var fim) || fim < inicio)
            { corpo = Recusa(Erro("E60", "queryStartDate/queryEndDate inválidos (yyyy-MM-dd, início até fim).")); return 400; }
            var lista = _documentos.Values.Where(d => d.Nif == nif
                && DateTime.TryParseExact(d.Data, "yyyy-MM-dd", Inv, DateTimeStyles.None, out var dt) && dt >= inicio && dt <= fim);
            corpo = new JObject
            {
                ["statusResult"] = new JObject
                {
                    ["resultEntryList"] = new JArray(lista.Select(d => new JObject
                    {
                        ["documentEntryResult"] = new JObject { ["documentNo"] = d.Numero, ["documentStatus"] = d.Estado, ["documentDate"] = d.Data }
                    }))
                }
            };
            return 200;
        }

        // ---------- consultarNIF/v5: obter, listar ----------
        int Nif(string operacao, System.Collections.Specialized.NameValueCollection q, out object corpo)
        {
            if (operacao == "obter")
            {
                string tipo = q["tipoDocumento"], numero = q["numeroDocumento"];
                if (string.IsNullOrWhiteSpace(tipo) || string.IsNullOrWhiteSpace(numero))
                { corpo = Erro("N01", "tipoDocumento e numeroDocumento obrigatórios."); return 400; }
                if (tipo != "NIF" && tipo != "AID") { corpo = Erro("N02", "tipoDocumento inválido."); return 400; }
                // The lookup answers only from the table given to the constructor, not from the
                // national taxpayer register the real service reads, so any NIF or BI missing from
                // that table comes back as not found.
                var c = _contribuintes.FirstOrDefault(x => tipo == "NIF" ? x.Nif == numero : x.Bi == numero);
                var resultado = new JObject { ["mensagem"] = c == null ? "Contribuinte não encontrado." : "Sucesso" };
                resultado["contribuinte"] = c == null ? null : Detalhe(c, tipo, numero);
                corpo = new JObject { ["ObterContribuinte"] = resultado };
                return 200;
            }
            if (operacao == "listar")
            {
                if (!DateTime.TryParseExact(q["dataInicio"], "yyyy-MM-dd", Inv, DateTimeStyles.None, out var inicio) ||
                    !DateTime.TryParseExact(q["dataFim"], "yyyy-MM-dd", Inv, DateTimeStyles.None, out var fim) || fim < inicio)
                { corpo = Erro("N03", "dataInicio/dataFim inválidas."); return 400; }
                var lista = _contribuintes.Where(c => c.DataRegisto.Date >= inicio && c.DataRegisto.Date <= fim);
                corpo = new JObject
                {
                    ["mensagem"] = "Sucesso",
                    ["ListarContribuinte"] = new JArray(lista.Select(c => new JObject
                    { ["numeroNIF"] = c.Nif, ["nome"] = c.Nome, ["estadoContribuinte"] = c.Estado, ["tipoContribuinte"] = c.Tipo }))
                };
                return 200;
            }
            corpo = Erro("E404", "Serviço desconhecido: " + operacao);
            return 404;
        }

        static JObject Detalhe(Contribuinte c, string tipo, string numero) => new JObject
        {
            ["tipoContribuinte"] = c.Tipo, ["numeroNIF"] = c.Nif, ["nome"] = c.Nome, ["estadoContribuinte"] = c.Estado,
            ["tipoDocumento"] = tipo, ["numeroDocumento"] = numero, ["codigoPaisNaturalidade"] = c.CodigoPais,
            ["dataNascimento"] = c.DataNascimento, ["indicadorNaoResidente"] = c.CodigoPais == "AO" ? "F" : "T",
            ["moradaPrincipal"] = new JObject { ["provincia"] = c.Provincia, ["morada"] = c.Morada, ["edificio"] = c.Edificio, ["casa"] = c.Casa },
            ["contactoPrincipal"] = new JObject { ["tipoContacto"] = "TELEMOVEL", ["numeroContacto"] = c.Telefone }
        };

        static JObject Erro(string id, string descricao) => new JObject { ["idError"] = id, ["descriptionError"] = descricao };
        static JObject Recusa(params JObject[] erros) => Recusa(erros.ToList());
        static JObject Recusa(List<JObject> erros) => new JObject { ["resultCode"] = 1, ["errorList"] = new JArray(erros) };
    }
}
