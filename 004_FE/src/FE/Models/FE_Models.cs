/*
 * Holds the JSON shapes sent to and read back from the electronic invoicing service, the stored
 * records and domain objects (documents, items, company, client) they relate to, and FeValidation,
 * which checks a submission and builds compact JSON payloads and RS256 signatures. Most DTO
 * members carry System.Text.Json names, while a few carry Newtonsoft.Json attributes, and each
 * serializer reads only its own attribute. FeValidation.ValidateSubmission passes every document
 * to ValidateDocument, which parses numeric strings with ParseDecimal and throws
 * ValidationException at the first broken rule. The payload builders and the signer are
 * independent static helpers that keep no state of their own.
 */
using FE.FiscalElectronic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Environment = System.Environment;

// DTO para Registar Fatura
namespace FE.Models
{
    /// <summary>
    /// Request body for a query call: submission identity, timestamp, software block and a JWS
    /// signature, all strings except softwareInfo.
    /// </summary>
    public class ConsultaFacturaRequestDto
    {
        [JsonPropertyName("schemaVersion")]
        public string schemaVersion { get; set; }

        [JsonPropertyName("submissionUUID")]
        public string submissionUUID { get; set; }

        [JsonPropertyName("taxRegistrationNumber")]
        public string taxRegistrationNumber { get; set; }

        [JsonPropertyName("submissionTimeStamp")]
        public string submissionTimeStamp { get; set; }

        [JsonPropertyName("softwareInfo")]
        public SoftwareInfoDto softwareInfo { get; set; }

        [JsonPropertyName("jwsSignature")]
        public string jwsSignature { get; set; }


    }

    /// <summary>
    /// Same fields as ConsultaFacturaRequestDto plus invoiceNo, for queries aimed at one invoice by
    /// its number.
    /// </summary>
    public class ConsultaFacturaRequestDtoCOnsulta
    {
        [JsonPropertyName("schemaVersion")]
        public string schemaVersion { get; set; }

        [JsonPropertyName("submissionUUID")]
        public string submissionUUID { get; set; }

        [JsonPropertyName("taxRegistrationNumber")]
        public string taxRegistrationNumber { get; set; }

        [JsonPropertyName("submissionTimeStamp")]
        public string submissionTimeStamp { get; set; }

        [JsonPropertyName("softwareInfo")]
        public SoftwareInfoDto softwareInfo { get; set; }

        [JsonPropertyName("jwsSignature")]
        public string jwsSignature { get; set; }

        [JsonPropertyName("invoiceNo")]
        public string invoiceNo { get; set; }


    }







    /// <summary>
    /// Software block of a request: the plain product details plus a separate signature string for
    /// them.
    /// </summary>
    public class SoftwareInfoDto
    {
        [JsonPropertyName("softwareInfoDetail")]
        public SoftwareInfoDetailDto softwareInfoDetail { get; set; }

        [JsonPropertyName("jwsSoftwareSignature")]
        public string jwsSoftwareSignature { get; set; }

    }

    public class SoftwareInfoDetailDto
    {
        [JsonPropertyName("productId")]
        public string productId { get; set; }

        [JsonPropertyName("productVersion")]
        public string productVersion { get; set; }

        [JsonPropertyName("softwareValidationNumber")]
        public string softwareValidationNumber { get; set; }
    }

    /// <summary>
    /// One document as submitted; every amount and date is a string, so numeric checks happen later
    /// in FeValidation.ValidateDocument through ParseDecimal.
    /// </summary>
    public class DocumentDto
    {
        [JsonPropertyName("documentNo")]
        public string documentNo { get; set; }

        [JsonPropertyName("documentStatus")]
        public string documentStatus { get; set; }

        [JsonPropertyName("jwsDocumentSignature")]
        public string jwsDocumentSignature { get; set; }

        [JsonPropertyName("documentDate")]
        public string documentDate { get; set; }

        [JsonPropertyName("documentType")]
        public string documentType { get; set; }

        [JsonPropertyName("eacCode")]
        public string eacCode { get; set; }

        [JsonPropertyName("systemEntryDate")]
        public string systemEntryDate { get; set; }

        [JsonPropertyName("customerTaxID")]
        public string customerTaxID { get; set; }

        [JsonPropertyName("customerCountry")]
        public string customerCountry { get; set; }

        [JsonPropertyName("companyName")]
        public string companyName { get; set; }

        /// <summary>
        /// JsonProperty is read by Newtonsoft.Json only, which leaves a null paymentReceipt out of
        /// its output; System.Text.Json ignores this attribute and writes the member under its own
        /// name.
        /// </summary>
        [JsonProperty("paymentReceipt", NullValueHandling = NullValueHandling.Ignore)]
        public PaymentReceiptDto paymentReceipt { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new document serializes lines as an empty array;
        /// ValidateDocument still rejects the document until at least one line is added.
        /// </summary>
        [JsonPropertyName("lines")]
        public List<DocumentLineDto> lines { get; set; } = new List<DocumentLineDto>();

        [JsonPropertyName("documentTotals")]
        public DocumentTotalsDto documentTotals { get; set; }

        /// <summary>
        /// Also starts empty, so documents without withholding write an empty array rather than
        /// null.
        /// </summary>
        [JsonPropertyName("withholdingTaxList")]
        public List<WithholdingTaxDto> withholdingTaxList { get; set; } = new List<WithholdingTaxDto>();
    }

    /// <summary>
    /// Links a receipt to the documents it settles, one SourceDocumentDto per settled document.
    /// </summary>
    public class PaymentReceiptDto
    {
        [JsonPropertyName("sourceDocuments")]
        public List<SourceDocumentDto> sourceDocuments { get; set; } = new List<SourceDocumentDto>();
    }

    public class SourceDocumentDto
    {
        [JsonPropertyName("lineNo")]
        public string lineNo { get; set; }

        [JsonPropertyName("sourceDocumentID")]
        public SourceDocumentIdDto sourceDocumentID { get; set; }

        [JsonPropertyName("debitAmount")]
        public string debitAmount { get; set; }

        [JsonPropertyName("creditAmount")]
        public string creditAmount { get; set; }
    }

    public class SourceDocumentIdDto
    {
        [JsonPropertyName("originatingON")]
        public string originatingON { get; set; }

        [JsonPropertyName("documentDate")]
        public string documentDate { get; set; }
    }

    public class ReferenceInfoDto
    {
        [JsonPropertyName("reference")]
        public string reference { get; set; }

        [JsonPropertyName("referenceItemLineNo")]
        public string referenceItemLineNo { get; set; }
    }

    /// <summary>
    /// ValidateDocument parses quantity and unitPrice invariantly and sums their products against
    /// documentTotals.netTotal; the other amount fields here are not checked there.
    /// </summary>
    public class DocumentLineDto
    {
        [JsonPropertyName("lineNumber")]
        public string lineNumber { get; set; }

        [JsonPropertyName("productCode")]
        public string productCode { get; set; }

        [JsonPropertyName("productDescription")]
        public string productDescription { get; set; }

        [JsonPropertyName("quantity")]
        public string quantity { get; set; }

        [JsonPropertyName("unitOfMeasure")]
        public string unitOfMeasure { get; set; }

        [JsonPropertyName("unitPrice")]
        public string unitPrice { get; set; }

        [JsonPropertyName("unitPriceBase")]
        public string unitPriceBase { get; set; }

        /// <summary>
        /// Same Newtonsoft-only null omission as paymentReceipt on DocumentDto.
        /// </summary>
        [JsonProperty("referenceInfo", NullValueHandling = NullValueHandling.Ignore)]
        public ReferenceInfoDto referenceInfo { get; set; }

        [JsonPropertyName("debitAmount")]
        public string debitAmount { get; set; }

        [JsonPropertyName("creditAmount")]
        public string creditAmount { get; set; }

        [JsonPropertyName("taxes")]
        public List<TaxDto> taxes { get; set; } = new List<TaxDto>();

        [JsonPropertyName("settlementAmount")]
        public string settlementAmount { get; set; }


    }

    /// <summary>
    /// taxContribution may carry no more than two significant decimal places, as ValidateDocument
    /// enforces.
    /// </summary>
    public class TaxDto
    {
        [JsonPropertyName("taxType")]
        public string taxType { get; set; }

        [JsonPropertyName("taxCountryRegion")]
        public string taxCountryRegion { get; set; }

        [JsonPropertyName("taxCode")]
        public string taxCode { get; set; }

        [JsonPropertyName("taxPercentage")]
        public string taxPercentage { get; set; }

        [JsonPropertyName("taxContribution")]
        public string taxContribution { get; set; }

    }

    /// <summary>
    /// netTotal is the figure ValidateDocument compares with the recomputed line sum; taxPayable
    /// and grossTotal are not checked there.
    /// </summary>
    public class DocumentTotalsDto
    {
        [JsonPropertyName("taxPayable")]
        public string taxPayable { get; set; }

        [JsonPropertyName("netTotal")]
        public string netTotal { get; set; }

        [JsonPropertyName("grossTotal")]
        public string grossTotal { get; set; }
    }

    public class WithholdingTaxDto
    {
        [JsonPropertyName("withholdingTaxType")]
        public string withholdingTaxType { get; set; }

        [JsonPropertyName("withholdingTaxDescription")]
        public string withholdingTaxDescription { get; set; }

        [JsonPropertyName("withholdingTaxAmount")]
        public string withholdingTaxAmount { get; set; }
    }

    #region  REgistar documentos response

    /// <summary>
    /// Result of a registration call; resultCode is read as an int here, while
    /// FeObterEstadoResponseDto keeps its code as a string.
    /// </summary>
    public class FeResponse
    {

        [JsonPropertyName("resultCode")]
        public int ResultCode { get; set; }

        [JsonPropertyName("resultMessage")]
        public string ResultMessage { get; set; }

        [JsonPropertyName("errorList")]
        public List<FeError> ErrorList { get; set; }

        /// <summary>
        /// Has no JSON attribute, so it maps by its own name; it can hold the response text next to
        /// the parsed fields.
        /// </summary>
        public string RawResponse { get; set; }


    }

    public class FeError
    {
        [JsonPropertyName("idError")]
        public string IdError { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }

        [JsonPropertyName("detail")]
        public string Detail { get; set; }


    }

    #endregion

    #region obter estado

    /// <summary>
    /// Unlike the DTOs above, this status response uses Newtonsoft.Json attributes, so those names
    /// apply only when it is read with Newtonsoft.
    /// </summary>
    public class FeObterEstadoResponse
    {
        [JsonProperty("documentStatusList")]
        public List<FeDocumentStatus> DocumentStatusList { get; set; }
    }
    public class FeDocumentStatus
    {
        [JsonProperty("documentNo")]
        public string DocumentNo { get; set; }

        [JsonProperty("documentStatus")]
        public string DocumentStatus { get; set; }

        [JsonProperty("errorList")]
        public List<FeErrorObter> ErrorList { get; set; }


    }

    /// <summary>
    /// The error text here is named descriptionError, not description as in FeError.
    /// </summary>
    public class FeErrorObter
    {
        [JsonProperty("idError")]
        public string IdError { get; set; }

        [JsonProperty("descriptionError")]
        public string DescriptionError { get; set; }
    }



    #endregion


    /// <summary>
    /// Record of one submission keyed by SubmissionGuid; SchemaVersion is "2.0" unless set
    /// otherwise.
    /// </summary>
    public class FeSubmission
    {
        public Guid SubmissionGuid { get; set; }
        public string TaxRegistrationNumber { get; set; }
        public DateTimeOffset SubmissionTimeStamp { get; set; }
        public string SchemaVersion { get; set; } = "2.0";
        public string RequestId { get; set; }
        public string Status { get; set; }
        public string JwsSoftwareSignature { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset UpdatedAt { get; set; }
        // Payload REAL enviado para o Minfin (FE-SAFT JSON)
        public string EncryptedPayload { get; set; }

    }

    /// <summary>
    /// Stored form of a submitted document, with amounts as decimals and the date as DateTime, tied
    /// to its submission by SubmissionGuid.
    /// </summary>
    public class FeDocumentEntity
    {
        public long Id { get; set; }
        public Guid SubmissionGuid { get; set; }
        public string DocumentNo { get; set; }
        public string DocumentType { get; set; }
        public DateTime DocumentDate { get; set; }
        public string CompanyName { get; set; }

        // Totais
        public decimal NetTotal { get; set; }
        public decimal TaxPayable { get; set; }
        public decimal GrossTotal { get; set; }

        public string JwsSignature { get; set; }
        public string Status { get; set; }
        public string ErrorSummary { get; set; }

    }

    /// <summary>
    /// Stored line tied to its document by DocumentId.
    /// </summary>
    public class FeDocumentLineEntity
    {
        public long Id { get; set; }
        public long DocumentId { get; set; }
        public int LineNumber { get; set; }
        public string ProductCode { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal LineNetAmount { get; set; }
        public string LineNotes { get; set; }

    }

    /// <summary>
    /// One stored error, tied to a submission and, through DocumentNo, to a document.
    /// </summary>
    public class FeErrorEntity
    {
        public long Id { get; set; }
        public Guid SubmissionGuid { get; set; }
        public string DocumentNo { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public DateTimeOffset Timestamp { get; set; }
    }

    /// <summary>
    /// Domain document with decimal amounts; Itens starts as an empty list.
    /// </summary>
    public class Documento
    {
        public int Id { get; set; }
        public string Numero { get; set; }
        public string StatuDoc { get; set; }
        public string Tipo { get; set; }
        public DateTime DataEmissao { get; set; }
        public bool Anulado { get; set; }

        public string CodigoEac { get; set; }



        public decimal TotalSemImposto { get; set; }
        public decimal TotalIVA { get; set; }
        public decimal TotalGeral { get; set; }
        public decimal RetencaoIRT { get; set; }

        public decimal Desconto { get; set; }

        public string FaturaOrigemNumero { get; set; }




        // Lista de itens
        public List<ItemDocumento> Itens { get; set; } = new List<ItemDocumento>();

        // Navegação para Cliente


        public Cliente Cliente { get; set; }
    }

    /// <summary>
    /// Generic outcome of a call; ErrorList starts as an empty list, so it can be iterated without
    /// a null check.
    /// </summary>
    public class Response
    {
        public int ResultCode { get; set; } // 0 ou 1
        public string ResultMessage { get; set; }
        public string RequestID { get; set; }
        public List<ErrorDto> ErrorList { get; set; } = new List<ErrorDto>();
        public string RawResponse { get; set; }
    }

    public class ErrorDto
    {
        public string IdError { get; set; }
        public string DocumentNo { get; set; }
        public string DescriptionError { get; set; }
    }

    /// <summary>
    /// Reuses every FeSubmission field, including the "2.0" default, and adds the software block.
    /// </summary>
    public class FeObterEstadoRequestDto : FeSubmission
    {
        public SoftwareInfoDto SoftwareInfo { get; set; }
    }

    /// <summary>
    /// ResultCode is a string here, "0" or "1" as its inline comment says.
    /// </summary>
    public class FeObterEstadoResponseDto
    {
        public string RequestID { get; set; }
        public string ResultCode { get; set; } // "0" = sucesso, "1" = erro
        public string TaxRegistrationNumber { get; set; }
        public List<FeDocumentStatusDto> DocumentStatusList { get; set; }
        public List<FeErrorDto> RequestErrorList { get; set; }
        public string RawResponse { get; set; }

    }

    /// <summary>
    /// Document is typed object, so whatever is assigned keeps its runtime type.
    /// </summary>
    public class FeDocumentStatusDto
    {
        public string DocumentNo { get; set; }
        public string DocumentStatus { get; set; }
        // pode ser o DTO completo do documento original
        public object Document { get; set; }
        public List<FeErrorDto> ErrorList { get; set; }
    }

    public class FeErrorDto
    {
        public string IdError { get; set; }
        public string DescriptionError { get; set; }
    }



    /// <summary>
    /// Item of a Documento; amounts are decimals, unlike the string fields of DocumentLineDto.
    /// </summary>
    public class ItemDocumento
    {
        public int Id { get; set; }
        public string CodigoProduto { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public string Unidade { get; set; }
        public decimal PrecoUnitario { get; set; }
        public decimal PrecoUnitarioBase { get; set; }
        public decimal TotalSemImposto { get; set; }
        public decimal TaxaIVA { get; set; }
        public decimal ValorIVA { get; set; }

        public decimal desconto { get; set; }

        public string Statu { get; set; }
    }

    /// <summary>
    /// Company data plus the software identity and query date range; the payload builders below
    /// read NIF and the software fields.
    /// </summary>
    public class Empresa
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string NIF { get; set; }
        public string Endereco { get; set; }
        public string Pais { get; set; }

        // Campos extras para request
        public string SoftwareID { get; set; }
        public string NumeroValidacao { get; set; }
        public string Versao { get; set; }
        public string AssinaturaSoftware { get; set; }



        public string queryStartDate { get; set; }
        public string queryEndDate { get; set; }


    }

    /// <summary>
    /// Property names are already in the casing of the service's JSON, so they map without
    /// attributes.
    /// </summary>
    public class SerieResposta
    {
        public int resultCode { get; set; }
        public List<string> errorList { get; set; }
        public SerieFEResult seriesFEResult { get; set; }
    }

    public class SerieFEResult
    {
        public string seriesCode { get; set; }
        public string authorizedQuantity { get; set; }
        public string firstDocumentNo { get; set; }
        public string lastDocumentNo { get; set; }
    }


    /// <summary>
    /// Flat summary of one series.
    /// </summary>
    public class SerieResultado
    {
        public string Documento { get; set; }
        public string Serie { get; set; }
        public string Primeiro { get; set; }
        public string Ultimo { get; set; }
        public string Quantidade { get; set; }
    }

    public class ErroResultado
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
    }



    public class Cliente
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string NIF { get; set; }
        public string Endereco { get; set; }
        public string Pais { get; set; }
    }

    /// <summary>
    /// Static checks and payload helpers; ValidationException comes from
    /// System.ComponentModel.DataAnnotations.
    /// </summary>
    public static class FeValidation
    {
        private const int MaxDocumentsPerSubmission = 30;
        /// <summary>
        /// Largest allowed gap between the recomputed line sum and netTotal; a difference of
        /// exactly 0.02 still passes.
        /// </summary>
        private static readonly decimal Tolerance = 0.02m;

        /// <summary>
        /// Rejects a null request or a null or empty document list, then validates documents in
        /// order and stops at the first one that throws.
        /// </summary>
        public static void ValidateSubmission(RegistarFacturaRequestDto request)
        {
            if (request == null)
                throw new ValidationException("Request nula.");

            if (request.documents == null || request.documents.Count == 0)
                throw new ValidationException("Lista de documentos não pode estar vazia.");

            foreach (var doc in request.documents)
                ValidateDocument(doc);
        }

        /// <summary>
        /// Despite the name, only serializes the three software fields to compact JSON, without
        /// encryption; property order follows the anonymous type, so equal inputs give the same
        /// text. Any exception, including one from a null empresa, returns an empty string instead.
        /// </summary>
        public static string softwareInfoIncriptarDados(Empresa empresa)
        {
            try
            {
                var dadosSoftware = new
                {
                    softwareID = empresa.SoftwareID,
                    softwareVersion = empresa.Versao,
                    softwareValidationNumber = empresa.NumeroValidacao
                };
                return Newtonsoft.Json.JsonConvert.SerializeObject(dadosSoftware, Newtonsoft.Json.Formatting.None);
            }

            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Builds the series request body with keys NIF, issueYear, docType, franchiseCode and
        /// seriesType; null arguments are written as JSON null, and a failure such as a null
        /// empresa returns an empty string.
        /// </summary>
        public static string CriarJsonPayload(Empresa empresa, string seriesYear, string Tipo, string Estabelecimento, string TipoSerie)
        {
            try
            {
                var Dados = new
                {
                    NIF = empresa.NIF,
                    issueYear = seriesYear,
                    docType = Tipo,
                    franchiseCode = Estabelecimento,
                    seriesType = TipoSerie,


                };
                return Newtonsoft.Json.JsonConvert.SerializeObject(Dados, Newtonsoft.Json.Formatting.None);


            }
            catch { return ""; }
        }


        /// <summary>
        /// Body for a single-invoice query: the company NIF as taxRegistrationNumber plus
        /// invoiceNo; returns an empty string on failure.
        /// </summary>
        public static string CriarJsonPayloadConsulta(Empresa empresa, string InvoiceNo)
        {
            try
            {
                var Dados = new
                {
                    taxRegistrationNumber = empresa.NIF,
                    invoiceNo = InvoiceNo
                };
                return Newtonsoft.Json.JsonConvert.SerializeObject(Dados, Newtonsoft.Json.Formatting.None);


            }
            catch { return ""; }
        }



        /// <summary>
        /// Body for listing series, holding only taxRegistrationNumber; returns an empty string on
        /// failure.
        /// </summary>
        public static string CriarJsonPayloadListarSerie(Empresa empresa)
        {
            try
            {
                var Dados = new
                {
                    taxRegistrationNumber = empresa.NIF
                };
                return Newtonsoft.Json.JsonConvert.SerializeObject(Dados, Newtonsoft.Json.Formatting.None);


            }
            catch { return ""; }
        }


        /// <summary>
        /// Body for a status query: taxRegistrationNumber and the given requestID; returns an empty
        /// string on failure.
        /// </summary>
        public static string CriarJsonPayloadEstado(Empresa empresa, string requestID)
        {
            try
            {
                var Dados = new
                {
                    taxRegistrationNumber = empresa.NIF,
                    requestID = requestID
                };
                return Newtonsoft.Json.JsonConvert.SerializeObject(Dados, Newtonsoft.Json.Formatting.None);


            }
            catch { return ""; }
        }



        /// <summary>
        /// Checks in this order: non-null document, non-blank documentNo, totals present, at least
        /// one line, line sum against netTotal, then two-decimal tax contributions; the first
        /// failure throws ValidationException.
        /// </summary>
        public static void ValidateDocument(DocumentDto doc)
        {
            if (doc == null)
                throw new ValidationException("Documento nulo.");

            if (string.IsNullOrWhiteSpace(doc.documentNo))
                throw new ValidationException("DocumentNo obrigatório.");

            if (doc.documentTotals == null)
                throw new ValidationException("DocumentTotals obrigatório.");

            if (doc.lines == null || doc.lines.Count == 0)
                throw new ValidationException("Documento deve conter ao menos uma linha.");

            // Recalcula NetTotal pelas linhas

            decimal somaLinhas = 0;

            foreach (var line in doc.lines)
            {

                var quantity = ParseDecimal(line.quantity);
                var unitPrice = ParseDecimal(line.unitPrice);

                var bruto = quantity * unitPrice;

                somaLinhas += bruto;


            }

            var netTotal = ParseDecimal(doc.documentTotals.netTotal);

            // The comparison uses the unrounded sum; only the message formats both values to two
            // decimals.
            if (Math.Abs(somaLinhas - netTotal) > Tolerance)
                throw new ValidationException(
                    $"Soma das linhas ({somaLinhas:F2}) " +
                    $"não corresponde ao NetTotal ({netTotal:F2}).");

            // Validação dos Impostos
            foreach (var line in doc.lines)
            {
                // A line with null taxes is skipped rather than rejected.
                if (line.taxes == null) continue;

                foreach (var tax in line.taxes)
                {
                    var taxValue = ParseDecimal(tax.taxContribution);
                    var rounded = Math.Round(taxValue, 2, MidpointRounding.AwayFromZero);

                    // Decimal equality compares values, not written scale: "1.50" and "1.500"
                    // pass, while "1.005" rounds to 1.01 and throws; a blank value parses to 0 and
                    // passes.
                    if (taxValue != rounded)
                    {
                        throw new ValidationException(
                            $"TaxContribution deve ter 2 casas decimais. " +
                            $"Documento {doc.documentNo}, Linha {line.lineNumber}.");
                    }
                }
            }
        }

        /// <summary>
        /// Blank or whitespace input yields 0 rather than an error, so missing fields count as
        /// zero.
        /// </summary>
        private static decimal ParseDecimal(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor))
                return 0m;

            // NumberStyles.Any with the invariant culture accepts a point as decimal separator,
            // commas as group separators, signs, parentheses and exponents; "1,234.5" gives
            // 1234.5, and "1,5" gives 15 because the comma is read as grouping.
            if (!decimal.TryParse(
                    valor,
                    System.Globalization.NumberStyles.Any,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out decimal result))
            {
                // Any text that still fails to parse ends validation with this exception.
                throw new ValidationException("Valor numérico inválido: " + valor);
            }

            return result;
        }



        /// <summary>
        /// Signs the UTF-8 bytes of the given text with SHA256withRSA (PKCS#1 v1.5) using the PEM
        /// key from DAL_assinatura.Privatekey, and returns the signature as standard Base64 with
        /// padding, not Base64url.
        /// </summary>
        public static string GerarAssinaturaRS256(string softwareInfo)
        {
            try
            {
                byte[] dataBytes = System.Text.Encoding.UTF8.GetBytes(softwareInfo);

                using (var reader = new System.IO.StringReader(DAL.Configuracao.DAL_assinatura.Privatekey))
                {
                    var pemReader = new Org.BouncyCastle.OpenSsl.PemReader(reader);
                    // The PEM must decode to a key pair; anything that reads as another object, or
                    // as nothing, reaches the exception below.
                    var keyPair = pemReader.ReadObject() as Org.BouncyCastle.Crypto.AsymmetricCipherKeyPair;

                    if (keyPair == null)
                        throw new Exception("Erro ao ler a chave privada RSA (PEM inválido).");

                    var signer = Org.BouncyCastle.Security.SignerUtilities.GetSigner("SHA256withRSA");
                    signer.Init(true, keyPair.Private);
                    signer.BlockUpdate(dataBytes, 0, dataBytes.Length);

                    byte[] assinatura = signer.GenerateSignature();
                    return Convert.ToBase64String(assinatura);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a null input and the invalid-PEM case, is rethrown with
                // this prefix and the original kept as inner exception.
                throw new Exception("Erro ao gerar assinatura RS256: " + ex.Message, ex);
            }
        }






    }
}
