using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using System.IO;

namespace BLL.Tesouraria
{
    public partial class bllSaft
    {
        #region CRUD

        /// <summary>
        /// Returns true only after every section has been written and the writer closed, and false
        /// for any exception outside the per-account loop. DtInicio and DtTermino must be date
        /// strings that DateTime.Parse accepts under the current culture, because the query filters
        /// are built from them. TipoFaturacao is placed unchanged into the output file name.
        /// </summary>
        public bool GerarSaftIntegrado(string DtInicio, string DtTermino, string TipoFaturacao)
        {
            // One try covers the whole export, so a failure in any section, from the header to the
            // last document, skips every section after it.
            try
            {
                // The second character of 1000 formatted with the same format used for amounts
                // below is taken by Substring(1, 1). When that format groups thousands, that
                // character is the group separator, and the Replace calls strip it from amounts.
                // For example, if the format gives "1.000,00", the dot is taken and "12.345,67"
                // becomes "12345,67". If the format does not group thousands, the character is a
                // digit, and the same Replace would remove that digit from every amount.
                string ValorMonetarioCertificacao = 1000.ToString(bra.bru.HC());

                A(DtInicio, DtTermino, TipoFaturacao);
                I = DtInicio;
                i = DtTermino;

                // The output directory is created if it is missing, so the writer does not fail on
                // a missing folder.
                string DiretotioRaiz = bra.bru.IB();
                if (!Directory.Exists(DiretotioRaiz))
                {
                    Directory.CreateDirectory(DiretotioRaiz);
                }

                // The file name joins a fixed prefix, the current date from bllSuporte, a middle part,
                // the billing type and a suffix. Exports of the same type on the same day write to
                // the same path.
                XmlTextWriter xmltexto = new SafeXmlTextWriter(bra.bru.Ib() + bllSuporte.getData() + bra.bru.GW() + TipoFaturacao + bra.bru.Gw(), Encoding.UTF8);
                // WriteStartDocument writes the XML declaration and has to be the first call on
                // the writer, since XmlTextWriter throws if it comes after any element.
                xmltexto.WriteStartDocument();
                // Indentation is switched on before the first element, so every element below,
                // down to the last document line, is written indented.
                xmltexto.Formatting = Formatting.Indented;

                // The root element opened here holds every section that follows.
                xmltexto.WriteStartElement(bra.bru.GX());
                // The root carries a single attribute whose name and value both come from bra.bru,
                // the same source that supplies every element name written in this method.
                xmltexto.WriteAttributeString(bra.bru.Gx(), bra.bru.GY());

                // The header group runs from here to the gk element and includes the nested gC
                // group.
                xmltexto.WriteStartElement(bra.bru.Gy());
                // The header values btb through btm and G, g, H and h are fields of the class that
                // this method never assigns directly, so they must already hold their values when
                // the export starts.
                xmltexto.WriteElementString(bra.bru.GZ(), btb);

                xmltexto.WriteElementString(bra.bru.Gz(), btc);
                xmltexto.WriteElementString(bra.bru.gA(), btd);
                xmltexto.WriteElementString(bra.bru.ga(), bte);
                xmltexto.WriteElementString(bra.bru.gB(), btf);
                xmltexto.WriteElementString(bra.bru.gb(), btg);
                // The nested gC group uses the element names gc, gD and gd, which the customer
                // address groups reuse later. Here they are filled from the fields bth, bti and
                // btj.
                xmltexto.WriteStartElement(bra.bru.gC());
                xmltexto.WriteElementString(bra.bru.gc(), bth);
                xmltexto.WriteElementString(bra.bru.gD(), bti);
                xmltexto.WriteElementString(bra.bru.gd(), btj);
                xmltexto.WriteEndElement();
                // getData must return a string that Convert.ToDateTime can parse under the current
                // culture. Otherwise the export ends with false.
                xmltexto.WriteElementString(bra.bru.gE(), Convert.ToDateTime(bllSuporte.getData()).ToString(bra.bru.ge()));
                // The period bounds are written exactly as the caller passed them, with no parsing
                // or reformatting, unlike the getData value just above, which is parsed and
                // rewritten with the ge() format.
                xmltexto.WriteElementString(bra.bru.gF(), I);
                xmltexto.WriteElementString(bra.bru.gf(), i);
                // gG carries a fixed value, as gh does two elements below with IC(). Neither
                // depends on the period or the billing type.
                xmltexto.WriteElementString(bra.bru.gG(), bra.bru.gg());
                // A second call to getData is written as returned, without the parse and ge()
                // reformatting applied to the gE element.
                xmltexto.WriteElementString(bra.bru.gH(), bllSuporte.getData());
                xmltexto.WriteElementString(bra.bru.gh(), bra.bru.IC());
                xmltexto.WriteElementString(bra.bru.gI(), btl);
                xmltexto.WriteElementString(bra.bru.gi(), btm);
                xmltexto.WriteElementString(bra.bru.gJ(), G);
                xmltexto.WriteElementString(bra.bru.gj(), g);
                xmltexto.WriteElementString(bra.bru.gK(), H);
                xmltexto.WriteElementString(bra.bru.gk(), h);
                // Ends the header group. The next element, gL, is a sibling of the header inside
                // the root.
                xmltexto.WriteEndElement();



                // gL stays open across the accounts, customers, products and the tax table. It is
                // ended only after the tax table group is closed.
                xmltexto.WriteStartElement(bra.bru.gL());
                // Ic wraps only the account elements. It is closed straight after the account
                // loop, before any customer is written.
                xmltexto.WriteStartElement(bra.bru.Ic());

                // Both query filters are built from the two period dates. One filter carries the
                // year only, and the other adds both months. Both must parse with DateTime.Parse,
                // or the export ends with false.
                string Fim = bra.bru.ID() + DateTime.Parse(I).Year.ToString() + bra.bru.CU();
                string Inicio = bra.bru.ID() + DateTime.Parse(i).Year.ToString() + bra.bru.CU();

                // Fim gets the fixed Id() suffix and no month, so it filters by year alone.
                Fim += bra.bru.Id();
                Inicio += bra.bru.IE() + DateTime.Parse(I).Month.ToString() + bra.bru.CU();
                Inicio += bra.bru.Ie() + DateTime.Parse(i).Month.ToString() + bra.bru.CU();

                // Every account returned here gets its own element. An account that throws while
                // being written is skipped, and the export continues.
                List<MODEL.Contabilidade.DTO_balacenteCompleto> RegistrosCont = balancete(Inicio, Fim);
                // balancete receives Inicio first and Fim second. Every other query below that
                // takes a filter string uses Inicio only, so Fim serves the accounts alone.
                foreach (MODEL.Contabilidade.DTO_balacenteCompleto balancet in RegistrosCont)
                {
                    try
                    {
                        // The integer value is used only for the sub-account test. The element
                        // below writes Conta as stored, so a code such as 061 keeps its leading
                        // zero in the output while counting as 61 here.
                        int ContaNumerica = Convert.ToInt32(balancet.Conta);
                        xmltexto.WriteStartElement(bra.bru.IF());
                        xmltexto.WriteElementString(bra.bru.gO(), balancet.Conta.ToString());
                        xmltexto.WriteElementString(bra.bru.If(), balancet.Nome.ToString());
                        // Amounts have a separator swapped for Hc() and a character swapped for
                        // R(). Both replacements run on the current culture's ToString output.
                        xmltexto.WriteElementString(bra.bru.IG(), balancet.Debito_anterio.ToString().Replace(bra.bru.ey(), bra.bru.Hc()).Trim().Replace(bra.bru.O(), bra.bru.R()));
                        // The previous credit uses the same two replacements, in the same order,
                        // as the previous debit above: ey() to Hc() first, then O() to R().
                        xmltexto.WriteElementString(bra.bru.Ig(), balancet.Credito_anterio.ToString().Replace(bra.bru.ey(), bra.bru.Hc()).Trim().Replace(bra.bru.O(), bra.bru.R()));
                        // The period debit and credit use a different chain from the two
                        // previous-balance amounts. The character at index 1 of
                        // ValorMonetarioCertificacao is swapped for R() before ey() is swapped for
                        // Hc(), and O() is left untouched.
                        xmltexto.WriteElementString(bra.bru.IH(), balancet.Debito.ToString().Replace(ValorMonetarioCertificacao.Substring(1, 1), bra.bru.R()).Trim().Replace(bra.bru.ey(), bra.bru.Hc()));
                        xmltexto.WriteElementString(bra.bru.Ih(), balancet.Credito.ToString().Replace(ValorMonetarioCertificacao.Substring(1, 1), bra.bru.R()).Trim().Replace(bra.bru.ey(), bra.bru.Hc()));
                        // Accounts whose numeric value is above 9 are treated as sub-accounts.
                        // Their parent code is the code minus its last character, so "611" gets
                        // parent "61". A code that does not parse as an int throws before the
                        // account's element is started, and the inner catch drops that account
                        // from the export.
                        if (ContaNumerica > 9)
                        {
                            // The setting read for this account picks one of two type values. If
                            // it matches neither, no type or parent element is written for the
                            // account. The same setting is read a second time in the else-if
                            // branch.
                            if (acessoDados.Leitura(bra.bru.II() + balancet.Conta + bra.bru.CU(), bra.bru.Ii()) == bra.bru.HH())
                            {
                                // The setting key is II(), then the account code, then CU(), read
                                // for the field Ii(). A value of HH() writes type Ij() followed by
                                // the parent code.
                                xmltexto.WriteElementString(bra.bru.IJ(), bra.bru.Ij());
                                // The parent code drops the last character of the account code.
                                xmltexto.WriteElementString(bra.bru.IK(), balancet.Conta.Substring(0, balancet.Conta.Length - 1));
                            }
                            else if (acessoDados.Leitura(bra.bru.II() + balancet.Conta + bra.bru.CU(), bra.bru.Ii()) == bra.bru.Ik())
                            {
                                // A value of Ik() writes type IL(), with the same rule for the
                                // parent code as the HH() case.
                                xmltexto.WriteElementString(bra.bru.IJ(), bra.bru.IL());
                                xmltexto.WriteElementString(bra.bru.IK(), balancet.Conta.Substring(0, balancet.Conta.Length - 1));
                            }
                        }
                        else
                        {
                            // Codes whose numeric value is 9 or less, which covers single digits,
                            // zero and negative numbers, get type Il() and no parent element. No
                            // setting is read for them.
                            xmltexto.WriteElementString(bra.bru.IJ(), bra.bru.Il());
                        }

                        // Closes the account element started at the top of the try, so each
                        // account is one self-contained element inside Ic.
                        xmltexto.WriteEndElement();
                    }
                    catch (Exception)
                    { }
                }

                // Ends Ic only. gL remains open, so the customers and products that follow are
                // siblings of Ic inside gL.
                xmltexto.WriteEndElement();




                // The customer and product queries use the stored period dates.
                DataTable DT_Clientes = A(I, i);
                // Each row produces at most one gN element, in the order A returns the rows. The
                // customer elements have no enclosing group of their own.
                foreach (DataRow DR in DT_Clientes.Rows)
                {
                    // Rows whose key value, upper-cased, equals one of three values go through the
                    // placeholder branch. Rows with the first of those values are skipped
                    // entirely. Rows with the other two are written with fixed address data
                    // instead of values from the row.
                    if (DR[bra.bru.bL()].ToString().ToUpper() == bra.bru.gl() || DR[bra.bru.bL()].ToString().ToUpper() == bra.bru.gM() || DR[bra.bru.bL()].ToString().ToUpper() == bra.bru.gm())
                    {
                        if (DR[bra.bru.bL()].ToString().ToUpper() != bra.bru.gl())
                        {

                            xmltexto.WriteStartElement(bra.bru.gN());
                            // The key is written as stored, in its original case, even though the
                            // test above compared it upper-cased. Two rows that differ only in
                            // case are both caught by the placeholder test.
                            xmltexto.WriteElementString(bra.bru.gn(), DR[bra.bru.bL()].ToString());
                            // gO gets the fixed go() in both branches, so no customer writes a
                            // value from its row here.
                            xmltexto.WriteElementString(bra.bru.gO(), bra.bru.go());
                            // The placeholder branch writes bC() for gP instead of passing a
                            // column through f as the normal branch does.
                            xmltexto.WriteElementString(bra.bru.gP(), bra.bru.bC());
                            // gB still comes from the row's bB column in this branch, so
                            // placeholder customers carry their stored value for it.
                            xmltexto.WriteElementString(bra.bru.gB(), DR[bra.bru.bB()].ToString());
                            // The address group for placeholder rows gets go() in all three
                            // fields, the same fixed value used for gO.
                            xmltexto.WriteStartElement(bra.bru.gp());
                            xmltexto.WriteElementString(bra.bru.gc(), bra.bru.go());
                            xmltexto.WriteElementString(bra.bru.gD(), bra.bru.go());
                            xmltexto.WriteElementString(bra.bru.gd(), bra.bru.go());
                            xmltexto.WriteEndElement();
                            // gQ is Bq() in both branches, so it never varies from one customer to
                            // the next.
                            xmltexto.WriteElementString(bra.bru.gQ(), bra.bru.Bq());
                            xmltexto.WriteEndElement();
                        }
                    }
                    else
                    {
                        // Normal rows write the same element sequence as the placeholder branch:
                        // gn, gO, gP, gB, the gp group and gQ. Only the values differ between the
                        // two paths.
                        xmltexto.WriteStartElement(bra.bru.gN());
                        xmltexto.WriteElementString(bra.bru.gn(), DR[bra.bru.bL()].ToString());
                        xmltexto.WriteElementString(bra.bru.gO(), bra.bru.go());
                        // f is applied to the bd column to produce gP. The null-conditional only
                        // guards a null reference, and a DBNull value reaches f as the text that
                        // DBNull.ToString() returns.
                        xmltexto.WriteElementString(bra.bru.gP(), f(DR[bra.bru.bd()]?.ToString()));
                        xmltexto.WriteElementString(bra.bru.gB(), DR[bra.bru.bB()].ToString());

                        xmltexto.WriteStartElement(bra.bru.gp());
                        // When the stored value equals R(), a fixed value is written in its place,
                        // so the element is never left holding that value.
                        xmltexto.WriteElementString(bra.bru.gc(), DR[bra.bru.bN()].ToString() == bra.bru.R() ? bra.bru.go() : DR[bra.bru.bN()].ToString());
                        // gD takes the bn column unchanged, with none of the substitution applied
                        // to gc just above.
                        xmltexto.WriteElementString(bra.bru.gD(), DR[bra.bru.bn()].ToString());
                        // gd is always gq(), the same fixed value later written into HA for the
                        // tax table entry and for every line tax entry.
                        xmltexto.WriteElementString(bra.bru.gd(), bra.bru.gq());
                        xmltexto.WriteEndElement();

                        xmltexto.WriteElementString(bra.bru.gQ(), bra.bru.Bq());
                        // Closes gN. Customers follow one another directly inside gL.
                        xmltexto.WriteEndElement();
                    }
                }





                // a(I, i) is the overload that returns the product table for the stored period. It
                // is distinct from a(I, i, key), which returns a document count further down.
                DataTable DT_Produtos = a(I, i);
                foreach (DataRow DR in DT_Produtos.Rows)
                {
                    // Each product row writes one gR element, with no enclosing group, directly
                    // inside gL after the customers.
                    xmltexto.WriteStartElement(bra.bru.gR());
                    string TipoProduto;
                    // The column must hold an integer string. Only type 1 is split further by a
                    // second column; every other type maps to a single product type.
                    if (Convert.ToInt32(DR[bra.bru.gr()].ToString()) == 1)
                    {
                        // For type 1, a BS value equal to Bl() selects gS(), and any other BS
                        // value, including an empty one, selects eo(). Every other type gives gs()
                        // without looking at BS.
                        if (DR[bra.bru.BS()].ToString() == bra.bru.Bl())
                            TipoProduto = bra.bru.gS();
                        else
                            TipoProduto = bra.bru.eo();
                    }
                    else
                        TipoProduto = bra.bru.gs();

                    // The chosen type is written first, before the code and the description.
                    xmltexto.WriteElementString(bra.bru.gT(), TipoProduto);
                    // The BV column is written here and is also the fallback value for gu below.
                    xmltexto.WriteElementString(bra.bru.gt(), DR[bra.bru.BV()].ToString());
                    // The Q column goes through F before being written. The same F also shapes
                    // every item description in the documents.
                    xmltexto.WriteElementString(bra.bru.gU(), F(DR[bra.bru.Q()].ToString()));


                    // When the stored value equals R(), the product code is written in its place.
                    if (DR[bra.bru.IM()].ToString() == bra.bru.R())
                        xmltexto.WriteElementString(bra.bru.gu(), DR[bra.bru.BV()].ToString());
                    else
                        xmltexto.WriteElementString(bra.bru.gu(), DR[bra.bru.IM()].ToString());
                    // Closes gR. After the last product, gL continues with the gV tax table.
                    xmltexto.WriteEndElement();
                }

                // gV holds exactly one gZ entry, chosen by the billing system type and not by the
                // rates found in the documents.
                xmltexto.WriteStartElement(bra.bru.gV());

                // The billing system type decides the single tax table entry written here. It also
                // sets XC_Registo, which is 1 only for type 1 and is then written into every sales
                // invoice below.
                int TipodeSistemaDeFactuacao = acessoDados.LeituraInt(bra.bru.gv() + btk + bra.bru.CU(), bra.bru.bP());
                // The four values are left unassigned here. Each of the three branches below sets
                // every one of them, which C# definite assignment requires before they are
                // written.
                string CategoriaIvaTab7;
                string IvaTab7;
                string MotivoIsencaoTab7;
                string ValorIsencaoTab7;
                int XC_Registo = 0;
                // Billing type 1 writes the real tax values. Type 2 and any other value write the
                // fixed values from gx() or gY() and gy().
                if (TipodeSistemaDeFactuacao == 1)
                {
                    // Type 1 puts df() in the gz element and gW() in the Ha element. Invoice lines
                    // get the same pair for a rate of 14.
                    CategoriaIvaTab7 = bra.bru.df();
                    IvaTab7 = bra.bru.gW();
                    MotivoIsencaoTab7 = bra.bru.gw();
                    ValorIsencaoTab7 = bra.bru.gX();
                    XC_Registo = 1;
                }
                else if (TipodeSistemaDeFactuacao == 2)
                {
                    // Type 2 fills category, rate and reason with gx(), and the value with Bq(),
                    // which is then parsed as a decimal below.
                    CategoriaIvaTab7 = bra.bru.gx();
                    IvaTab7 = bra.bru.gx();
                    ValorIsencaoTab7 = bra.bru.Bq();
                    MotivoIsencaoTab7 = bra.bru.gx();
                    XC_Registo = 0;
                }
                else
                {
                    // Any type other than 1 and 2 uses gY() for category and value and gy() for
                    // rate and reason. gy() is also the gz value written for zero-rate lines.
                    CategoriaIvaTab7 = bra.bru.gY();
                    IvaTab7 = bra.bru.gy();
                    ValorIsencaoTab7 = bra.bru.gY();
                    MotivoIsencaoTab7 = bra.bru.gy();
                    XC_Registo = 0;
                }
                xmltexto.WriteStartElement(bra.bru.gZ());
                // gz receives CategoriaIvaTab7 and Ha receives IvaTab7. Invoice lines follow the
                // same layout, putting IvaLInha in gz and CategoriaIvaLinha in Ha.
                xmltexto.WriteElementString(bra.bru.gz(), CategoriaIvaTab7);
                // HA is always gq(), here and in every line tax entry below.
                xmltexto.WriteElementString(
                    bra.bru.HA(),
                    bra.bru.gq()
                    );

                xmltexto.WriteElementString(bra.bru.Ha(), IvaTab7);
                // HB carries the reason here. The same element name carries the descriptions of
                // journals, entries and document lines.
                xmltexto.WriteElementString(bra.bru.HB(), MotivoIsencaoTab7);
                // ValorIsencaoTab7 must parse as a decimal under the current culture. A value that
                // does not parse throws and ends the export with false.
                xmltexto.WriteElementString(
                    bra.bru.Hb(),
                    Convert.ToDecimal(ValorIsencaoTab7).ToString(bra.bru.HC()).Replace(bra.bru.ey(), bra.bru.Hc())
                    );

                // Ends gZ. The next two calls end gV and then gL, so the tax table is the last
                // child of gL.
                xmltexto.WriteEndElement();

                xmltexto.WriteEndElement();

                // With gL closed, only the root is open when Im starts the transaction section.
                xmltexto.WriteEndElement();

                // Im holds the count and the two totals first, then one IN element per journal,
                // with entries and lines nested inside it.
                xmltexto.WriteStartElement(bra.bru.Im());

                // The totals are reset before summing, so they hold only this period's entries
                // even if totaisTransaccoes was used before.
                totaisTransaccoes.CREDITO = totaisTransaccoes.DEBITO = 0;
                // The debit and credit totals sum every entry the query returns for the Inicio
                // filter.
                foreach (MODEL.Contabilidade.DTO_Transaccoes t in acessoDados.DocumentoTransacores(Inicio))
                {
                    // The totals go into the totaisTransaccoes field rather than a local, so they
                    // remain on the object after the method ends.
                    totaisTransaccoes.DEBITO += t.DEBITO;
                    totaisTransaccoes.CREDITO += t.CREDITO;
                }


                // DocumentoTransacores is queried a second time just for the count. The count and
                // the sums agree only if both queries return the same rows.
                xmltexto.WriteElementString(bra.bru.HE(), acessoDados.DocumentoTransacores(Inicio).Count.ToString());
                // The debit total is formatted with HC() before the separator swaps. The journal
                // line amounts use the same chain, so the total and its lines share one text form.
                xmltexto.WriteElementString(
                    bra.bru.He(),
                    totaisTransaccoes.DEBITO.ToString(bra.bru.HC()).Replace(ValorMonetarioCertificacao.Substring(1, 1), bra.bru.R()).Trim().Replace(bra.bru.ey(), bra.bru.Hc())
                    );
                // The credit total uses the same HC() format and the same two swaps as the debit
                // total.
                xmltexto.WriteElementString(
                    bra.bru.HF(),
                    totaisTransaccoes.CREDITO.ToString(bra.bru.HC()).Replace(ValorMonetarioCertificacao.Substring(1, 1), bra.bru.R()).Trim().Replace(bra.bru.ey(), bra.bru.Hc())
                    );


                // Each journal becomes one element, and its entries are queried again using the
                // same filter and the journal code.
                List<MODEL.Contabilidade.DTO_Transaccoes> DiarioTransaccoes = acessoDados.DocumentoJournal(Inicio);
                // DocumentoJournal supplies one item per journal, and only its DIARIO and
                // DESCRICAO are read in this loop.
                foreach (MODEL.Contabilidade.DTO_Transaccoes t in DiarioTransaccoes)
                {
                    xmltexto.WriteStartElement(bra.bru.IN());
                    // DIARIO is written as the journal code. It is also passed to the entry query
                    // and placed in each entry's transaction id.
                    xmltexto.WriteElementString(bra.bru.In(), t.DIARIO);
                    xmltexto.WriteElementString(bra.bru.HB(), t.DESCRICAO);
                    // Entries are fetched per journal with the same Inicio filter. A journal with
                    // no entries in the period still gets an IN element holding only its code and
                    // description.
                    List<MODEL.Contabilidade.DTO_Transaccoes> DocMovi = acessoDados.DocumentoJournalTransacores(Inicio, t.DIARIO);
                    foreach (MODEL.Contabilidade.DTO_Transaccoes movimento in DocMovi)
                    {
                        // Each entry becomes one IO element holding its own fields, followed by an
                        // Ir group with its lines.
                        xmltexto.WriteStartElement(bra.bru.IO());
                        // The transaction id joins the entry date, the journal and the entry code,
                        // so codes that repeat across journals or dates still give distinct ids.
                        xmltexto.WriteElementString(bra.bru.Io(), movimento.DATATUAL + bra.bru.O() + t.DIARIO + bra.bru.O() + movimento.CODIGO);
                        // PERIDO, DATA, UTILIZADOR, DESCRICAO and CODIGO are copied as the data
                        // layer returns them, with no conversion or formatting.
                        xmltexto.WriteElementString(bra.bru.HL(), movimento.PERIDO);
                        xmltexto.WriteElementString(bra.bru.hh(), movimento.DATA);
                        xmltexto.WriteElementString(bra.bru.HJ(), movimento.UTILIZADOR);
                        xmltexto.WriteElementString(bra.bru.HB(), movimento.DESCRICAO);
                        xmltexto.WriteElementString(bra.bru.IP(), movimento.CODIGO);

                        // An entry whose CONTA equals Ip() gets Iq() in IQ. Any other entry gets
                        // Hg(), the same value used as the status of documents whose state is not
                        // hd().
                        if (movimento.CONTA == bra.bru.Ip())
                            xmltexto.WriteElementString(bra.bru.IQ(), bra.bru.Iq());
                        else
                            xmltexto.WriteElementString(bra.bru.IQ(), bra.bru.Hg());

                        // DATATUAL appears twice in each entry: inside the transaction id and here
                        // on its own.
                        xmltexto.WriteElementString(bra.bru.IR(), movimento.DATATUAL);
                        // Ir groups the entry's lines. It is closed after the line loop, before
                        // the entry itself.
                        xmltexto.WriteStartElement(bra.bru.Ir());
                        // Lines are fetched by entry code alone, within the Inicio filter.
                        List<MODEL.Contabilidade.DTO_Transaccoes> LinhaTransacores = acessoDados.LinhaTransacores(Inicio, movimento.CODIGO);
                        // LinhaTransacores is called once per entry, so the number of queries
                        // grows with the number of entries in the period.
                        foreach (MODEL.Contabilidade.DTO_Transaccoes linha in LinhaTransacores)
                        {
                            // Any line with a positive debit is written as a debit line. Every
                            // other line, including one where both amounts are zero, is written as
                            // a credit line with its credit amount.
                            if (linha.DEBITO > 0)
                            {
                                // Debit lines use IS with the amount in Hs, and credit lines use
                                // IT with the amount in HT. The Hs and HT names appear again in
                                // the document lines below.
                                xmltexto.WriteStartElement(bra.bru.IS());
                                // Is holds the line CODIGO and gO holds the account, under the
                                // same element name used for account codes inside Ic.
                                xmltexto.WriteElementString(bra.bru.Is(), linha.CODIGO);
                                xmltexto.WriteElementString(bra.bru.gO(), linha.CONTA);
                                // Date and time are joined with dh(). The system entry time of
                                // every document below is joined the same way.
                                xmltexto.WriteElementString(bra.bru.HO(), linha.DATATUAL + bra.bru.dh() + linha.HORA);
                                xmltexto.WriteElementString(bra.bru.HB(), linha.DESCRICAO);
                                // Only DEBITO is written for a debit line, whatever CREDITO holds
                                // on the same line.
                                xmltexto.WriteElementString(
                                    bra.bru.Hs(),
                                    linha.DEBITO.ToString(bra.bru.HC()).Replace(ValorMonetarioCertificacao.Substring(1, 1), bra.bru.R()).Trim().Replace(bra.bru.ey(), bra.bru.Hc())
                                    );
                                xmltexto.WriteEndElement();
                            }
                            else
                            {
                                // Credit lines carry the same four fields before the amount, so
                                // the two kinds of line differ only in their element name and
                                // amount element.
                                xmltexto.WriteStartElement(bra.bru.IT());
                                xmltexto.WriteElementString(bra.bru.Is(), linha.CODIGO);
                                xmltexto.WriteElementString(bra.bru.gO(), linha.CONTA);
                                xmltexto.WriteElementString(bra.bru.HO(), linha.DATATUAL + bra.bru.dh() + linha.HORA);
                                xmltexto.WriteElementString(bra.bru.HB(), linha.DESCRICAO);
                                xmltexto.WriteElementString(
                                    bra.bru.HT(),
                                    linha.CREDITO.ToString(bra.bru.HC()).Replace(ValorMonetarioCertificacao.Substring(1, 1), bra.bru.R()).Trim().Replace(bra.bru.ey(), bra.bru.Hc())
                                    );
                                xmltexto.WriteEndElement();
                            }
                        }
                        // Closes Ir, and the next call closes the entry's IO, which keeps the
                        // lines inside their entry.
                        xmltexto.WriteEndElement();
                        xmltexto.WriteEndElement();
                    }
                    // Ends the journal's IN element after all of its entries.
                    xmltexto.WriteEndElement();
                }
                // Ends Im. The document counters are computed next, before any document element is
                // written.
                xmltexto.WriteEndElement();


                // Each counter stays 0 when its document key is not in info or its query finds
                // nothing.
                int VendasNumDoc = 0;
                int VendaSaft = 0;
                int TransporteNumDoc = 0;
                int TransporteSaft = 0;
                int FactTransporteNumDoc = 0;
                int FactTransportesSaft = 0;
                int notacreditoNumDoc = 0;
                int notacreditoSaft = 0;
                int RegiEntregaNumDoc = 0;
                int RegiEntregaSaft = 0;

                // info lists ten document keys. The two loops below read it, and its order only
                // decides the order in which the count and amount queries run.
                string[] info = { bra.bru.a(), bra.bru.B(), bra.bru.ev(), bra.bru.e(), bra.bru.d(), bra.bru.D(), bra.bru.b(), bra.bru.F(), bra.bru.C(), bra.bru.c() };
                // Two separate if-chains run for each key, and each key matches at most one branch
                // across both chains. Adding a key to info without a branch here leaves its count
                // out of the totals.
                foreach (string t in info)
                {
                    // a(I, i, key) is a third overload of a, returning a count for one key over
                    // the stored period. If the ten keys are distinct, each of the ten counters is
                    // assigned exactly once.
                    if (t.ToString() == bra.bru.B())
                        VendasNumDoc = a(I, i, t.ToString());
                    else if (t.ToString() == bra.bru.a())
                        VendaSaft = a(I, i, t.ToString());
                    else if (t.ToString() == bra.bru.C())
                        notacreditoNumDoc = a(I, i, t.ToString());
                    else if (t.ToString() == bra.bru.ev())
                        FactTransporteNumDoc = a(I, i, t.ToString());
                    else if (t.ToString() == bra.bru.e())
                        FactTransportesSaft = a(I, i, t.ToString());

                    // The second chain handles D, d, b, F and c, the five keys that the first
                    // chain does not test.
                    if (t.ToString() == bra.bru.D())
                        RegiEntregaSaft = a(I, i, t.ToString());
                    else if (t.ToString() == bra.bru.d())
                        RegiEntregaNumDoc = a(I, i, t.ToString());
                    else if (t.ToString() == bra.bru.b())
                        notacreditoSaft = a(I, i, t.ToString());
                    else if (t.ToString() == bra.bru.F())
                        TransporteNumDoc = a(I, i, t.ToString());
                    else if (t.ToString() == bra.bru.c())
                        TransporteSaft = a(I, i, t.ToString());
                }


                // All eleven strings start as Bq(). Each one that is read later is reassigned from
                // a query first, and the amount strings are parsed back with Convert.ToDecimal
                // under the current culture.
                string Cancelado = bra.bru.Bq();
                string Simplifi = bra.bru.Bq();
                string VendasEmDinheiro = bra.bru.Bq();
                string FactSMovTransporte = bra.bru.Bq();
                string Revitor = bra.bru.Bq();
                string Facturacao = bra.bru.Bq();
                string notacredito = bra.bru.Bq();
                string RegistoEntrega = bra.bru.Bq();
                string NumCredocmentoOficial = bra.bru.Bq();
                string NumCertificacao = bra.bru.Bq();
                string TotalDescontosTodosDoc = bra.bru.Bq();

                // Starts at 0 and gathers the fV amount of every item line in the sales and
                // transport documents.
                decimal TotalFactTodasDocumentosDesember = 0;
                // This pass calls b(I, i, key) only for keys B, a, b and ev. The other six keys in
                // info fall through without a query.
                for (int indice = 0; indice < info.Length; indice++)
                {
                    if (info[indice].ToString() == bra.bru.B())
                    {
                        Cancelado = b(I, i, info[indice].ToString()).ToString();
                    }
                    else if (info[indice].ToString() == bra.bru.a())
                    {
                        Simplifi = b(I, i, info[indice].ToString()).ToString();

                    }

                    else if (info[indice].ToString() == bra.bru.b())
                    {
                        VendasEmDinheiro = b(I, i, info[indice].ToString()).ToString();

                    }
                    else if (info[indice].ToString() == bra.bru.ev())
                    {
                        // FactSMovTransporte, from b for key ev, keeps its value and is later
                        // added into the sales HF total.
                        FactSMovTransporte = b(I, i, info[indice].ToString()).ToString();

                    }


                }

                // These assignments replace VendasEmDinheiro and Simplifi as set in the loop
                // above, so the header totals use only the values from d, C, c and E.
                TotalDescontosTodosDoc = E(I, i, bra.bru.F()).ToString();
                Facturacao = d(I, i, bra.bru.a()).ToString();
                VendasEmDinheiro = d(I, i, bra.bru.b()).ToString();
                notacredito = C(I, i, bra.bru.C()).ToString();
                NumCredocmentoOficial = C(I, i, bra.bru.a()).ToString();
                Simplifi = d(I, i, bra.bru.B()).ToString();
                Revitor = d(I, i, bra.bru.C()).ToString();
                // RegistoEntrega comes from c for key c. Each helper used here, E, d, C and c,
                // takes the stored period and one key, and its result is kept as text until it is
                // parsed as a decimal.
                RegistoEntrega = c(I, i, bra.bru.c()).ToString();

                // HD wraps the three document groups: sales under Hd, transport under hb and the
                // last group under hG.
                xmltexto.WriteStartElement(bra.bru.HD());

                // Hd holds the sales documents. Its count and two totals come first, then one Hf
                // per document. He carries only the credit amount for key C, while HF adds the
                // amounts for keys B, a and b, for ev through b, and for c through c. With a
                // credit amount of 50 and the five others at 100, 200, 0, 30 and 20, He holds 50
                // and HF holds 350.
                xmltexto.WriteStartElement(bra.bru.Hd());

                // The sales invoice count adds these six counters. A document type counted here
                // but absent from arrayInvoicesL1, or the other way round, makes the count differ
                // from the invoices actually written.
                xmltexto.WriteElementString(bra.bru.HE(), (VendasNumDoc + VendaSaft + notacreditoNumDoc + notacreditoSaft + TransporteSaft + FactTransporteNumDoc).ToString());
                // Formatting with HC() and parsing back rounds the amount to that format's
                // precision; with two decimals, 12.345 becomes 12.35. The parse uses the current
                // culture, so the format and the culture must agree on the decimal separator.
                xmltexto.WriteElementString(bra.bru.He(),
                    Convert.ToDecimal(Convert.ToDecimal(notacredito).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                    );
                // The credit total is the sum of five document amounts, each parsed as a decimal.
                // Any of them that does not parse throws and ends the export.
                xmltexto.WriteElementString(bra.bru.HF(),
                    Convert.ToDecimal((Convert.ToDecimal(Simplifi) + Convert.ToDecimal(Facturacao) + Convert.ToDecimal(VendasEmDinheiro) + Convert.ToDecimal(FactSMovTransporte) + Convert.ToDecimal(RegistoEntrega)).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                    );

                //exportar fatura por venda
                string[] arrayInvoicesL1 = { bra.bru.a(), bra.bru.B(), bra.bru.ev(), bra.bru.C(), bra.bru.c(), bra.bru.b() };
                // Documents are written grouped by key in the order a, B, ev, C, c and b. Only key
                // C takes the credit-note branch for its item lines.
                for (int indice = 0; indice < arrayInvoicesL1.Length; indice++)
                {
                    // One query runs per document type, and documents are written grouped by type
                    // in the order of arrayInvoicesL1.
                    foreach (DataRow fatura in e(I, i, arrayInvoicesL1[indice].ToString()).Rows)
                    {
                        if (fatura != null)
                        {
                            // Each document is one Hf element, and its items, tax entries and Hz
                            // totals all sit inside it.
                            xmltexto.WriteStartElement(bra.bru.Hf());
                            // The dd column written here is also the key passed to the item
                            // queries b, E and e and to the totals from B below.
                            xmltexto.WriteElementString(bra.bru.HG(), fatura[bra.bru.dd()].ToString());
                            string Status;
                            // A document is written with one status when its state column equals
                            // hd(), and with the other status for any other value.
                            if (fatura[bra.bru.BT()].ToString() == bra.bru.hd())
                                Status = bra.bru.HH();
                            else
                                Status = bra.bru.Hg();


                            // The Hh group holds the status, the system entry time, the user and
                            // the fixed eo() value. It is closed before HK.
                            xmltexto.WriteStartElement(bra.bru.Hh());
                            xmltexto.WriteElementString(bra.bru.HI(), Status);
                            // The system entry date joins the formatted date, the separator dh()
                            // and the time column.
                            xmltexto.WriteElementString(
                                bra.bru.Hi(),
                                Convert.ToDateTime(fatura[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh() + fatura[bra.bru.aN()]
                                );
                            // dM is written inside Hh and again after Hm, so the same column
                            // appears twice per document.
                            xmltexto.WriteElementString(bra.bru.HJ(), fatura[bra.bru.dM()].ToString());
                            // Hj is always eo(), the same value that product type 1 gets when BS
                            // does not match Bl().
                            xmltexto.WriteElementString(bra.bru.Hj(), bra.bru.eo());
                            xmltexto.WriteEndElement();
                            // HK takes the dH column of the document row as stored.
                            xmltexto.WriteElementString(bra.bru.HK(), fatura[bra.bru.dH()].ToString());
                            // Hk is Bq() for sales documents, while the transport group writes
                            // gl() in the same place.
                            xmltexto.WriteElementString(bra.bru.Hk(), bra.bru.Bq());
                            // The period is the month number of the document date, from 1 to 12.
                            xmltexto.WriteElementString(bra.bru.HL(),
                                Convert.ToInt32(Convert.ToDateTime(fatura[bra.bru.Cn()]).Month).ToString()
                                );
                            // Hl is the document date in the bz() format. Every date and date-time
                            // element of the documents uses this format.
                            xmltexto.WriteElementString(bra.bru.Hl(), Convert.ToDateTime(fatura[bra.bru.Cn()]).ToString(bra.bru.bz()));
                            // HM copies the BS column. The transport group writes the same column
                            // under hf and the last group under hI.
                            xmltexto.WriteElementString(bra.bru.HM(), fatura[bra.bru.BS()].ToString());

                            // Hm groups three values: gQ with the fixed gl(), HN with XC_Registo
                            // and Hn with Bq().
                            xmltexto.WriteStartElement(bra.bru.Hm());
                            xmltexto.WriteElementString(bra.bru.gQ(), bra.bru.gl());
                            // Every invoice carries the same XC_Registo, which was set once from
                            // the billing system type.
                            xmltexto.WriteElementString(bra.bru.HN(), XC_Registo.ToString());
                            xmltexto.WriteElementString(bra.bru.Hn(), bra.bru.Bq());
                            xmltexto.WriteEndElement();
                            xmltexto.WriteElementString(bra.bru.HJ(), fatura[bra.bru.dM()].ToString());
                            // HO repeats the date-time text written to Hi, built the same way from
                            // the Cn and aN columns.
                            xmltexto.WriteElementString(bra.bru.HO(), Convert.ToDateTime(fatura[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh() + fatura[bra.bru.aN()].ToString());
                            // The It element always gets R() for sales documents.
                            xmltexto.WriteElementString(bra.bru.It(), bra.bru.R());
                            // gn carries the dE column, under the element name that holds the key
                            // in the customer section.
                            xmltexto.WriteElementString(bra.bru.gn(), fatura[bra.bru.dE()].ToString());

                            int XC_CodRegistoTab5 = 0;
                            // Line numbers run across products, services and other items of the
                            // same document. With 2 products and 1 service, the service line is
                            // numbered 3.
                            foreach (DataRow produtos in b(fatura[bra.bru.dd()].ToString()).Rows)
                            {
                                // The counter is incremented before the line is written, so the
                                // first product line is numbered 1 and the numbering has no gaps.
                                XC_CodRegistoTab5 += 1;
                                xmltexto.WriteStartElement(bra.bru.Ho());
                                xmltexto.WriteElementString(bra.bru.HP(), XC_CodRegistoTab5.ToString());
                                // Each item line carries the BV code, the ft text through F, the
                                // et and N columns, the fixed Hq() and the item's Cn date.
                                xmltexto.WriteElementString(bra.bru.gt(), produtos[bra.bru.BV()].ToString());
                                xmltexto.WriteElementString(bra.bru.gU(), F(produtos[bra.bru.ft()].ToString()));
                                // et and N get only the ey() to Hc() swap, with no HC()
                                // formatting, so they show whatever digits the value's ToString
                                // gives under the current culture.
                                xmltexto.WriteElementString(bra.bru.Hp(), produtos[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                                xmltexto.WriteElementString(bra.bru.HR(), produtos[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                // The item's own Cn date is used here, not the document date.
                                xmltexto.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(produtos[bra.bru.Cn()]).ToString(bra.bru.bz()));
                                // Credit-note lines carry a reference to the source document and
                                // write the amount under the debit element. All other document
                                // types write it under the credit element.
                                if (arrayInvoicesL1[indice].ToString() == bra.bru.C())
                                {
                                    // HS takes di from the document row, so every line of a credit
                                    // note carries the same reference.
                                    xmltexto.WriteElementString(bra.bru.HS(), fatura[bra.bru.di()].ToString());
                                    xmltexto.WriteElementString(bra.bru.HB(), F(produtos[bra.bru.ft()].ToString()));
                                    // The amount is converted to decimal and printed with its
                                    // default ToString. It keeps the scale it arrives with and
                                    // gets no HC() rounding, unlike the document totals.
                                    xmltexto.WriteElementString(
                                        bra.bru.Hs(),
                                        Convert.ToDecimal(produtos[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }
                                else
                                {
                                    // Non-credit lines write HB and then HT, with no HS element.
                                    xmltexto.WriteElementString(bra.bru.HB(), F(produtos[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.HT(),
                                        Convert.ToDecimal(produtos[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }

                                // The amount must convert to decimal. A null or non-numeric value
                                // throws and ends the export with false.
                                TotalFactTodasDocumentosDesember += Convert.ToDecimal(produtos[bra.bru.fV()]);

                                //aqui é verificado se todos os produtos pertence a tabela 7
                                string CategoriaIvaLinha = bra.bru.R();
                                // For a rate of 14 the pair becomes gW() and df(), for 0 it
                                // becomes Ht() and gy(), and for 5 it becomes HU() and df().
                                string IvaLInha = bra.bru.R();
                                // The rate decides the line's tax category. A rate of 14 gives one
                                // category, 0 gives the exempt category, and any other positive
                                // rate gives a third. A negative rate keeps the R() defaults.
                                if (Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) == 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.gW();
                                    IvaLInha = bra.bru.df();
                                }
                                else if (Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    CategoriaIvaLinha = bra.bru.Ht();
                                    IvaLInha = bra.bru.gy();
                                }
                                else if (Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) > decimal.Zero && Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) != 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.HU();
                                    IvaLInha = bra.bru.df();
                                }
                                // Hu is the line's tax entry and uses the same gz, HA, Ha and Hb
                                // names as the single gZ entry of the tax table.
                                xmltexto.WriteStartElement(bra.bru.Hu());
                                xmltexto.WriteElementString(bra.bru.gz(), IvaLInha);
                                xmltexto.WriteElementString(
                                    bra.bru.HA(),
                                    bra.bru.gq()
                                    );
                                xmltexto.WriteElementString(bra.bru.Ha(), CategoriaIvaLinha.ToString());
                                // Hb writes the rate itself, converted straight from the column.
                                // The table entry's Hb wrote ValorIsencaoTab7 through HC()
                                // instead.
                                xmltexto.WriteElementString(
                                    bra.bru.Hb(),
                                    Convert.ToDecimal(produtos[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                    );
                                xmltexto.WriteEndElement();
                                // Only zero-rate lines get an exemption reason and code. If either
                                // stored value is empty, both fall back to the defaults, so the
                                // pair is never mixed.
                                if (Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    if (String.IsNullOrEmpty(produtos[bra.bru.aZ()].ToString()) || String.IsNullOrEmpty(produtos[bra.bru.Hx()].ToString()))
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                        xmltexto.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                    }
                                    else
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), produtos[bra.bru.aZ()].ToString());
                                        xmltexto.WriteElementString(bra.bru.Hw(), produtos[bra.bru.Hx()].ToString());
                                    }
                                }

                                // Closes the Ho line. The optional exemption elements sit after
                                // the Hu entry, inside the same line.
                                xmltexto.WriteEndElement();
                            }

                            // Services continue the numbering started by the products of this
                            // document.
                            foreach (DataRow servico in E(fatura[bra.bru.dd()].ToString()).Rows)
                            {
                                // Service lines repeat the product layout field for field, with
                                // rows from E keyed by the document's dd column.
                                XC_CodRegistoTab5 += 1;
                                xmltexto.WriteStartElement(bra.bru.Ho());
                                xmltexto.WriteElementString(bra.bru.HP(), XC_CodRegistoTab5.ToString());
                                xmltexto.WriteElementString(bra.bru.gt(), servico[bra.bru.BV()].ToString());
                                xmltexto.WriteElementString(bra.bru.gU(), F(servico[bra.bru.ft()].ToString()));
                                xmltexto.WriteElementString(bra.bru.Hp(), servico[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                                xmltexto.WriteElementString(bra.bru.HR(), servico[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(servico[bra.bru.Cn()]).ToString(bra.bru.bz()));
                                // As with products, only documents fetched for key C take the
                                // branch that adds HS and writes the amount in Hs.
                                if (arrayInvoicesL1[indice].ToString() == bra.bru.C())
                                {
                                    xmltexto.WriteElementString(bra.bru.HS(), fatura[bra.bru.di()].ToString());
                                    xmltexto.WriteElementString(bra.bru.HB(), F(servico[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.Hs(),
                                        Convert.ToDecimal(servico[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }
                                else
                                {
                                    xmltexto.WriteElementString(bra.bru.HB(), F(servico[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.HT(),
                                        Convert.ToDecimal(servico[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }

                                TotalFactTodasDocumentosDesember += Convert.ToInt32(servico[bra.bru.fV()]);

                                //aqui é verificado se todos os produtos pertence a tabela 7
                                string CategoriaIvaLinha = bra.bru.R();
                                string IvaLInha = bra.bru.R();
                                // The rate is converted from its text form every time it is
                                // tested, so a value that does not parse throws here and ends the
                                // export with false.
                                if (Convert.ToDecimal(servico[bra.bru.aW()].ToString()) == 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.gW();
                                    IvaLInha = bra.bru.df();
                                }
                                else if (Convert.ToDecimal(servico[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    CategoriaIvaLinha = bra.bru.Ht();
                                    IvaLInha = bra.bru.gy();
                                }
                                else if (Convert.ToDecimal(servico[bra.bru.aW()].ToString()) > decimal.Zero && Convert.ToDecimal(servico[bra.bru.aW()].ToString()) != 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.HU();
                                    IvaLInha = bra.bru.df();
                                }
                                // The service tax entry is written exactly like the product one,
                                // so both kinds of line produce the same Hu structure.
                                xmltexto.WriteStartElement(bra.bru.Hu());
                                xmltexto.WriteElementString(bra.bru.gz(), IvaLInha);
                                xmltexto.WriteElementString(
                                    bra.bru.HA(),
                                    bra.bru.gq()
                                    );
                                xmltexto.WriteElementString(bra.bru.Ha(), CategoriaIvaLinha.ToString());
                                xmltexto.WriteElementString(
                                    bra.bru.Hb(),
                                    Convert.ToDecimal(servico[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                    );
                                xmltexto.WriteEndElement();
                                if (Convert.ToDecimal(servico[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    if (String.IsNullOrEmpty(servico[bra.bru.aZ()].ToString()) || String.IsNullOrEmpty(servico[bra.bru.Hx()].ToString()))
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                        xmltexto.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                    }
                                    else
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), servico[bra.bru.aZ()].ToString());
                                        xmltexto.WriteElementString(bra.bru.Hw(), servico[bra.bru.Hx()].ToString());
                                    }
                                }

                                // Closes the service line. The numbering continues into the other
                                // items below.
                                xmltexto.WriteEndElement();
                            }

                            // Other items continue the numbering after products and services.
                            foreach (DataRow diverciso in e(fatura[bra.bru.dd()].ToString()).Rows)
                            {
                                // Other-item rows come from e(dd), a one-argument overload
                                // distinct from e(I, i, key), which returns the documents
                                // themselves.
                                XC_CodRegistoTab5 += 1;
                                xmltexto.WriteStartElement(bra.bru.Ho());
                                xmltexto.WriteElementString(bra.bru.HP(), XC_CodRegistoTab5.ToString());
                                xmltexto.WriteElementString(bra.bru.gt(), diverciso[bra.bru.BV()].ToString());
                                xmltexto.WriteElementString(bra.bru.gU(), F(diverciso[bra.bru.ft()].ToString()));
                                xmltexto.WriteElementString(bra.bru.Hp(), diverciso[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                                xmltexto.WriteElementString(bra.bru.HR(), diverciso[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(diverciso[bra.bru.Cn()]).ToString(bra.bru.bz()));
                                if (arrayInvoicesL1[indice].ToString() == bra.bru.C())
                                {
                                    xmltexto.WriteElementString(bra.bru.HS(), fatura[bra.bru.di()].ToString());
                                    xmltexto.WriteElementString(bra.bru.HB(), F(diverciso[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.Hs(),
                                        Convert.ToDecimal(diverciso[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }
                                else
                                {
                                    xmltexto.WriteElementString(bra.bru.HB(), F(diverciso[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.HT(),
                                        Convert.ToDecimal(diverciso[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }

                                TotalFactTodasDocumentosDesember += Convert.ToDecimal(diverciso[bra.bru.fV()]);



                                //aqui é verificado se todos os produtos pertence a tabela 7
                                string CategoriaIvaLinha = bra.bru.R();
                                string IvaLInha = bra.bru.R();
                                // The three item loops share one counter, so a document with 2
                                // products, 1 service and 2 other items numbers the other items 4
                                // and 5.
                                if (Convert.ToDecimal(diverciso[bra.bru.aW()].ToString()) == 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.gW();
                                    IvaLInha = bra.bru.df();
                                }
                                else if (Convert.ToDecimal(diverciso[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    CategoriaIvaLinha = bra.bru.Ht();
                                    IvaLInha = bra.bru.gy();
                                }
                                else if (Convert.ToDecimal(diverciso[bra.bru.aW()].ToString()) > decimal.Zero && Convert.ToDecimal(diverciso[bra.bru.aW()].ToString()) != 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.HU();
                                    IvaLInha = bra.bru.df();
                                }
                                // Other items get the same Hu tax entry and the same exemption
                                // fallback as products and services.
                                xmltexto.WriteStartElement(bra.bru.Hu());
                                xmltexto.WriteElementString(bra.bru.gz(), IvaLInha);
                                xmltexto.WriteElementString(
                                    bra.bru.HA(),
                                    bra.bru.gq()
                                    );
                                xmltexto.WriteElementString(bra.bru.Ha(), CategoriaIvaLinha.ToString());
                                xmltexto.WriteElementString(
                                    bra.bru.Hb(),
                                    Convert.ToDecimal(diverciso[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                    );
                                xmltexto.WriteEndElement();
                                if (Convert.ToDecimal(diverciso[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    if (String.IsNullOrEmpty(diverciso[bra.bru.aZ()].ToString()) || String.IsNullOrEmpty(diverciso[bra.bru.Hx()].ToString()))
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                        xmltexto.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                    }
                                    else
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), diverciso[bra.bru.aZ()].ToString());
                                        xmltexto.WriteElementString(bra.bru.Hw(), diverciso[bra.bru.Hx()].ToString());
                                    }
                                }

                                // Closes the other-item line. The document's Hz totals follow
                                // after all three item loops.
                                xmltexto.WriteEndElement();
                            }

                            // Hz closes each document with three totals: hA from the document's
                            // own df column, and ha and hB from B.
                            xmltexto.WriteStartElement(bra.bru.Hz());
                            // hA is rounded through HC() and parsed back, so if HC() has two
                            // decimals, a stored 99.999 is written as 100.00.
                            xmltexto.WriteElementString(
                                bra.bru.hA(),
                                Convert.ToDecimal(Convert.ToDecimal(fatura[bra.bru.df()].ToString()).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                );
                            // The tax total and the gross total both come from B for this
                            // document, using the element name and R() as selectors.
                            xmltexto.WriteElementString(
                                bra.bru.ha(),
                                B(fatura[bra.bru.dd()].ToString(), bra.bru.ha()).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                );
                            // Unlike hA, the two results from B are not passed through HC(), so
                            // they are written with whatever scale B returns.
                            xmltexto.WriteElementString(
                                bra.bru.hB(),
                                B(fatura[bra.bru.dd()].ToString(), bra.bru.R()).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                );
                            xmltexto.WriteEndElement();
                            // Closes Hf and ends the document. The next row of the same key
                            // follows directly.
                            xmltexto.WriteEndElement();
                        }
                    }
                }

                // Ends Hd. HD stays open, so the transport group hb is written as its sibling.
                xmltexto.WriteEndElement();

                // These lines reuse variables from the sales section to hold the three transport
                // document totals.
                NumCertificacao = D(I, i, bra.bru.d()).ToString();
                // D is queried for each of the three transport keys d, D and e, and the three
                // results are summed into the hb HF total.
                NumCredocmentoOficial = D(I, i, bra.bru.D()).ToString();
                Facturacao = D(I, i, bra.bru.e()).ToString();

                // Transport documents are exported only for these three keys. Their count is the
                // sum of the three matching counters.
                string[] documentStatus = { bra.bru.d(), bra.bru.D(), bra.bru.e() };
                // hb is the transport group. Its count and totals come first, then one hc element
                // per document.
                xmltexto.WriteStartElement(bra.bru.hb());
                // With 2, 3 and 4 documents counted for keys e, d and D, the count written is 9.
                xmltexto.WriteElementString(bra.bru.HE(), (Convert.ToInt32(FactTransportesSaft) + Convert.ToInt32(RegiEntregaNumDoc) + Convert.ToInt32(RegiEntregaSaft)).ToString());
                // The debit total is written as the constant 0 followed by hC().
                xmltexto.WriteElementString(bra.bru.He(), Convert.ToInt32("0").ToString() + bra.bru.hC());
                // HF adds the three D results and rounds the sum through HC(). With 100, 40.5 and
                // 9.5, the sum is 150 before formatting.
                xmltexto.WriteElementString(
                    bra.bru.HF(),
                    Convert.ToDecimal((Convert.ToDecimal(Facturacao) + Convert.ToDecimal(NumCertificacao) + Convert.ToDecimal(NumCredocmentoOficial)).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                    );


                // Documents are written grouped by key in the order d, D, e.
                for (int indice = 0; indice < documentStatus.Length; indice++)
                {

                    // e(I, i, key) is the same document query used for sales, so transport
                    // documents read the same columns: dd, BT, Cn, aN, dM, dH, BS, dE, di and df.
                    foreach (DataRow FaturaTransOp in e(I, i, documentStatus[indice].ToString()).Rows)
                    {
                        if (FaturaTransOp != null)
                        {

                            // Each transport document is an hc element, and its key goes in hD
                            // rather than the HG used for sales.
                            xmltexto.WriteStartElement(bra.bru.hc());
                            xmltexto.WriteElementString(bra.bru.hD(), FaturaTransOp[bra.bru.dd()].ToString());
                            string NomeStatus;
                            // The status follows the same rule as for sales: HH() when BT equals
                            // hd(), otherwise Hg().
                            if (FaturaTransOp[bra.bru.BT()].ToString() == bra.bru.hd())
                                NomeStatus = bra.bru.HH();
                            else
                                NomeStatus = bra.bru.Hg();

                            xmltexto.WriteStartElement(bra.bru.Hh());
                            // Status and entry time use hE and he here, instead of the HI and Hi
                            // of sales documents. The user and eo() keep the HJ and Hj names.
                            xmltexto.WriteElementString(bra.bru.hE(), NomeStatus);
                            xmltexto.WriteElementString(
                                bra.bru.he(),
                                Convert.ToDateTime(FaturaTransOp[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh() + FaturaTransOp[bra.bru.aN()].ToString()
                                );

                            xmltexto.WriteElementString(bra.bru.HJ(), FaturaTransOp[bra.bru.dM()].ToString());
                            xmltexto.WriteElementString(bra.bru.Hj(), bra.bru.eo());
                            xmltexto.WriteEndElement();

                            xmltexto.WriteElementString(bra.bru.HK(), FaturaTransOp[bra.bru.dH()].ToString());
                            // Unlike sales invoices, the field for the element named by Hk() holds
                            // gl() here.
                            xmltexto.WriteElementString(bra.bru.Hk(), bra.bru.gl());
                            // The period is the month number of the document date, 1 to 12, as for
                            // sales.
                            xmltexto.WriteElementString(
                                bra.bru.HL(),
                                Convert.ToInt32(Convert.ToDateTime(FaturaTransOp[bra.bru.Cn()]).Month).ToString()
                                );
                            // hF and hf hold the date and the BS column, where sales documents
                            // used Hl and HM.
                            xmltexto.WriteElementString(bra.bru.hF(), Convert.ToDateTime(FaturaTransOp[bra.bru.Cn()]).ToString(bra.bru.bz()));
                            xmltexto.WriteElementString(bra.bru.hf(), FaturaTransOp[bra.bru.BS()].ToString());
                            xmltexto.WriteElementString(bra.bru.HJ(), FaturaTransOp[bra.bru.dM()].ToString());
                            xmltexto.WriteElementString(bra.bru.HO(), Convert.ToDateTime(FaturaTransOp[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh() + FaturaTransOp[bra.bru.aN()].ToString());
                            // gn again carries the dE column, under the same element name used for
                            // the customer key.
                            xmltexto.WriteElementString(bra.bru.gn(), FaturaTransOp[bra.bru.dE()].ToString());

                            //verificando o valor de Código de Registo Tabela 5

                            int XC_CodRegistoTab5 = 0;
                            // Line numbering restarts at 1 for each transport document and
                            // continues across products, services and other items.
                            foreach (DataRow produtos in b(FaturaTransOp[bra.bru.dd()].ToString()).Rows)
                            {
                                XC_CodRegistoTab5 += 1;
                                xmltexto.WriteStartElement(bra.bru.Ho());
                                xmltexto.WriteElementString(bra.bru.HP(), XC_CodRegistoTab5.ToString());
                                xmltexto.WriteElementString(bra.bru.gt(), produtos[bra.bru.BV()].ToString());
                                xmltexto.WriteElementString(bra.bru.gU(), F(produtos[bra.bru.ft()].ToString()));
                                xmltexto.WriteElementString(bra.bru.Hp(), produtos[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                                xmltexto.WriteElementString(bra.bru.HR(), produtos[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(produtos[bra.bru.Cn()]).ToString(bra.bru.bz()));
                                // This branch compares the transport key with C(), the key that
                                // selects the credit-note layout for sales. When it matches, lines
                                // carry HS and write the amount in Hs.
                                if (documentStatus[indice].ToString() == bra.bru.C())
                                {
                                    xmltexto.WriteElementString(bra.bru.HS(), FaturaTransOp[bra.bru.di()].ToString());
                                    xmltexto.WriteElementString(bra.bru.HB(), F(produtos[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.Hs(),
                                        Convert.ToDecimal(produtos[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }
                                else
                                {
                                    xmltexto.WriteElementString(bra.bru.HB(), F(produtos[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.HT(),
                                        Convert.ToDecimal(produtos[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }

                                TotalFactTodasDocumentosDesember += Convert.ToDecimal(produtos[bra.bru.fV()]);

                                //aqui é verificado se todos os produtos pertence a tabela 7
                                string CategoriaIvaLinha = bra.bru.R();
                                string IvaLInha = bra.bru.R();
                                if (Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) == 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.gW();
                                    IvaLInha = bra.bru.df();
                                }
                                else if (Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    CategoriaIvaLinha = bra.bru.Ht();
                                    IvaLInha = bra.bru.gy();
                                }
                                else if (Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) > decimal.Zero && Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) != 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.HU();
                                    IvaLInha = bra.bru.df();
                                }
                                // Transport lines get the same Hu tax entry as sales lines, built
                                // from the same rate rules.
                                xmltexto.WriteStartElement(bra.bru.Hu());
                                xmltexto.WriteElementString(bra.bru.gz(), IvaLInha);
                                xmltexto.WriteElementString(
                                    bra.bru.HA(),
                                    bra.bru.gq()
                                    );
                                xmltexto.WriteElementString(bra.bru.Ha(), CategoriaIvaLinha.ToString());
                                xmltexto.WriteElementString(
                                    bra.bru.Hb(),
                                    Convert.ToDecimal(produtos[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                    );
                                xmltexto.WriteEndElement();
                                if (Convert.ToDecimal(produtos[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    if (String.IsNullOrEmpty(produtos[bra.bru.aZ()].ToString()) || String.IsNullOrEmpty(produtos[bra.bru.Hx()].ToString()))
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                        xmltexto.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                    }
                                    else
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), produtos[bra.bru.aZ()].ToString());
                                        xmltexto.WriteElementString(bra.bru.Hw(), produtos[bra.bru.Hx()].ToString());
                                    }
                                }

                                // Closes the product line of the transport document.
                                xmltexto.WriteEndElement();
                            }

                            // Services for transport documents come from E(dd) and continue the
                            // line counter after the products.
                            foreach (DataRow servicos in E(FaturaTransOp[bra.bru.dd()].ToString()).Rows)
                            {
                                XC_CodRegistoTab5 += 1;
                                xmltexto.WriteStartElement(bra.bru.Ho());
                                xmltexto.WriteElementString(bra.bru.HP(), XC_CodRegistoTab5.ToString());
                                xmltexto.WriteElementString(bra.bru.gt(), servicos[bra.bru.BV()].ToString());
                                xmltexto.WriteElementString(bra.bru.gU(), F(servicos[bra.bru.ft()].ToString()));
                                xmltexto.WriteElementString(bra.bru.Hp(), servicos[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                                xmltexto.WriteElementString(bra.bru.HR(), servicos[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(servicos[bra.bru.Cn()]).ToString(bra.bru.bz()));
                                if (documentStatus[indice].ToString() == bra.bru.C())
                                {
                                    xmltexto.WriteElementString(bra.bru.HS(), FaturaTransOp[bra.bru.di()].ToString());
                                    xmltexto.WriteElementString(bra.bru.HB(), F(servicos[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.Hs(),
                                        Convert.ToDecimal(servicos[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }
                                else
                                {
                                    xmltexto.WriteElementString(bra.bru.HB(), F(servicos[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.HT(),
                                        Convert.ToDecimal(servicos[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }

                                TotalFactTodasDocumentosDesember += Convert.ToInt32(servicos[bra.bru.fV()]);

                                //aqui é verificado se todos os produtos pertence a tabela 7
                                string CategoriaIvaLinha = bra.bru.R();
                                string IvaLInha = bra.bru.R();
                                if (Convert.ToDecimal(servicos[bra.bru.aW()].ToString()) == 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.gW();
                                    IvaLInha = bra.bru.df();
                                }
                                else if (Convert.ToDecimal(servicos[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    CategoriaIvaLinha = bra.bru.Ht();
                                    IvaLInha = bra.bru.gy();
                                }
                                else if (Convert.ToDecimal(servicos[bra.bru.aW()].ToString()) > decimal.Zero && Convert.ToDecimal(servicos[bra.bru.aW()].ToString()) != 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.HU();
                                    IvaLInha = bra.bru.df();
                                }
                                xmltexto.WriteStartElement(bra.bru.Hu());
                                xmltexto.WriteElementString(bra.bru.gz(), IvaLInha);
                                xmltexto.WriteElementString(
                                    bra.bru.HA(),
                                    bra.bru.gq()
                                    );
                                xmltexto.WriteElementString(bra.bru.Ha(), CategoriaIvaLinha.ToString());
                                xmltexto.WriteElementString(
                                    bra.bru.Hb(),
                                    Convert.ToDecimal(servicos[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                    );
                                xmltexto.WriteEndElement();
                                if (Convert.ToDecimal(servicos[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    if (String.IsNullOrEmpty(servicos[bra.bru.aZ()].ToString()) || String.IsNullOrEmpty(servicos[bra.bru.Hx()].ToString()))
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                        xmltexto.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                    }
                                    else
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), servicos[bra.bru.aZ()].ToString());
                                        xmltexto.WriteElementString(bra.bru.Hw(), servicos[bra.bru.Hx()].ToString());
                                    }
                                }

                                // Closes the service line of the transport document.
                                xmltexto.WriteEndElement();
                            }

                            // Other items come last, from e(dd), so a transport document with 1
                            // product and 2 other items numbers them 1, 2 and 3.
                            foreach (DataRow disverciso in e(FaturaTransOp[bra.bru.dd()].ToString()).Rows)
                            {
                                XC_CodRegistoTab5 += 1;
                                xmltexto.WriteStartElement(bra.bru.Ho());
                                xmltexto.WriteElementString(bra.bru.HP(), XC_CodRegistoTab5.ToString());
                                xmltexto.WriteElementString(bra.bru.gt(), disverciso[bra.bru.BV()].ToString());
                                xmltexto.WriteElementString(bra.bru.gU(), F(disverciso[bra.bru.ft()].ToString()));
                                xmltexto.WriteElementString(bra.bru.Hp(), disverciso[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                                xmltexto.WriteElementString(bra.bru.HR(), disverciso[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                                xmltexto.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(disverciso[bra.bru.Cn()]).ToString(bra.bru.bz()));
                                if (documentStatus[indice].ToString() == bra.bru.C())
                                {
                                    xmltexto.WriteElementString(bra.bru.HS(), FaturaTransOp[bra.bru.di()].ToString());
                                    xmltexto.WriteElementString(bra.bru.HB(), F(disverciso[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.Hs(),
                                        Convert.ToDecimal(disverciso[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }
                                else
                                {
                                    xmltexto.WriteElementString(bra.bru.HB(), F(disverciso[bra.bru.ft()].ToString()));
                                    xmltexto.WriteElementString(
                                        bra.bru.HT(),
                                        Convert.ToDecimal(disverciso[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                        );
                                }

                                TotalFactTodasDocumentosDesember += Convert.ToDecimal(disverciso[bra.bru.fV()]);

                                //aqui é verificado se todos os produtos pertence a tabela 7
                                string CategoriaIvaLinha = bra.bru.R();
                                string IvaLInha = bra.bru.R();
                                if (Convert.ToDecimal(disverciso[bra.bru.aW()].ToString()) == 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.gW();
                                    IvaLInha = bra.bru.df();
                                }
                                else if (Convert.ToDecimal(disverciso[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    CategoriaIvaLinha = bra.bru.Ht();
                                    IvaLInha = bra.bru.gy();
                                }
                                else if (Convert.ToDecimal(disverciso[bra.bru.aW()].ToString()) > decimal.Zero && Convert.ToDecimal(disverciso[bra.bru.aW()].ToString()) != 14m)
                                {
                                    CategoriaIvaLinha = bra.bru.HU();
                                    IvaLInha = bra.bru.df();
                                }
                                xmltexto.WriteStartElement(bra.bru.Hu());
                                xmltexto.WriteElementString(bra.bru.gz(), IvaLInha);
                                xmltexto.WriteElementString(
                                    bra.bru.HA(),
                                    bra.bru.gq()
                                    );
                                xmltexto.WriteElementString(bra.bru.Ha(), CategoriaIvaLinha.ToString());
                                xmltexto.WriteElementString(
                                    bra.bru.Hb(),
                                    Convert.ToDecimal(disverciso[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                    );
                                xmltexto.WriteEndElement();
                                if (Convert.ToDecimal(disverciso[bra.bru.aW()].ToString()) == decimal.Zero)
                                {
                                    if (String.IsNullOrEmpty(disverciso[bra.bru.aZ()].ToString()) || String.IsNullOrEmpty(disverciso[bra.bru.Hx()].ToString()))
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                        xmltexto.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                    }
                                    else
                                    {
                                        xmltexto.WriteElementString(bra.bru.Hv(), disverciso[bra.bru.aZ()].ToString());
                                        xmltexto.WriteElementString(bra.bru.Hw(), disverciso[bra.bru.Hx()].ToString());
                                    }
                                }

                                xmltexto.WriteEndElement();
                            }

                            // The transport Hz totals mirror the sales ones: hA from df through
                            // HC(), and ha and hB from B with the ha() and R() selectors.
                            xmltexto.WriteStartElement(bra.bru.Hz());
                            xmltexto.WriteElementString(
                                bra.bru.hA(),
                                Convert.ToDecimal(Convert.ToDecimal(FaturaTransOp[bra.bru.df()]).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                );
                            xmltexto.WriteElementString(
                                bra.bru.ha(),
                                B(FaturaTransOp[bra.bru.dd()].ToString(), bra.bru.ha()).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                );
                            xmltexto.WriteElementString(bra.bru.hB(),
                                B(FaturaTransOp[bra.bru.dd()].ToString(), bra.bru.R()).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                );
                            xmltexto.WriteEndElement();
                            // Closes hc and ends the transport document.
                            xmltexto.WriteEndElement();
                        }
                    }
                }
                // Ends hb. HD stays open for the last group.
                xmltexto.WriteEndElement();

                // hG is the last group inside HD. Its count, fixed debit and total come before its
                // documents.
                xmltexto.WriteStartElement(bra.bru.hG());
                // The count is TransporteNumDoc, the counter filled for key F by the second chain
                // of the counting loop.
                xmltexto.WriteElementString(bra.bru.HE(), TransporteNumDoc.ToString());
                xmltexto.WriteElementString(bra.bru.He(), Convert.ToInt32("0").ToString() + bra.bru.hC());
                // HF rounds TotalDescontosTodosDoc, which came from E for key F, through HC() and
                // parses it back.
                xmltexto.WriteElementString(
                    bra.bru.HF(),
                    Convert.ToDecimal(Convert.ToDecimal(TotalDescontosTodosDoc).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                    );
                // TotalIva starts at 0 and adds the N value from the first row of B for each
                // document in this group.
                decimal TotalIva = 0;
                // The final section writes the documents for key F(). Its header count is
                // TransporteNumDoc, and its total comes from E for the same key.
                foreach (DataRow documnetStatusSum in e(I, i, bra.bru.F()).Rows)
                {
                    if (documnetStatusSum != null)
                    {
                        // Unlike the sales and transport documents, whose items are fetched by dd,
                        // this group fetches its lines from a(di) and its totals from B(di), so
                        // they follow the di column of the document row.
                        xmltexto.WriteStartElement(bra.bru.hg());
                        // hH gets the document's own dd value, even though its lines and totals
                        // are looked up by di.
                        xmltexto.WriteElementString(bra.bru.hH(), documnetStatusSum[bra.bru.dd()].ToString());
                        // The period is the month number of the document date.
                        xmltexto.WriteElementString(bra.bru.HL(), Convert.ToInt32(Convert.ToDateTime(documnetStatusSum[bra.bru.Cn()]).Month).ToString());
                        xmltexto.WriteElementString(bra.bru.hh(), Convert.ToDateTime(documnetStatusSum[bra.bru.Cn()]).ToString(bra.bru.bz()));
                        // hI copies BS, as HM and hf do in the other two groups.
                        xmltexto.WriteElementString(bra.bru.hI(), documnetStatusSum[bra.bru.BS()].ToString());
                        string NomeStatus;
                        // The status follows the same hd() test as the other groups, with HH() on
                        // a match and Hg() otherwise.
                        if (documnetStatusSum[bra.bru.BT()].ToString() == bra.bru.hd())
                            NomeStatus = bra.bru.HH();
                        else
                            NomeStatus = bra.bru.Hg();

                        xmltexto.WriteStartElement(bra.bru.Hh());
                        // Status and entry time use hi and hJ in this group. The user and eo()
                        // keep HJ and hj.
                        xmltexto.WriteElementString(bra.bru.hi(), NomeStatus);
                        xmltexto.WriteElementString(
                            bra.bru.hJ(),
                            Convert.ToDateTime(documnetStatusSum[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh() + documnetStatusSum[bra.bru.aN()].ToString()
                            );
                        xmltexto.WriteElementString(bra.bru.HJ(), documnetStatusSum[bra.bru.dM()].ToString());
                        xmltexto.WriteElementString(bra.bru.hj(), bra.bru.eo());
                        xmltexto.WriteEndElement();
                        // hK holds the fixed hL() in hk, the bU amount rounded through HC() and
                        // the document date in bz().
                        xmltexto.WriteStartElement(bra.bru.hK());
                        xmltexto.WriteElementString(bra.bru.hk(), bra.bru.hL());
                        // The paid amount is rounded through the HC() format and then parsed
                        // again.
                        xmltexto.WriteElementString(
                            bra.bru.hl(),
                            Convert.ToDecimal(Convert.ToDecimal(documnetStatusSum[bra.bru.bU()]).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                            );
                        // hM repeats the document date written to hh above.
                        xmltexto.WriteElementString(bra.bru.hM(), Convert.ToDateTime(documnetStatusSum[bra.bru.Cn()]).ToString(bra.bru.bz()));
                        xmltexto.WriteEndElement();
                        xmltexto.WriteElementString(bra.bru.HJ(), documnetStatusSum[bra.bru.dM()].ToString());
                        xmltexto.WriteElementString(
                            bra.bru.HO(),
                            Convert.ToDateTime(documnetStatusSum[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh() + documnetStatusSum[bra.bru.aN()].ToString()
                            );
                        xmltexto.WriteElementString(bra.bru.gn(), documnetStatusSum[bra.bru.dE()].ToString());

                        //verificado a numeração da Tabela 7
                        int XC_Registo7 = 0;
                        // Line numbers restart for each document and number the rows a returns for
                        // its reference.
                        foreach (DataRow ivas in a(documnetStatusSum[bra.bru.di()].ToString()).Rows)
                        {
                            // The counter numbers only the rows from a. No products, services or
                            // other items are fetched for this group.
                            XC_Registo7 += 1;
                            xmltexto.WriteStartElement(bra.bru.Ho());
                            xmltexto.WriteElementString(bra.bru.HP(), XC_Registo7.ToString());

                            // hm records where each line comes from: the hn column and the bu date
                            // of the row from a.
                            xmltexto.WriteStartElement(bra.bru.hm());
                            xmltexto.WriteElementString(bra.bru.hN(), ivas[bra.bru.hn()].ToString());
                            xmltexto.WriteElementString(bra.bru.Hl(), Convert.ToDateTime(ivas[bra.bru.bu()]).ToString(bra.bru.bz()));
                            xmltexto.WriteEndElement();
                            // HT holds the row's N value rounded through HC(). Every line of this
                            // group is written under HT, with no Hs branch.
                            xmltexto.WriteElementString(
                                bra.bru.HT(),
                                Convert.ToDecimal(Convert.ToDecimal(ivas[bra.bru.N()]).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                                );
                            // Closes the line. The totals group follows after the last row.
                            xmltexto.WriteEndElement();
                        }
                        // B returns the document totals, and only its first row is used.
                        DataTable DTT = B(documnetStatusSum[bra.bru.di()].ToString());
                        // Rows[0] assumes B always returns at least one row for this reference. An
                        // empty table throws, the outer catch returns false, and the file stays
                        // partly written and unclosed.
                        TotalIva += Convert.ToDecimal(DTT.Rows[0][bra.bru.N()]);
                        // The Hz totals here come from the first row of B(di): hA from df, ha from
                        // N, and hB from their sum.
                        xmltexto.WriteStartElement(bra.bru.Hz());
                        // hA keeps the HC() text as it is, while ha and hB parse it back and print
                        // the decimal's plain ToString. If HC() groups thousands, 1234.5 keeps its
                        // group separator in hA but is written without one in ha.
                        xmltexto.WriteElementString(
                            bra.bru.hA(),
                            Convert.ToDecimal(DTT.Rows[0][bra.bru.df()]).ToString(bra.bru.HC()).Replace(bra.bru.ey(), bra.bru.Hc())
                            );
                        xmltexto.WriteElementString(
                            bra.bru.ha(),
                            Convert.ToDecimal(Convert.ToDecimal(DTT.Rows[0][bra.bru.N()]).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                            );
                        // The gross total is the tax amount plus the net amount from the same
                        // first row of B. With a net of 100 and tax of 14, the gross is 114.
                        xmltexto.WriteElementString(
                            bra.bru.hB(),
                            Convert.ToDecimal((Convert.ToDecimal(DTT.Rows[0][bra.bru.N()]) + Convert.ToDecimal(DTT.Rows[0][bra.bru.df()])).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc())
                            );
                        xmltexto.WriteEndElement();
                        // Closes Hz and then hg, ending this document. After the loop, the
                        // elements still open are hG, HD and the root, and no WriteEndElement is
                        // called for them before Close.
                        xmltexto.WriteEndElement();
                    }
                }
                // Close flushes and releases the file only on the success path. Any exception
                // above returns false without closing the writer.
                xmltexto.Close();
                // true is returned only after Close, so a true result means every section ran to
                // the end.
                return true;
            }
            catch (Exception)
            {
                // Every exception outside the account loop lands here, whatever section raised it.
                // The caller learns only that the export did not finish.
                return false;
            }
        }
        #endregion
    }
}
