/*
 * Request bodies for five operations, each a flat set of string properties mapped to camelCase
 * JSON keys through System.Text.Json attributes. All five repeat the same header of schema
 * version, submission identifier, tax registration number, submission timestamp and software info,
 * and differ only in the operation-specific fields that follow. Every value, counts, dates and
 * years included, is a string, so formatting is left to whoever fills the object.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace FE.Models
{
    public class RegistarFacturaRequestDto
    {
        /// <summary>
        /// The JsonPropertyName attributes are read only by System.Text.Json; a Newtonsoft
        /// serializer ignores them and applies its own naming.
        /// </summary>
        [JsonPropertyName("schemaVersion")] public string schemaVersion { get; set; }
        [JsonPropertyName("submissionUUID")] public string submissionUUID { get; set; }
        [JsonPropertyName("taxRegistrationNumber")] public string taxRegistrationNumber { get; set; }
        [JsonPropertyName("submissionTimeStamp")] public string submissionTimeStamp { get; set; }
        [JsonPropertyName("softwareInfo")] public SoftwareInfoDto softwareInfo { get; set; }
        /// <summary>
        /// The count is a string and is not derived from documents; the caller sets it, e.g. "2"
        /// for a list holding two entries.
        /// </summary>
        [JsonPropertyName("numberOfEntries")] public string numberOfEntries { get; set; }
        /// <summary>
        /// Initialized to an empty list so callers can Add without a null check, and an unfilled
        /// request serializes as an empty array rather than null.
        /// </summary>
        [JsonPropertyName("documents")] public List<DocumentDto> documents { get; set; } = new List<DocumentDto>();
    }
    public class ObterEstadoRequestDto
    {
        [JsonPropertyName("schemaVersion")] public string schemaVersion { get; set; }
        [JsonPropertyName("submissionUUID")] public string submissionUUID { get; set; }
        [JsonPropertyName("taxRegistrationNumber")] public string taxRegistrationNumber { get; set; }
        [JsonPropertyName("submissionTimeStamp")] public string submissionTimeStamp { get; set; }
        [JsonPropertyName("softwareInfo")] public SoftwareInfoDto softwareInfo { get; set; }

        /// <summary>
        /// Beyond the shared header, this request carries a JWS signature string and a requestID.
        /// </summary>
        [JsonPropertyName("jwsSignature")] public string jwsSignature { get; set; }
        [JsonPropertyName("requestID")] public string requestID { get; set; }
    }
    public class ListaFacturaRequestDto
    {
        [JsonPropertyName("schemaVersion")] public string schemaVersion { get; set; }
        [JsonPropertyName("submissionUUID")] public string submissionUUID { get; set; }
        [JsonPropertyName("taxRegistrationNumber")] public string taxRegistrationNumber { get; set; }
        [JsonPropertyName("submissionTimeStamp")] public string submissionTimeStamp { get; set; }
        [JsonPropertyName("softwareInfo")] public SoftwareInfoDto softwareInfo { get; set; }
        /// <summary>
        /// The query range is two strings; no type here checks that the start precedes the end or
        /// fixes a date format.
        /// </summary>
        [JsonPropertyName("queryStartDate")] public string queryStartDate { get; set; }
        [JsonPropertyName("queryEndDate")] public string queryEndDate { get; set; }
    }
    public class ListaSerieRequestDto
    {
        [JsonPropertyName("schemaVersion")] public string schemaVersion { get; set; }
        [JsonPropertyName("submissionUUID")] public string submissionUUID { get; set; }
        [JsonPropertyName("taxRegistrationNumber")] public string taxRegistrationNumber { get; set; }
        [JsonPropertyName("submissionTimeStamp")] public string submissionTimeStamp { get; set; }
        [JsonPropertyName("softwareInfo")] public SoftwareInfoDto softwareInfo { get; set; }
        [JsonPropertyName("jwsSignature")] public string jwsSignature { get; set; }
        [JsonPropertyName("documentType")] public string documentType { get; set; }
        [JsonPropertyName("seriesYear")] public string seriesYear { get; set; }
    }
    public class ObterSerieRequestDto
    {
        [JsonPropertyName("schemaVersion")] public string schemaVersion { get; set; }
        [JsonPropertyName("submissionUUID")] public string submissionUUID { get; set; }
        [JsonPropertyName("taxRegistrationNumber")] public string taxRegistrationNumber { get; set; }
        [JsonPropertyName("submissionTimeStamp")] public string submissionTimeStamp { get; set; }
        [JsonPropertyName("softwareInfo")] public SoftwareInfoDto softwareInfo { get; set; }
        [JsonPropertyName("seriesYear")] public string seriesYear { get; set; }
        [JsonPropertyName("documentType")] public string documentType { get; set; }
        [JsonPropertyName("establishmentNumber")] public string establishmentNumber { get; set; }
        [JsonPropertyName("jwsSignature")] public string jwsSignature { get; set; }
        /// <summary>
        /// The year, establishment and contingency fields stay strings, so each is sent exactly as
        /// the caller formats it.
        /// </summary>
        [JsonPropertyName("seriesContingencyIndicator")] public string seriesContingencyIndicator { get; set; }
    }
}
