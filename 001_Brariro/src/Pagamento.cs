/*
 * Holds one payment record as deserialized from a JSON array by PagamentoPorReferencia; the
 * property names match the JSON keys directly, so they keep their snake-case spelling.
 */
using System.Collections.Generic;

namespace Brariro
{
    public class Pagamento
    {
        public int transaction_id { get; set; }
        public string terminal_type { get; set; }
        public int terminal_transaction_id { get; set; }
        public string terminal_location { get; set; }
        public long terminal_id { get; set; }
        public long reference_id { get; set; }
        public int product_id { get; set; }
        public string period_start_datetime { get; set; }
        public int period_id { get; set; }
        public string period_end_datetime { get; set; }
        public int? parameter_id { get; set; }
        public long id { get; set; }
        public string fee { get; set; }
        public int entity_id { get; set; }
        public string datetime { get; set; }
        /// <summary>
        /// May be null when a payment carries no custom fields; readers check for null before
        /// looking up name and invoice.
        /// </summary>
        public Dictionary<string, string> custom_fields { get; set; }
        public string amount { get; set; }
    }
}
