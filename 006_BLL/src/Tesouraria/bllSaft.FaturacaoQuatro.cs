/*
 * Builds one indented UTF-8 XML file for a date range and billing type by streaming elements
 * through a SafeXmlTextWriter while reading rows and totals from other methods of this partial
 * class. After CarregarParametrosSafT runs, a header is written from instance fields. A block
 * follows with entries from VendasMastertReadLoja and CredNotasMastertReadCustomer rows, plus one
 * tax entry chosen by a configuration read. Counts and totals per document code come from
 * VerificarCodeFatTipologia and the Total* methods, and then three document sections are written:
 * one for the codes in RespTax, one for the codes in Movimento, and one for the single code F().
 * Each document lists numbered lines with a tax entry chosen by rate and ends with a totals
 * element.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace BLL.Tesouraria
{
    /// <summary>
    /// Contém a classe bllSaft (BLL) que contém os métodos de regra de negócio associada à geração do ficheiro SAF-T.
    /// </summary>
    public partial class bllSaft
    {
        #region Métodos

        /// <summary>
        /// Writes the whole file in one pass and reports the outcome as a bool instead of throwing.
        /// DtInicio and DtTermino go only to CarregarParametrosSafT, because every query below
        /// reads the DataInicio and DataTermino fields instead. TipoFaturacao is passed there and
        /// is also part of the file name. The order of the writes below is the order of the output,
        /// so moving a write moves its element in the file.
        /// </summary>
        public bool GerarSaftFaturacaoQuatro(String DtInicio, string DtTermino, string TipoFaturacao)
        {
            // The catch at the end takes every exception, including a date or number text that
            // fails to convert or an empty TotalWarehouseQtt result, and turns it into a false
            // return.
            try
            {
            // Called first with the raw arguments. From here on the method reads instance fields
            // such as DataInicio, DataTermino and ConfiguracaoCodigo and never reads DtInicio or
            // DtTermino again.
            this.CarregarParametrosSafT(DtInicio, DtTermino, TipoFaturacao);
            // Directory.CreateDirectory also creates any parent folders that do not exist yet. The
            // Exists check only skips the call when the folder is already there.
            var caminhoArquivo = bra.bru.IB();
            if (!Directory.Exists(caminhoArquivo))
            {
                Directory.CreateDirectory(caminhoArquivo);
            }
            // The path joins bra.bru.Ib(), the text from bllSuporte.getData(), bra.bru.GW(), the
            // billing type and bra.bru.Gw(). A run with another billing type or date text
            // therefore gets a different path, and two runs with the same values point at the same
            // path.
            var writer = new SafeXmlTextWriter(bra.bru.Ib() + bllSuporte.getData() + bra.bru.GW() +TipoFaturacao+ bra.bru.Gw(), Encoding.UTF8);

            // WriteStartDocument emits the XML declaration. Formatting is set right after it, so
            // the indentation covers every element that follows.
            writer.WriteStartDocument();
            writer.Formatting = Formatting.Indented;
            // Opens the root element with one attribute. Nothing below closes it with an explicit
            // WriteEndElement.
            writer.WriteStartElement(bra.bru.GX());
            writer.WriteAttributeString(bra.bru.Gx(), bra.bru.GY());
            // The header block writes application, company and certificate values straight from
            // instance fields, as text elements in a fixed order.
            writer.WriteStartElement(bra.bru.Gy());
            writer.WriteElementString(bra.bru.GZ(), AppNome);
            writer.WriteElementString(bra.bru.Gz(), AppVersao);
            writer.WriteElementString(bra.bru.gA(), EmpresaNome);
            writer.WriteElementString(bra.bru.ga(), EmpresaNIF);
            writer.WriteElementString(bra.bru.gB(), EmpresaPais);
            writer.WriteElementString(bra.bru.gb(), EmpresaModuloCertificado);
            // The nested group holds the three certificate values. It is closed at once, so the
            // date and configuration elements that follow are its siblings inside the header.
            writer.WriteStartElement(bra.bru.gC());
            writer.WriteElementString(bra.bru.gc(), SistemaFaturacaoCertificadoNumero);
            writer.WriteElementString(bra.bru.gD(), SistemaFaturacaoCertificadoNome);
            writer.WriteElementString(bra.bru.gd(), SistemaFaturacaoCertificadoVersao);
            writer.WriteEndElement();

            // The getData() text is parsed as a date and reformatted with the pattern from
            // bra.bru.ge(). If that text does not parse, Convert.ToDateTime throws and the method
            // returns false.
            writer.WriteElementString(bra.bru.gE(), Convert.ToDateTime(bllSuporte.getData()).ToString(bra.bru.ge()));
            // The period limits are written exactly as the fields hold them, with no reformatting.
            writer.WriteElementString(bra.bru.gF(), DataInicio);
            writer.WriteElementString(bra.bru.gf(), DataTermino);
            writer.WriteElementString(bra.bru.gG(), bra.bru.gg());
            // This is the same getData() text used in the file name, written unchanged, unlike the
            // reformatted copy above.
            writer.WriteElementString(bra.bru.gH(), bllSuporte.getData());
            // The configuration code, description, file name, two column values and two parameters
            // are written one element each, in this order.
            writer.WriteElementString(bra.bru.gh(), ConfiguracaoCodigo);
            writer.WriteElementString(bra.bru.gI(), ConfiguracaoDescricao);
            writer.WriteElementString(bra.bru.gi(), ConfiguracaoNomeFichero);
            writer.WriteElementString(bra.bru.gJ(), ConfiguracaoColunaCaixa);
            writer.WriteElementString(bra.bru.gj(), ConfiguracaoParametro1);
            writer.WriteElementString(bra.bru.gK(), ConfiguracaoColunaSistema);
            writer.WriteElementString(bra.bru.gk(), ConfiguracaoParametro2);

            // Closes the header. The block opened next holds the per-row entries and the single
            // tax entry.
            writer.WriteEndElement();

            writer.WriteStartElement(bra.bru.gL());

            // Writes one gN element per row that VendasMastertReadLoja returns for the stored
            // period. An empty table writes none.
            foreach (DataRow row in this.VendasMastertReadLoja(DataInicio, DataTermino).Rows)
            {
                // Takes the placeholder branch when the bd column or the bB column equals
                // bra.bru.bc() after ToUpper, or when any of the bd, bN or bn columns is empty. A
                // DBNull value becomes an empty string through ToString, so it also counts as
                // empty. Every other row takes the branch that writes the row's own values.
                if ((row[bra.bru.bd()].ToString().ToUpper() == bra.bru.bc() || row[bra.bru.bB()].ToString().ToUpper() == bra.bru.bc() || string.IsNullOrEmpty(row[bra.bru.bd()].ToString()) || string.IsNullOrEmpty(row[bra.bru.bN()].ToString()))|| string.IsNullOrEmpty(row[bra.bru.bn()].ToString()))
                {
                    // In the placeholder branch only the bL column comes from the row. The
                    // identifier and the three nested gp values are the fixed results of
                    // bra.bru.go() and bra.bru.bC().
                    writer.WriteStartElement(bra.bru.gN());
                    writer.WriteElementString(bra.bru.gn(), row[bra.bru.bL()].ToString());
                    writer.WriteElementString(bra.bru.gO(), bra.bru.go());
                    writer.WriteElementString(bra.bru.gP(), bra.bru.bC());
                    // The bB value falls back to bra.bru.bc() when it is empty, so this element is
                    // never written empty in this branch.
                    writer.WriteElementString(bra.bru.gB(), string.IsNullOrEmpty(row[bra.bru.bB()].ToString()) ? bra.bru.bc() : row[bra.bru.bB()].ToString());
                    writer.WriteStartElement(bra.bru.gp());
                    writer.WriteElementString(bra.bru.gc(), bra.bru.go());
                    writer.WriteElementString(bra.bru.gD(), bra.bru.go());
                    writer.WriteElementString(bra.bru.gd(), bra.bru.go());
                }
                else
                {
                    // Same element layout as the placeholder branch, with values from the row. The
                    // condition above has already found the bd, bN and bn columns non-empty here.
                    writer.WriteStartElement(bra.bru.gN());
                    writer.WriteElementString(bra.bru.gn(), row[bra.bru.bL()].ToString());
                    writer.WriteElementString(bra.bru.gO(), bra.bru.go());
                    // The bd column is passed through ValidarNIFCliente, and its result is written
                    // instead of the raw column.
                    writer.WriteElementString(bra.bru.gP(), ValidarNIFCliente(row[bra.bru.bd()]?.ToString()));
                    writer.WriteElementString(bra.bru.gB(), row[bra.bru.bB()].ToString());
                    writer.WriteStartElement(bra.bru.gp());
                    // The nested gp group takes the bN and bn columns and a fixed bra.bru.gq() as
                    // its third value.
                    writer.WriteElementString(bra.bru.gc(), row[bra.bru.bN()].ToString());
                    writer.WriteElementString(bra.bru.gD(), row[bra.bru.bn()].ToString());
                    writer.WriteElementString(bra.bru.gd(), bra.bru.gq());
                }
                // Shared tail of both branches: it closes the nested gp, adds gQ with
                // bra.bru.Bq(), then closes gN. Each branch must therefore leave exactly gN and gp
                // open.
                writer.WriteEndElement();
                writer.WriteElementString(bra.bru.gQ(), bra.bru.Bq());
                writer.WriteEndElement();
            }

            // Second row source for the same block. It writes one gR element per row from
            // CredNotasMastertReadCustomer, after all the gN entries.
            foreach(DataRow row in this.CredNotasMastertReadCustomer(DataInicio, DataTermino).Rows)
            {
                writer.WriteStartElement(bra.bru.gR());
                string CodNota;
                // Picks the code from two columns. gr equal to 1 with BS equal to bra.bru.Bl()
                // gives gS(); gr equal to 1 with any other BS gives eo(); any other gr gives gs().
                // For example, gr = 2 yields gs() whatever BS holds. A gr text that is not an
                // integer makes Convert.ToInt32 throw, which ends the run with false.
                if (Convert.ToInt32(row[bra.bru.gr()].ToString()) == 1)
                {
                    if (row[bra.bru.BS()].ToString() == bra.bru.Bl())
                        CodNota = bra.bru.gS();
                    else
                        CodNota = bra.bru.eo();
                }
                else
                    CodNota = bra.bru.gs();

                writer.WriteElementString(bra.bru.gT(), CodNota);
                writer.WriteElementString(bra.bru.gt(), row[bra.bru.BV()].ToString());
                // VerificarNIFCliente turns the Q column into the written value.
                writer.WriteElementString(bra.bru.gU(), VerificarNIFCliente(row[bra.bru.Q()].ToString()));
                // When the IM column equals bra.bru.R(), the BV column is written instead, so gu
                // repeats the gt value. Otherwise IM is written as it is.
                if (row[bra.bru.IM()].ToString() == bra.bru.R())
                    writer.WriteElementString(bra.bru.gu(), row[bra.bru.BV()].ToString());
                else
                    writer.WriteElementString(bra.bru.gu(), row[bra.bru.IM()].ToString());
                writer.WriteEndElement();


            }


            // Single tax entry of the block, wrapped in gV. Its values depend only on the
            // configuration read below, not on any row.
            writer.WriteStartElement(bra.bru.gV());

            // PI starts at 0 and becomes 1 only when the configuration read gives 1. It is written
            // later into every document of the first document section.
            int PI = 0;
            int PE1;
            string TransporteCodigo, TransporteDescricao, TransporteMercadoria, TransporteMoeda;

            // Reads one integer through acessoDados.LeituraInt, using a text built from
            // bra.bru.gv(), ConfiguracaoCodigo and bra.bru.CU(), with bra.bru.bP() as the second
            // argument. The choice below follows this value.
            PE1 = acessoDados.LeituraInt(bra.bru.gv() + ConfiguracaoCodigo + bra.bru.CU(), bra.bru.bP());

            // Three cases. A result of 1 takes df(), gW(), gw() and gX() and sets PI to 1. A
            // result of 2 uses gx() for the code, description and product values, with Bq() as the
            // last value. Any other result, including 0 or a negative number, uses gY() for the
            // code and last value and gy() for the other two.
            if (PE1 == 1)
            {
                TransporteCodigo = bra.bru.df();
                TransporteDescricao = bra.bru.gW();
                TransporteMercadoria = bra.bru.gw();
                TransporteMoeda = bra.bru.gX();
                PI = 1;
            }
            else if (PE1 == 2)
            {
                TransporteCodigo = bra.bru.gx();
                TransporteDescricao = bra.bru.gx();
                TransporteMoeda = bra.bru.Bq();
                TransporteMercadoria = bra.bru.gx();
                PI = 0;
            }
            else
            {
                TransporteCodigo = bra.bru.gY();
                TransporteDescricao = bra.bru.gy();
                TransporteMoeda = bra.bru.gY();
                TransporteMercadoria = bra.bru.gy();
                PI = 0;
            }

            // Writes the four chosen values with a fixed bra.bru.gq() between the code and the
            // description. The same element names gz, HA, Ha and Hb are reused by the per-line tax
            // entries further down.
            writer.WriteStartElement(bra.bru.gZ());
            writer.WriteElementString(bra.bru.gz(), TransporteCodigo);
            writer.WriteElementString(bra.bru.HA(), bra.bru.gq());
            writer.WriteElementString(bra.bru.Ha(), TransporteDescricao);
            writer.WriteElementString(bra.bru.HB(), TransporteMercadoria);
            writer.WriteElementString(bra.bru.Hb(), TransporteMoeda);
            // Closes gZ and then gV. The close after them ends the block opened before the two row
            // loops.
            writer.WriteEndElement();
            writer.WriteEndElement();


            writer.WriteEndElement();
            // Each of these counters holds the document count for one code in Resp.
            int NVendasNormais;
            int NMesasFechadas;
            int NFaturasAnuladas;
            int NCreditoContas;
            int NRecibos;
            int NTalao;
            int NGlobal;
            int NGuiaTransporte;
            int NOS;
            int NAdesao;

            // All counters start at zero, so a code that no branch matches keeps a count of 0.
            NVendasNormais = 0; NMesasFechadas = 0; NFaturasAnuladas = 0; NCreditoContas = 0; NRecibos = 0; NTalao = 0; NGlobal = 0; NGuiaTransporte = 0; NOS = 0; NAdesao = 0;
            // Resp lists the ten document codes that drive the counts and the first totals loop.
            // RespTax and Movimento each take a subset of these codes, and F() is handled on its
            // own in the last section.
            string[] Resp = { bra.bru.a(), bra.bru.B(), bra.bru.ev(), bra.bru.e(), bra.bru.d(), bra.bru.D(), bra.bru.b(), bra.bru.F(), bra.bru.C(), bra.bru.c() };

            // Counts each code once with VerificarCodeFatTipologia for the stored period. The two
            // if chains send the result to the counter of the matching code.
            foreach (string R in Resp)
            {
                if (R.ToString() == bra.bru.B())
                    NVendasNormais = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                else if (R.ToString() == bra.bru.a())
                    NMesasFechadas = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                else if (R.ToString() == bra.bru.C())
                    NFaturasAnuladas = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                else if (R.ToString() == bra.bru.ev())
                    NAdesao = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                else if (R.ToString() == bra.bru.e())
                   NRecibos = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                if (R.ToString() == bra.bru.D())
                    NGuiaTransporte = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                else if (R.ToString() == bra.bru.d())
                    NTalao = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                else if (R.ToString() == bra.bru.b())
                    NGlobal = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                else if (R.ToString() == bra.bru.F())
                    NCreditoContas = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
                else if (R.ToString() == bra.bru.c())
                    NOS = VerificarCodeFatTipologia(DataInicio, DataTermino, R.ToString());
            }

            // These strings hold totals as text. Each is filled from a decimal's ToString and
            // parsed back later with Convert.ToDecimal, so both steps depend on the current
            // culture.
            string PGETLTI, PGETITI, PGETLTD, PGTO, PGDNC, PGEOS;
            string PGNV = bra.bru.Bq();
            string PGETLTII = bra.bru.Bq();
            string PGETITII = bra.bru.Bq();
            string PGETITL = bra.bru.Bq();
            string PGETLTL = bra.bru.Bq();
            string PGBelAA = bra.bru.Bq();
            // TotalCredito is scratch space: each Total call overwrites it, and its text is copied
            // into its own string before the next call.
            decimal TotalDebito = 0;
            decimal TotalCredito = 0;
            string Codigo;

            int Z;
            // Only the codes B(), a(), b() and ev() get a TotalTaxable call in this loop. The
            // other six codes in Resp pass through without one.
            for (Z = 0; Z < Resp.Length; Z++)
            {
                if (Resp[Z].ToString() == bra.bru.B())
                {
                    TotalCredito = TotalTaxable(DataInicio, DataTermino, Resp[Z].ToString());
                    PGNV = TotalCredito.ToString();
                }
                else if (Resp[Z].ToString() == bra.bru.a())
                {
                    TotalCredito = TotalTaxable(DataInicio, DataTermino, Resp[Z].ToString());
                    PGTO = TotalCredito.ToString();
                }
                else if (Resp[Z].ToString() == bra.bru.b())
                {
                    TotalCredito = TotalTaxable(DataInicio, DataTermino, Resp[Z].ToString());
                    PGETLTI = TotalCredito.ToString();
                }
                else if (Resp[Z].ToString() == bra.bru.ev())
                {
                    TotalCredito = TotalTaxable(DataInicio, DataTermino, Resp[Z].ToString());
                    PGETLTII = TotalCredito.ToString();
                }
                
            }
         

            // Remaining totals: TotalTaxableConta for F(), Totaliva for a(), b(), B() and C(),
            // TotalImposto for C() and a(), and TotalObservacao for c(). Each result is kept as
            // text in its own variable.
            TotalCredito = TotalTaxableConta(DataInicio, DataTermino, bra.bru.F());
            PGBelAA = TotalCredito.ToString();
            TotalCredito = Totaliva(DataInicio, DataTermino, bra.bru.a());
            PGETITI = TotalCredito.ToString();
            TotalCredito = Totaliva(DataInicio, DataTermino, bra.bru.b());
            PGETLTD = TotalCredito.ToString();
            TotalCredito = TotalImposto(DataInicio, DataTermino, bra.bru.C());
            PGDNC = TotalCredito.ToString();
            TotalCredito = TotalImposto(DataInicio, DataTermino, bra.bru.a());
            PGETITII = TotalCredito.ToString();
            TotalCredito = Totaliva(DataInicio, DataTermino, bra.bru.B());
            PGETLTL = TotalCredito.ToString();
            TotalCredito = Totaliva(DataInicio, DataTermino, bra.bru.C());
            PGETITL = TotalCredito.ToString();
            TotalCredito = TotalObservacao(DataInicio, DataTermino, bra.bru.c());
            PGEOS = TotalCredito.ToString();

            // Opens the outer section element and, inside it, the first document section. The
            // movement section and the F() section are written later as further children of the
            // outer element.
            writer.WriteStartElement(bra.bru.HD());
            writer.WriteStartElement(bra.bru.Hd());
            // The entry count adds the six counters for the same six codes that RespTax lists,
            // which are the codes whose documents this section writes.
            writer.WriteElementString(bra.bru.HE(), (NVendasNormais + NMesasFechadas + NFaturasAnuladas + NGlobal + NOS + NAdesao).ToString());
            // Writes the TotalImposto result for C(). Its decimal text follows the current
            // culture, and then every occurrence of bra.bru.ey() is replaced with bra.bru.Hc(),
            // the same Replace used by most amounts below.
            writer.WriteElementString(bra.bru.He(), Convert.ToDecimal(PGDNC).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));

            // Sum of five totals: Totaliva for B(), a() and b(), TotalTaxable for ev(), and
            // TotalObservacao for c(). For example, 100, 23, 10, 5 and 0 write 138 before the
            // Replace.
            writer.WriteElementString(bra.bru.HF(), (Convert.ToDecimal(PGETLTL) + Convert.ToDecimal(PGETITI) + Convert.ToDecimal(PGETLTD) + Convert.ToDecimal(PGETLTII) + Convert.ToDecimal(PGEOS)).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
            // The order of the codes sets the order of the documents: all a() documents come
            // first, then B(), ev(), C(), c() and b().
            string[] RespTax = { bra.bru.a(), bra.bru.B(), bra.bru.ev(), bra.bru.C(), bra.bru.c() ,bra.bru.b()};
            int Z1;
            for (Z1 = 0; Z1 < RespTax.Length; Z1++)
            {
                // For each code, writes one Hf document per row from CredNotasMastertRead for the
                // stored period.
                foreach (DataRow row in this.CredNotasMastertRead(DataInicio, DataTermino, RespTax[Z1].ToString()).Rows)
                {
                    if (row != null)
                    {
                        // Document header: the dd column is the identifier, followed by the Hh
                        // group. Its code is HH() when the BT column equals hd(), and Hg()
                        // otherwise.
                        writer.WriteStartElement(bra.bru.Hf());
                        writer.WriteElementString(bra.bru.HG(), row[bra.bru.dd()].ToString());
                        if (row[bra.bru.BT()].ToString() == bra.bru.hd())
                            Codigo = bra.bru.HH();
                        else
                            Codigo = bra.bru.Hg();
                        writer.WriteStartElement(bra.bru.Hh());
                        writer.WriteElementString(bra.bru.HI(), Codigo);
                        // The text is the Cn date formatted with bra.bru.bz(), then bra.bru.dh(),
                        // then the aN column. The same text is written again under HO further
                        // down.
                        writer.WriteElementString(bra.bru.Hi(), Convert.ToDateTime(row[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh()+ row[bra.bru.aN()].ToString());
                        writer.WriteElementString(bra.bru.HJ(), row[bra.bru.dM()].ToString());
                        writer.WriteElementString(bra.bru.Hj(), bra.bru.eo());
                        writer.WriteEndElement();
                        // Then come the dH column, a fixed Bq(), the month number of the Cn date
                        // (1 to 12, for example 3 for a March date), the Cn date in bz() format
                        // and the BS column, in that order.
                        writer.WriteElementString(bra.bru.HK(), row[bra.bru.dH()].ToString());
                        writer.WriteElementString(bra.bru.Hk(), bra.bru.Bq());
                        writer.WriteElementString(bra.bru.HL(), Convert.ToInt32(Convert.ToDateTime(row[bra.bru.Cn()]).Month).ToString());
                        writer.WriteElementString(bra.bru.Hl(), Convert.ToDateTime(row[bra.bru.Cn()]).ToString(bra.bru.bz()));
                        writer.WriteElementString(bra.bru.HM(), row[bra.bru.BS()].ToString());

                        // The Hm group holds gl() under gQ, the PI flag from the configuration
                        // read (1 or 0), and Bq().
                        writer.WriteStartElement(bra.bru.Hm());
                        writer.WriteElementString(bra.bru.gQ(), bra.bru.gl());
                        writer.WriteElementString(bra.bru.HN(), PI.ToString());
                        writer.WriteElementString(bra.bru.Hn(), bra.bru.Bq());
                        writer.WriteEndElement();

                        // HJ and the date-plus-aN text are repeated here, outside Hh, with the
                        // same values as inside it.
                        writer.WriteElementString(bra.bru.HJ(), row[bra.bru.dM()].ToString());
                        writer.WriteElementString(bra.bru.HO(), Convert.ToDateTime(row[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh() + row[bra.bru.aN()].ToString());
                        writer.WriteElementString(bra.bru.gn(), row[bra.bru.dE()].ToString());

                        // The lines come from three queries keyed by the dd column, written one
                        // after another. o is not reset between them, so the numbering runs on.
                        // For example, 2 rows from Readwharehousequantity and 1 from
                        // Readwharehousequantity2 give line numbers 1, 2 and 3.
                        int o = 0;
                        // Lines from the first query. Each Ho holds the running number, the BV
                        // column, the ft column passed through VerificarNIFCliente, the et and N
                        // columns with the Replace, and the Cn date in bz() format.
                        foreach (DataRow rowd in Readwharehousequantity(row[bra.bru.dd()].ToString()).Rows)
                        {
                            o = o + 1;
                            writer.WriteStartElement(bra.bru.Ho());
                            writer.WriteElementString(bra.bru.HP(), o.ToString());
                            writer.WriteElementString(bra.bru.gt(), rowd[bra.bru.BV()].ToString());
                            writer.WriteElementString(bra.bru.gU(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                            writer.WriteElementString(bra.bru.Hp(), rowd[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            // HQ always gets the fixed bra.bru.Hq() value.
                            writer.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                            writer.WriteElementString(bra.bru.HR(), rowd[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(rowd[bra.bru.Cn()]).ToString(bra.bru.bz()));
                            // For code C(), the line also gets the document row's di column under
                            // HS and writes its fV amount under Hs. Every other code writes the
                            // amount under HT.
                            if (RespTax[Z1].ToString() == bra.bru.C())
                            {
                                writer.WriteElementString(bra.bru.HS(), row[bra.bru.di()].ToString());
                                writer.WriteElementString(bra.bru.HB(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                                writer.WriteElementString(bra.bru.Hs(), Convert.ToDecimal(rowd[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            }
                            else
                            {
                                writer.WriteElementString(bra.bru.HB(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                                writer.WriteElementString(bra.bru.HT(), Convert.ToDecimal(rowd[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            }

                            TotalDebito = TotalDebito + Convert.ToDecimal(rowd[bra.bru.fV()]);

                            string PI_t, PI_code;

                            // Picks the tax entry by the rate in the aW column. A rate of 14 gives
                            // gW() and df(); 0 gives Ht() and gy(); any other positive rate, such
                            // as 6, gives HU() and df(); a negative rate keeps bra.bru.R() for
                            // both. The rate itself is written last, through the same Replace as
                            // the amounts.
                            PI_t = bra.bru.R();
                            PI_code = bra.bru.R();

                            if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 14)
                            {
                                PI_t = bra.bru.gW();
                                PI_code = bra.bru.df();
                            }
                            else if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 0)
                            {
                                PI_t = bra.bru.Ht();
                                PI_code = bra.bru.gy();
                            }
                            else if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) > 0 && Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) != 14)
                            {
                                PI_t = bra.bru.HU();
                                PI_code = bra.bru.df();
                            }
                            writer.WriteStartElement(bra.bru.Hu());
                            writer.WriteElementString(bra.bru.gz(), PI_code);
                            writer.WriteElementString(bra.bru.HA(), bra.bru.gq());
                            writer.WriteElementString(bra.bru.Ha(), PI_t.ToString());
                            writer.WriteElementString(bra.bru.Hb(), Convert.ToDecimal(rowd[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteEndElement();
                            // Only zero-rated lines get the two extra elements. If either the aZ
                            // or the Hx column is empty, the fixed pair HW() and HX() is written;
                            // otherwise both values come from the row, so a pair never mixes the
                            // two sources.
                            if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 0)
                            {
                                if (string.IsNullOrEmpty(rowd[bra.bru.aZ()].ToString()) || string.IsNullOrEmpty(rowd[bra.bru.Hx()].ToString()))
                                {
                                    writer.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                    writer.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                }
                                else
                                {
                                    writer.WriteElementString(bra.bru.Hv(), rowd[bra.bru.aZ()].ToString());
                                    writer.WriteElementString(bra.bru.Hw(), rowd[bra.bru.Hx()].ToString());
                                }
                            }

                            // Closes the Ho line. The next query's lines follow it inside the same
                            // document.
                            writer.WriteEndElement();
                        }

                        // Second query for the same document. It uses the same layout, the same
                        // C() case and the same rate rules as the first, and continues the
                        // numbering.
                        foreach (DataRow rowd in this.Readwharehousequantity1(row[bra.bru.dd()].ToString()).Rows)
                        {
                            o = o + 1;
                            writer.WriteStartElement(bra.bru.Ho());
                            writer.WriteElementString(bra.bru.HP(), o.ToString());
                            writer.WriteElementString(bra.bru.gt(), rowd[bra.bru.BV()].ToString());
                            writer.WriteElementString(bra.bru.gU(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                            writer.WriteElementString(bra.bru.Hp(), rowd[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                            writer.WriteElementString(bra.bru.HR(), rowd[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(rowd[bra.bru.Cn()]).ToString(bra.bru.bz()));
                            if (RespTax[Z1].ToString() == bra.bru.C())
                            {
                                writer.WriteElementString(bra.bru.HS(), row[bra.bru.di()].ToString());
                                writer.WriteElementString(bra.bru.HB(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                                writer.WriteElementString(bra.bru.Hs(), Convert.ToDecimal(rowd[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            }
                            else
                            {
                                writer.WriteElementString(bra.bru.HB(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                                writer.WriteElementString(bra.bru.HT(), Convert.ToDecimal(rowd[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            }

                            TotalDebito = TotalDebito + Convert.ToInt32(rowd[bra.bru.fV()]);

                            string PI_t, PI_code;

                            PI_t = bra.bru.R();
                            PI_code = bra.bru.R();

                            if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 14)
                            {
                                PI_t = bra.bru.gW();
                                PI_code = bra.bru.df();
                            }
                            else if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 0)
                            {
                                PI_t = bra.bru.Ht();
                                PI_code = bra.bru.gy();
                            }
                            else if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) > 0 && Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) != 14)
                            {
                                PI_t = bra.bru.HU();
                                PI_code = bra.bru.df();
                            }
                            writer.WriteStartElement(bra.bru.Hu());
                            writer.WriteElementString(bra.bru.gz(), PI_code);
                            writer.WriteElementString(bra.bru.HA(), bra.bru.gq());
                            writer.WriteElementString(bra.bru.Ha(), PI_t.ToString());
                            writer.WriteElementString(bra.bru.Hb(), Convert.ToDecimal(rowd[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteEndElement();

                            if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 0)
                            {
                                if (string.IsNullOrEmpty(rowd[bra.bru.aZ()].ToString()) || string.IsNullOrEmpty(rowd[bra.bru.Hx()].ToString()))
                                {
                                    writer.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                    writer.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                }
                                else
                                {
                                    writer.WriteElementString(bra.bru.Hv(), rowd[bra.bru.aZ()].ToString());
                                    writer.WriteElementString(bra.bru.Hw(), rowd[bra.bru.Hx()].ToString());
                                }
                            }

                            writer.WriteEndElement();
                        }

                        // Third query, again with the same layout and rules, numbered after the
                        // lines of the first two.
                        foreach (DataRow rowd in this.Readwharehousequantity2(row[bra.bru.dd()].ToString()).Rows)
                        {
                            o = o + 1;
                            writer.WriteStartElement(bra.bru.Ho());
                            writer.WriteElementString(bra.bru.HP(), o.ToString());
                            writer.WriteElementString(bra.bru.gt(), rowd[bra.bru.BV()].ToString());
                            writer.WriteElementString(bra.bru.gU(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                            writer.WriteElementString(bra.bru.Hp(), rowd[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                            writer.WriteElementString(bra.bru.HR(), rowd[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(rowd[bra.bru.Cn()]).ToString(bra.bru.bz()));
                            if (RespTax[Z1].ToString() == bra.bru.C())
                            {
                                writer.WriteElementString(bra.bru.HS(), row[bra.bru.di()].ToString());
                                writer.WriteElementString(bra.bru.HB(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                                writer.WriteElementString(bra.bru.Hs(), Convert.ToDecimal(rowd[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            }
                            else
                            {
                                writer.WriteElementString(bra.bru.HB(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                                writer.WriteElementString(bra.bru.HT(), Convert.ToDecimal(rowd[bra.bru.fV()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            }

                            TotalDebito = TotalDebito + Convert.ToDecimal(rowd[bra.bru.fV()]);


                            string PI_t, PI_code;

                            PI_t = bra.bru.R();
                            PI_code = bra.bru.R();

                            if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 14)
                            {
                                PI_t = bra.bru.gW();
                                PI_code = bra.bru.df();
                            }
                            else if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 0)
                            {
                                PI_t = bra.bru.Ht();
                                PI_code = bra.bru.gy();
                            }
                            else if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) > 0 && Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) != 14)
                            {
                                PI_t = bra.bru.HU();
                                PI_code = bra.bru.df();
                            }
                            writer.WriteStartElement(bra.bru.Hu());
                            writer.WriteElementString(bra.bru.gz(), PI_code);
                            writer.WriteElementString(bra.bru.HA(), bra.bru.gq());
                            writer.WriteElementString(bra.bru.Ha(), PI_t.ToString());
                            writer.WriteElementString(bra.bru.Hb(), Convert.ToDecimal(rowd[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteEndElement();

                            if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 0)
                            {
                                if (string.IsNullOrEmpty(rowd[bra.bru.aZ()].ToString()) || string.IsNullOrEmpty(rowd[bra.bru.Hx()].ToString()))
                                {
                                    writer.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                    writer.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                }
                                else
                                {
                                    writer.WriteElementString(bra.bru.Hv(), rowd[bra.bru.aZ()].ToString());
                                    writer.WriteElementString(bra.bru.Hw(), rowd[bra.bru.Hx()].ToString());
                                }
                            }

                            writer.WriteEndElement();
                        }
                        // Document totals: hA comes from the document row's df column. ha and hB
                        // come from TotalWarehouseQttNotas for the dd identifier, called once with
                        // ha() and once with R() as the second argument.
                        writer.WriteStartElement(bra.bru.Hz());
                        writer.WriteElementString(bra.bru.hA(), row[bra.bru.df()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                        writer.WriteElementString(bra.bru.ha(), TotalWarehouseQttNotas(row[bra.bru.dd()].ToString(), bra.bru.ha()).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                        writer.WriteElementString(bra.bru.hB(), TotalWarehouseQttNotas(row[bra.bru.dd()].ToString(), bra.bru.R()).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                        writer.WriteEndElement();

                        // Closes the Hf document, so the next row starts a new one.
                        writer.WriteEndElement();
                    }

                }
            }

            // Ends the first document section. The outer element stays open for the two sections
            // below.
            writer.WriteEndElement();
            string PGAPTD, PGAPTNC, PGAPTND;


            // Totals for the movement codes d(), D() and e(), each from TotalIvaMovimento for the
            // stored period.
            TotalCredito = TotalIvaMovimento(DataInicio, DataTermino, bra.bru.d());
            PGAPTD = TotalCredito.ToString();
            TotalCredito = TotalIvaMovimento(DataInicio, DataTermino, bra.bru.D());
            PGAPTNC = TotalCredito.ToString();
            TotalCredito = TotalIvaMovimento(DataInicio, DataTermino, bra.bru.e());
            PGAPTND = TotalCredito.ToString();

            // Movimento sets the document order of this section: d(), then D(), then e().
            string[] Movimento = { bra.bru.d(), bra.bru.D(), bra.bru.e() };

            writer.WriteStartElement(bra.bru.hb());
            // The count adds NRecibos, NTalao and NGuiaTransporte, the counters for e(), d() and
            // D(), which are the same three codes this section lists. The second element is the
            // fixed text 0 followed by hC(), in the place where the first section wrote its
            // TotalImposto amount.
            writer.WriteElementString(bra.bru.HE(), (Convert.ToInt32(NRecibos) + Convert.ToInt32(NTalao) + Convert.ToInt32(NGuiaTransporte)).ToString());
            writer.WriteElementString(bra.bru.He(), 0.ToString() + bra.bru.hC());
            // Sum of the three movement totals. For example, 40 + 0 + 15 writes 55 before the
            // Replace.
            writer.WriteElementString(bra.bru.HF(), (Convert.ToDecimal(PGAPTD) + Convert.ToDecimal(PGAPTND) + Convert.ToDecimal(PGAPTNC)).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
            int f;
            for (f = 0; f < Movimento.Length; f++)
            {
                // Each movement document follows the first section's header, with these
                // differences: the names hD, hE, he, hF and hf take the place of the ones used
                // there, Hk gets gl() instead of Bq(), and no Hm group is written.
                foreach (DataRow row4 in this.CredNotasMastertRead(DataInicio, DataTermino, Movimento[f].ToString()).Rows)
                {
                    if (row4 != null)
                    {
                        writer.WriteStartElement(bra.bru.hc());
                        writer.WriteElementString(bra.bru.hD(), row4[bra.bru.dd()].ToString());
                        if (row4[bra.bru.BT()].ToString() == bra.bru.hd())
                            Codigo = bra.bru.HH();
                        else
                            Codigo = bra.bru.Hg();
                        writer.WriteStartElement(bra.bru.Hh());
                        writer.WriteElementString(bra.bru.hE(), Codigo);
                        writer.WriteElementString(bra.bru.he(), Convert.ToDateTime(row4[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh()+ row4[bra.bru.aN()].ToString());
                        writer.WriteElementString(bra.bru.HJ(), row4[bra.bru.dM()].ToString());
                        writer.WriteElementString(bra.bru.Hj(), bra.bru.eo());
                        writer.WriteEndElement();
                        writer.WriteElementString(bra.bru.HK(), row4[bra.bru.dH()].ToString());
                        writer.WriteElementString(bra.bru.Hk(), bra.bru.gl());
                        writer.WriteElementString(bra.bru.HL(), Convert.ToInt32(Convert.ToDateTime(row4[bra.bru.Cn()]).Month).ToString());
                        writer.WriteElementString(bra.bru.hF(), Convert.ToDateTime(row4[bra.bru.Cn()]).ToString(bra.bru.bz()));
                        writer.WriteElementString(bra.bru.hf(), row4[bra.bru.BS()].ToString());
                        writer.WriteElementString(bra.bru.HJ(), row4[bra.bru.dM()].ToString());
                        writer.WriteElementString(bra.bru.HO(), Convert.ToDateTime(row4[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh() + row4[bra.bru.aN()].ToString());
                        writer.WriteElementString(bra.bru.gn(), row4[bra.bru.dE()].ToString());

                        // Lines here come only from Readwharehousequantity and are numbered from 1
                        // with y. There is no C() case, so the amount always goes under HT and is
                        // taken from the fV column as text, not through Convert.ToDecimal.
                        int y = 0;
                        foreach (DataRow rowd in Readwharehousequantity(row4[bra.bru.dd()].ToString()).Rows)
                        {
                            y = y + 1;
                            writer.WriteStartElement(bra.bru.Ho());
                            writer.WriteElementString(bra.bru.HP(), y.ToString());
                            writer.WriteElementString(bra.bru.gt(), rowd[bra.bru.BV()].ToString());
                            writer.WriteElementString(bra.bru.gU(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));
                            writer.WriteElementString(bra.bru.Hp(), rowd[bra.bru.et()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteElementString(bra.bru.HQ(), bra.bru.Hq());
                            writer.WriteElementString(bra.bru.HR(), rowd[bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteElementString(bra.bru.Hr(), Convert.ToDateTime(rowd[bra.bru.Cn()]).ToString(bra.bru.bz()));
                            writer.WriteElementString(bra.bru.HB(), VerificarNIFCliente(rowd[bra.bru.ft()].ToString()));

                            writer.WriteElementString(bra.bru.HT(), rowd[bra.bru.fV()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));

                            TotalDebito = TotalDebito + Convert.ToInt32(rowd[bra.bru.fV()]);

                            string PI_t = bra.bru.R();
                            string PI_code = bra.bru.R();

                            // Same rate-based tax entry and zero-rate elements as in the first
                            // section.
                            if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 14)
                            {
                                PI_t = bra.bru.gW();
                                PI_code = bra.bru.df();
                            }
                            else if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 0)
                            {
                                PI_t = bra.bru.Ht();
                                PI_code = bra.bru.gy();
                            }
                            else if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) > 0 && Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) != 14)
                            {
                                PI_t = bra.bru.HU();
                                PI_code = bra.bru.df();
                            }
                            writer.WriteStartElement(bra.bru.Hu());
                            writer.WriteElementString(bra.bru.gz(), PI_code);
                            writer.WriteElementString(bra.bru.HA(), bra.bru.gq());
                            writer.WriteElementString(bra.bru.Ha(), PI_t.ToString());
                            writer.WriteElementString(bra.bru.Hb(), Convert.ToDecimal(rowd[bra.bru.aW()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                            writer.WriteEndElement();

                            if (Convert.ToDecimal(rowd[bra.bru.aW()].ToString()) == 0)
                            {
                                if (string.IsNullOrEmpty(rowd[bra.bru.aZ()].ToString()) || string.IsNullOrEmpty(rowd[bra.bru.Hx()].ToString()))
                                {
                                    writer.WriteElementString(bra.bru.Hv(), bra.bru.HW());
                                    writer.WriteElementString(bra.bru.Hw(), bra.bru.HX());
                                }
                                else
                                {
                                    writer.WriteElementString(bra.bru.Hv(), rowd[bra.bru.aZ()].ToString());
                                    writer.WriteElementString(bra.bru.Hw(), rowd[bra.bru.Hx()].ToString());
                                }
                            }

                            writer.WriteEndElement();
                        }

                        // The totals for a movement document use the same three sources as in the
                        // first section.
                        writer.WriteStartElement(bra.bru.Hz());
                        writer.WriteElementString(bra.bru.hA(), row4[bra.bru.df()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                        writer.WriteElementString(bra.bru.ha(), TotalWarehouseQttNotas(row4[bra.bru.dd()].ToString(), bra.bru.ha()).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                        writer.WriteElementString(bra.bru.hB(), TotalWarehouseQttNotas(row4[bra.bru.dd()].ToString(), bra.bru.R()).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                        writer.WriteEndElement();

                        writer.WriteEndElement();
                    }
                }
            }
            // Ends the movement section. The F() section follows inside the same outer element.
            writer.WriteEndElement();

            // Section for code F() only. It writes the count from NCreditoContas, a fixed 0
            // followed by hC(), and the TotalTaxableConta total.
            writer.WriteStartElement(bra.bru.hG());
            writer.WriteElementString(bra.bru.HE(), NCreditoContas.ToString());
            writer.WriteElementString(bra.bru.He(), 0.ToString() + bra.bru.hC());
            writer.WriteElementString(bra.bru.HF(), Convert.ToDecimal(PGBelAA).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
            decimal DebitoTeste = 0;
            decimal CreditoTeste = 0;
            DataTable dt2;
            // Writes one hg element per F() row. Unlike the other two sections, its lines and
            // totals are keyed by the di column, not by dd.
            foreach (DataRow row2 in this.CredNotasMastertRead(DataInicio, DataTermino, bra.bru.F()).Rows)
            {
                if (row2 != null)
                {
                    writer.WriteStartElement(bra.bru.hg());
                    writer.WriteElementString(bra.bru.hH(), row2[bra.bru.dd()].ToString());
                    // Here the month number and the Cn date come before the Hh group, the reverse
                    // of the order in the other sections.
                    writer.WriteElementString(bra.bru.HL(), Convert.ToInt32(Convert.ToDateTime(row2[bra.bru.Cn()]).Month).ToString());
                    writer.WriteElementString(bra.bru.hh(), Convert.ToDateTime(row2[bra.bru.Cn()]).ToString(bra.bru.bz()));
                    writer.WriteElementString(bra.bru.hI(), row2[bra.bru.BS()].ToString());
                    if (row2[bra.bru.BT()].ToString() == bra.bru.hd())
                        Codigo = bra.bru.HH();
                    else
                        Codigo = bra.bru.Hg();
                    writer.WriteStartElement(bra.bru.Hh());
                    writer.WriteElementString(bra.bru.hi(), Codigo);
                    writer.WriteElementString(bra.bru.hJ(), Convert.ToDateTime(row2[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh()+ row2[bra.bru.aN()].ToString());
                    writer.WriteElementString(bra.bru.HJ(), row2[bra.bru.dM()].ToString());
                    writer.WriteElementString(bra.bru.hj(), bra.bru.eo());
                    writer.WriteEndElement();

                    // The hK group holds the fixed hL() value, the bU column as the amount, and
                    // the Cn date in bz() format.
                    writer.WriteStartElement(bra.bru.hK());
                    writer.WriteElementString(bra.bru.hk(), bra.bru.hL());
                    writer.WriteElementString(bra.bru.hl(), row2[bra.bru.bU()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                    writer.WriteElementString(bra.bru.hM(), Convert.ToDateTime(row2[bra.bru.Cn()]).ToString(bra.bru.bz()));
                    writer.WriteEndElement();

                    writer.WriteElementString(bra.bru.HJ(), row2[bra.bru.dM()].ToString());
                    writer.WriteElementString(bra.bru.HO(), Convert.ToDateTime(row2[bra.bru.Cn()]).ToString(bra.bru.bz()) + bra.bru.dh()+ row2[bra.bru.aN()].ToString());
                    writer.WriteElementString(bra.bru.gn(), row2[bra.bru.dE()].ToString());

                    int r = 0;
                    // Lines from ReadWarehouseQtt, numbered from 1 with r. Each holds an hm group
                    // with the hn column and the bu date, plus the N column as the amount under
                    // HT. These lines get no tax entry.
                    foreach (DataRow rowd in this.ReadWarehouseQtt(row2[bra.bru.di()].ToString()).Rows)
                    {
                        r = r + 1;
                        writer.WriteStartElement(bra.bru.Ho());
                        writer.WriteElementString(bra.bru.HP(), r.ToString());
                        writer.WriteStartElement(bra.bru.hm());
                        writer.WriteElementString(bra.bru.hN(), rowd[bra.bru.hn()].ToString());
                        writer.WriteElementString(bra.bru.Hl(), Convert.ToDateTime(rowd[bra.bru.bu()]).ToString(bra.bru.bz()));
                        writer.WriteEndElement();
                        writer.WriteElementString(bra.bru.HT(), Convert.ToDecimal(rowd[bra.bru.N()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                        writer.WriteEndElement();
                    }
                    // Only the first row of TotalWarehouseQtt is read. If the table is empty,
                    // Rows[0] throws and the run ends with false.
                    dt2 = this.TotalWarehouseQtt(row2[bra.bru.di()].ToString());
                    PGBelAA = PGBelAA + Convert.ToDecimal(dt2.Rows[0][bra.bru.N()]).ToString().Replace(bra.bru.ey(), bra.bru.Hc());

                    // hA is the df column and ha is the N column of that first row, both written
                    // as stored text through the Replace.
                    writer.WriteStartElement(bra.bru.Hz());
                    writer.WriteElementString(bra.bru.hA(), dt2.Rows[0][bra.bru.df()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                    writer.WriteElementString(bra.bru.ha(), dt2.Rows[0][bra.bru.N()].ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                    // hB is N plus df, formatted with the pattern from bra.bru.HC(), parsed back
                    // to decimal and printed again before the Replace. For example, N = 100 and df
                    // = 23 give 123 in that pattern.
                    writer.WriteElementString(bra.bru.hB(), Convert.ToDecimal((Convert.ToDecimal(dt2.Rows[0][bra.bru.N()]) + Convert.ToDecimal(dt2.Rows[0][bra.bru.df()])).ToString(bra.bru.HC())).ToString().Replace(bra.bru.ey(), bra.bru.Hc()));
                    writer.WriteEndElement();

                    writer.WriteEndElement();

                }
            }
            // Close is the last call on the writer. The F() section, the outer section and the
            // root get no explicit WriteEndElement before it.
            writer.Close();

            // Reached only when every query and write above has finished without an exception.
            return true;
            }
            catch
            {
                // Any exception from above ends up here. The caller sees only false, with no
                // detail about which step failed.
                return false;
            }


        }




        #endregion
    }
}
