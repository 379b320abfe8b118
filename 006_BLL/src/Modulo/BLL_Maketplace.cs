/*
 * Copies the website-flagged products from the local product tables into the shop's loja_* tables
 * and turns pending shop orders into local sales documents. ProdutoMarketplace drives the product
 * sync: for each product it inserts or updates the loja_product row, then syncs stock, tax,
 * language and image rows, each keyed by the shop product ID that IdprodutoMarketplace reads back.
 * It also calls NovaEncomenda for each product. NovaEncomenda finds or creates the customer, loads
 * the order lines into the POS, totals them through Facturar, records the sale and writes the
 * document code back to the order. Both paths share the dalMarketplace.Parameters array and the
 * fatura and totais fields.
 */
using System;
using System.Globalization;
using System.Timers;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using BLL.Comercial;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;

namespace BLL.Modulo
{
    public class BLL_Maketplace
    {
        /// <summary>
        /// dalBD serves the local tables (produto, categoria, marca, taxa, cliente), while
        /// dalMarketplace serves the shop tables whose names start with loja_.
        /// </summary>
        DAL_create_BD dalBD = new DAL_create_BD();
        /// <summary>
        /// Its Parameters array is shared by every write below, so each write rebuilds the array
        /// just before it runs.
        /// </summary>
        DAL_Maketplace dalMarketplace = new DAL_Maketplace();
        DAL_suporte dalSuporte = new DAL_suporte();
        DAL_criptografia dalCriptografia = new DAL_criptografia();
        /// <summary>
        /// Concatenated unquoted into SQL, so it must stay a plain integer string.
        /// </summary>
        string idMultiloja = "0";
        BLL_clienteFactura clienteFactura = new BLL_clienteFactura();
        BLL_Entidade entidade = new BLL_Entidade();
        POSBLL pos = new POSBLL();
        /// <summary>
        /// fatura and totais live for the whole object and are reused for every order NovaEncomenda
        /// processes, so any field not reassigned keeps its value from the previous order.
        /// </summary>
        FaturaDTO fatura = new FaturaDTO();
        POSDTO totais = new POSDTO();

        /// <summary>
        /// Escapes a value for use inside single quotes in hand-built SQL. Null stays null, and C#
        /// concatenation turns that into an empty literal ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Lets only whole numbers reach unquoted SQL. For example " 42" gives "42" and "-3" gives
        /// "-3", while "1.5", "abc", an empty string or a value beyond the long range all give
        /// NULL, and a comparison with NULL matches no row.
        /// </summary>
        private static string Numero(string valor)
        {
            long numero;
            return long.TryParse(valor, NumberStyles.Integer, CultureInfo.InvariantCulture, out numero) ? numero.ToString(CultureInfo.InvariantCulture) : "NULL";
        }

        /// <summary>
        /// Maps a local category name to the shop category ID for this multiloja. A lookup result
        /// of 0 is replaced by ID 1, so unknown or empty names fall back to category 1.
        /// </summary>
        public int IDCategoriaMarketplace(string Categoria)
        {
            int codigo = dalMarketplace.LeituraInt("select ID from loja_categoria_produto where CATEGORIA = '" + Escapar(Categoria) + "' and IDMULTILOJA=" + idMultiloja + " ", "ID");
            if (codigo == 0)
                return 1;
            else
                return codigo;
        }

        /// <summary>
        /// Same lookup and the same fallback to 1 as IDCategoriaMarketplace, but against loja_marca
        /// by NOME.
        /// </summary>
        public int IDmarcaMarketplace(string Marca)
        {
            int Codigo = dalMarketplace.LeituraInt("select ID from loja_marca where NOME = '" + Escapar(Marca) + "' and IDMULTILOJA=" + idMultiloja + " ", "ID");
            if (Codigo == 0)
                return 1;
            else
                return Codigo;
        }

        /// <summary>
        /// Reads the category name of a local product through the produto.CATEGORIA join. Its
        /// result feeds IDCategoriaMarketplace.
        /// </summary>
        public string Categoria(string ID_PRODUTO)
        {
            return dalBD.Leitura("select categoria.CATEGORIA from categoria inner join produto on produto.CATEGORIA = categoria.ID_CATEGORIA where produto.ID_PRODUTO = " + Numero(ID_PRODUTO), "Codigo");
        }

        public string Marca(string ID_PRODUTO)
        {
            return dalBD.Leitura("select marca.MARCA from marca inner join produto on produto.MARCA = marca.ID_MARCA where produto.ID_PRODUTO = " + Numero(ID_PRODUTO), "Codigo");
        }


        /// <summary>
        /// Syncs every active, enabled product with WEBSITE=true. It returns true once the loop
        /// ends, whatever the individual writes returned, so failures show up only as exceptions.
        /// </summary>
        public bool ProdutoMarketplace()
        {

            foreach (DataRow produto in dalBD.retDadosTabela("select * from produto where INATIVO=false and DESATIVADO=false and WEBSITE=true").Rows)
            {
                // A product is matched to a shop row by cod_original, multiloja and shop 1. No
                // match sends it to the insert branch, any match to the update branch.
                DataTable existente = dalMarketplace.retDadosTabela("select IDPRODUTO from loja_product where cod_original =" + Numero(produto["ID_PRODUTO"].ToString()) + " and IDMULTILOJA=" + idMultiloja + " and  IDLOJA=1");

                if (existente.Rows.Count == 0)
                {
                    //Código Produto
                    dalMarketplace.Parameters = new MySqlParameter[12];
                    // Named parameters must match the @names in the SQL. @ID_multiloja holds the
                    // local ID_PRODUTO and fills cod_original, while the insert takes the
                    // multiloja value from @idmultiloja.
                    dalMarketplace.Parameters[0] = new MySqlParameter("ref", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[0].Value = produto["CODIGO"].ToString();
                    dalMarketplace.Parameters[1] = new MySqlParameter("sku", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[1].Value = "SKU-";
                    dalMarketplace.Parameters[2] = new MySqlParameter("idmultiloja", MySqlDbType.Int32);
                    dalMarketplace.Parameters[2].Value = "0";
                    dalMarketplace.Parameters[3] = new MySqlParameter("idcategory", MySqlDbType.Int32);
                    // Two lookups: the local product ID gives a category name, and that name gives
                    // the shop category ID, which defaults to 1 when no name matches.
                    dalMarketplace.Parameters[3].Value = IDCategoriaMarketplace(Categoria(produto["ID_PRODUTO"].ToString()));
                    dalMarketplace.Parameters[4] = new MySqlParameter("id_manufacturer", MySqlDbType.Int32);
                    dalMarketplace.Parameters[4].Value = IDmarcaMarketplace(Marca(produto["ID_PRODUTO"].ToString()));
                    dalMarketplace.Parameters[5] = new MySqlParameter("price", MySqlDbType.Double);
                    // PVP is parsed from its string form with the current culture, so the decimal
                    // separator must match the machine's settings or the conversion throws.
                    dalMarketplace.Parameters[5].Value = Convert.ToDouble(produto["PVP"].ToString());
                    dalMarketplace.Parameters[6] = new MySqlParameter("id_shop", MySqlDbType.Int32);
                    dalMarketplace.Parameters[6].Value = 1;
                    dalMarketplace.Parameters[7] = new MySqlParameter("id_tax_rules_group", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[7].Value = produto["ID_TAXA"].ToString();
                    dalMarketplace.Parameters[8] = new MySqlParameter("active", MySqlDbType.Int32);
                    dalMarketplace.Parameters[8].Value = produto["ACTIVE"].ToString();
                    dalMarketplace.Parameters[9] = new MySqlParameter("available_for_order", MySqlDbType.Int32);
                    dalMarketplace.Parameters[9].Value = produto["available_for_order"].ToString();
                    dalMarketplace.Parameters[10] = new MySqlParameter("cod_original", MySqlDbType.MediumText);
                    dalMarketplace.Parameters[10].Value = produto["ID_PRODUTO"].ToString();
                    dalMarketplace.Parameters[11] = new MySqlParameter("ID_multiloja", MySqlDbType.Int32);
                    dalMarketplace.Parameters[11].Value = produto["ID_PRODUTO"].ToString();
                    

                    // The new IDPRODUTO is the highest existing value plus one. On an empty table
                    // MAX yields NULL, so the sum is NULL too. IDAUTOR and IDEDITORA are fixed at
                    // 1; the cost, stock and alert columns start at 0.
                    if (dalMarketplace.executarComandoParamentro(@"insert into loja_product (IDPRODUTO,REFERENCIA,CODIGO, cod_original ,IDMULTILOJA," +
                    @"IDLOJA,IDCATEGORIA,IDMARCA,IDAUTOR,IDEDITORA,PRECO,PRECO_CUSTO,PRECO_COMPRA,DISPONIVEL,QUANTIDADE_ALERTA,IDIMAGEM,ativo)" +
                    @"values((select max(IDPRODUTO)+1 from loja_product),@ref,@sku,@ID_multiloja,@idmultiloja,@id_shop,@idcategory,@id_manufacturer,1,1,@price,0,0,0,0,@id_tax_rules_group,@active)", dalMarketplace.Parameters))
                    {
                    }
                }
                else
                {
                    // The update branch builds the same twelve parameters, except that multiloja
                    // comes from idMultiloja instead of a literal.
                    dalMarketplace.Parameters = new MySqlParameter[12];
                    dalMarketplace.Parameters[0] = new MySqlParameter("ref", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[0].Value = produto["CODIGO"].ToString();
                    dalMarketplace.Parameters[1] = new MySqlParameter("sku", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[1].Value = "SKU-";
                    dalMarketplace.Parameters[2] = new MySqlParameter("idmultiloja", MySqlDbType.Int32);
                    dalMarketplace.Parameters[2].Value = idMultiloja;
                    dalMarketplace.Parameters[3] = new MySqlParameter("idcategory", MySqlDbType.Int32);
                    dalMarketplace.Parameters[3].Value = IDCategoriaMarketplace(Categoria(produto["ID_PRODUTO"].ToString()));
                    dalMarketplace.Parameters[4] = new MySqlParameter("id_manufacturer", MySqlDbType.Int32);
                    dalMarketplace.Parameters[4].Value = IDmarcaMarketplace(Marca(produto["ID_PRODUTO"].ToString()));
                    dalMarketplace.Parameters[5] = new MySqlParameter("price", MySqlDbType.Double);
                    dalMarketplace.Parameters[5].Value = Convert.ToDouble(produto["PVP"].ToString());
                    dalMarketplace.Parameters[6] = new MySqlParameter("id_shop", MySqlDbType.Int32);
                    dalMarketplace.Parameters[6].Value = 1;
                    dalMarketplace.Parameters[7] = new MySqlParameter("id_tax_rules_group", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[7].Value = produto["ID_TAXA"].ToString();
                    dalMarketplace.Parameters[8] = new MySqlParameter("active", MySqlDbType.Int32);
                    dalMarketplace.Parameters[8].Value = produto["ACTIVE"].ToString();
                    dalMarketplace.Parameters[9] = new MySqlParameter("available_for_order", MySqlDbType.Int32);
                    dalMarketplace.Parameters[9].Value = produto["available_for_order"].ToString();
                    dalMarketplace.Parameters[10] = new MySqlParameter("cod_original", MySqlDbType.MediumText);
                    dalMarketplace.Parameters[10].Value = produto["ID_PRODUTO"].ToString();
                    dalMarketplace.Parameters[11] = new MySqlParameter("ID_multiloja", MySqlDbType.Int32);
                    dalMarketplace.Parameters[11].Value = produto["ID_PRODUTO"].ToString();

                    // Each update also gives IDPRODUTO the current highest value plus one, so a
                    // product's shop ID changes on every sync. The WHERE clause matches on
                    // cod_original and multiloja only, not on IDLOJA.
                    if (dalMarketplace.executarComandoParamentro("update loja_product set IDPRODUTO=(select max(IDPRODUTO)+1 from loja_product),REFERENCIA=@ref,CODIGO=@sku,cod_original=@ID_multiloja," +
                        "IDLOJA=@id_shop,IDCATEGORIA=@idcategory,IDMARCA=@id_manufacturer,IDAUTOR=1,IDEDITORA=1,PRECO=@price,PRECO_CUSTO=0,PRECO_COMPRA=0,DISPONIVEL=0,QUANTIDADE_ALERTA=0" +
                        ",IDIMAGEM=@id_tax_rules_group,ativo=@active  where cod_original = @ID_multiloja and IDMULTILOJA=@idmultiloja ", dalMarketplace.Parameters))
                    {
                    }

                }
                // These helpers find the shop ID through IdprodutoMarketplace, so they have to run
                // after the insert or update above has stored the loja_product row.
                ProdutoStockMarketplace(produto["ID_PRODUTO"].ToString());
                ProdutotaxaMarketplace(produto["ID_PRODUTO"].ToString());
                ProdutoTranslationsMarketplace(produto["ID_PRODUTO"].ToString());
                ProdutoImagemMarketplace(produto["ID_PRODUTO"].ToString());
                // Runs the whole pending-order import once for each synced product, not once for
                // the batch.
                NovaEncomenda();

            }
            
            return true;
        }

        /// <summary>
        /// Turns a local product ID into its shop IDPRODUTO, limited to this multiloja and shop 1.
        /// The stock, tax, language and image helpers key their rows by this value.
        /// </summary>
        public int IdprodutoMarketplace(string ID_PRODUTO)
        {
            return dalMarketplace.LeituraInt("select IDPRODUTO from loja_product where cod_original=" + Numero(ID_PRODUTO) + " and IDMULTILOJA =" + idMultiloja + " and IDLOJA=1", "IDPRODUTO");
        }

        /// <summary>
        /// Reads shop stock by the ID passed in, limited to rows with id_shop_group 0.
        /// </summary>
        public int IdprodutoMarketplaceQTD(string ID_PRODUTO)
        {
            return dalMarketplace.LeituraInt("select qty from loja_stock_available where  id_product= " + Numero(ID_PRODUTO) + " and id_shop_group =0", "qty");
        }

        /// <summary>
        /// Reads the local available quantity (DISPONIVEL). ProdutoStockMarketplace copies this
        /// value into the shop stock row.
        /// </summary>
        public int QTD(string ID_PRODUTO)
        {
            return dalBD.LeituraInt("select DISPONIVEL from produto where ID_PRODUTO = " + Numero(ID_PRODUTO), "Num");
        }

        /// <summary>
        /// Upserts one product's loja_stock_available row. The product is reread with the same
        /// website filters, so an inactive ID loops zero times and the method just returns true.
        /// </summary>
        public bool ProdutoStockMarketplace(string ID_PRODUTO)
        {
            foreach (DataRow produto in dalBD.retDadosTabela("SELECT * FROM produto WHERE INATIVO =FALSE AND DESATIVADO =FALSE AND WEBSITE =TRUE and ID_PRODUTO= " + Numero(ID_PRODUTO) + "").Rows)
            {

                // The existence check matches id_product alone, while the update below also
                // requires id_shop_group 0.
                DataTable existente = dalMarketplace.retDadosTabela("select qty from loja_stock_available where  id_product= " + IdprodutoMarketplace(produto["ID_PRODUTO"].ToString()));
                if (existente.Rows.Count == 0)
                {

                    dalMarketplace.Parameters = new MySqlParameter[5];
                    dalMarketplace.Parameters[0] = new MySqlParameter("id_product", MySqlDbType.Int32);
                    dalMarketplace.Parameters[0].Value = IdprodutoMarketplace(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[1] = new MySqlParameter("location", MySqlDbType.VarChar);
                    // A location holding the literal text "NULL" is stored as a real SQL NULL. The
                    // update branch passes the text through unchanged.
                    dalMarketplace.Parameters[1].Value = produto["LOCALIZACAO"].ToString() == "NULL" ? null : produto["LOCALIZACAO"].ToString();
                    dalMarketplace.Parameters[2] = new MySqlParameter("price_display_method", MySqlDbType.Double);
                    dalMarketplace.Parameters[2].Value = Convert.ToDouble(produto["PVP"].ToString());
                    dalMarketplace.Parameters[3] = new MySqlParameter("quantity", MySqlDbType.Int32);
                    dalMarketplace.Parameters[3].Value = QTD(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[4] = new MySqlParameter("id_shop", MySqlDbType.Int32);
                    dalMarketplace.Parameters[4].Value = 1;

                    // id_product_attribute is fixed at 0, and the PVP price goes into
                    // price_display_method.
                    if (dalMarketplace.executarComandoParamentro(@"insert INTO loja_stock_available (`id_product`, `id_product_attribute`, `location`, `price_display_method`, `quantity`, `id_shop`) " +
                        @"values (@id_product,0,@location,@price_display_method,@quantity,@id_shop)", dalMarketplace.Parameters))
                    {
                    }
                }
                else
                {
                    dalMarketplace.Parameters = new MySqlParameter[5];
                    dalMarketplace.Parameters[0] = new MySqlParameter("id_product", MySqlDbType.Int32);
                    dalMarketplace.Parameters[0].Value = IdprodutoMarketplace(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[1] = new MySqlParameter("location", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[1].Value = produto["LOCALIZACAO"].ToString();
                    dalMarketplace.Parameters[2] = new MySqlParameter("price_display_method", MySqlDbType.Double);
                    dalMarketplace.Parameters[2].Value = produto["PVP"].ToString();
                    dalMarketplace.Parameters[3] = new MySqlParameter("quantity", MySqlDbType.Int32);
                    dalMarketplace.Parameters[3].Value = QTD(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[4] = new MySqlParameter("id_shop", MySqlDbType.Int32);
                    dalMarketplace.Parameters[4].Value = 1;


                    // The update rewrites id_product with the same value it filters on, so the row
                    // keeps its key.
                    if (dalMarketplace.executarComandoParamentro("update loja_stock_available set id_product=@id_product,location=@location,price_display_method=@price_display_method,quantity=@quantity,id_shop=@id_shop where  id_product=@id_product and id_shop_group =0", dalMarketplace.Parameters))
                    {
                    }

                }

            }
            return true;
        }

        /// <summary>
        /// Reads the tax rate for a local product ID through the produto.ID_TAXA join.
        /// </summary>
        public decimal Tax(string ID_PRODUTO)
        {
            return dalBD.Leituradecimal("select taxa.VALOR from taxa inner join produto on produto.ID_TAXA = taxa.ID_TAXA where produto.ID_PRODUTO=" + Numero(ID_PRODUTO), "VALOR");
        }

        /// <summary>
        /// Upserts a loja_tax row whose id_tax is the product's shop ID and whose rate is the
        /// product's tax value.
        /// </summary>
        public bool ProdutotaxaMarketplace(string ID_PRODUTO)
        {
            foreach (DataRow produto in dalBD.retDadosTabela("SELECT * FROM produto WHERE INATIVO =FALSE AND DESATIVADO =FALSE AND WEBSITE =TRUE and ID_PRODUTO= " + Numero(ID_PRODUTO) + "").Rows)
            {
                DataTable existente = dalMarketplace.retDadosTabela("select rate from loja_tax where id_tax=" + IdprodutoMarketplace(produto["ID_PRODUTO"].ToString()) + "");
                if (existente.Rows.Count == 0)
                {
                    dalMarketplace.Parameters = new MySqlParameter[4];
                    dalMarketplace.Parameters[0] = new MySqlParameter("id_tax", MySqlDbType.Int32);
                    dalMarketplace.Parameters[0].Value = IdprodutoMarketplace(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[1] = new MySqlParameter("id_tax_rules_group", MySqlDbType.Int32);
                    // New tax rows go into rules group 3, and the update below only touches rows
                    // in that group.
                    dalMarketplace.Parameters[1].Value = 3;
                    dalMarketplace.Parameters[2] = new MySqlParameter("rate", MySqlDbType.Double);
                    dalMarketplace.Parameters[2].Value = Tax(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[3] = new MySqlParameter("active", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[3].Value = "1";

                    if (dalMarketplace.executarComandoParamentro(@"insert into loja_tax (id_tax,id_tax_rules_group,rate,active) values (@id_tax,@id_tax_rules_group,@rate,@active)", dalMarketplace.Parameters))
                    {
                    }
                }
                else
                {
                    dalMarketplace.Parameters = new MySqlParameter[2];
                    dalMarketplace.Parameters[0] = new MySqlParameter("id_tax", MySqlDbType.Int32);
                    dalMarketplace.Parameters[0].Value = IdprodutoMarketplace(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[1] = new MySqlParameter("rate", MySqlDbType.Double);
                    dalMarketplace.Parameters[1].Value = Tax(produto["ID_PRODUTO"].ToString());
                    // Only the rate is refreshed. The group and active flag keep the values set at
                    // insert.
                    if (dalMarketplace.executarComandoParamentro("update loja_tax set rate=@rate where  id_tax=@id_tax and  id_tax_rules_group=3", dalMarketplace.Parameters))
                    {
                    }

                }
            }
            return true;
        }


        /// <summary>
        /// Upserts the language-1 row in loja_product_lang, using the local Descricao as its name.
        /// </summary>
        public bool ProdutoTranslationsMarketplace(string ID_PRODUTO)
        {
            foreach (DataRow produto in dalBD.retDadosTabela("SELECT * FROM produto WHERE INATIVO =FALSE AND DESATIVADO =FALSE AND WEBSITE =TRUE and ID_PRODUTO= " + Numero(ID_PRODUTO) + "").Rows)
            {
                DataTable existente = dalMarketplace.retDadosTabela("SELECT * FROM loja_product_lang where id_product=" + IdprodutoMarketplace(produto["ID_PRODUTO"].ToString()) + "");
                if (existente.Rows.Count == 0)
                {
                    dalMarketplace.Parameters = new MySqlParameter[5];
                    dalMarketplace.Parameters[0] = new MySqlParameter("id_product", MySqlDbType.Int32);
                    dalMarketplace.Parameters[0].Value = IdprodutoMarketplace(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[1] = new MySqlParameter("name", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[1].Value = produto["Descricao"].ToString();
                    dalMarketplace.Parameters[2] = new MySqlParameter("rate", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[2].Value = Tax(produto["ID_TAXA"].ToString());
                    dalMarketplace.Parameters[3] = new MySqlParameter("description", MySqlDbType.LongText);
                    // New rows get the fixed description "Ref" and link_rewrite "ref".
                    dalMarketplace.Parameters[3].Value = @"Ref";
                    dalMarketplace.Parameters[4] = new MySqlParameter("link_rewrite", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[4].Value = "ref";

                    if (dalMarketplace.executarComandoParamentro(@"insert into loja_product_lang (id_product,id_lang,name,description,link_rewrite) values (@id_product,1 ,@name,@description,@link_rewrite)", dalMarketplace.Parameters))
                    {
                    }
                }
                else
                {
                    dalMarketplace.Parameters = new MySqlParameter[3];
                    dalMarketplace.Parameters[0] = new MySqlParameter("id_product", MySqlDbType.Int32);
                    dalMarketplace.Parameters[0].Value = IdprodutoMarketplace(produto["ID_PRODUTO"].ToString());
                    dalMarketplace.Parameters[1] = new MySqlParameter("name", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[1].Value = produto["Descricao"].ToString();
                    dalMarketplace.Parameters[2] = new MySqlParameter("rate", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[2].Value = Tax(produto["ID_TAXA"].ToString());
                    // An existing row only gets its name refreshed and id_lang forced to 1. Its
                    // description and link_rewrite stay as they were.
                    if (dalMarketplace.executarComandoParamentro(@"update loja_product_lang set name=@name,id_lang=1 where  id_product=@id_product", dalMarketplace.Parameters))
                    {
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Opens a file picker and stops at once if the user does not confirm with OK.
        /// </summary>
        public void uploadButton()
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            DialogResult resultado = dialogo.ShowDialog();
            if (resultado != DialogResult.OK) return;
            Button_Images_Click(dialogo.FileName);
        }

        /// <summary>
        /// Inserts a loja_product_lang row whose id_product is one past the current highest and
        /// whose id_lang is the value passed in.
        /// </summary>
        private bool ImagemBase(int id_image)
        {
            return dalMarketplace.executarComando("INSERT loja_product_lang SET id_product = " + ImagemBaseMY().ToString() + ", id_lang = " + id_image.ToString());
        }

        /// <summary>
        /// Gives the highest id_product plus one. The column name passed to LeituraInt is the SQL
        /// expression itself, because the query has no alias.
        /// </summary>
        private int ImagemBaseMY()
        {
            return dalMarketplace.LeituraInt("SELECT max(id_product)+1 from `loja_product_lang`", "max(id_product)+1");
        }


        /// <summary>
        /// Copies the local product image and name onto the shop's language-1 row. It only updates:
        /// if ProdutoTranslationsMarketplace has not created that row yet, nothing is written.
        /// </summary>
        public bool ProdutoImagemMarketplace(string ID_PRODUTO)
        {
            foreach (DataRow produto in dalBD.retDadosTabela("SELECT * FROM produto WHERE INATIVO =FALSE AND DESATIVADO =FALSE AND WEBSITE =TRUE and ID_PRODUTO= " + Numero(ID_PRODUTO) + "").Rows)
            {

                DataTable existente = dalMarketplace.retDadosTabela("select id_product from loja_product_lang where id_product =" + IdprodutoMarketplace(produto["ID_PRODUTO"].ToString()) + " and id_lang = 1");
                if (existente.Rows.Count != 0)
                {
                    dalMarketplace.Parameters = new MySqlParameter[5];
                    dalMarketplace.Parameters[0] = new MySqlParameter("name", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[0].Value = produto["Descricao"].ToString();
                    dalMarketplace.Parameters[1] = new MySqlParameter("description", MySqlDbType.VarChar);
                    dalMarketplace.Parameters[1].Value = null;
                    dalMarketplace.Parameters[2] = new MySqlParameter("image", MySqlDbType.LongBlob);
                    // The raw column object is passed to the blob parameter, so a DBNull image
                    // clears the shop image.
                    dalMarketplace.Parameters[2].Value = produto["IMAGEM"];
                    dalMarketplace.Parameters[3] = new MySqlParameter("idmultiloja", MySqlDbType.Int32);
                    dalMarketplace.Parameters[3].Value = idMultiloja;
                    dalMarketplace.Parameters[4] = new MySqlParameter("id_product", MySqlDbType.Int32);
                    dalMarketplace.Parameters[4].Value = IdprodutoMarketplace(produto["ID_PRODUTO"].ToString());

                    // The row changed is the language 1 row of the current product's shop id.
                    if (dalMarketplace.executarComandoParamentro(@"update loja_product_lang set name=@name,description=@description,image=@image where id_product = @id_product and id_lang = 1", dalMarketplace.Parameters))
                    {
                        // Runs only when the update reports success, and passes the product's shop
                        // ID as the id_lang argument of ImagemBase.
                        ImagemBase(IdprodutoMarketplace(produto["ID_PRODUTO"].ToString()));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Opens the local connection and hands a new PictureBox and an empty string to
        /// Ptb_imagemBD. Any exception is shown in a message box instead of being thrown to the
        /// caller.
        /// </summary>
        private void Button_Images_Click(string caminhoFicheiro)
        {
            try
            {
                dalBD.conectar();
                PictureBox imgLoja = new PictureBox();
                dalBD.Ptb_imagemBD(imgLoja, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Update!");
            }
        }

        /// <summary>
        /// Like IdprodutoMarketplace, but returns a string and does not filter by multiloja.
        /// </summary>
        public string IdprodutoMarketplaceID(string ID_PRODUTO)
        {
            return dalMarketplace.Leitura("select IDPRODUTO from loja_product where cod_original = " + Numero(ID_PRODUTO) + " and IDLOJA=1" + "", "IDPRODUTO");
        }

        /// <summary>
        /// Writes a document code into an order's reference column. A non-numeric id becomes
        /// "id_order = NULL" and updates nothing.
        /// </summary>
        public bool Updatedoc(string doc, string id)
        {
            return dalMarketplace.executarComando("update loja_orders set reference ='" + Escapar(doc) + "' where MULTILOJA = " + idMultiloja + " and id_order = " + Numero(id));
        }


        /// <summary>
        /// Imports shop orders that are still pending into local sales. Marking an order as done is
        /// how it avoids importing the same order twice.
        /// </summary>
        public bool NovaEncomenda()
        {
            // Static settings read elsewhere. Facturar's POS query uses IDUSUARIOFACTURA "1", so
            // the sale lines have to be added under that same user.
            ClienteFacturaDTO.IDUSUARIOFACTURA = "1";
            DTO_configura.IDMUDULO = 1;
            DataTable detalhes;
            DataTable endereco, encomendas;
            // An order is pending while its reference is 'undefined'. After a sale, Updatedoc
            // replaces the reference, so the order no longer matches this query.
            encomendas = dalMarketplace.retDadosTabela("select * from loja_orders where  MULTILOJA = " + idMultiloja + " and reference = 'undefined'");
            if (encomendas.Rows.Count != 0)
            {
                foreach (DataRow encomenda in encomendas.Rows)
                {

                    // Each order must have at least one address row, because Rows[0] below throws
                    // on an empty table.
                    endereco = dalMarketplace.retDadosTabela("SELECT * FROM loja_prestashop.loja_address WHERE id_order='" + Escapar(encomenda["id_order"].ToString()) + "'");
                    // Customers are matched by exact first name only. A result of "0" is taken to
                    // mean no match.
                    string idCliente = dalBD.Leitura("select IDCLIENTE from cliente where NOME='" + Escapar(endereco.Rows[0]["firstname"].ToString()) + "'", "IDCLIENTE");
                    if (idCliente == "0")
                    {
                        BLL_Entidade novaEntidade = new BLL_Entidade();
                        DTO_Entidade cliente = new DTO_Entidade();
                        cliente.NOME = endereco.Rows[0]["firstname"].ToString();
                        cliente.CONTRIBUINTE = "Nao se Aplica";
                        cliente.TIPO_ENTIDADE = "EPC";
                        cliente.TIPO_IDENTITICACAO = 0;
                        cliente.ID_NACIONALIDADE = 1;
                        // New customers get fixed placeholder values: no taxpayer number, a
                        // 2050-01-01 birth date and 10 days until invoices fall due.
                        cliente.DT_NASC = Convert.ToDateTime("2050-01-01").ToString("yyyy-MM-dd");
                        cliente.DiasVencimentoFactura = 10;
                        cliente.DebitarContaCorrente = 0;
                        cliente.CODIGO_CARTAO = null;
                        cliente.IDENTIFICACAO = cliente.CONTRIBUINTE;
                        cliente.IMAGEM = null;

                        // Each step runs only if the previous one succeeded: the person, then the
                        // contact, then the address. A failure stops the chain quietly.
                        if (novaEntidade.AddClienteFisica(cliente))
                        {
                            cliente.TipoContacto = "Telemovel";
                            // The order's vat_number is stored as the phone contact. A value of
                            // "0" falls back to 900000000.
                            if(endereco.Rows[0]["vat_number"].ToString() != "0" && endereco.Rows[0]["vat_number"].ToString() != null)
                                cliente.Contacto = endereco.Rows[0]["vat_number"].ToString();
                            else
                                cliente.Contacto = "900000000";
                            if (novaEntidade.AddContacto(cliente))
                            {

                                // The address is linked to the last inserted entity ID, read right
                                // after the contact is saved.
                                int ID = novaEntidade.GetLastID();
                                DTO_Morada mr = new DTO_Morada();
                                mr.CIDADE = endereco.Rows[0]["city"].ToString();
                                mr.RUA = endereco.Rows[0]["address1"].ToString();
                                mr.EDIFICIO = "S/N";
                                mr.CODIGO_POSTAL = "S/N";
                                mr.ID_ENTIDADE = ID;

                                if (novaEntidade.AddMorada(mr))
                                {

                                }

                            }

                        }
                        // Also reached when creation fails part way, in which case whatever
                        // GetLastID returns becomes the order's customer.
                        clienteFactura.cliente(novaEntidade.GetLastID().ToString());
                    }
                    else
                        clienteFactura.cliente(idCliente);

                    // Each detail line is mapped back to a local product through cod_original
                    // before it is added.
                    detalhes = dalMarketplace.retDadosTabela("SELECT * FROM loja_prestashop.loja_order_detail WHERE id_order=" + Numero(encomenda["id_order"].ToString()));
                    foreach (DataRow linha in detalhes.Rows)
                    {
                        // Lines go into the POS basket of type "Encomenda", which Facturar sums
                        // next.
                        pos.AddQuantidadeProduto(dalMarketplace.Leitura("select cod_original from loja_product where IDPRODUTO = " + Numero(linha["product_id"].ToString()) + " and IDLOJA=1", "cod_original"), "Encomenda", Convert.ToDecimal(linha["product_quantity"].ToString()));
                    }

                    #region Encomenda
                    fatura.Tipo = "Encomenda";
                    // Totals must be computed before the document number and sale, because
                    // Facturar fills Valor, Iva, Desconto and Debito on the shared fatura.
                    Facturar();
                    fatura.Codigo = pos.ID_Factura(fatura);
                    fatura.N_orden = pos.ID_FacturaN_orden(fatura);
                    fatura.Lugar_entrega = ClienteFacturaDTO.ENDERECO;
                    fatura.Data_entrega = dalSuporte.data_BD();
                    fatura.Pagamento = "Cash";
                    fatura.ClienteID = ClienteFacturaDTO.CLIENTEID;
                    fatura.Observacao = ClienteFacturaDTO.OBSERVACAO;
                    fatura.Credito = 0;
                    fatura.Cliente = ClienteFacturaDTO.CLIENTE;
                    fatura.Municipio = ClienteFacturaDTO.MUNICIPIO;
                    fatura.Pais = ClienteFacturaDTO.PAIS;
                    fatura.Endereco = ClienteFacturaDTO.ENDERECO;
                    fatura.Id_Utilizador = 1;
                    // The order is marked with the new document code only when the sale succeeds.
                    // A failed sale leaves it 'undefined', so a later run retries it.
                    if (pos.VenderOR_FP(fatura))
                    {
                        Updatedoc(fatura.Codigo, encomenda["id_order"].ToString());
                    }
                    #endregion

                }
            }

            // Ends by returning false whether or not any order was imported.
            return false;
        }

        /// <summary>
        /// Recomputes fatura's money fields from the current POS basket. Totals are reset first
        /// because totais is reused across orders.
        /// </summary>
        private void Facturar()
        {
            try
            {
                totais.RETENCAO = totais.TOTAL = totais.IVA = totais.DESCONTO = totais.QUANTIDADE = 0;

                if (this.fatura.Tipo == "Dinheiro" || this.fatura.Tipo == "Encomenda")
                {
                    // Only the "Dinheiro" and "Encomenda" types sum basket lines. Any other type
                    // keeps zero totals but still reads a discount.
                    foreach (POSDTO item in pos.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, this.fatura.Tipo))
                    {
                        totais.TOTAL += item.TOTAL;
                        totais.IVA += item.IVA;
                        totais.QUANTIDADE += item.QUANTIDADE;
                        // Lines of type "Retenção Futura" also add their total to RETENCAO. That
                        // sum is not used in Debito below.
                        if (item.TIPO == "Retenção Futura")
                        {
                            totais.RETENCAO += item.TOTAL;
                        }
                    }
                }
                this.fatura.Desconto = totais.DESCONTO = pos.ConsultaDesconto(this.fatura.Tipo);
                this.fatura.Valor = totais.TOTAL;
                this.fatura.Iva = totais.IVA;
                // Debito is total plus VAT minus discount. For example, TOTAL 100, IVA 14 and
                // DESCONTO 5 give 109.
                this.fatura.Debito = totais.TOTAL + totais.IVA - totais.DESCONTO;

            }
            catch { throw; }

        }

        /// <summary>
        /// Returns the NEWSLETTER column for a customer with ACCOUNT=1. A non-numeric ID matches
        /// nothing and gives an empty table.
        /// </summary>
        public DataTable users(string ID)
        {
            return dalMarketplace.retDadosTabela("select NEWSLETTER from loja_customer where ID=" + Numero(ID) + " and ACCOUNT=1");
        }

        /// <summary>
        /// Turns on the newsletter for a customer with an account. If the customer is missing or
        /// already subscribed, it returns the result of msgErro with a message instead.
        /// </summary>
        public Boolean VerificarID(string ID)
        {
            if (dalMarketplace.LeituraBool("select NEWSLETTER from loja_customer where ID=" + Numero(ID) + " and ACCOUNT=1"))
            {
                // The second read adds NEWSLETTER=0, so only customers not yet subscribed reach
                // the update.
                if (dalMarketplace.LeituraBool("select NEWSLETTER from loja_customer where ID=" + Numero(ID) + " and NEWSLETTER=0 and ACCOUNT=1"))
                {
                    return dalMarketplace.executarComando("update loja_customer set NEWSLETTER=1 where  ID=" + Numero(ID));
                }
                else return dalBD.msgErro("Aceitou receber notificações !!!");
            }
            else return dalBD.msgErro("ID errado !!!");
        }




    }
}
