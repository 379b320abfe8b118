/*
 * Writes a UTF-8, indented XML accounting export for a date range to a file path. GerarXML reads
 * the company data once and writes the root element and a header. It then writes a group holding
 * ledger accounts with balances, customers, suppliers and one tax-table entry, followed by a
 * journal section with totals, journals, transactions and their debit and credit lines. Each
 * private writer emits balanced start and end elements, and they must run in the order GerarXML
 * calls them, because XmlWriter only writes forward. Rows come from DAL_create_BD reads and
 * GeneralLedgerAccounts queries, and amounts pass through Convertdec.
 */
using DAL;
using DAL.Configuracao;
using MODEL;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Componentes;
using MODEL.Contabilidade;
namespace BLL.Contabilidade
{
    public class SaftAOGenerator
    {
        private DAL_create_BD acessoDados = new DAL_create_BD();
        private DAL_suporte support = new DAL_suporte();
        /// <summary>
        /// These producer values come from fixed suporte strings and are written only in the header
        /// by GerarHeaderAO.
        /// </summary>
        private string NifProdutor = suporte.aap();
        private string NumeroValidacao = suporte.aas();
        private string NomeHardware = suporte.aau();
        private string SistemaOperativo = suporte.d();

        public SaftAOGenerator()
        {
        }

        /// <summary>
        /// Runs the same query text once per field, ten Leitura calls in all, each reading a
        /// different column; the country value is upper-cased before use.
        /// </summary>
        private Empresa ObterDadosEmpresa()
        {
            string qry = suporte.aaq();


            return new Empresa
            {
                Descricao = acessoDados.Leitura(qry, suporte.aai()),
                NIF = acessoDados.Leitura(qry, suporte.Descr7()),
                Telefone = acessoDados.Leitura(qry, suporte.Descr8()),
                Email = acessoDados.Leitura(qry, suporte.aac()),
                Pais = (acessoDados.Leitura(qry, suporte.Descr9()).ToUpper()),
                Rua = acessoDados.Leitura(qry, suporte.aab()),
                Cidade = acessoDados.Leitura(qry, suporte.aaa()),
                RegimeIVA = acessoDados.Leitura(qry, suporte.Descr10()),
                Tipo = acessoDados.Leitura(qry, suporte.Descr11()),
                RazaoSocial = acessoDados.Leitura(qry, suporte.aaj())
            };
        }

        /// <summary>
        /// XmlWriter.Create creates or overwrites the file at caminho. The using block disposes the
        /// writer, which flushes the output, even when a section writer throws, although the file
        /// is then left partly written.
        /// </summary>
        public void GerarXML(string caminho, DateTime dataInicio, DateTime dataFim)
        {
            Empresa empresa = ObterDadosEmpresa();
            var settings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                Indent = true
            };




            using (XmlWriter writer = XmlWriter.Create(caminho, settings))
            {
                writer.WriteStartDocument();
                // The two-argument overload takes a local name and a namespace URI, so the root
                // element carries the namespace from suporte.aqn().
                writer.WriteStartElement(suporte.IO(), suporte.aqn());

                GerarHeaderAO(writer, empresa, dataInicio, dataFim);

                // This group wraps the four master-data sections and is closed before the journal
                // section, so the order here decides nesting in the output.
                writer.WriteStartElement(suporte.dy());

                GenerateGeneralLedgerAccounts(writer, dataInicio, dataFim);

                GenerateCustomers(writer);

                GenerateSuppliers(writer);

                GenerateTaxTable(writer, empresa.RegimeIVA);

                writer.WriteEndElement();


                GerarLancamentosAO(writer, dataInicio, dataFim);

                // Closes the root element opened above; every section writer must have closed its
                // own elements by this point.
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

        }
        /// <summary>
        /// The company NIF and Descricao are each written twice under different element names. The
        /// fiscal-year value comes from support.data_BD_ANO() rather than from the range, and both
        /// range dates are formatted with the pattern from suporte.k().
        /// </summary>
        private void GerarHeaderAO(XmlWriter writer, Empresa empresa, DateTime dataInicio, DateTime dataFim)
        {
            writer.WriteStartElement(suporte.Descr48());
            writer.WriteElementString(suporte.Descr12(), suporte.PI());
            writer.WriteElementString(suporte.Descr49(), empresa.NIF);
            writer.WriteElementString(suporte.Descr13(), empresa.NIF);
            writer.WriteElementString(suporte.Descr14(), suporte.aut());
            writer.WriteElementString(suporte.Descr50(), empresa.Descricao);
            writer.WriteElementString(suporte.Descr15(), empresa.Descricao);
            writer.WriteStartElement(suporte.Descr51());
            writer.WriteElementString(suporte.Descr16(), empresa.Rua);
            writer.WriteElementString(suporte.Descr52(), empresa.Cidade);
            writer.WriteElementString(suporte.Descr17(), empresa.Pais);
            writer.WriteEndElement();
            writer.WriteElementString(suporte.Descr53(), support.data_BD_ANO());
            writer.WriteElementString(suporte.Descr54(), dataInicio.ToString(suporte.k()));
            writer.WriteElementString(suporte.Descr18(), dataFim.ToString(suporte.k()));
            writer.WriteElementString(suporte.Descr55(), suporte.Descr19());
            writer.WriteElementString(suporte.Descr56(), support.data_BD());
            writer.WriteElementString(suporte.Descr20(), suporte.aak());
            writer.WriteElementString(suporte.Descr57(), NifProdutor);
            writer.WriteElementString(suporte.Descr21(), NumeroValidacao);
            writer.WriteElementString(suporte.Descr58(), NomeHardware);
            writer.WriteElementString(suporte.Descr22(), SistemaOperativo);
            writer.WriteElementString(suporte.Descr59(), empresa.Telefone);
            writer.WriteElementString(suporte.Descr23(), empresa.Email);
            writer.WriteEndElement();
        }

        /// <summary>
        /// The period string is formatted from the end year, start month and end month, so the
        /// start year is not used. For example, start month 1, end month 3 and end year Y give the
        /// arguments (Y, 1, 3). The start year and start month go separately to GerarBalancete.
        /// </summary>
        private void GenerateGeneralLedgerAccounts(XmlWriter writer, DateTime dataInicio, DateTime dataFim)
        {
            GeneralLedgerAccounts gl = new GeneralLedgerAccounts();
            string datause = string.Format(suporte.MaxUltima(), dataFim.Year, dataInicio.Month, dataFim.Month);

            writer.WriteStartElement(suporte.dz());
            var balancete1 = gl.GerarBalancete(datause, string.Format(suporte.MaxUltima_BD(), dataInicio.Year), dataInicio.Month.ToString());
            foreach (var conta in balancete1)
            {
                // Convert.ToInt32 throws on a non-numeric account code. Codes whose value is 9 or
                // less, for example "5", are skipped, while "11" is written.
                if (Convert.ToInt32(conta.Conta) <= 9) continue;

                writer.WriteStartElement(suporte.d0());
                writer.WriteElementString(suporte.d1(), conta.Conta);
                writer.WriteElementString(suporte.d2(), conta.Nome);
                // Balances arrive as strings and are parsed with double.Parse under the current
                // culture, then re-formatted by Convertdec.
                writer.WriteElementString(suporte.d3(), Convertdec(double.Parse(conta.Debito_anterio)));
                writer.WriteElementString(suporte.d4(), Convertdec(double.Parse(conta.Credito_anterio)));
                writer.WriteElementString(suporte.d5(), Convertdec(double.Parse(conta.Debito)));
                writer.WriteElementString(suporte.d6(), Convertdec(double.Parse(conta.Credito)));
                // Looks up a category for the account. The suporte.caixa() case writes the full
                // code; the S1 and S2 cases drop the last character, so "4111" becomes "411". Any
                // other value writes neither element.
                string contavnc = acessoDados.Leitura(suporte.d7() + conta.Conta + suporte.d8(), suporte.t1());
                if (contavnc == suporte.caixa())
                {
                    writer.WriteElementString(suporte.d9(), suporte.dk());
                    writer.WriteElementString(suporte.d10(), conta.Conta);
                }
                else if (contavnc == suporte.S1())
                {
                    writer.WriteElementString(suporte.d9(), suporte.dl());
                    writer.WriteElementString(suporte.d10(), conta.Conta.Substring(0, (conta.Conta.Length - 1)));
                }
                else if (contavnc == suporte.S2())
                {
                    writer.WriteElementString(suporte.d9(), suporte.dm());
                    writer.WriteElementString(suporte.d10(), conta.Conta.Substring(0, (conta.Conta.Length - 1)));
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes one element per customer straight into the master-data group, with no wrapping
        /// list element. The account and country fields use fixed values, and a blank address or
        /// city is replaced by suporte.d11().
        /// </summary>
        private void GenerateCustomers(XmlWriter writer)
        {
            List<CustomerDto> customers = new GeneralLedgerAccounts().BuscarClientes();



            foreach (var customer in customers)
            {
                writer.WriteStartElement(suporte.dq());

                writer.WriteElementString(suporte.s1(), customer.ID_CLIENTE.ToString());
                writer.WriteElementString(suporte.d1(), suporte.d11());
                writer.WriteElementString(suporte.d12(), customer.NIF);
                writer.WriteElementString(suporte.Descr50(), customer.DESCRICAO);
                writer.WriteStartElement(suporte.d13());
                writer.WriteElementString(suporte.Descr16(), string.IsNullOrWhiteSpace(customer.ENDERECO) ? suporte.d11() : customer.ENDERECO);
                writer.WriteElementString(suporte.Descr52(), string.IsNullOrWhiteSpace(customer.CIDADE) ? suporte.d11() : customer.CIDADE);
                writer.WriteElementString(suporte.Descr17(), suporte.d14());
                writer.WriteEndElement();
                writer.WriteElementString(suporte.d15(), suporte.Descr60());

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Same shape as GenerateCustomers but with supplier element names and the supplier ID;
        /// blank address or city again falls back to suporte.d11().
        /// </summary>
        private void GenerateSuppliers(XmlWriter writer)
        {
            List<SupplierDto> suppliers = new GeneralLedgerAccounts().BuscarFornecedores();

            foreach (var supplier in suppliers)
            {
                writer.WriteStartElement(suporte.dr());

                writer.WriteElementString(suporte.s2(), supplier.ID_FONECEDOR.ToString());
                writer.WriteElementString(suporte.d1(), suporte.d11());
                writer.WriteElementString(suporte.ds(), supplier.NIF);
                writer.WriteElementString(suporte.Descr50(), supplier.DESCRICAO);
                writer.WriteStartElement(suporte.d13());
                writer.WriteElementString(suporte.Descr16(), string.IsNullOrWhiteSpace(supplier.ENDERECO) ? suporte.d11() : supplier.ENDERECO);
                writer.WriteElementString(suporte.Descr52(), string.IsNullOrWhiteSpace(supplier.CIDADE) ? suporte.d11() : supplier.CIDADE);
                writer.WriteElementString(suporte.Descr17(), suporte.d14());
                writer.WriteEndElement();
                writer.WriteElementString(suporte.d15(), suporte.Descr60());
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes exactly one tax entry, chosen by comparing regimIVA with suporte.c() and then
        /// suporte.P(). Any other value, including null, takes the last branch. All three branches
        /// write the same five element names, each with its own values.
        /// </summary>
        private void GenerateTaxTable(XmlWriter writer, string regimIVA)
        {
            writer.WriteStartElement(suporte.dt());

            writer.WriteStartElement(suporte.dv());
            if (regimIVA == suporte.c())
            {
                writer.WriteElementString(suporte.da(), suporte.o());
                writer.WriteElementString(suporte.db(), suporte.d14());
                writer.WriteElementString(suporte.dc(), suporte.dg());
                writer.WriteElementString(suporte.Descr27(), suporte.dj());
                writer.WriteElementString(suporte.de(), suporte.dh());
            }
            else if (regimIVA == suporte.P())
            {
                writer.WriteElementString(suporte.da(), suporte.df());
                writer.WriteElementString(suporte.db(), suporte.d14());
                writer.WriteElementString(suporte.dc(), suporte.df());
                writer.WriteElementString(suporte.Descr27(), suporte.Descr61());
                writer.WriteElementString(suporte.de(), suporte.Descr60());
            }
            else
            {
                writer.WriteElementString(suporte.da(), suporte.dd());
                writer.WriteElementString(suporte.db(), suporte.d14());
                writer.WriteElementString(suporte.dc(), suporte.dd());
                writer.WriteElementString(suporte.Descr27(), suporte.Descr62());
                writer.WriteElementString(suporte.de(), suporte.di());
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Uses the same period string as GenerateGeneralLedgerAccounts. The entry count comes from
        /// DocumentoTransacores, while the debit and credit totals are summed as doubles from a
        /// separate query, DocumentoTransacoresSaldo.
        /// </summary>
        private void GerarLancamentosAO(XmlWriter writer, DateTime dataInicio, DateTime dataFim)
        {
            GeneralLedgerAccounts gl = new GeneralLedgerAccounts();
            string datause = string.Format(suporte.MaxUltima(), dataFim.Year, dataInicio.Month, dataFim.Month);

            writer.WriteStartElement(suporte.du());

            List<DTO_EntAddTransaccao> transacoes = gl.DocumentoTransacores(datause);
            List<DTO_EntAddTransaccao> transacoes1 = gl.DocumentoTransacoresSaldo(datause);

            double debitototal = 0;
            double credititotal = 0;

            foreach (DTO_EntAddTransaccao item in transacoes1)
            {
                debitototal += item.DEBITO;
                credititotal += item.CREDITO;
            }

            writer.WriteElementString(suporte.Descr25(), transacoes.Count.ToString());
            writer.WriteElementString(suporte.Descr24(), Convertdec(debitototal));
            writer.WriteElementString(suporte.Descr26(), Convertdec(credititotal));

            // Issues one transaction query per journal and one line query per transaction, so the
            // number of database calls grows with the number of journals and transactions.
            List<DTO_EntAddTransaccao> transacores = gl.DocumentoJournal(datause);
            foreach (DTO_EntAddTransaccao item in transacores)
            {

                writer.WriteStartElement(suporte.e7());
                writer.WriteElementString(suporte.e4(), item.DIARIO);
                writer.WriteElementString(suporte.Descr27(), item.DESCRICAO);
                List<DTO_EntAddTransaccao> transacores2 = gl.DocumentoJournalTransacores(datause, item.DIARIO);

                foreach (DTO_EntAddTransaccao item1 in transacores2)
                {
                    writer.WriteStartElement(suporte.e1());
                    // The transaction identifier joins DATA, the journal code and the transaction
                    // code, with suporte.D() between each part.
                    writer.WriteElementString(suporte.e3(), item1.DATA + suporte.D() + item.DIARIO + suporte.D() + item1.CODIGO);
                    writer.WriteElementString(suporte.Descr28(), item1.PERIDO);
                    writer.WriteElementString(suporte.at(), item1.DATA);
                    writer.WriteElementString(suporte.Descr29(), item1.UTILIZADOR);
                    writer.WriteElementString(suporte.Descr27(), item1.DESCRICAO);
                    writer.WriteElementString(suporte.Descr30(), item1.CODIGO);
                    // Writes suporte.dn() when the transaction's CONTA equals suporte.dp(), and
                    // suporte.SI() otherwise.
                    writer.WriteElementString(suporte.Descr31(), item1.CONTA == suporte.dp() ? suporte.dn() : suporte.SI());
                    writer.WriteElementString(suporte.Descr32(), item1.DATATUAL);
                    writer.WriteStartElement(suporte.e0());
                    var linha = gl.LinhaTransacores(datause, item1.CODIGO);
                    foreach (var linha1 in linha)
                    {
                        // A line counts as a debit only when DEBITO is above zero. Any other line
                        // is written as a credit with its CREDITO value, so a line with zero debit
                        // and zero credit becomes a zero credit line.
                        if (linha1.DEBITO > 0)
                        {
                            writer.WriteStartElement(suporte.e5());
                            writer.WriteElementString(suporte.e2(), linha1.CODIGO);
                            writer.WriteElementString(suporte.d1(), linha1.CONTA);
                            // The suffix from suporte.aal() is appended to the DATATUAL value of
                            // each line.
                            writer.WriteElementString(suporte.Descr33(), linha1.DATATUAL + suporte.aal());
                            writer.WriteElementString(suporte.Descr27(), linha1.DESCRICAO);
                            writer.WriteElementString(suporte.Descr35(), Convertdec(linha1.DEBITO));
                            writer.WriteEndElement();
                        }
                        else
                        {
                            writer.WriteStartElement(suporte.e6());
                            writer.WriteElementString(suporte.e2(), linha1.CODIGO);
                            writer.WriteElementString(suporte.d1(), linha1.CONTA);
                            writer.WriteElementString(suporte.Descr33(), linha1.DATATUAL + suporte.aal());
                            writer.WriteElementString(suporte.Descr27(), linha1.DESCRICAO);
                            writer.WriteElementString(suporte.Descr36(),Convertdec(linha1.CREDITO));
                            writer.WriteEndElement();
                        }

                    }

                    // Closes the lines group first and then the transaction element, matching the
                    // two start elements written above.
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

            }

            writer.WriteEndElement();
        }
        /// <summary>
        /// Formats with the pattern from suporte.ay() under the invariant culture, so the decimal
        /// separator is '.' whatever the machine's locale.
        /// </summary>
        private string Convertdec(double valor) => valor.ToString(suporte.ay(), System.Globalization.CultureInfo.InvariantCulture);





    }
}
