/*
 * Builds a SAF-T style XML audit file for a chosen date range and shows that range's documents in
 * a grid. The two date editors drive both paths: an edit to either one calls dgv(), which reloads
 * the grid from bllSaft.DadosAllDocument. The generate button calls gerarXML(), which asks for a
 * target file and then writes an AuditFile element holding Header, MasterFiles and SourceDocuments
 * sections. All data comes from the one BLL_saft instance in bllSaft, and within an export every
 * range query gets the same two "yyyy-MM-dd" strings, while the writer is forward-only, so each
 * WriteStartElement must be matched by a WriteEndElement in exact reverse order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using System.IO;
using Font = System.Drawing.Font;
using Font_ = DevExpress.Drawing.DXFont;
using Color = System.Drawing.Color;

using Pen = System.Drawing.Pen;

namespace Brariro.TordaVel
{
    public partial class frm_Saft_Tordavel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the path picked in the save dialog; it is only assigned when the dialog returns
        /// OK, and a cancelled dialog returns before anything is written.
        /// </summary>
        private string XML;

        public frm_Saft_Tordavel()
        {
            // InitializeComponent must run first: it creates the date editors and attaches their
            // EditValueChanged handlers, which the next line relies on.
            InitializeComponent();
           
            // The chained assignment sets dataInicio first and then copies the same instant to
            // dataFim, so the form opens with a range that starts and ends today.
            dataFim.DateTime = dataInicio.DateTime = DateTime.Now;
        }

        private void frm_Saft_Tordavel_Load(object sender, EventArgs e)
        {
            // The window icon is taken from the shared BLL module when the form loads.
            base.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        /// <summary>
        /// Writes the whole audit file in a single pass: parse the range, ask for a path, then emit
        /// Header, MasterFiles (customers, suppliers, products, tax table) and SourceDocuments
        /// (sales invoices, working documents, payments). Any exception raised in the try block
        /// stops the export at that point and is shown in a message box.
        /// </summary>
        public void gerarXML()
        {
            // These header values are fixed in code, so every export carries the same address, tax
            // number, product identity and version whatever range is chosen or the database holds.
            string morada = "BrariRo-Tordavel";//empresa
            string cidade = "LUANDA";//empresa
            string pais = "AO";
             string ID = "1.01_01";
// This one value is written as both CompanyID and TaxRegistrationNumber below.
string  TaxRegistrationNumber = "1321312123"; //empresa
string TaxAccountingBasis = "F";
string tipoEmpresa = "Global";
string numContribuite = "31";
string numAgt = "31";
string producType = "BrariRo-Tordavel";
string versao_producType = "1";

            // The dates are parsed from the editors' display text using the current culture and
            // passed on as "yyyy-MM-dd" strings, for example "2024-03-05". These two lines run
            // inside the try block, so a parse failure is shown by the message box below.
            try
            {
            string datainicio = Convert.ToDateTime(dataInicio.Text).ToString("yyyy-MM-dd");
             string datafim = Convert.ToDateTime(dataFim.Text).ToString("yyyy-MM-dd");

                // The dialog is disposed by the using block before any writing starts; cancelling
                // returns at once, so the writer below is never created.
                using (SaveFileDialog sa = new SaveFileDialog { ValidateNames = true, Filter = "XML Document|*.xml|XML Document|*.xml" })
                {
                    if (sa.ShowDialog() == DialogResult.OK)
                    {
                        XML = sa.FileName;

                    }
                    else
                        return;

                }
                // The writer is built on the chosen path with UTF-8 encoding, and every element
                // below goes through it in document order.
                XmlTextWriter writer = new BLL.Tesouraria.SafeXmlTextWriter(XML, Encoding.UTF8);
                writer.WriteStartDocument();
                // Formatting is set before the first element is written, so the whole body comes
                // out indented.
                writer.Formatting = System.Xml.Formatting.Indented;

                writer.WriteStartElement("AuditFile");
                writer.WriteStartElement("Header");

                writer.WriteElementString("AuditFileVersion", ID);
                writer.WriteElementString("CompanyID", TaxRegistrationNumber);
                writer.WriteElementString("TaxRegistrationNumber", TaxRegistrationNumber);
                writer.WriteElementString("TaxAccountingBasis", TaxAccountingBasis);
                // CompanyName and BusinessName are written as empty elements.
                writer.WriteElementString("CompanyName", "");
                writer.WriteElementString("BusinessName", "");
                writer.WriteStartElement("CompanyAddress");
                writer.WriteElementString("AddressDetail", morada);
                writer.WriteElementString("City", cidade);
                writer.WriteElementString("Country", pais);
                writer.WriteEndElement();
                // The fiscal year and creation date come from bllSaft and not from the chosen range,
                // so they do not follow the pickers.
                writer.WriteElementString("FiscalYear", bllSaft.data_BD_ANO());
                // StartDate and EndDate carry the same strings passed to the range queries, for
                // example "2024-03-01" and "2024-03-31".
                writer.WriteElementString("StartDate", datainicio);
                writer.WriteElementString("EndDate", datafim);
                // Currency is fixed as AOA; the amounts below are written as stored, with no
                // conversion.
                writer.WriteElementString("CurrencyCode", "AOA");
                writer.WriteElementString("DateCreated", bllSaft.data_BD());
                writer.WriteElementString("TaxEntity", tipoEmpresa);
                writer.WriteElementString("ProductCompanyTaxID", numContribuite);
                writer.WriteElementString("SoftwareValidationNumber", numAgt);
                writer.WriteElementString("ProductID", producType);
                writer.WriteElementString("ProductVersion", versao_producType);

                // Closes Header, which has to happen before MasterFiles opens as its sibling.
                writer.WriteEndElement();
                writer.WriteStartElement("MasterFiles");
                // Only the customer query takes the range; suppliers, products and tax rates below
                // are queried without it and so are written in full on every export.
                foreach (DataRow row in bllSaft.DadosCustomer(datainicio, datafim).Rows)
                {
                    writer.WriteStartElement("Customer");
                    writer.WriteElementString("CustomerID", row["ID_ENTIDADE"].ToString());
                    // AccountID and the ship-to address are fixed text for every customer; only
                    // the ID, tax ID, name and billing street and city come from the row.
                    writer.WriteElementString("AccountID", "Desconhecido");
                    writer.WriteElementString("CustomerTaxID", row["CONTRIBUINTE"].ToString());
                    writer.WriteElementString("CompanyName", row["NOME"].ToString());
                    writer.WriteStartElement("BillingAddress");
                    writer.WriteElementString("AddressDetail", row["RUA"].ToString());
                    writer.WriteElementString("City", row["CIDADE"].ToString());
                    writer.WriteElementString("Country", "AO");
                    writer.WriteEndElement();
                    writer.WriteStartElement("ShipToAddress");
                    writer.WriteElementString("AddressDetail", "Desconhecido");
                    writer.WriteElementString("City", "Desconhecido");
                    writer.WriteElementString("Country", "AO");
                    writer.WriteEndElement();
                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteEndElement();
                }
                // Each supplier row produces one Supplier element with a fixed AccountID, tax ID
                // and ship-from address.
                foreach (DataRow row in bllSaft.DadosSupplier().Rows)
                {
                    writer.WriteStartElement("Supplier");
                    writer.WriteElementString("SupplierID", row["ID_FORNECEDOR"].ToString());
                    writer.WriteElementString("AccountID", "Desconhecido");
                    writer.WriteElementString("SupplierTaxID", "55555555");
                    writer.WriteElementString("CompanyName", row["FORNECEDOR"].ToString());
                    writer.WriteStartElement("BillingAddress");
                    writer.WriteElementString("AddressDetail", row["ENDERECO"].ToString());
                    writer.WriteElementString("City", row["ENDERECO"].ToString());
                    writer.WriteElementString("Country", "AO");
                    writer.WriteEndElement();
                    writer.WriteStartElement("ShipFromAddress");
                    writer.WriteElementString("AddressDetail", "Desconhecido");
                    writer.WriteElementString("City", "Desconhecido");
                    writer.WriteElementString("Country", "AO");
                    writer.WriteEndElement();
                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteEndElement();
                }

                // Every product is written with ProductType "S", and ID_PRODUTO fills both
                // ProductCode and ProductNumberCode.
                foreach (DataRow row in bllSaft.DadosProdut().Rows)
                {
                    writer.WriteStartElement("Product");
                    writer.WriteElementString("ProductType", "S");
                    writer.WriteElementString("ProductCode", row["ID_PRODUTO"].ToString());
                    writer.WriteElementString("ProductDescription", row["DESCRICAO"].ToString());
                    writer.WriteElementString("ProductNumberCode", row["ID_PRODUTO"].ToString());
                    writer.WriteEndElement();
                }
                // TaxTable sits inside MasterFiles and is closed by the first of the two
                // WriteEndElement calls after the loop.
                writer.WriteStartElement("TaxTable");

                foreach (DataRow row in bllSaft.DadosTax().Rows)
                {


                    writer.WriteStartElement("TaxTableEntry");
                    writer.WriteElementString("TaxType", "IVA");
                    // TAXA is parsed with the current culture; a rate above zero is coded NOR and
                    // zero or less ISE, so 14 gives NOR and 0 gives ISE. An empty cell, which is
                    // what a database null turns into, makes decimal.Parse throw and ends the
                    // export.
                    if ( decimal.Parse(row["TAXA"].ToString()) > 0)
                        writer.WriteElementString("TaxCode", "NOR");
                    else
                        writer.WriteElementString("TaxCode", "ISE");
                    writer.WriteElementString("Description", row["DESCRICAO"].ToString());
                    // "N2" formats with the current culture, so a comma decimal separator is
                    // swapped for a dot: under a comma culture 14 becomes "14,00" and then
                    // "14.00".
                    writer.WriteElementString("TaxPercentage", decimal.Parse(row["TAXA"].ToString()).ToString("N2").Replace(",", "."));
                    writer.WriteEndElement();
                }

                // Closes TaxTable.
                writer.WriteEndElement();

                // Closes MasterFiles.
                writer.WriteEndElement();
                writer.WriteStartElement("SourceDocuments");
                writer.WriteStartElement("SalesInvoices");
                // The entry count and totals come from their own queries over the range, not from
                // the rows written below, so they match the Invoice elements only as far as those
                // queries agree with DadosDocument.
                writer.WriteElementString("NumberOfEntries", bllSaft.contDocument(datainicio, datafim).ToString());
                // "F2" keeps two decimals without group separators: under a comma culture 1234.5
                // becomes "1234,50" and then "1234.50".
                writer.WriteElementString("TotalDebit", bllSaft.somaDebito(datainicio,datafim).ToString("F2").Replace(",", "."));
                writer.WriteElementString("TotalCredit", bllSaft.somaCredito(datainicio,datafim).ToString("F2").Replace(",", "."));
                // Each invoice row becomes one Invoice element; its addresses, lines and totals
                // are nested inside it before it is closed.
                foreach (DataRow row in bllSaft.DadosDocument(datainicio,datafim).Rows)
                {
                    writer.WriteStartElement("Invoice");
                    writer.WriteElementString("InvoiceNo", row["CODIGO"].ToString());
                    writer.WriteStartElement("DocumentStatus");
                    // Every invoice is written with status "N" and SourceBilling "P"; nothing in
                    // the row changes these.
                    writer.WriteElementString("InvoiceStatus", "N");
                    // The status date joins the date part of DATA_ with the raw HORA text: DATA_
                    // 2024-03-05 and HORA "14:30:00" give "2024-03-05T14:30:00". HORA is inserted
                    // unformatted.
                    writer.WriteElementString("InvoiceStatusDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd") + "T" + row["HORA"].ToString());
                    writer.WriteElementString("SourceID", row["ID_USUARIO"].ToString());
                    writer.WriteElementString("SourceBilling", "P");
                    writer.WriteEndElement();
                    // Hash and HashControl are copied as stored from the CHAVE and HASH_COD
                    // columns; nothing here computes or checks them.
                    writer.WriteElementString("Hash", row["CHAVE"].ToString());
                    writer.WriteElementString("HashControl", row["HASH_COD"].ToString());
                    writer.WriteElementString("InvoiceDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd"));
                    writer.WriteElementString("InvoiceType", row["TIPO"].ToString());
                    writer.WriteStartElement("SpecialRegimes");
                    writer.WriteElementString("SelfBillingIndicator", "0");
                    writer.WriteElementString("CashVATSchemeIndicator", "1");
                    writer.WriteElementString("ThirdPartiesBillingIndicator", "1");
                    writer.WriteEndElement();
                    writer.WriteElementString("SourceID", row["ID_USUARIO"].ToString());
                    writer.WriteElementString("SystemEntryDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd") + "T" + row["HORA"].ToString());
                    writer.WriteElementString("CustomerID", row["ID_CLIENTE"].ToString());
                    writer.WriteStartElement("ShipTo");
                    writer.WriteStartElement("Address");
                    writer.WriteElementString("AddressDetail", row["ENDERECO"].ToString());
                    writer.WriteElementString("City", row["MUNICIPIO"].ToString());
                    writer.WriteElementString("Country", "AO");
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteStartElement("ShipFrom");
                    writer.WriteStartElement("Address");

                    // DadosEmpresa is queried again for each invoice. Each row it returns adds its
                    // own AddressDetail, City and Country inside the one Address element, so an
                    // empty result leaves Address empty.
                    foreach (DataRow rowent in bllSaft.DadosEmpresa().Rows)
                    {
                        writer.WriteElementString("AddressDetail", rowent["RUA"].ToString());
                        writer.WriteElementString("City", rowent["CIDADE"].ToString());
                        writer.WriteElementString("Country", "AO");
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    // Lines are fetched by the invoice's STATU value, not by its CODIGO; the
                    // working-document lines below use the same query.
                    foreach (DataRow row2 in bllSaft.DadosLineDocument(row
                                                          ["STATU"].ToString()).Rows)
                    {
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", row2["ID_ITENS_DOCUMENTOS"].ToString());
                        writer.WriteElementString("ProductCode", row2["ID_STOCK"].ToString());
                        writer.WriteElementString("ProductDescription", row2["PRODUTO"].ToString());
                        // Quantity is written as the cell's text with commas turned into dots,
                        // without the two-decimal formatting used for money.
                        writer.WriteElementString("Quantity", row2["QUANTIDADE"].ToString().Replace(",", "."));
                        writer.WriteElementString("UnitOfMeasure", row2["UNI"].ToString());
                        writer.WriteElementString("UnitPrice", decimal.Parse(row2["PRECO_BASE"].ToString()).ToString("F2").Replace(",", "."));
                        // The tax point date of every line is the parent invoice's DATA_, not a
                        // date from the line row.
                        writer.WriteElementString("TaxPointDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd"));

                        // Only credit notes (TIPO "NC") get a References element, and it holds the
                        // document's own STATU value.
                        if (row["TIPO"].ToString() == "NC")
                            writer.WriteElementString("References", row["STATU"].ToString());



                        writer.WriteElementString("Description", row2["PRODUTO"].ToString());

                        // FR and FT documents put each line amount in CreditAmount; any other
                        // type, NC included, writes DebitAmount instead.
                        if (row["TIPO"].ToString() == "FR" || row["TIPO"].ToString() == "FT")
                            writer.WriteElementString("CreditAmount", decimal.Parse(row2["MONTANTE"].ToString()).ToString("F2").Replace(",", "."));
                        else
                            writer.WriteElementString("DebitAmount", decimal.Parse(row2["MONTANTE"].ToString()).ToString("F2").Replace(",", "."));
                        writer.WriteStartElement("Tax");
                        // TaxType and TaxCode both follow the line rate: above zero gives IVA with
                        // NOR, and zero or less gives IS with ISE.
                        if (decimal.Parse(row2["TAXA"].ToString()) > 0)
                            writer.WriteElementString("TaxType", "IVA");
                        else
                            writer.WriteElementString("TaxType", "IS");
                        writer.WriteElementString("TaxCountryRegion", "AO");
                        if (decimal.Parse(row2["TAXA"].ToString()) > 0)
                            writer.WriteElementString("TaxCode", "NOR");
                        else
                            writer.WriteElementString("TaxCode", "ISE");
                        writer.WriteElementString("TaxPercentage", decimal.Parse(row2["TAXA"].ToString()).ToString("N2").Replace(",", "."));
                        writer.WriteEndElement();

                        // Exemption elements are added when the line rate is below 1, so a rate of
                        // 0 adds the reason from MENCAO_DOCUMENTO and the code from ID_MOTIVO,
                        // while a rate of 14 adds neither.
                        if (decimal.Parse(row2["TAXA"].ToString()) < 1)
                        {
                           
                            writer.WriteElementString("TaxExemptionReason", row2["MENCAO_DOCUMENTO"].ToString());
                            writer.WriteElementString("TaxExemptionCode", row2["ID_MOTIVO"].ToString());
                        }
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("DocumentTotals");
                    // TaxPayable and NetTotal come from the document row's IVA and VALOR columns,
                    // not from summing the lines written above.
                    writer.WriteElementString("TaxPayable", decimal.Parse(row["IVA"].ToString()).ToString("F2").Replace(",", "."));
                    writer.WriteElementString("NetTotal", decimal.Parse(row["VALOR"].ToString()).ToString("F2").Replace(",", "."));
                    // Credit notes take their gross total from CREDITO, and every other type takes
                    // it from DEBITO.
                    if (row["TIPO"].ToString() == "NC")
                        writer.WriteElementString("GrossTotal", decimal.Parse(row["CREDITO"].ToString()).ToString("F2").Replace(",", "."));
                    else
                        writer.WriteElementString("GrossTotal", decimal.Parse(row["DEBITO"].ToString()).ToString("F2").Replace(",", "."));
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // Closes SalesInvoices; WorkingDocuments then opens as its sibling under
                // SourceDocuments.
                writer.WriteEndElement();

                writer.WriteStartElement("WorkingDocuments");
                // Same pattern as the sales section: separate count and total queries, then one
                // WorkDocument per row.
                writer.WriteElementString("NumberOfEntries", bllSaft.contWorkDocument(datainicio,datafim).ToString());
                writer.WriteElementString("TotalDebit", bllSaft.somaWorkDebito(datainicio,datafim).ToString("F2").Replace(",", "."));
                writer.WriteElementString("TotalCredit", bllSaft.somaWorkCredito(datainicio,datafim).ToString("F2").Replace(",", "."));
                foreach (DataRow row in bllSaft.DadosWorkDocument(datainicio,datafim).Rows)
                {
                    writer.WriteStartElement("WorkDocument");
                    writer.WriteElementString("DocumentNumber", row["CODIGO"].ToString());
                    writer.WriteStartElement("DocumentStatus");
                    writer.WriteElementString("WorkStatus", "N");
                    // "WorkStatusDate" starts with a capital letter. Element names are
                    // case-sensitive in XML.
                    writer.WriteElementString("WorkStatusDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd") + "T" + row["HORA"].ToString());
                    writer.WriteElementString("SourceID", row["ID_USUARIO"].ToString());
                    writer.WriteElementString("SourceBilling", "P");
                    writer.WriteEndElement();
                    writer.WriteElementString("Hash", row["CHAVE"].ToString());
                    writer.WriteElementString("HashControl", row["HASH_COD"].ToString());
                    writer.WriteElementString("WorkDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd"));
                    // Unlike invoices, working documents carry no SpecialRegimes, ShipTo or
                    // ShipFrom elements.
                    writer.WriteElementString("WorkType", row["TIPO"].ToString());

                    writer.WriteElementString("SourceID", row["ID_USUARIO"].ToString());
                    writer.WriteElementString("SystemEntryDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd") + "T" + row["HORA"].ToString());
                    writer.WriteElementString("CustomerID", row["ID_CLIENTE"].ToString());
                    // Working-document lines use the same DadosLineDocument query keyed by STATU,
                    // so their layout matches the invoice lines.
                    foreach (DataRow row1 in bllSaft.DadosLineDocument(row
                                                          ["STATU"].ToString()).Rows)
                    {
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", row1["ID_ITENS_DOCUMENTOS"].ToString());
                        writer.WriteElementString("ProductCode", row1["ID_STOCK"].ToString());
                        writer.WriteElementString("ProductDescription", row1["PRODUTO"].ToString());
                        writer.WriteElementString("Quantity", row1["QUANTIDADE"].ToString().Replace(",", "."));
                        writer.WriteElementString("UnitOfMeasure", row1["UNI"].ToString());
                        writer.WriteElementString("UnitPrice", decimal.Parse(row1["PRECO_BASE"].ToString()).ToString("F2").Replace(",", "."));
                        writer.WriteElementString("TaxPointDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd"));
                        if (row["TIPO"].ToString() == "NC")
                            writer.WriteElementString("References", row["STATU"].ToString());
                        writer.WriteElementString("Description", row1["PRODUTO"].ToString());
                        // For working documents the credit types are PP, OR and GR; every other
                        // type writes DebitAmount.
                        if (row["TIPO"].ToString() == "PP" ||
                           row["TIPO"].ToString() == "OR" || row["TIPO"].ToString() == "GR")
                            writer.WriteElementString("CreditAmount", decimal.Parse(row1["MONTANTE"].ToString()).ToString("F2").Replace(",", "."));
                        else
                            writer.WriteElementString("DebitAmount", decimal.Parse(row1["MONTANTE"].ToString()).ToString("F2").Replace(",", "."));
                        writer.WriteStartElement("Tax");
                        if (decimal.Parse(row1["TAXA"].ToString()) > 0)
                            writer.WriteElementString("TaxType", "IVA");
                        else
                            writer.WriteElementString("TaxType", "IS");
                        writer.WriteElementString("TaxCountryRegion", "AO");
                        if (decimal.Parse(row1["TAXA"].ToString()) > 0)
                            writer.WriteElementString("TaxCode", "NOR");
                        else
                            writer.WriteElementString("TaxCode", "ISE");
                        writer.WriteElementString("TaxPercentage", decimal.Parse(row1["TAXA"].ToString()).ToString("N2").Replace(",", "."));
                        writer.WriteEndElement();
                        // Same rule as for invoice lines: a rate below 1 adds the exemption reason
                        // and code.
                        if (decimal.Parse(row1["TAXA"].ToString()) < 1)
                        {
                          
                            writer.WriteElementString("TaxExemptionReason", row1["MENCAO_DOCUMENTO"].ToString());
                            writer.WriteElementString("TaxExemptionCode", row1["ID_MOTIVO"].ToString());
                        }
                        writer.WriteEndElement();
                    }

                    writer.WriteStartElement("DocumentTotals");
                    writer.WriteElementString("TaxPayable", decimal.Parse(row["IVA"].ToString()).ToString("F2").Replace(",", "."));
                    writer.WriteElementString("NetTotal", decimal.Parse(row["VALOR"].ToString()).ToString("F2").Replace(",", "."));
                    // The gross total follows the same NC-versus-other rule as invoices.
                    if (row["TIPO"].ToString() == "NC")
                        writer.WriteElementString("GrossTotal", decimal.Parse(row["CREDITO"].ToString()).ToString("F2").Replace(",", "."));
                    else
                        writer.WriteElementString("GrossTotal", decimal.Parse(row["DEBITO"].ToString()).ToString("F2").Replace(",", "."));
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // Closes WorkingDocuments.
                writer.WriteEndElement();
                writer.WriteStartElement("Payments");
                writer.WriteElementString("NumberOfEntries", bllSaft.contPayDocument(datainicio,datafim).ToString());
                writer.WriteElementString("TotalDebit", bllSaft.somaPayDebito(datainicio,datafim).ToString("F2").Replace(",", "."));
                writer.WriteElementString("TotalCredit", bllSaft.somaPayCredito(datainicio,datafim).ToString("F2").Replace(",", "."));
                // Each payment row becomes one Payment element holding its status, method, lines
                // and totals.
                foreach (DataRow row in bllSaft.DadosPayDocument(datainicio,datafim).Rows)
                {
                    writer.WriteStartElement("Payment");
                    writer.WriteElementString("PaymentRefNo", row["CODIGO"].ToString());
                    writer.WriteElementString("TransactionDate", Convert.ToDateTime(row[
                                                                    "DATA_"]).ToString("yyyy-MM-dd"));
                    writer.WriteElementString("PaymentType", row["TIPO"].ToString());
                    writer.WriteStartElement("DocumentStatus");
                    writer.WriteElementString("PaymentStatus", "N");
                    writer.WriteElementString("PaymentStatusDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd") + "T" + row["HORA"].ToString());
                    writer.WriteElementString("SourceID", row["ID_USUARIO"].ToString());
                    writer.WriteElementString("SourcePayment", "P");
                    writer.WriteEndElement();
                    writer.WriteStartElement("PaymentMethod");
                    // Every row returned for the payment's STATU adds a PaymentAmount and
                    // PaymentDate pair inside the single PaymentMethod element, and with no rows
                    // the element is written empty.
                    foreach (DataRow fd in bllSaft.DadosPaymentMethod(row
                                                                     ["STATU"].ToString()).Rows)
                    {
                        writer.WriteElementString("PaymentAmount", decimal.Parse(fd["VALOR_PAGO"].ToString()).ToString("F2").Replace(",", "."));
                        writer.WriteElementString("PaymentDate", Convert.ToDateTime(fd["DATA_"]).ToString("yyyy-MM-dd"));
                    }
                    writer.WriteEndElement();
                    writer.WriteElementString("SourceID", row["ID_USUARIO"].ToString());
                    writer.WriteElementString("SystemEntryDate", Convert.ToDateTime(row["DATA_"]).ToString("yyyy-MM-dd") + "T" + row["HORA"].ToString());
                    writer.WriteElementString("CustomerID", row["ID_CLIENTE"].ToString());

                    // Payment lines point back to the paid documents: FACTURA fills OriginatingON,
                    // DATA fills the invoice date, and each line's VALOR is written as a credit.
                    foreach (DataRow ds1 in bllSaft.DadosLinePayment(row
                                                          ["STATU"].ToString()).Rows)
                    {
                        writer.WriteStartElement("Line");
                        writer.WriteElementString("LineNumber", ds1["ID"].ToString());
                        writer.WriteStartElement("SourceDocumentID");
                        writer.WriteElementString("OriginatingON", ds1["FACTURA"].ToString());
                        writer.WriteElementString("InvoiceDate", Convert.ToDateTime(ds1["DATA"]).ToString("yyyy-MM-dd"));
                        writer.WriteEndElement();
                        writer.WriteElementString("CreditAmount", decimal.Parse(ds1["VALOR"].ToString()).ToString("F2").Replace(",", "."));
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("DocumentTotals");
                    writer.WriteElementString("TaxPayable", decimal.Parse(row["IVA"].ToString()).ToString("F2").Replace(",", "."));
                    writer.WriteElementString("NetTotal", decimal.Parse(row["VALOR"].ToString()).ToString("F2").Replace(",", "."));

                    // Payments take their gross total from CREDITO whatever their TIPO.
                    writer.WriteElementString("GrossTotal", decimal.Parse(row["CREDITO"].ToString()).ToString("F2").Replace(",", "."));

                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                // Closes Payments.
                writer.WriteEndElement();




                // These two calls close SourceDocuments and then AuditFile, the root; dropping
                // either leaves the document unbalanced.
                writer.WriteEndElement();
                writer.WriteEndElement();
                // The success message follows Close, so it appears only if every write and the
                // close finished without an exception.
                writer.Close();
                DevExpress.XtraEditors.XtraMessageBox.Show("Saft-File.XML gerado com sucesso.");

            }
            catch (Exception ex)
            {
                // Only the exception's message is shown; the user is not told which section or row
                // failed.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }


        }


        /// <summary>
        /// This handler and the other empty ones are attached in InitializeComponent, so deleting
        /// one also means removing its subscription there, or the designer file no longer compiles.
        /// </summary>
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button only starts gerarXML; error reporting happens inside that method.
        /// </summary>
        private void btn_gerar_Click(object sender, EventArgs e)
        {
            gerarXML();
        }

        private void dgv_dados_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Field initializers run before the constructor body, so bllSaft already exists when the
        /// constructor's date assignment triggers dgv().
        /// </summary>
        BLL.tordavel.BLL_saft bllSaft = new BLL.tordavel.BLL_saft();

        /// <summary>
        /// Both dataInicio and dataFim send EditValueChanged here, so changing either end of the
        /// range reloads the grid.
        /// </summary>
        private void dataInicio_EditValueChanged(object sender, EventArgs e)
        {
            dgv();
        }
        /// <summary>
        /// Reloads the grid with DadosAllDocument for the current range; the grid's columns bind to
        /// ID_FACTURA, CODIGO, CHAVE, DEBITO and ID_ENTIDADE in the returned table.
        /// </summary>
        void dgv()
        {
            try
            {

                // Reading Text rather than DateTime means a half-typed or invalid date fails to
                // parse; the empty catch then leaves the grid on its previous data source.
                string datainicio = Convert.ToDateTime(dataInicio.Text).ToString("yyyy-MM-dd");
                string datafim = Convert.ToDateTime(dataFim.Text).ToString("yyyy-MM-dd");
                dgv_dados.DataSource = bllSaft.DadosAllDocument(datainicio, datafim);

            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// Attached in the designer to the Click of the btneditar button editor; its try block
        /// holds no statements, so a click changes nothing.
        /// </summary>
        private void btneditar_Click(object sender, EventArgs e)
        {
            try
            {


            }
            catch (Exception)
            {


            }


        }
    }
}
