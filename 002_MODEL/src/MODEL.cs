/*
 * Defines plain data shapes in two groups: a tree headed by Root that nests software info,
 * documents, their lines, taxes, totals and withholding entries, and flat Ent_ records for
 * suppliers, packages, products, profit and transactions. No type here does anything beyond
 * storing properties. Every List property starts as null, so code that builds the tree must create
 * each list before adding items, and code that reads it must allow for null.
 */
using System.Collections.Generic;

namespace MODEL
{
    public class Class1
    {
    }

    /// <summary>
    /// Every scalar here, including numberOfEntries and submissionTimeStamp, is a string, so
    /// callers format counts and times themselves, and nothing checks numberOfEntries against
    /// documents.Count.
    /// </summary>
    public class Root
    {
        public string schemaVersion { get; set; }
        public string submissionUUID { get; set; }
        public string taxRegistrationNumber { get; set; }
        public string submissionTimeStamp { get; set; }
        public string numberOfEntries { get; set; }
        public SoftwareInfo softwareInfo { get; set; }
        public List<Document> documents { get; set; }
    }

    public class SoftwareInfo
    {
        /// <summary>
        /// The detail object and the signature string sit side by side, so filling one does not
        /// fill the other.
        /// </summary>
        public SoftwareInfoDetail softwareInfoDetail { get; set; }
        public string jwsSoftwareSignature { get; set; }
    }

    public class SoftwareInfoDetail
    {
        public string productId { get; set; }
        public string productVersion { get; set; }
        public string softwareValidationNumber { get; set; }
    }

    /// <summary>
    /// documentTotals is stored as given and is not computed from lines, so changing a line's
    /// amounts leaves the totals untouched.
    /// </summary>
    public class Document
    {
        public string documentNo { get; set; }
        public string documentStatus { get; set; }
        public string jwsDocumentSignature { get; set; }
        public string documentDate { get; set; }
        public string documentType { get; set; }
        public string eacCode { get; set; }
        public string systemEntryDate { get; set; }
        public string customerTaxID { get; set; }
        public string customerCountry { get; set; }
        public string companyName { get; set; }
        public List<Line> lines { get; set; }
        public DocumentTotals documentTotals { get; set; }
        public List<WithholdingTax> withholdingTaxList { get; set; }
    }

    /// <summary>
    /// Quantities and amounts are strings, so any arithmetic over a line, such as quantity "2"
    /// times unitPrice "150.00", must parse them first, and the number format is whatever the
    /// writer used.
    /// </summary>
    public class Line
    {
        public string lineNumber { get; set; }
        public string productCode { get; set; }
        public string productDescription { get; set; }
        public string quantity { get; set; }
        public string unitOfMeasure { get; set; }
        public string unitPrice { get; set; }
        public string unitPriceBase { get; set; }
        public string debitAmount { get; set; }
        public string creditAmount { get; set; }
        public string settlementAmount { get; set; }
        public List<Tax> taxes { get; set; }
    }

    /// <summary>
    /// Each Line keeps its own list of these, so a line with two taxes carries two Tax objects.
    /// </summary>
    public class Tax
    {
        public string taxType { get; set; }
        public string taxCountryRegion { get; set; }
        public string taxCode { get; set; }
        public string taxPercentage { get; set; }
        public string taxContribution { get; set; }
    }

    public class DocumentTotals
    {
        public string taxPayable { get; set; }
        public string netTotal { get; set; }
        public string grossTotal { get; set; }
    }

    public class WithholdingTax
    {
        public string withholdingTaxType { get; set; }
        public string withholdingTaxAmount { get; set; }
    }

    /// <summary>
    /// From here on, amounts use decimal and identifiers use int, unlike the string-only tree
    /// above, so values need converting when moved between the two groups.
    /// </summary>
    public class Ent_carregamento
    {
        public decimal Saldo { get; set; }

        public decimal Valor { get; set; }

        public int Id_fornecedor { get; set; }
    }

    public class Ent_empresa_fornecedor
    {
        public string Empresa { get; set; }

        /// <summary>
        /// Held as int, so leading zeros are lost, and a number above 2147483647 cannot be stored.
        /// </summary>
        public int Contacto { get; set; }

        public string Endereco_empresa { get; set; }

        public string Endereco_fornecedor { get; set; }

        public string Nif { get; set; }

        public string Fornecedor { get; set; }
    }

    public class Ent_fornecedor
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Endereco { get; set; }

        public decimal Valor { get; set; }

        public decimal Valor_min { get; set; }
    }

    /// <summary>
    /// Data_registo is a string here and in Ent_relatorio_lucro, so sorting by it orders text
    /// rather than dates.
    /// </summary>
    public class Ent_lucro
    {
        public decimal Lucro { get; set; }

        public decimal Valor { get; set; }

        public int Id_documento { get; set; }

        public string Data_registo { get; set; }

        public int Id_fornecedor { get; set; }

        public decimal Saldo { get; set; }
    }

    public class Ent_pacote
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int Id_fornecedor { get; set; }

        /// <summary>
        /// Each new instance calls ad.ae.C() once to fill Detalhe, and a later assignment replaces
        /// that value.
        /// </summary>
        public string Detalhe { get; set; } = ad.ae.C();
    }

    public class Ent_produto
    {
        /// <summary>
        /// Typed int, while the other price fields in this class are decimal.
        /// </summary>
        public int PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO { get; set; }

        public string Produto { get; set; }

        public decimal Custo { get; set; }

        public decimal Margem_lucro { get; set; }

        public decimal Preco_base { get; set; }

        public decimal Preco_venda { get; set; }

        /// <summary>
        /// IMPOSTO is double while the prices are decimal, so C# needs an explicit conversion
        /// before the two can be combined.
        /// </summary>
        public double IMPOSTO { get; set; }

        public int Retencao { get; set; }

        public int Id_pacote { get; set; }

        public decimal Lucro { get; set; }

        public string Pacote { get; set; }

        public int Id_produto { get; set; }

        public int ID_MOTIVO_ISENCAO1 { get; set; }

        public string Descricao_motivo { get; set; }

        public int Id_imposto { get; set; }
    }

    /// <summary>
    /// Carries the same fields as Ent_lucro plus Factura.
    /// </summary>
    public class Ent_relatorio_lucro
    {
        public decimal Lucro { get; set; }

        public decimal Valor { get; set; }

        public decimal Saldo { get; set; }

        public int Id_documento { get; set; }

        public string Factura { get; set; }

        public string Data_registo { get; set; }

        public int Id_fornecedor { get; set; }
    }

    public class Ent_transacao
    {
        public int Id_transacao { get; set; }

        public string Descricao { get; set; }

        public string Data { get; set; }

        /// <summary>
        /// Credito and Debito are separate decimals that both default to 0, so no net value is kept
        /// here.
        /// </summary>
        public decimal Credito { get; set; }

        public decimal Debito { get; set; }
    }
}
