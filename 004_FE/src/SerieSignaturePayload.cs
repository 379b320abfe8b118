/*
 * Holds five string values that Newtonsoft.Json serializes under fixed camelCase keys, emitted in
 * the sequence set by each Order value.
 */
using Newtonsoft.Json;

public class SerieSignaturePayload
{
    /// <summary>
    /// Order pins each key's position, so equal values serialize to the same text regardless of
    /// declaration order.
    /// </summary>
    [JsonProperty("taxRegistrationNumber", Order = 1)]
    public string TaxRegistrationNumber { get; set; }

    [JsonProperty("seriesYear", Order = 2)]
    public string SeriesYear { get; set; }

    [JsonProperty("documentType", Order = 3)]
    public string DocumentType { get; set; }

    [JsonProperty("establishmentNumber", Order = 4)]
    public string EstablishmentNumber { get; set; }

    [JsonProperty("seriesContingencyIndicator", Order = 5)]
    public string SeriesContingencyIndicator { get; set; }
}
