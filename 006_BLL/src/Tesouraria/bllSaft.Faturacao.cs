/*
 * Builds an XML tax export for a date range and billing type and writes it with an XmlTextWriter
 * into a folder the user picks. GerarSaftFaturacao first prepares working tables through
 * CriarTabelas and stores the range in the shared DataInicio and DataTermino fields. It then
 * writes a fixed sequence: a company header, customer and accounting-group records with a currency
 * block, and three document sections built from TransactionHeader and the per-document line
 * queries. Counts and totals for each section come from helper queries that take the same range
 * and a document type code. Any exception inside the method is caught and returned as false.
 */
using System;
using System.Text;
using bra;
using DAL;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace BLL.Tesouraria
{
    public partial class bllSaft
    {
        /// <summary>
        /// Returns true once the whole file has been written and closed, and false when no folder
        /// is chosen or when any step throws. DtInicio and DtTermino are written into the header
        /// unchanged, so they must already be in the form the file expects. TipoFaturacao goes into
        /// both the file name and a header element.
        /// </summary>
        public bool GerarSaftFaturacao(string DtInicio, string DtTermino, string TipoFaturacao)
        {
            // A single try covers the whole export. A bad date, a non-numeric column, an empty
            // lookup table or an I/O error all end in the catch at the bottom and give false.
            try
            {

                // CriarTabelas runs with the raw arguments before the folder is chosen, so its
                // work is done even when the user then gives no folder.
                CriarTabelas(DtInicio, DtTermino, TipoFaturacao);

                // DataInicio and DataTermino are class fields. They are passed to every query
                // helper below and also written into the header, so they are set before anything
                // reads them.
                DataInicio = DtInicio;
                DataTermino = DtTermino;
                // EscolherPastaSAFT supplies the target folder. A null or empty result means no
                // folder, and the method stops after showing a message.
                string pasta = EscolherPastaSAFT();
                if (string.IsNullOrEmpty(pasta))
                {
                    // The message text comes from bru.GV(), and no file is created on this path.
                    MessageBox.Show(bru.GV());
                    return false;
                }
                // A missing folder is created instead of failing. Directory.CreateDirectory also
                // creates any missing parent folders on the way.
                if (!Directory.Exists(pasta))
                    Directory.CreateDirectory(pasta);
                // The file name joins the folder, the current date from bllSuporte.getData() and
                // TipoFaturacao, so two runs on the same day with the same type write the same
                // path.
                XmlTextWriter xmlTextWriter = new SafeXmlTextWriter(pasta + bru.Gv() + bllSuporte.getData() + bru.GW() + TipoFaturacao + bru.Gw(), Encoding.UTF8);
                // The XML declaration is written first. Formatting is set right after it and
                // before any element, so every element that follows is indented.
                xmlTextWriter.WriteStartDocument();
                xmlTextWriter.Formatting = Formatting.Indented;
                // Opens the root element. It has no matching WriteEndElement in this method, so it
                // is still open when Close is reached at the end.
                xmlTextWriter.WriteStartElement(bru.GX());
                xmlTextWriter.WriteAttributeString(bru.Gx(), bru.GY());
                // Header block. The company identity and address values come from the _SaftCompany
                // fields of the class, which this method does not assign.
                xmlTextWriter.WriteStartElement(bru.Gy());
                xmlTextWriter.WriteElementString(bru.GZ(), _SaftCompanyHeader);
                xmlTextWriter.WriteElementString(bru.Gz(), _SaftCompanyTaxRegistrationNumber);
                xmlTextWriter.WriteElementString(bru.gA(), _SaftCompanyGeoTaxRegistrationNumber);
                xmlTextWriter.WriteElementString(bru.ga(), _SaftCompanyName);
                xmlTextWriter.WriteElementString(bru.gB(), _SaftCompanyBusinessName);
                xmlTextWriter.WriteElementString(bru.gb(), _SaftCompanyAddressStreetName);
                // Nested address element inside the header. It is closed after its three fields,
                // before the generation date.
                xmlTextWriter.WriteStartElement(bru.gC());
                xmlTextWriter.WriteElementString(bru.gc(), _SaftCompanyAddressDetail);
                xmlTextWriter.WriteElementString(bru.gD(), _SaftCompanyAddressCity);
                xmlTextWriter.WriteElementString(bru.gd(), _SaftCompanyAddressPostalCode);
                xmlTextWriter.WriteEndElement();
                // bllSuporte.getData() must be a string that Convert.ToDateTime can parse; if it cannot,
                // the exception ends the export and the method returns false.
                xmlTextWriter.WriteElementString(bru.gE(), Convert.ToDateTime(bllSuporte.getData()).ToString(bru.ge()));
                // The range strings are written exactly as received. This differs from the
                // generation date just above, which is parsed and reformatted with the bru.ge()
                // pattern.
                xmlTextWriter.WriteElementString(bru.gF(), DataInicio);
                xmlTextWriter.WriteElementString(bru.gf(), DataTermino);
                xmlTextWriter.WriteElementString(bru.gG(), bru.gg());
                // Here bllSuporte.getData() is written without parsing. The header therefore
                // carries the same date twice: once reformatted and once raw.
                xmlTextWriter.WriteElementString(bru.gH(), bllSuporte.getData());
                // ano, mes, StartDocumentNumber, nrfinal, StartDocumentDate and
                // TerminoDocumentDate are class fields read as they stand. This method never
                // assigns them, so the header gets whatever they hold at this point.
                xmlTextWriter.WriteElementString(bru.gh(), ano);
                xmlTextWriter.WriteElementString(bru.gI(), mes);
                xmlTextWriter.WriteElementString(bru.gi(), TipoFaturacao);
                xmlTextWriter.WriteElementString(bru.gJ(), StartDocumentNumber);
                xmlTextWriter.WriteElementString(bru.gj(), nrfinal);
                xmlTextWriter.WriteElementString(bru.gK(), StartDocumentDate);
                xmlTextWriter.WriteElementString(bru.gk(), TerminoDocumentDate);
                // Closes the header element. The root stays open.
                xmlTextWriter.WriteEndElement();

                // Opens the section that holds the customer records, the accounting groups and the
                // currency block. It is closed by the last of the three WriteEndElement calls that
                // follow the currency record.
                xmlTextWriter.WriteStartElement(bru.gL());

                // CommercialCustomerAGT is queried with the stored range. Each row produces at
                // most one customer element, and a row whose uppercased bru.bL() value equals
                // bru.gl() produces none.
                foreach (DataRow customer in CommercialCustomerAGT(DataInicio, DataTermino).Rows)
                {
                    // The bru.bL() value is uppercased before each compare, so a lower-case value
                    // in the row still matches these three codes.
                    if (customer[bru.bL()].ToString().ToUpper() == bru.gl() || customer[bru.bL()].ToString().ToUpper() == bru.gM() || customer[bru.bL()].ToString().ToUpper() == bru.gm())
                    {
                        // Of the three matched codes, bru.gl() writes nothing. The other two get a
                        // record with the fixed tax number bru.bC() and placeholder bru.go()
                        // address fields.
                        if (customer[bru.bL()].ToString().ToUpper() != bru.gl())
                        {
                            xmlTextWriter.WriteStartElement(bru.gN());
                            xmlTextWriter.WriteElementString(bru.gn(), customer[bru.bL()].ToString());
                            xmlTextWriter.WriteElementString(bru.gO(), bru.go());
                            xmlTextWriter.WriteElementString(bru.gP(), bru.bC());
                            // An empty bru.bB() column falls back to the constant bru.bc() for the
                            // name element in this branch.
                            xmlTextWriter.WriteElementString(bru.gB(), (String.IsNullOrEmpty(customer[bru.bB()].ToString()) ? bru.bc() : customer[bru.bB()].ToString()));
                            xmlTextWriter.WriteStartElement(bru.gp());
                            xmlTextWriter.WriteElementString(bru.gc(), bru.go());
                            xmlTextWriter.WriteElementString(bru.gD(), bru.go());
                            xmlTextWriter.WriteElementString(bru.gd(), bru.go());
                            xmlTextWriter.WriteEndElement();
                            xmlTextWriter.WriteElementString(bru.gQ(), bru.Bq());
                            xmlTextWriter.WriteEndElement();
                        }
                    }
                    else
                    {
                        // A customer gets placeholder address fields in either of two cases. One
                        // is when the uppercased bru.bd() or bru.bB() value equals bru.bc(). The
                        // other is when bru.bd(), bru.bN() or bru.bn() is empty. For example, a
                        // row with a tax number and a street but an empty bru.bn() column takes
                        // this branch.
                        if (customer[bru.bd()].ToString().ToUpper() == bru.bc() || customer[bru.bB()].ToString().ToUpper() == bru.bc() || string.IsNullOrEmpty(customer[bru.bd()].ToString()) || string.IsNullOrEmpty(customer[bru.bN()].ToString()) || string.IsNullOrEmpty(customer[bru.bn()].ToString()))
                        {
                            xmlTextWriter.WriteStartElement(bru.gN());
                            xmlTextWriter.WriteElementString(bru.gn(), customer[bru.bL()].ToString());
                            xmlTextWriter.WriteElementString(bru.gO(), bru.go());
                            // Unlike the coded customers above, the tax number here goes through
                            // ValidacaoNIFCliente, which receives the raw bru.bd() text.
                            xmlTextWriter.WriteElementString(bru.gP(), ValidacaoNIFCliente(customer[bru.bd()]?.ToString()));
                            xmlTextWriter.WriteElementString(bru.gB(), customer[bru.bB()].ToString());
                            xmlTextWriter.WriteStartElement(bru.gp());
                            xmlTextWriter.WriteElementString(bru.gc(), bru.go());
                            xmlTextWriter.WriteElementString(bru.gD(), bru.go());
                            xmlTextWriter.WriteElementString(bru.gd(), bru.go());
                            xmlTextWriter.WriteEndElement();
                            xmlTextWriter.WriteElementString(bru.gQ(), bru.Bq());
                            xmlTextWriter.WriteEndElement();
                        }
                        else
                        {
                            // Full-address branch. It is reached only when bru.bd(), bru.bN() and
                            // bru.bn() are all non-empty and neither uppercased bru.bd() nor
                            // bru.bB() equals bru.bc().
                            xmlTextWriter.WriteStartElement(bru.gN());
                            xmlTextWriter.WriteElementString(bru.gn(), customer[bru.bL()].ToString());
                            xmlTextWriter.WriteElementString(bru.gO(), bru.go());
                            xmlTextWriter.WriteElementString(bru.gP(), ValidacaoNIFCliente(customer[bru.bd()]?.ToString()));
                            xmlTextWriter.WriteElementString(bru.gB(), customer[bru.bB()].ToString());
                            xmlTextWriter.WriteStartElement(bru.gp());
                            // The branch test above checked bru.bN() without trimming. This check
                            // trims, so a value made only of spaces writes the placeholder
                            // bru.go() instead of the blank text.
                            if (string.IsNullOrEmpty(customer[bru.bN()].ToString().Trim()))
                                xmlTextWriter.WriteElementString(bru.gc(), bru.go());
                            else
                                xmlTextWriter.WriteElementString(bru.gc(), customer[bru.bN()].ToString() == null ? bru.go() : customer[bru.bN()].ToString());
                            // The bru.bn() value is trimmed and cut to its first 49 characters. A
                            // 60-character value is written as characters 1 to 49, while a
                            // 20-character one is written whole. An empty or blank value writes
                            // bru.go().
                            xmlTextWriter.WriteElementString(bru.gD(), string.IsNullOrEmpty(customer[bru.bn()]?.ToString().Trim()) ? bru.go() : (customer[bru.bn()].ToString().Trim().Length > 49 ? customer[bru.bn()].ToString().Trim().Substring(0, 49) : customer[bru.bn()].ToString().Trim()));
                            // The third address field is the constant bru.gq() in this branch, not
                            // a column of the row.
                            xmlTextWriter.WriteElementString(bru.gd(), bru.gq());
                            xmlTextWriter.WriteEndElement();
                            xmlTextWriter.WriteElementString(bru.gQ(), bru.Bq());
                            xmlTextWriter.WriteEndElement();
                        }
                    }

                }
                // Accounting groups for the same range follow the customers, inside the same
                // section element.
                foreach (DataRow group in AccountingGroups(DataInicio, DataTermino).Rows)
                {
                    string groupingMethod;
                    xmlTextWriter.WriteStartElement(bru.gR());
                    // The bru.gr() column is parsed with Convert.ToInt32, so an empty or
                    // non-numeric value throws and the export returns false. A value of 1 chooses
                    // between bru.gS() and bru.eo() based on the bru.BS() column. Any other number
                    // gives bru.gs().
                    if (Convert.ToInt32(group[bru.gr()].ToString()) == 1)
                    {
                        groupingMethod = (group[bru.BS()].ToString() == bru.Bl() ? bru.gS() : bru.eo());
                    }
                    else
                        groupingMethod = bru.gs();
                    // The chosen grouping value is written first. The bru.BV() column follows
                    // twice, under bru.gt() and bru.gu(), with the validated bru.Q() tax number
                    // between them.
                    xmlTextWriter.WriteElementString(bru.gT(), groupingMethod);
                    xmlTextWriter.WriteElementString(bru.gt(), group[bru.BV()].ToString());
                    xmlTextWriter.WriteElementString(bru.gU(), ValidacaoNIF(group[bru.Q()].ToString()));
                    xmlTextWriter.WriteElementString(bru.gu(), group[bru.BV()].ToString());
                    xmlTextWriter.WriteEndElement();
                }
                // Opens the element that wraps the currency record. It is closed right after that
                // record, together with the outer section.
                xmlTextWriter.WriteStartElement(bru.gV());
                // The StartWorkingDocNo value set below is later written into every document of
                // the first document section.
                int StartWorkingDocNo = 0;
                // Reads an integer setting with a query text built from bru.gv(), the year field
                // ano and bru.CU(). Its value picks one of three sets of currency code, amount
                // texts and rate.
                int moeda_1 = acessoDados.LeituraInt(bru.gv() + ano + bru.CU(), bru.bP());
                string getCurrencyCode;
                string getCurrencyAmount;
                string getForeignCurrencyAmount;
                string currencyAdd;
                // Setting 1 is the only case that sets StartWorkingDocNo to 1. Setting 2 uses
                // bru.gx() for all three texts and bru.Bq() as the rate. Any other value,
                // including 0, uses bru.gY() and bru.gy().
                if (moeda_1 == 1)
                {
                    getCurrencyCode = bru.df();
                    getCurrencyAmount = bru.gW();
                    getForeignCurrencyAmount = bru.gw();
                    currencyAdd = bru.gX();
                    StartWorkingDocNo = 1;
                }
                else if (moeda_1 == 2)
                {
                    getCurrencyCode = bru.gx();
                    getCurrencyAmount = bru.gx();
                    getForeignCurrencyAmount = bru.gx();
                    currencyAdd = bru.Bq();
                    StartWorkingDocNo = 0;
                }
                else
                {
                    getCurrencyCode = bru.gY();
                    getCurrencyAmount = bru.gy();
                    getForeignCurrencyAmount = bru.gy();
                    currencyAdd = bru.gY();
                    StartWorkingDocNo = 0;
                }
                xmlTextWriter.WriteStartElement(bru.gZ());
                // The element names bru.gz(), bru.HA(), bru.Ha() and bru.Hb() used in this
                // currency record are reused later for every line's tax block.
                xmlTextWriter.WriteElementString(bru.gz(), getCurrencyCode);
                xmlTextWriter.WriteElementString(bru.HA(), bru.gq());
                xmlTextWriter.WriteElementString(bru.Ha(), getCurrencyAmount);
                xmlTextWriter.WriteElementString(bru.HB(), getForeignCurrencyAmount);
                // currencyAdd is parsed with Convert.ToDecimal under the current culture, so the
                // text from each of the three branches must parse. The result is formatted with
                // bru.HC(), and the bru.ey() text is then replaced with bru.Hc().
                xmlTextWriter.WriteElementString(bru.Hb(), Convert.ToDecimal(currencyAdd).ToString(bru.HC()).Replace(bru.ey(), bru.Hc()));
                xmlTextWriter.WriteEndElement();
                // These two calls close the currency wrapper and the section opened before the
                // customer loop. Only the root remains open.
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndElement();
                // Per-type document counts. The loop below fills them, and they are later summed
                // into the count element of each section.
                int NumberOfEntriesGeneric = 0;
                int NumberOfEntriesOther = 0;
                int NumberOfEntriesReceipts = 0;
                int NumberOfEntriesPayments = 0;
                int NumberOfEntriesPaymentss = 0;
                int NumberOfEntriesInvoice = 0;
                int NumberOfEntriesBilling = 0;
                int NumberOfEntriesRefund = 0;
                int NumberOfEntriesRC = 0;
                int NumberOfEntriesAC = 0;
                // The two if chains below split these ten codes five and five. The first chain
                // handles bru.B(), bru.a(), bru.C(), bru.ev() and bru.e(); the second handles
                // bru.D(), bru.d(), bru.b(), bru.F() and bru.c().
                string[] EntriesGeneric = { bru.a(), bru.B(), bru.ev(), bru.e(), bru.d(), bru.D(), bru.b(), bru.F(), bru.C(), bru.c() };
                foreach (string docType in EntriesGeneric)
                {
                    // Each branch calls NumberOfEntries with the stored range and the matched
                    // code. The result replaces the counter rather than adding to it.
                    if (docType.ToString() == bru.B())
                        NumberOfEntriesGeneric = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    else if (docType.ToString() == bru.a())
                        NumberOfEntriesOther = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    else if (docType.ToString() == bru.C())
                        NumberOfEntriesRefund = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    else if (docType.ToString() == bru.ev())
                        NumberOfEntriesInvoice = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    else if (docType.ToString() == bru.e())
                        NumberOfEntriesBilling = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    // This if starts a second, independent chain rather than continuing the
                    // else-if above, so each code is tested against both chains. When the ten
                    // codes differ, each one still lands in exactly one counter.
                    if (docType.ToString() == bru.D())
                        NumberOfEntriesPayments = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    else if (docType.ToString() == bru.d())
                        NumberOfEntriesPaymentss = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    else if (docType.ToString() == bru.b())
                        NumberOfEntriesReceipts = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    else if (docType.ToString() == bru.F())
                        NumberOfEntriesRC = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                    else if (docType.ToString() == bru.c())
                        NumberOfEntriesAC = NumberOfEntries(DataInicio, DataTermino, docType.ToString());
                }

                // These amount texts start as bru.Bq() and are overwritten by the helper calls
                // below. They stay strings and are parsed back with Convert.ToDecimal when summed.
                string FTValue = bru.Bq();
                string FRValue = bru.Bq();
                string RGValue = bru.Bq();
                string RC = bru.Bq();
                string AC = bru.Bq();
                string FRDebit = bru.Bq();
                string RGDebit = bru.Bq();
                string RCDebit = bru.Bq();
                string ACDebit = bru.Bq();
                string RCh = bru.Bq();
                string RGh = bru.Bq();
                string StockValue = bru.Bq();
                string CateringValue = bru.Bq();
                string VD = bru.Bq();

                // Running sum of the bru.fV() amounts of every document line written in the first
                // two document sections.
                decimal TotalCreditEntry = 0;

                // Only four of the ten codes set a value in this loop. bru.B() goes into FTValue,
                // bru.a() into FRValue, bru.b() into RGValue and bru.ev() into RC.
                for (int i = 0; i < EntriesGeneric.Length; i++)
                {

                    if (EntriesGeneric[i].ToString() == bru.B())
                    {
                        FTValue = TotalEntriesAmountType(DataInicio, DataTermino, EntriesGeneric[i].ToString()).ToString();
                    }
                    else if (EntriesGeneric[i].ToString() == bru.a())
                    {
                        FRValue = TotalEntriesAmountType(DataInicio, DataTermino, EntriesGeneric[i].ToString()).ToString();
                    }
                    else if (EntriesGeneric[i].ToString() == bru.b())
                    {
                        RGValue = TotalEntriesAmountType(DataInicio, DataTermino, EntriesGeneric[i].ToString()).ToString();
                    }

                    else if (EntriesGeneric[i].ToString() == bru.ev())
                    {
                        RC = TotalEntriesAmountType(DataInicio, DataTermino, EntriesGeneric[i].ToString()).ToString();
                    }
                }

                // AC feeds the total of the third section. It is computed here, before any section
                // is written.
                AC = _fGABAmountValue(DataInicio, DataTermino, bru.F()).ToString();
                FRDebit = _TCFType(DataInicio, DataTermino, bru.a()).ToString();
                // RGValue is assigned again here from _TCFType. The first section's bru.HF() total
                // below reads this later value.
                RGValue = _TCFType(DataInicio, DataTermino, bru.b()).ToString();


                // RGDebit becomes the bru.He() total of the first section.
                RGDebit = _Total(DataInicio, DataTermino, bru.C()).ToString();
                RCh = _Total(DataInicio, DataTermino, bru.a()).ToString();
                // ACDebit, together with FRDebit, RGValue, RC and RCDebit, makes up the first
                // section's bru.HF() total.
                ACDebit = _TCFType(DataInicio, DataTermino, bru.B()).ToString();
                RGh = _TCFType(DataInicio, DataTermino, bru.C()).ToString();
                RCDebit = _CreditBase(DataInicio, DataTermino, bru.c()).ToString();

                // Opens the outer element that holds all three document sections. It has no
                // WriteEndElement in this method.
                xmlTextWriter.WriteStartElement(bru.HD());
                // Opens the first section. Its count and totals are written before its documents.
                xmlTextWriter.WriteStartElement(bru.Hd());
                // The count for the first section adds six counters, for bru.B(), bru.a(),
                // bru.C(), bru.b(), bru.c() and bru.ev(). These match the six codes in Entries
                // below.
                xmlTextWriter.WriteElementString(bru.HE(), (NumberOfEntriesGeneric + NumberOfEntriesOther + NumberOfEntriesRefund + NumberOfEntriesReceipts + NumberOfEntriesAC + NumberOfEntriesInvoice).ToString());
                // RGDebit goes through a round trip. It is parsed, formatted with bru.HC(), parsed
                // again and printed, and then bru.ey() is replaced with bru.Hc(). Both parses use
                // the current culture.
                xmlTextWriter.WriteElementString(bru.He(), Convert.ToDecimal(Convert.ToDecimal(RGDebit).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                // The bru.HF() total adds five values before formatting. For example, ACDebit 100,
                // FRDebit 50, RGValue 0, RC 25 and RCDebit 10 give 185.
                xmlTextWriter.WriteElementString(bru.HF(), Convert.ToDecimal((Convert.ToDecimal(ACDebit) + Convert.ToDecimal(FRDebit) + Convert.ToDecimal(RGValue) + Convert.ToDecimal(RC) + Convert.ToDecimal(RCDebit)).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                string DocumentStatusCode;
                // The six document types of this section are written in this order: all documents
                // of bru.a() first, then bru.B(), and so on. Each type is fetched with
                // TransactionHeader for the stored range.
                string[] Entries = { bru.a(), bru.B(), bru.ev(), bru.C(), bru.c(), bru.b() };
                for (int i = 0; i < Entries.Length; i++)
                {
                    // TransactionHeader is queried once per code, so the documents of each code
                    // appear as one consecutive block.
                    foreach (DataRow row in TransactionHeader(DataInicio, DataTermino, Entries[i].ToString()).Rows)
                    {
                        if (row != null)
                        {
                            // Each header row opens one document element, which is closed only
                            // after its lines and totals.
                            xmlTextWriter.WriteStartElement(bru.Hf());
                            // The bru.dd() column is the document key. The same value is passed to
                            // each line query and to _fGABValue below.
                            xmlTextWriter.WriteElementString(bru.HG(), row[bru.dd()].ToString());

                            // Documents of type bru.C() always get status bru.Hg(); for every
                            // other type, bllFactura.anulado decides between normal and cancelled.
                            if (row[bru.BS()].ToString() == bru.C())
                                DocumentStatusCode = bru.Hg();
                            else
                            {
                                // bllFactura.anulado receives the document key and the bru.bt()
                                // column parsed as a decimal. A false result gives status
                                // bru.HH(), and true gives bru.Hg(). An empty bru.bt() value makes
                                // Convert.ToDecimal throw and ends the export.
                                if (!bllFactura.anulado(row[bru.dd()].ToString(), Convert.ToDecimal(row[bru.bt()].ToString())))
                                    DocumentStatusCode = bru.HH();
                                else
                                    DocumentStatusCode = bru.Hg();
                            }
                            // Status block of the document: the status code, the status date text,
                            // the bru.dM() column and the fixed bru.eo().
                            xmlTextWriter.WriteStartElement(bru.Hh());
                            xmlTextWriter.WriteElementString(bru.HI(), DocumentStatusCode);
                            // The status date text is the bru.Cn() date formatted with bru.bz(),
                            // then bru.dh(), then the bru.aN() column. A DBNull date makes
                            // Convert.ToDateTime throw.
                            xmlTextWriter.WriteElementString(bru.Hi(), Convert.ToDateTime(row[bru.Cn()]).ToString(bru.bz()) + bru.dh() + row[bru.aN()].ToString());
                            xmlTextWriter.WriteElementString(bru.HJ(), row[bru.dM()].ToString());
                            xmlTextWriter.WriteElementString(bru.Hj(), bru.eo());
                            xmlTextWriter.WriteEndElement();
                            // The elements after the status block describe the document itself.
                            // Here bru.Hk() carries bru.Bq(), whereas the second section writes
                            // bru.gl() in the same place.
                            xmlTextWriter.WriteElementString(bru.HK(), row[bru.dH()].ToString());
                            xmlTextWriter.WriteElementString(bru.Hk(), bru.Bq());
                            // The month number is written without padding: a date in March writes
                            // 3, and one in November writes 11.
                            xmlTextWriter.WriteElementString(bru.HL(), Convert.ToInt32(Convert.ToDateTime(row[bru.Cn()]).Month).ToString());
                            xmlTextWriter.WriteElementString(bru.Hl(), Convert.ToDateTime(row[bru.Cn()]).ToString(bru.bz()));
                            xmlTextWriter.WriteElementString(bru.HM(), row[bru.BS()].ToString());
                            // The bru.Hm() block holds the StartWorkingDocNo chosen by the
                            // currency setting. Every document here gets 1 when that setting is 1,
                            // and 0 otherwise.
                            xmlTextWriter.WriteStartElement(bru.Hm());
                            xmlTextWriter.WriteElementString(bru.gQ(), bru.gl());
                            xmlTextWriter.WriteElementString(bru.HN(), StartWorkingDocNo.ToString());
                            xmlTextWriter.WriteElementString(bru.Hn(), bru.Bq());
                            xmlTextWriter.WriteEndElement();
                            xmlTextWriter.WriteElementString(bru.HJ(), row[bru.dM()].ToString());
                            // The same composite date-and-bru.aN() text as in the status block is
                            // written again, under bru.HO().
                            xmlTextWriter.WriteElementString(bru.HO(), Convert.ToDateTime(row[bru.Cn()]).ToString(bru.bz()) + bru.dh() + row[bru.aN()].ToString());
                            xmlTextWriter.WriteElementString(bru.gn(), row[bru.dE()].ToString());

                            // i_line numbers the lines across all three line sources of this
                            // document. With two rows from TransactionsTypeA, one from
                            // WorkMovementLine and three from TransactionLine, the lines are
                            // numbered 1 to 6 without restarting.
                            int i_line = 0;
                            // First line source. It is the only one of the three whose rows can
                            // add a bru.Hy() block, and the only one that checks company data for
                            // zero-rate lines.
                            foreach (DataRow line in TransactionsTypeA(row[bru.dd()].ToString()).Rows)
                            {
                                i_line++;
                                xmlTextWriter.WriteStartElement(bru.Ho());
                                xmlTextWriter.WriteElementString(bru.HP(), i_line.ToString());
                                // Each line starts with its bru.BV() column and its validated
                                // bru.ft() tax number, in the same order as the accounting-group
                                // records.
                                xmlTextWriter.WriteElementString(bru.gt(), line[bru.BV()].ToString());
                                xmlTextWriter.WriteElementString(bru.gU(), ValidacaoNIF(line[bru.ft()].ToString()));
                                // The bru.et() and bru.N() columns are written as their default
                                // ToString text. They get only the bru.ey()-to-bru.Hc()
                                // replacement, with no bru.HC() formatting.
                                xmlTextWriter.WriteElementString(bru.Hp(), line[bru.et()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.HQ(), bru.Hq());
                                xmlTextWriter.WriteElementString(bru.HR(), line[bru.N()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.Hr(), Convert.ToDateTime(line[bru.Cn()]).ToString(bru.bz()));
                                // The bru.C() check uses the current section code Entries[i], not
                                // a column of the line. Documents of that type carry the header's
                                // bru.di() value under bru.HS() and put the amount under bru.Hs().
                                // Other types put the amount under bru.HT().
                                if (Entries[i].ToString() == bru.C())
                                {
                                    xmlTextWriter.WriteElementString(bru.HS(), row[bru.di()].ToString());
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.Hs(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                else
                                {
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.HT(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                TotalCreditEntry += Convert.ToDecimal(line[bru.fV()]);
                                // The tax fields start at bru.R() and keep that value only for a
                                // negative rate. The three branches below cover 14, 0 and every
                                // other positive rate.
                                string taxtype = bru.R();
                                string taxcode = bru.R();
                                // The rate column is parsed from text at every compare. A rate of
                                // 14 or 14.00 takes the first branch, 0 the second, 5 the third,
                                // and -1 none of them.
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 14)
                                {
                                    taxtype = bru.gW();
                                    taxcode = bru.df();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    taxtype = bru.Ht();
                                    taxcode = bru.gy();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) > 0 && Convert.ToDecimal(line[bru.aW()].ToString()) != 14)
                                {
                                    taxtype = bru.HU();
                                    taxcode = bru.df();
                                }
                                // Tax block: taxcode goes under bru.gz() and taxtype under
                                // bru.Ha(), followed by the rate under bru.Hb().
                                xmlTextWriter.WriteStartElement(bru.Hu());
                                xmlTextWriter.WriteElementString(bru.gz(), taxcode);
                                xmlTextWriter.WriteElementString(bru.HA(), bru.gq());
                                xmlTextWriter.WriteElementString(bru.Ha(), taxtype.ToString());
                                // The rate is written from the column parsed as a decimal, without
                                // the bru.HC() pattern, and then gets the same separator
                                // replacement.
                                xmlTextWriter.WriteElementString(bru.Hb(), Convert.ToDecimal(line[bru.aW()]).ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteEndElement();

                                // Zero-rate lines also carry two reason elements. The line's own
                                // bru.aZ() and bru.Hx() text is used only when the company's
                                // bru.cb() value equals bru.HV() and both columns are non-empty.
                                // Otherwise the fixed bru.HW() and bru.HX() are used.
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    // getCompanyData() is called again for each zero-rate line and
                                    // its first row is read. An empty result table throws and ends
                                    // the export.
                                    if (getCompanyData().Rows[0][bru.cb()].ToString() != bru.HV())
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), bru.HW());
                                        xmlTextWriter.WriteElementString(bru.Hw(), bru.HX());
                                    }
                                    else
                                    {
                                        // Even for a matching company, an empty bru.aZ() or
                                        // bru.Hx() falls back to the fixed texts, so both reason
                                        // elements are written in every zero-rate case.
                                        if (String.IsNullOrEmpty(line[bru.aZ()].ToString()) || String.IsNullOrEmpty(line[bru.Hx()].ToString()))
                                        {
                                            xmlTextWriter.WriteElementString(bru.Hv(), bru.HW());
                                            xmlTextWriter.WriteElementString(bru.Hw(), bru.HX());
                                        }
                                        else
                                        {
                                            xmlTextWriter.WriteElementString(bru.Hv(), line[bru.aZ()].ToString());
                                            xmlTextWriter.WriteElementString(bru.Hw(), line[bru.Hx()].ToString());
                                        }
                                    }
                                }
                                // The bru.HY() column is parsed as a decimal. A non-zero value
                                // adds a bru.Hy() block; zero writes nothing.
                                if (Convert.ToDecimal(line[bru.HY()].ToString()) != 0)
                                {
                                    xmlTextWriter.WriteStartElement(bru.Hy());
                                    // The bru.HY() amount goes through the same format, parse and
                                    // print round trip as the section totals.
                                    xmlTextWriter.WriteElementString(bru.HZ(), Convert.ToDecimal(Convert.ToDecimal(line[bru.HY()]).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                                    xmlTextWriter.WriteEndElement();
                                }
                                xmlTextWriter.WriteEndElement();
                            }

                            // Second line source for the same document. Numbering continues from
                            // i_line as the loop above left it.
                            foreach (DataRow line in WorkMovementLine(row[bru.dd()].ToString()).Rows)
                            {
                                i_line++;
                                xmlTextWriter.WriteStartElement(bru.Ho());
                                xmlTextWriter.WriteElementString(bru.HP(), i_line.ToString());
                                xmlTextWriter.WriteElementString(bru.gt(), line[bru.BV()].ToString());
                                xmlTextWriter.WriteElementString(bru.gU(), ValidacaoNIF(line[bru.ft()].ToString()));
                                xmlTextWriter.WriteElementString(bru.Hp(), line[bru.et()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.HQ(), bru.Hq());
                                xmlTextWriter.WriteElementString(bru.HR(), line[bru.N()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.Hr(), Convert.ToDateTime(line[bru.Cn()]).ToString(bru.bz()));
                                // As in the first loop, the bru.C() layout is chosen by the
                                // section code, not by anything on the line.
                                if (Entries[i].ToString() == bru.C())
                                {
                                    xmlTextWriter.WriteElementString(bru.HS(), row[bru.di()].ToString());
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.Hs(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                else
                                {
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.HT(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                TotalCreditEntry += Convert.ToInt32(line[bru.fV()]);
                                string taxtype = bru.R();
                                string taxcode = bru.R();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 14)
                                {
                                    taxtype = bru.gW();
                                    taxcode = bru.df();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    taxtype = bru.Ht();
                                    taxcode = bru.gy();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) > 0 && Convert.ToDecimal(line[bru.aW()].ToString()) != 14)
                                {
                                    taxtype = bru.HU();
                                    taxcode = bru.df();
                                }
                                xmlTextWriter.WriteStartElement(bru.Hu());
                                xmlTextWriter.WriteElementString(bru.gz(), taxcode);
                                xmlTextWriter.WriteElementString(bru.HA(), bru.gq());
                                xmlTextWriter.WriteElementString(bru.Ha(), taxtype.ToString());
                                xmlTextWriter.WriteElementString(bru.Hb(), Convert.ToDecimal(line[bru.aW()]).ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteEndElement();
                                // Zero-rate reasons in this loop depend only on whether bru.aZ()
                                // and bru.Hx() are filled. The company setting is not read here.
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    if (String.IsNullOrEmpty(line[bru.aZ()].ToString()) || String.IsNullOrEmpty(line[bru.Hx()].ToString()))
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), bru.HW());
                                        xmlTextWriter.WriteElementString(bru.Hw(), bru.HX());
                                    }
                                    else
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), line[bru.aZ()].ToString());
                                        xmlTextWriter.WriteElementString(bru.Hw(), line[bru.Hx()].ToString());
                                    }
                                }
                                xmlTextWriter.WriteEndElement();
                            }

                            // Third line source. It uses the same element layout as the second
                            // loop, again without a bru.Hy() block.
                            foreach (DataRow line in TransactionLine(row[bru.dd()].ToString()).Rows)
                            {
                                i_line++;
                                xmlTextWriter.WriteStartElement(bru.Ho());
                                xmlTextWriter.WriteElementString(bru.HP(), i_line.ToString());
                                xmlTextWriter.WriteElementString(bru.gt(), line[bru.BV()].ToString());
                                xmlTextWriter.WriteElementString(bru.gU(), ValidacaoNIF(line[bru.ft()].ToString()));
                                xmlTextWriter.WriteElementString(bru.Hp(), line[bru.et()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.HQ(), bru.Hq());
                                xmlTextWriter.WriteElementString(bru.HR(), line[bru.N()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.Hr(), Convert.ToDateTime(line[bru.Cn()]).ToString(bru.bz()));
                                if (Entries[i].ToString() == bru.C())
                                {
                                    xmlTextWriter.WriteElementString(bru.HS(), row[bru.di()].ToString());
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.Hs(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                else
                                {
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.HT(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                TotalCreditEntry += Convert.ToDecimal(line[bru.fV()]);
                                string taxtype = bru.R();
                                string taxcode = bru.R();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 14)
                                {
                                    taxtype = bru.gW();
                                    taxcode = bru.df();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    taxtype = bru.Ht();
                                    taxcode = bru.gy();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) > 0 && Convert.ToDecimal(line[bru.aW()].ToString()) != 14)
                                {
                                    taxtype = bru.HU();
                                    taxcode = bru.df();
                                }
                                xmlTextWriter.WriteStartElement(bru.Hu());
                                xmlTextWriter.WriteElementString(bru.gz(), taxcode);
                                xmlTextWriter.WriteElementString(bru.HA(), bru.gq());
                                xmlTextWriter.WriteElementString(bru.Ha(), taxtype.ToString());
                                xmlTextWriter.WriteElementString(bru.Hb(), Convert.ToDecimal(line[bru.aW()]).ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteEndElement();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    if (String.IsNullOrEmpty(line[bru.aZ()].ToString()) || String.IsNullOrEmpty(line[bru.Hx()].ToString()))
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), bru.HW());
                                        xmlTextWriter.WriteElementString(bru.Hw(), bru.HX());
                                    }
                                    else
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), line[bru.aZ()].ToString());
                                        xmlTextWriter.WriteElementString(bru.Hw(), line[bru.Hx()].ToString());
                                    }
                                }
                                xmlTextWriter.WriteEndElement();
                            }
                            // Document totals. bru.hA() is the header's bru.df() column formatted
                            // with bru.HC(). The other two come from _fGABValue for this document,
                            // called once with bru.ha() and once with bru.R() as its second
                            // argument.
                            xmlTextWriter.WriteStartElement(bru.Hz());
                            // The header's bru.df() value is converted straight from the row
                            // object, so a DBNull there throws.
                            xmlTextWriter.WriteElementString(bru.hA(), Convert.ToDecimal(Convert.ToDecimal(row[bru.df()]).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                            xmlTextWriter.WriteElementString(bru.ha(), _fGABValue(row[bru.dd()].ToString(), bru.ha()).ToString().Replace(bru.ey(), bru.Hc()));
                            xmlTextWriter.WriteElementString(bru.hB(), _fGABValue(row[bru.dd()].ToString(), bru.R()).ToString().Replace(bru.ey(), bru.Hc()));
                            xmlTextWriter.WriteEndElement();

                            // Closes this document's element.
                            xmlTextWriter.WriteEndElement();
                        }
                    }
                }
                // Closes the inner bru.Hd() element of the first section. The outer bru.HD()
                // element stays open, so the next two sections are written inside it.
                xmlTextWriter.WriteEndElement();

                // The second section's totals come from _TotalEntriesValue for bru.d(), bru.D()
                // and bru.e(), the same three codes looped over below.
                CateringValue = _TotalEntriesValue(DataInicio, DataTermino, bru.d()).ToString();
                VD = _TotalEntriesValue(DataInicio, DataTermino, bru.D()).ToString();
                StockValue = _TotalEntriesValue(DataInicio, DataTermino, bru.e()).ToString();
                string[] EntriesGerenic = { bru.d(), bru.D(), bru.e() };

                xmlTextWriter.WriteStartElement(bru.hb());
                // The count adds Payments (bru.D()), Paymentss (bru.d()) and Billing (bru.e()).
                xmlTextWriter.WriteElementString(bru.HE(), (Convert.ToInt32(NumberOfEntriesPayments) + Convert.ToInt32(NumberOfEntriesPaymentss) + Convert.ToInt32(NumberOfEntriesBilling)).ToString());
                // The bru.He() total is not computed from data. It is the literal 0 followed by
                // the text bru.hC().
                xmlTextWriter.WriteElementString(bru.He(), 0.ToString() + bru.hC());
                // For example, StockValue 300, CateringValue 40 and VD 60 give 400 before
                // formatting with bru.HC().
                xmlTextWriter.WriteElementString(bru.HF(), Convert.ToDecimal((Convert.ToDecimal(StockValue) + Convert.ToDecimal(CateringValue) + Convert.ToDecimal(VD)).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));

                for (int i = 0; i < EntriesGerenic.Length; i++)
                {
                    // Headers for the three codes are written in the order bru.d(), bru.D(),
                    // bru.e().
                    foreach (DataRow No_Cash_Receiving in TransactionHeader(DataInicio, DataTermino, EntriesGerenic[i].ToString()).Rows)
                    {
                        if (No_Cash_Receiving != null)
                        {
                            // Each header produces a bru.hc() element laid out like the first
                            // section's documents, with different names for the key, status,
                            // status date and date elements.
                            xmlTextWriter.WriteStartElement(bru.hc());
                            // The bru.dd() key is again the argument for each line query and for
                            // _GABAmountValue.
                            xmlTextWriter.WriteElementString(bru.hD(), No_Cash_Receiving[bru.dd()].ToString());

                            // The status here depends only on whether the bru.BT() column equals
                            // bru.hd(); bllFactura.anulado is not used.
                            if (No_Cash_Receiving[bru.BT()].ToString() == bru.hd())
                                DocumentStatusCode = bru.HH();
                            else
                                DocumentStatusCode = bru.Hg();
                            xmlTextWriter.WriteStartElement(bru.Hh());
                            xmlTextWriter.WriteElementString(bru.hE(), DocumentStatusCode);
                            xmlTextWriter.WriteElementString(bru.he(), Convert.ToDateTime(No_Cash_Receiving[bru.Cn()]).ToString(bru.bz()) + bru.dh() + No_Cash_Receiving[bru.aN()].ToString());
                            xmlTextWriter.WriteElementString(bru.HJ(), No_Cash_Receiving[bru.dM()].ToString());
                            xmlTextWriter.WriteElementString(bru.Hj(), bru.eo());
                            xmlTextWriter.WriteEndElement();
                            xmlTextWriter.WriteElementString(bru.HK(), No_Cash_Receiving[bru.dH()].ToString());
                            // bru.Hk() gets bru.gl() here, where the first section writes
                            // bru.Bq().
                            xmlTextWriter.WriteElementString(bru.Hk(), bru.gl());
                            xmlTextWriter.WriteElementString(bru.HL(), Convert.ToInt32(Convert.ToDateTime(No_Cash_Receiving[bru.Cn()]).Month).ToString());
                            xmlTextWriter.WriteElementString(bru.hF(), Convert.ToDateTime(No_Cash_Receiving[bru.Cn()]).ToString(bru.bz()));
                            xmlTextWriter.WriteElementString(bru.hf(), No_Cash_Receiving[bru.BS()].ToString());
                            xmlTextWriter.WriteElementString(bru.HJ(), No_Cash_Receiving[bru.dM()].ToString());
                            xmlTextWriter.WriteElementString(bru.HO(), Convert.ToDateTime(No_Cash_Receiving[bru.Cn()]).ToString(bru.bz()) + bru.dh() + No_Cash_Receiving[bru.aN()].ToString());
                            xmlTextWriter.WriteElementString(bru.gn(), No_Cash_Receiving[bru.dE()].ToString());
                            // Line numbering restarts at 1 for each document and continues across
                            // its three line sources, as in the first section.
                            int i_N_C_Receiving = 0;
                            foreach (DataRow line in TransactionsTypeA(No_Cash_Receiving[bru.dd()].ToString()).Rows)
                            {
                                i_N_C_Receiving++;
                                xmlTextWriter.WriteStartElement(bru.Ho());
                                xmlTextWriter.WriteElementString(bru.HP(), i_N_C_Receiving.ToString());
                                xmlTextWriter.WriteElementString(bru.gt(), line[bru.BV()].ToString());
                                xmlTextWriter.WriteElementString(bru.gU(), ValidacaoNIF(line[bru.ft()].ToString()));
                                xmlTextWriter.WriteElementString(bru.Hp(), line[bru.et()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.HQ(), bru.Hq());
                                xmlTextWriter.WriteElementString(bru.HR(), line[bru.N()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.Hr(), Convert.ToDateTime(line[bru.Cn()]).ToString(bru.bz()));
                                if (Entries[i].ToString() == bru.C())
                                {
                                    xmlTextWriter.WriteElementString(bru.HS(), No_Cash_Receiving[bru.di()].ToString());
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.Hs(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                else
                                {
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.HT(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                TotalCreditEntry += Convert.ToDecimal(line[bru.fV()]);
                                string taxtype = bru.R();
                                string taxcode = bru.R();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 14)
                                {
                                    taxtype = bru.gW();
                                    taxcode = bru.df();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    taxtype = bru.Ht();
                                    taxcode = bru.gy();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) > 0 && Convert.ToDecimal(line[bru.aW()].ToString()) != 14)
                                {
                                    taxtype = bru.HU();
                                    taxcode = bru.df();
                                }
                                xmlTextWriter.WriteStartElement(bru.Hu());
                                xmlTextWriter.WriteElementString(bru.gz(), taxcode);
                                xmlTextWriter.WriteElementString(bru.HA(), bru.gq());
                                xmlTextWriter.WriteElementString(bru.Ha(), taxtype.ToString());
                                xmlTextWriter.WriteElementString(bru.Hb(), Convert.ToDecimal(line[bru.aW()]).ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteEndElement();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    // This is the same company check as in the first section.
                                    // Here, though, a matching company writes the line's bru.aZ()
                                    // and bru.Hx() text without testing whether they are empty.
                                    if (getCompanyData().Rows[0][bru.cb()].ToString() != bru.HV())
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), bru.HW());
                                        xmlTextWriter.WriteElementString(bru.Hw(), bru.HX());
                                    }
                                    else
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), line[bru.aZ()].ToString());
                                        xmlTextWriter.WriteElementString(bru.Hw(), line[bru.Hx()].ToString());
                                    }
                                }
                                // The bru.HY() block is written here too, and only for the
                                // TransactionsTypeA rows.
                                if (Convert.ToDecimal(line[bru.HY()].ToString()) != 0)
                                {
                                    xmlTextWriter.WriteStartElement(bru.Hy());
                                    xmlTextWriter.WriteElementString(bru.HZ(), Convert.ToDecimal(Convert.ToDecimal(line[bru.HY()]).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                                    xmlTextWriter.WriteEndElement();
                                }
                                xmlTextWriter.WriteEndElement();
                            }

                            // Second line source of this document. No bru.Hy() block is written
                            // for these rows.
                            foreach (DataRow line in WorkMovementLine(No_Cash_Receiving[bru.dd()].ToString()).Rows)
                            {
                                i_N_C_Receiving++;
                                xmlTextWriter.WriteStartElement(bru.Ho());
                                xmlTextWriter.WriteElementString(bru.HP(), i_N_C_Receiving.ToString());
                                xmlTextWriter.WriteElementString(bru.gt(), line[bru.BV()].ToString());
                                xmlTextWriter.WriteElementString(bru.gU(), ValidacaoNIF(line[bru.ft()].ToString()));
                                xmlTextWriter.WriteElementString(bru.Hp(), line[bru.et()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.HQ(), bru.Hq());
                                xmlTextWriter.WriteElementString(bru.HR(), line[bru.N()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.Hr(), Convert.ToDateTime(line[bru.Cn()]).ToString(bru.bz()));
                                if (Entries[i].ToString() == bru.C())
                                {
                                    xmlTextWriter.WriteElementString(bru.HS(), No_Cash_Receiving[bru.di()].ToString());
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.Hs(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                else
                                {
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.HT(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                TotalCreditEntry += Convert.ToInt32(line[bru.fV()]);
                                string taxtype = bru.R();
                                string taxcode = bru.R();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 14)
                                {
                                    taxtype = bru.gW();
                                    taxcode = bru.df();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    taxtype = bru.Ht();
                                    taxcode = bru.gy();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) > 0 && Convert.ToDecimal(line[bru.aW()].ToString()) != 14)
                                {
                                    taxtype = bru.HU();
                                    taxcode = bru.df();
                                }
                                xmlTextWriter.WriteStartElement(bru.Hu());
                                xmlTextWriter.WriteElementString(bru.gz(), taxcode);
                                xmlTextWriter.WriteElementString(bru.HA(), bru.gq());
                                xmlTextWriter.WriteElementString(bru.Ha(), taxtype.ToString());
                                xmlTextWriter.WriteElementString(bru.Hb(), Convert.ToDecimal(line[bru.aW()]).ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteEndElement();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    // Zero-rate reasons here depend only on whether bru.aZ() and
                                    // bru.Hx() are filled, without the company check.
                                    if (String.IsNullOrEmpty(line[bru.aZ()].ToString()) || String.IsNullOrEmpty(line[bru.Hx()].ToString()))
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), bru.HW());
                                        xmlTextWriter.WriteElementString(bru.Hw(), bru.HX());
                                    }
                                    else
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), line[bru.aZ()].ToString());
                                        xmlTextWriter.WriteElementString(bru.Hw(), line[bru.Hx()].ToString());
                                    }
                                }
                                xmlTextWriter.WriteEndElement();
                            }

                            // Third line source, laid out like the loop above.
                            foreach (DataRow line in TransactionLine(No_Cash_Receiving[bru.dd()].ToString()).Rows)
                            {
                                i_N_C_Receiving++;
                                xmlTextWriter.WriteStartElement(bru.Ho());
                                xmlTextWriter.WriteElementString(bru.HP(), i_N_C_Receiving.ToString());
                                xmlTextWriter.WriteElementString(bru.gt(), line[bru.BV()].ToString());
                                xmlTextWriter.WriteElementString(bru.gU(), ValidacaoNIF(line[bru.ft()].ToString()));
                                xmlTextWriter.WriteElementString(bru.Hp(), line[bru.et()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.HQ(), bru.Hq());
                                xmlTextWriter.WriteElementString(bru.HR(), line[bru.N()].ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteElementString(bru.Hr(), Convert.ToDateTime(line[bru.Cn()]).ToString(bru.bz()));
                                if (Entries[i].ToString() == bru.C())
                                {
                                    xmlTextWriter.WriteElementString(bru.HS(), No_Cash_Receiving[bru.di()].ToString());
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.Hs(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                else
                                {
                                    xmlTextWriter.WriteElementString(bru.HB(), ValidacaoNIF(line[bru.ft()].ToString()));
                                    xmlTextWriter.WriteElementString(bru.HT(), Convert.ToDecimal(line[bru.fV()]).ToString().Replace(bru.ey(), bru.Hc()));
                                }
                                TotalCreditEntry += Convert.ToDecimal(line[bru.fV()]);
                                string taxtype = bru.R();
                                string taxcode = bru.R();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 14)
                                {
                                    taxtype = bru.gW();
                                    taxcode = bru.df();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    taxtype = bru.Ht();
                                    taxcode = bru.gy();
                                }
                                else if (Convert.ToDecimal(line[bru.aW()].ToString()) > 0 && Convert.ToDecimal(line[bru.aW()].ToString()) != 14)
                                {
                                    taxtype = bru.HU();
                                    taxcode = bru.df();
                                }
                                xmlTextWriter.WriteStartElement(bru.Hu());
                                xmlTextWriter.WriteElementString(bru.gz(), taxcode);
                                xmlTextWriter.WriteElementString(bru.HA(), bru.gq());
                                xmlTextWriter.WriteElementString(bru.Ha(), taxtype.ToString());
                                xmlTextWriter.WriteElementString(bru.Hb(), Convert.ToDecimal(line[bru.aW()]).ToString().Replace(bru.ey(), bru.Hc()));
                                xmlTextWriter.WriteEndElement();
                                if (Convert.ToDecimal(line[bru.aW()].ToString()) == 0)
                                {
                                    if (String.IsNullOrEmpty(line[bru.aZ()].ToString()) || String.IsNullOrEmpty(line[bru.Hx()].ToString()))
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), bru.HW());
                                        xmlTextWriter.WriteElementString(bru.Hw(), bru.HX());
                                    }
                                    else
                                    {
                                        xmlTextWriter.WriteElementString(bru.Hv(), line[bru.aZ()].ToString());
                                        xmlTextWriter.WriteElementString(bru.Hw(), line[bru.Hx()].ToString());
                                    }
                                }
                                xmlTextWriter.WriteEndElement();
                            }
                            // Totals for this document use _GABAmountValue rather than the
                            // _fGABValue helper of the first section. It gets the same two second
                            // arguments, bru.ha() and bru.R().
                            xmlTextWriter.WriteStartElement(bru.Hz());
                            // bru.hA() is formatted like the first section's header total, from
                            // this header's bru.df() column.
                            xmlTextWriter.WriteElementString(bru.hA(), Convert.ToDecimal(Convert.ToDecimal(No_Cash_Receiving[bru.df()]).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                            xmlTextWriter.WriteElementString(bru.ha(), _GABAmountValue(No_Cash_Receiving[bru.dd()].ToString(), bru.ha()).ToString().Replace(bru.ey(), bru.Hc()));
                            xmlTextWriter.WriteElementString(bru.hB(), _GABAmountValue(No_Cash_Receiving[bru.dd()].ToString(), bru.R()).ToString().Replace(bru.ey(), bru.Hc()));

                            // The first call closes the totals element and the second closes the
                            // document element.
                            xmlTextWriter.WriteEndElement();
                            xmlTextWriter.WriteEndElement();
                        }
                    }
                }
                // Closes the second section's element. The outer bru.HD() element is still open.
                xmlTextWriter.WriteEndElement();

                // Third section, for documents of type bru.F(). Its count is NumberOfEntriesRC,
                // and its bru.HF() total is AC from _fGABAmountValue; both were computed before
                // any section was written.
                xmlTextWriter.WriteStartElement(bru.hG());
                xmlTextWriter.WriteElementString(bru.HE(), NumberOfEntriesRC.ToString());
                xmlTextWriter.WriteElementString(bru.He(), 0.ToString() + bru.hC());
                // AC is read here, so only its value at this point reaches the file.
                xmlTextWriter.WriteElementString(bru.HF(), Convert.ToDecimal(Convert.ToDecimal(AC).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));

                decimal entryDebitValue = 0;
                decimal entryCreditValue = 0;

                // Each bru.F() header produces one bru.hg() element. Unlike the other sections,
                // its status block comes after the key, month, date and type elements.
                foreach (DataRow Work_Cal in TransactionHeader(DataInicio, DataTermino, bru.F()).Rows)
                {
                    if (Work_Cal != null)
                    {
                        // Opens this document's bru.hg() element. It is closed after its totals.
                        xmlTextWriter.WriteStartElement(bru.hg());
                        xmlTextWriter.WriteElementString(bru.hH(), Work_Cal[bru.dd()].ToString());
                        xmlTextWriter.WriteElementString(bru.HL(), Convert.ToInt32(Convert.ToDateTime(Work_Cal[bru.Cn()]).Month).ToString());
                        xmlTextWriter.WriteElementString(bru.hh(), Convert.ToDateTime(Work_Cal[bru.Cn()]).ToString(bru.bz()));
                        xmlTextWriter.WriteElementString(bru.hI(), Work_Cal[bru.BS()].ToString());
                        // Same status rule as the second section: bru.HH() only when the bru.BT()
                        // column equals bru.hd(), otherwise bru.Hg().
                        if (Work_Cal[bru.BT()].ToString() == bru.hd())
                            DocumentStatusCode = bru.HH();
                        else
                            DocumentStatusCode = bru.Hg();
                        xmlTextWriter.WriteStartElement(bru.Hh());
                        xmlTextWriter.WriteElementString(bru.hi(), DocumentStatusCode);
                        xmlTextWriter.WriteElementString(bru.hJ(), (Convert.ToDateTime(Work_Cal[bru.Cn()])).ToString(bru.bz()) + bru.dh() + Work_Cal[bru.aN()].ToString());
                        xmlTextWriter.WriteElementString(bru.HJ(), Work_Cal[bru.dM()].ToString());
                        xmlTextWriter.WriteElementString(bru.hj(), bru.eo());
                        xmlTextWriter.WriteEndElement();
                        // The bru.hK() block holds the fixed bru.hL() text, the bru.bU() column
                        // formatted with bru.HC(), and the document date.
                        xmlTextWriter.WriteStartElement(bru.hK());
                        xmlTextWriter.WriteElementString(bru.hk(), bru.hL());
                        // bru.bU() is converted straight from the row object, so a DBNull value
                        // throws.
                        xmlTextWriter.WriteElementString(bru.hl(), Convert.ToDecimal(Convert.ToDecimal(Work_Cal[bru.bU()]).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                        xmlTextWriter.WriteElementString(bru.hM(), Convert.ToDateTime(Work_Cal[bru.Cn()]).ToString(bru.bz()));
                        xmlTextWriter.WriteEndElement();
                        xmlTextWriter.WriteElementString(bru.HJ(), Work_Cal[bru.dM()].ToString());
                        xmlTextWriter.WriteElementString(bru.HO(), Convert.ToDateTime(Work_Cal[bru.Cn()]).ToString(bru.bz()) + bru.dh() + Work_Cal[bru.aN()].ToString());
                        // The bru.dE() column ends the header part, before the lines.
                        xmlTextWriter.WriteElementString(bru.gn(), Work_Cal[bru.dE()].ToString());
                        int i_Work_Cal = 0;
                        DataTable currentNoCashMovementBilling_sTable;
                        // Lines of this section come from FCGABPassageLines, keyed by the header's
                        // bru.di() column rather than by bru.dd() as in the other sections. Each
                        // line has its own bru.hm() block holding the bru.hn() reference and the
                        // bru.bu() date.
                        foreach (DataRow line in FCGABPassageLines(Work_Cal[bru.di()].ToString()).Rows)
                        {
                            // i_Work_Cal restarts at 1 for each document, and this section has
                            // only one line source.
                            i_Work_Cal++;
                            xmlTextWriter.WriteStartElement(bru.Ho());
                            xmlTextWriter.WriteElementString(bru.HP(), i_Work_Cal.ToString());
                            xmlTextWriter.WriteStartElement(bru.hm());
                            xmlTextWriter.WriteElementString(bru.hN(), line[bru.hn()].ToString());
                            xmlTextWriter.WriteElementString(bru.Hl(), Convert.ToDateTime(line[bru.bu()]).ToString(bru.bz()));
                            xmlTextWriter.WriteEndElement();
                            // Each line writes one amount, under bru.HT(), and has no tax block.
                            xmlTextWriter.WriteElementString(bru.HT(), Convert.ToDecimal(Convert.ToDecimal(line[bru.N()]).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                            xmlTextWriter.WriteEndElement();
                        }
                        // _GABAmountTable supplies the totals row for this document. Only Rows[0]
                        // is read, so an empty table throws and ends the export with false.
                        currentNoCashMovementBilling_sTable = _GABAmountTable(Work_Cal[bru.di()].ToString());
                        AC = AC + Convert.ToDecimal(currentNoCashMovementBilling_sTable.Rows[0][bru.N()]).ToString().Replace(bru.ey(), bru.Hc());
                        xmlTextWriter.WriteStartElement(bru.Hz());
                        // bru.hA() is the df column and bru.ha() is the N column. bru.hB() adds
                        // the two: for example, 1000 in N and 140 in df give 1140, before
                        // formatting with bru.HC().
                        xmlTextWriter.WriteElementString(bru.hA(), Convert.ToDecimal(currentNoCashMovementBilling_sTable.Rows[0][bru.df()]).ToString(bru.HC()).Replace(bru.ey(), bru.Hc()));
                        xmlTextWriter.WriteElementString(bru.ha(), Convert.ToDecimal(Convert.ToDecimal(currentNoCashMovementBilling_sTable.Rows[0][bru.N()]).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                        xmlTextWriter.WriteElementString(bru.hB(), Convert.ToDecimal((Convert.ToDecimal(currentNoCashMovementBilling_sTable.Rows[0][bru.N()]) + Convert.ToDecimal(currentNoCashMovementBilling_sTable.Rows[0][bru.df()])).ToString(bru.HC())).ToString().Replace(bru.ey(), bru.Hc()));
                        xmlTextWriter.WriteEndElement();
                        xmlTextWriter.WriteEndElement();
                    }
                }
                // When Close is called, the bru.hG() element, the bru.HD() element and the root
                // have not been ended by a WriteEndElement call.
                xmlTextWriter.Close();
                // True is returned only after Close, so a true result means every section was
                // written.
                return true;
            }
            catch
            {
                // Any exception from the steps above lands here and becomes false. Unlike the
                // missing-folder case, no message is shown.
                return false;
            }
        }
    }
}
