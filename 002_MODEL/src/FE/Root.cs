/*
 * Models a document response as nested classes. Root holds a number and status and wraps a
 * Document, which carries header fields, a Totals object and a list of Line items. Every value,
 * including amounts and quantities, is a string, so callers must parse numbers themselves. The
 * camelCase names let a name-matching serializer bind fields spelled the same way.
 */
using System.Collections.Generic;

namespace MODEL.FE
{
    public class Root
    {
        public string documentNo { get; set; }
        public string documentStatus { get; set; }
        public Document document { get; set; }
    }

    public class Document
    {
        public string documentNo { get; set; }
        public string documentType { get; set; }
        public string documentDate { get; set; }
        public string companyName { get; set; }
        public string customerTaxID { get; set; }
        public string taxRegistrationNumber { get; set; }
        public Totals documentTotals { get; set; }
        /// <summary>
        /// The list is null until assigned, so enumerating it unset throws.
        /// </summary>
        public List<Line> lines { get; set; }
    }

    public class Totals
    {
        public string taxPayable { get; set; }
        public string netTotal { get; set; }
        public string grossTotal { get; set; }
    }

    public class Line
    {
        public string lineNumber { get; set; }
        public string productCode { get; set; }
        public string productDescription { get; set; }
        public string quantity { get; set; }
        public string unitPrice { get; set; }
        public string creditAmount { get; set; }
        public string settlementAmount { get; set; }
    }
}
