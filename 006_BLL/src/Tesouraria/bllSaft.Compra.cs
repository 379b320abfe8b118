/*
 * Builds a SAF-T AO purchases XML file for the company, plus a supplier query and a length check
 * on company data. GerarSaftCompra first calls buscarDadosEmpresa. It then writes the document top
 * to bottom through one XmlTextWriter: a Header from class fields, a Suppliers block from
 * Fornecedores() with a tax table chosen by the company's usaRSE setting, and a Purchases block
 * from buscarFactura rows for eleven document types. verificarDadosEmpresa is a separate check
 * that only reports whether each company row fits the field limits. Elements are opened and closed
 * in strict pairs, so the order of the write calls defines the nesting.
 */
using BLL.Comercial;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace BLL.Tesouraria
{
    /// <summary>
    /// 📋 Classe para Geração de Ficheiro SAF-T AO (Saft AGT)
    /// </summary>
    public partial class bllSaft
    {
        #region Fornecedores
        /// <summary>
        /// Método para buscar dados da lista de Fornecedores
        /// </summary>
        /// <returns>tabela com dados dos Fornecedores</returns>
        public DataTable Fornecedores()
        {
            try
            {
                // Runs the query text built by BasClientes.GetSQLConsultaClientes and returns its
                // rows. The supplier loop in GerarSaftCompra reads the columns supp,
                // SupplierDescription, StartDate, FirstName and FamilyName from this table, so the
                // query must return them.
                string sSQL = BasClientes.GetSQLConsultaClientes();
                return acessoDados.retDadosTabela(sSQL);
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller; no empty table is returned in its place.
                throw ex;
            }
        }
        #endregion

        #region Verificação de Tamanhos

        /// <summary>
        /// Verifica se os dados da empresa estão dentro dos limites permitidos pelo SAF-T AO
        /// </summary>
        public bool verificarDadosEmpresa(out string mensagemErro)
        {
            // Starts empty so callers get an empty message on success, including when there are no
            // company rows.
            mensagemErro = "";

            try
            {
                // Buscar dados da empresa
                DataTable dtEmpresa = acessoDados.retDadosTabela(BasEmpresa.retornaTodasEmpresas());

                // With no company rows there is nothing to exceed, so the check passes.
                if (dtEmpresa == null || dtEmpresa.Rows.Count == 0)
                    return true;

                // Limites SAF-T AO
                int maxRegistrationNumber = 100;
                // Character limits per field; the building number (nrPorta) is measured against
                // maxCompanyAddress.
                int maxTaxRegistrationNumber = 15;
                int maxCompanyName = 50;
                int maxCompanyAddress = 50;
                int maxCity = 50;
                int maxStreetName = 200;

                // Rows are checked in table order and fields in the order below. The first field
                // over its limit ends the whole check, so later fields and rows are not examined.
                // Example: a designacao of 60 characters gives "designacao: 60 caracteres (máx:
                // 50)" and false.
                foreach (DataRow dr in dtEmpresa.Rows)
                {
                    // A DBNull value becomes an empty string through ToString, so empty columns
                    // pass; a missing column throws and is reported through the catch below.
                    string registrationNumber = dr["nrRTIRegisto"]?.ToString() ?? "";
                    string taxRegistrationNumber = dr["nrNIPC"]?.ToString() ?? "";
                    string companyName = dr["designacao"]?.ToString() ?? "";
                    string buildingNumber = dr["nrPorta"]?.ToString() ?? "";
                    string city = dr["localidade"]?.ToString() ?? "";
                    string streetName = dr["endereco"]?.ToString() ?? "";

                    // Verificar cada campo
                    if (registrationNumber.Length > maxRegistrationNumber)
                    {
                        mensagemErro = $"nrRTIRegisto: {registrationNumber.Length} caracteres (máx: {maxRegistrationNumber})";
                        return false;
                    }

                    if (taxRegistrationNumber.Length > maxTaxRegistrationNumber)
                    {
                        mensagemErro = $"nrNIPC: {taxRegistrationNumber.Length} caracteres (máx: {maxTaxRegistrationNumber})";
                        return false;
                    }

                    if (companyName.Length > maxCompanyName)
                    {
                        mensagemErro = $"designacao: {companyName.Length} caracteres (máx: {maxCompanyName})";
                        return false;
                    }

                    if (buildingNumber.Length > maxCompanyAddress)
                    {
                        mensagemErro = $"nrPorta: {buildingNumber.Length} caracteres (máx: {maxCompanyAddress})";
                        return false;
                    }

                    if (city.Length > maxCity)
                    {
                        mensagemErro = $"localidade: {city.Length} caracteres (máx: {maxCity})";
                        return false;
                    }

                    if (streetName.Length > maxStreetName)
                    {
                        mensagemErro = $"endereco: {streetName.Length} caracteres (máx: {maxStreetName})";
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception becomes a false result carrying its message, so callers only need
                // to check the return value and the out text.
                mensagemErro = $"Erro ao verificar dados: {ex.Message}";
                return false;
            }
        }

        #endregion

        #region Gerar Ficheiro SAF-T AO

        /// <summary>
        /// Gerar ficheiro SAF-T AO de compras
        /// </summary>
        public bool GerarSaftCompra(string DtInicio, string DtTermino, string TipoFaturacao)
        {
            try
            {
                // Runs first with the same arguments, ahead of the header writes that read the
                // class fields btb to btm, I, i, G, g, H and h.
                buscarDadosEmpresa(DtInicio, DtTermino, TipoFaturacao);

                String pasta = BuscaDirectoriaSaftCompras();
                // Creating the folder when it is absent lets the writer open its file there
                // instead of failing on a missing path.
                if (!Directory.Exists(pasta))
                {
                    Directory.CreateDirectory(pasta);
                }

                // Criar XMLTextWriter
                System.Xml.XmlTextWriter xtw = new SafeXmlTextWriter(BuscaDirectoriaSaftCompras() + bllSuporte.getData() + "_" + TipoFaturacao + ".xml", Encoding.UTF8);

                // Iniciar documento
                xtw.WriteStartDocument();
                // The file name above joins the folder, the date from bllSuporte.getData() and the
                // billing type, e.g. folder + date + "_FT.xml". A second run with the same date
                // and type therefore writes to the same file.
                xtw.Formatting = Formatting.Indented;

                // Elemento raiz: AuditFile
                xtw.WriteStartElement("AuditFile");

                // Atributo xmlns
                xtw.WriteAttributeString("xmlns", "urn:OECD:StandardAuditFile-Tax:AO_1.01_01");

                #region Secção 1: Header (Cabeçalho)
                xtw.WriteStartElement("Header");

                // Header values come from class fields, written in the fixed order of the calls
                // below.
                xtw.WriteElementString("CompanyID", btb);

                xtw.WriteElementString("TaxRegistrationNumber", btc);

                // Nome da Firma
                xtw.WriteElementString("CompanyName", btd);

                xtw.WriteElementString("BuildingNumber", bte);

                // Rua
                xtw.WriteElementString("StreetName", btf);

                // Cidade
                xtw.WriteElementString("City", btg);

                // Contacto
                xtw.WriteStartElement("CompanyContactData");
                // Contact data nests inside CompanyContactData, which is closed right after
                // Telephone.
                xtw.WriteElementString("FirstName", bth);
                xtw.WriteElementString("FamilyName", bti);
                xtw.WriteElementString("Telephone", btj);
                xtw.WriteEndElement();

                // Data de Criação do Ficheiro
                xtw.WriteElementString("CreationDate", Convert.ToDateTime(bllSuporte.getData()).ToString("yyyy-MM-dd"));

                xtw.WriteElementString("TaxYear", I);

                xtw.WriteElementString("StartDate", i);

                xtw.WriteElementString("EndDate", "2022-01-01");

                xtw.WriteElementString("CurrencyCode", bllSuporte.getData());

                xtw.WriteElementString("DateCreated", btk);

                xtw.WriteElementString("TaxAccountingBasis", btl);

                xtw.WriteElementString("OperatorsCompany", btm);

                xtw.WriteElementString("CompanyAddress", G);

                xtw.WriteElementString("BuildingNumber", g);

                xtw.WriteElementString("StreetName", H);

                xtw.WriteElementString("City", h);

                // Closes Header; the sections after this are its siblings under AuditFile.
                xtw.WriteEndElement();
                #endregion

                #region Secção 2: Fornecedores

                xtw.WriteStartElement("Suppliers");

                // One Supplier element per row from Fornecedores(). Each value is written as text
                // through ToString, so DBNull columns come out empty.
                foreach (DataRow dr in Fornecedores().Rows)
                {
                    xtw.WriteStartElement("Supplier");
                    xtw.WriteElementString("supp", dr["supp"].ToString());
                    xtw.WriteElementString("Country", "Angola");
                    xtw.WriteElementString("SupplierDescription", dr["SupplierDescription"].ToString());
                    xtw.WriteElementString("StartDate", dr["StartDate"].ToString());
                    xtw.WriteStartElement("Contact");
                    xtw.WriteElementString("FirstName", dr["FirstName"].ToString());
                    xtw.WriteElementString("FamilyName", dr["FamilyName"].ToString());
                    xtw.WriteElementString("Telephone", "Angola");
                    xtw.WriteEndElement();
                    xtw.WriteElementString("Warranty", "N");
                    xtw.WriteEndElement(); //fecha Fornecedor
                }

                // Purchase_Price opens inside Suppliers, after all Supplier elements, and is
                // closed just before Suppliers at the end of this section.
                xtw.WriteStartElement("Purchase_Price");
                // Ver se a empresa facturou do RSE ou do sistema
                int rse = 0;
                // Reads usaRSE for the company named by btk. The name is escaped with
                // MySqlHelper.EscapeString before it goes into the SQL text, and a null btk is
                // searched as an empty name.
                rse = acessoDados.LeituraInt("SELECT usaRSE FROM configuracoesu WHERE nomeEmpresa = '" + MySqlHelper.EscapeString(btk ?? "") + "'", "usaRSE");
                String Text_Price, Type_Price, idProduct, deProduct;
                // Setting 1 writes fixed product and tax values, and setting 2 writes only the tax
                // type N. Any other value leaves all four strings empty, so ProductTaxTable is
                // still written but with empty elements.
                if (rse == 1)
                {
                    Text_Price = "Writing...";
                    Type_Price = "RE";
                    idProduct = "1935";
                    deProduct = "SYNEVEL - NOTA DE DÉBITO - PREÇO DE COMPRA";
                }
                else if (rse == 2)
                {
                    Text_Price = "";
                    Type_Price = "N";
                    idProduct = "";
                    deProduct = "";
                }
                else                 //Se nao for nenhum dos dois, o Sistema não faz rse
                {
                    Text_Price = "";
                    Type_Price = "";
                    idProduct = "";
                    deProduct = "";
                }

                // _________________ Dados do Imposto do Produto
                xtw.WriteStartElement("ProductTaxTable");

                // Produto/Serviço
                xtw.WriteElementString("ProductID", idProduct);
                xtw.WriteElementString("TaxType", "IVA");
                xtw.WriteElementString("ProductDescription", deProduct);

                xtw.WriteElementString("TaxPercentage", Text_Price);     // Percentagem do Imposto
                // TaxType appears twice in this table: first the fixed IVA, then the value chosen
                // from usaRSE.
                xtw.WriteElementString("TaxType", Type_Price);

                // Three closes in order: ProductTaxTable, Purchase_Price, then Suppliers.
                xtw.WriteEndElement(); //End - ProductTaxTable

                xtw.WriteEndElement(); //End - Purchase_Price

                xtw.WriteEndElement(); //End - Suppliers

                #endregion

                int NumberOfInvoices = 0;

                // These eleven document type codes drive both the count and the listing below, in
                // this order.
                string[] TipoFacturacao = {"FT", "NC", "PF", "FR", "NCA", "AFS", "AC", "ND", "VD", "RGA", "RC"};

                for (int u = 0; u < TipoFacturacao.Length; u++)
                {
                    NumberOfInvoices += ContarFacturas(I, i, TipoFacturacao[u].ToString());
                }

                #region Secção 3: Documentos de Compra

                xtw.WriteStartElement("Purchases");
                xtw.WriteStartElement("PurchaseInvoice");
                xtw.WriteElementString("NumberOfEntries", NumberOfInvoices.ToString());

                for (int u = 0; u < TipoFacturacao.Length; u++)
                {
                    // Rows are written type by type, each in the order buscarFactura returns them.
                    foreach (DataRow drMestre in buscarFactura(I, i, TipoFacturacao[u].ToString()).Rows)
                    {
                        if (drMestre != null)
                        {
                            xtw.WriteStartElement("Purchase");
                            // Número do Documento
                            xtw.WriteElementString("InvoiceNo", drMestre["vendas_numero_documento"].ToString());

                            // ATCUD holds a child element named vendas_numero_documento whose
                            // value is the PurchaseID column.
                            xtw.WriteStartElement("ATCUD");
                            xtw.WriteElementString("vendas_numero_documento", drMestre["PurchaseID"].ToString());
                            xtw.WriteEndElement();

                            // Estado do Documento
                            xtw.WriteElementString("DocumentStatus", "N");

                            // StartDate is written twice: first the raw column text, then only its
                            // month number; for 2023-03-15 the second holds 3.
                            xtw.WriteElementString("StartDate", drMestre["StartDate"].ToString());

                            // Mês de Emissão do Documento
                            xtw.WriteElementString("StartDate", Convert.ToInt32(Convert.ToDateTime(drMestre["StartDate"]).Month).ToString());

                            // Data de Emissão do Documento
                            xtw.WriteElementString("DocumentStatusDate", Convert.ToDateTime(drMestre["StartDate"]).ToString("yyyy-MM-dd"));

                            xtw.WriteElementString("UnitOfMeasure", drMestre["UnitOfMeasure"].ToString());

                            xtw.WriteElementString("supp", drMestre["supp"].ToString());

                            xtw.WriteStartElement("Products");

                            // Replacing commas with dots makes decimals formatted under a
                            // comma-separator culture come out as 1234.50 instead of 1234,50.
                            xtw.WriteElementString("product", drMestre["product"].ToString().Replace(",", "."));

                            // Both totals come from ContarValorMestre for the same document
                            // number, once with the key productlocal and once with an empty key.
                            xtw.WriteElementString("productlocal", ContarValorMestre(drMestre["vendas_numero_documento"].ToString(), "productlocal").ToString().Replace(",", "."));
                            xtw.WriteElementString("productiva", ContarValorMestre(drMestre["vendas_numero_documento"].ToString(), "").ToString().Replace(",", "."));

                            xtw.WriteStartElement("Purchase_Prices");

                            decimal TotalIVA;
                            // TotalIVA is product expressed as a percentage of itax. With itax 200
                            // and product 50 it is 25, and discount below is 200 × 25 / 100 = 50.
                            TotalIVA = this.CalcPercentagem(Convert.ToDecimal(drMestre["itax"]), Convert.ToDecimal(drMestre["product"]));

                            xtw.WriteElementString("unitCost", Convert.ToDecimal(drMestre["itax"]).ToString().Replace(",", "."));

                            xtw.WriteElementString("discount", (Convert.ToDecimal(drMestre["itax"]) * TotalIVA / 100).ToString().Replace(",", "."));

                            xtw.WriteElementString("TotalIVA", (TotalIVA.ToString().Replace(",", ".")));

                            xtw.WriteElementString("TotalIVASRSE", "0.00");

                            // These two closes end Purchase_Prices and then Products.
                            xtw.WriteEndElement();
                            xtw.WriteEndElement();

                            // IVA
                            xtw.WriteStartElement("PurchasesLine");

                            // PurchasesLine carries fixed texts, not values from the row.
                            xtw.WriteElementString("TotalIVA", "product");
                            xtw.WriteElementString("TotalIVASRSE", "0.00");
                            xtw.WriteElementString("Currency", "Kz");

                            xtw.WriteEndElement();

                            // Closes the Purchase element for this row.
                            xtw.WriteEndElement();
                        }
                    }
                }

                xtw.WriteEndElement();    //End - PurchaseInvoice
                // After this only AuditFile stays open; the Close call below ends it along with
                // the document and writes the file out.
                xtw.WriteEndElement();    //End - Purchases
                #endregion

                // Fechar documento
                xtw.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown, so the method never returns false; callers learn of a
                // failure only by catching it.
                throw ex;
            }
        }

        /// <summary>
        /// Calcula percentagem
        /// </summary>
        /// <param name="iPercentagemA">Percentagem A</param>
        /// <param name="iPercentagemB">Percentagem B</param>
        /// <returns>Percentagem</returns>
        decimal CalcPercentagem(decimal iPercentagemA, decimal iPercentagemB)
        {
            // Divides B by A and scales to a percent: A 200 and B 50 give 25. An A of zero throws
            // DivideByZeroException, which in GerarSaftCompra stops writing at the current row and
            // reaches the caller.
            return iPercentagemB / iPercentagemA * 100;
        }

        #endregion
    }
}
