using BLL.Armazem;
using BLL.Comercial;
using BLL.Escolar;
using BLL.Hoteleiro;
using BLL.Hospitalar;
using BLL.Restaurante;
using BLL.Utilitarios;
using DAL.Configuracao;
using MODEL.Armazem;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Escolar;
using MODEL.Hospitalar;
using MODEL.Hoteleiro;
using MODEL.Restaurante;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using static MODEL.Comercial.ClienteFacturaDTO;
using universal_DTO = MODEL.Hoteleiro.universal_DTO;
using universal_BLL = BLL.Hoteleiro.universal_BLL;
using DTO_Produto = MODEL.Comercial.DTO_Produto;
using DTO_Geral = MODEL.Armazem.DTO_Geral;

namespace BLL.Modulo
{
    /// <summary>
    /// Has no constructor logic. All collaborators come from the field initialisers at the end of
    /// the class, so one instance keeps one DAL_ScriptAldaria5, one DAL_create_BD and one set of
    /// reusable DTOs for every call made on it.
    /// </summary>
    public class ScriptAldaria5
    {
        /// <summary>
        /// Passes through the outcome of dalScript.conectar: false when the source connection
        /// attempt fails, true otherwise.
        /// </summary>
        public bool IniciarScript()
        {
            if (!dalScript.conectar()) { return false; }
            return true;
        }

        /// <summary>
        /// Returns every row of Programa_Credcad.produto. These rows carry the column names that
        /// DadosProdutosSimplesmente and DadosProdutosNovo read, such as Flab, PercImposto and
        /// ID_Produto_Categoria.
        /// </summary>
        public DataTable tbProdutosSimplesmente()
        {
            return dalScript.retDadosTabela("SELECT * FROM Programa_Credcad.produto");
        }
        

        /// <summary>
        /// Returns the whole Middleware.t_So table. The product import later reads the same table
        /// again, filtered by ID_Produto, to fill programa_credcad.produto_so.
        /// </summary>
        public DataTable tbProdutos()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_So");
        }

        /// <summary>
        /// Returns the whole Middleware.t_Stock table, the source the product import filters by
        /// ID_Produto when it writes programa_credcad.produto_stock rows.
        /// </summary>
        public DataTable tbProdutosArmazen()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Stock");
        }

        /// <summary>
        /// Returns the whole Middleware.t_So_Produto table. The product import reads it again,
        /// filtered per product, both for produto_categoria rows and for produto_menu names.
        /// </summary>
        public DataTable tbCategoriaSo()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_So_Produto");
        }

        /// <summary>
        /// Returns every row of Middleware.op as read, with no filtering or mapping.
        /// </summary>
        public DataTable ListaUsuarioAldaria()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.op");
        }

        /// <summary>
        /// Returns the whole Middleware.t_Produto table. idModeloAldaria reads it by ID_Modelo, and
        /// the product import reads it by ID_Produto to fill produto_modelo.
        /// </summary>
        public DataTable tbModelos()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Produto");
        }

        /// <summary>
        /// Returns the whole Middleware.t_Marca table, whose descriptions a caller can pass to
        /// addMarca.
        /// </summary>
        public DataTable tbMarca()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Marca");
        }

        /// <summary>
        /// Creates a categoria row named after the product's ID_Produto_Categoria value, using the
        /// same text as abreviacao, with user and company fixed at 1. It returns early when the
        /// existence check reports a match. Any exception from the check or the insert is
        /// swallowed, so the caller gets no signal either way.
        /// </summary>
        public void tbCategoria(DataRow Produto)
        {
            try
            {
                // Escapar doubles single quotes and backslashes before the value is spliced into
                // the literal. For example, d'agua becomes d''agua, so the quote does not end the
                // SQL string.
                if (dalBaseDados.LeituraBool(@"SELECT count(*) as Qt FROM app_escola.categoria where Descricao ='" + Escapar(Produto["ID_Produto_Categoria"].ToString()) + @"'")) 
                {
                    return;
                }
                dalBaseDados.executarComando(@"insert into categoria(descricao,abreviacao,ID_Utilizador,ID_Empresa) values('
                " + Escapar(Produto["ID_Produto_Categoria"].ToString()) + "','"+ Escapar(Produto["ID_Produto_Categoria"].ToString()) + @"',1,1)");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Inserts a marca row with Empresa fixed at 1, only when no marca with the same
        /// description is found. Errors from either statement are swallowed and the method returns
        /// nothing.
        /// </summary>
        public void addMarca(string marca)
        {
            try
            {
                if (!dalBaseDados.LeituraBool(@"SELECT count(*) as Qt FROM marca where Descricao ='" + Escapar(marca) + @"'"))
                {
                   dalBaseDados.executarComando(@"insert into marca(descricao,Empresa) values('" + Escapar(marca) + @"',1)");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds a modelo row when its description is new. The brand's id comes from a lookup of the
        /// marca row by description, so addMarca should already have run for that brand. Exceptions
        /// are swallowed, so a failed lookup or insert leaves no trace to the caller.
        /// </summary>
        public void addModelo(string modelo, string marca)
        {
            try
            {
                if (!dalBaseDados.LeituraBool(@"SELECT count(*) as Qt FROM modelo where Descricao='" + Escapar(modelo) + @"'"))
                {
                    // The nested Leitura reads the ID_Modelo column of the matching marca row and
                    // splices its text unquoted as the id_marca value, next to the quoted model
                    // and brand names.
                    dalBaseDados.executarComando(@"insert into modelo(Descricao,marca,id_marca) values('" + Escapar(modelo) + "','" + Escapar(marca) + "'," + dalBaseDados.Leitura(@"SELECT ID_Modelo FROM marca where Descricao ='" + Escapar(marca) + @"'", "ID_Modelo") + ")");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Imports one source product row into produto, then copies its stock, categories, models,
        /// menus and SO links from Middleware. It returns false on every path, including after a
        /// successful import, so callers cannot use the result to tell whether anything was
        /// written. Exceptions from the parameter conversions are not caught and reach the caller.
        /// </summary>
        public bool DadosProdutosSimplesmente(DataRow Produto)
        {
            // The row is skipped when produto already has a record whose Descricao equals the
            // source ID_Produto and also the source Stock_Min, and whose CustoTotal equals the
            // source Stock_Max. All three values are escaped and compared as text.
            if (dalBaseDados.LeituraBool(@"SELECT count(*) as Qt FROM produto where Descricao ='" + Escapar(Produto["ID_Produto"].ToString()) + "' and Descricao='" + Escapar(Produto["Stock_Min"].ToString()) + "' and CustoTotal='"+Escapar(Produto["Stock_Max"].ToString())+"'"))
            {
                return false;
            }

            // Builds a fresh 37-slot array on the shared dalBaseDados.Parameters property. Each
            // index is filled exactly once below. Any helper that assigns its own Parameters
            // array, such as addDadosQuarto or Addtarifa, must not run between here and the
            // execute call, or it would replace this array.
            dalBaseDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[37];
            dalBaseDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@Barra", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalBaseDados.Parameters[0].Value = Produto["Stock_Min"].ToString();
            dalBaseDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@CodigoUpcuen", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalBaseDados.Parameters[1].Value = Produto["Stock_Max"].ToString();
            dalBaseDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalBaseDados.Parameters[2].Value = Produto["ID_Produto"].ToString();
            dalBaseDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Modelo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Maps the source model code to a target ID_Modelo by description; idModeloAldaria
            // falls back to 1 whenever the lookup throws.
            dalBaseDados.Parameters[3].Value = idModeloAldaria(Produto["ID_Modelo"].ToString());
            // The source imposto row must exist. With no row, Rows[0] throws, and nothing in this
            // method catches the exception.
            DataTable impostoaldaria = dalScript.retDadosTabela("SELECT * FROM imposto where ID_Imposto=" + Produto["ID_Imposto"]);
            dalBaseDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Imposto", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // ImpostoAldaria turns the source tax into a target ID_Imposto. A rate of 14 gives 1,
            // a rate of 0 gives 2, and any other rate reuses or creates a tax record. An empty
            // Taxa counts as 0 here and so resolves to 2.
            dalBaseDados.Parameters[4].Value = ImpostoAldaria(impostoaldaria.Rows[0]["Imposto"].ToString(), Convert.ToDecimal(impostoaldaria.Rows[0]["Taxa"].ToString() == string.Empty ? 0 : impostoaldaria.Rows[0]["Taxa"]), Produto["ID_Imposto"].ToString());
           
            dalBaseDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@Custo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // This empty-to-zero pattern repeats for most columns. A database null prints as an
            // empty string, so it becomes 0. The value is then formatted with two decimals, so
            // 12.5 becomes "12.50" and an empty column becomes "0.00".
            dalBaseDados.Parameters[5].Value = Convert.ToDecimal(Produto["PrecosCat1"].ToString() == string.Empty ? 0 : Produto["PrecosCat1"]).ToString("0.00");
           
            dalBaseDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("@Margem_Lucro", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // Unlike the neighbouring decimals, @Margem_Lucro gets the raw ID_Modelo object, or 0
            // when it is empty, with no conversion or formatting.
            dalBaseDados.Parameters[6].Value = Produto["ID_Modelo"].ToString() == string.Empty ? 0 : Produto["ID_Modelo"];
           
            dalBaseDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("@Imposto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // @Imposto is Flab times PercImposto divided by 100. For example, Flab 250 and
            // PercImposto 14 give 250*14/100 = 35, stored as "35.00". PercImposto has no empty
            // check here, so it must hold a number; a null or empty value makes Convert.ToDecimal
            // throw.
            dalBaseDados.Parameters[7].Value = (Convert.ToDecimal(Produto["Flab"].ToString() == string.Empty ? 0 : Produto["Flab"]) * Convert.ToDecimal(Produto["PercImposto"]) / 100).ToString("0.00");
            
            dalBaseDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("@Preco_Base", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // @Preco_Base takes the same Flab value that the tax above was computed from, so the
            // two stay consistent: 250 here pairs with 35.00 there.
            dalBaseDados.Parameters[8].Value = Convert.ToDecimal(Produto["Flab"].ToString() == string.Empty ? 0 : Produto["Flab"]).ToString("0.00");
            
            dalBaseDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("@Desconto_Cartao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalBaseDados.Parameters[9].Value = Convert.ToDecimal(Produto["PrecosCat2"].ToString() == string.Empty ? 0 : Produto["PrecosCat2"]).ToString("0.00");
            
            dalBaseDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("@Preco_Cartao", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalBaseDados.Parameters[10].Value = Convert.ToDecimal(Produto["CustoMedio"].ToString() == string.Empty ? 0 : Produto["CustoMedio"]).ToString("0.00");
           
            dalBaseDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("@Stock_Min", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Both stock limits are written as 0. The source Stock_Min and Stock_Max columns feed
            // @Barra and @CodigoUpcuen instead.
            dalBaseDados.Parameters[11].Value = Convert.ToInt32(0);
           
            dalBaseDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("@Stock_Max", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[12].Value = Convert.ToInt32(0);
            
            dalBaseDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("@Preco_Alternativo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalBaseDados.Parameters[13].Value = Convert.ToDecimal(Produto["ID_Produto_SO"].ToString() == string.Empty ? 0 : Produto["ID_Produto_SO"]).ToString("0.00");
            
            dalBaseDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("@Pvc_Alternativo", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalBaseDados.Parameters[14].Value = Convert.ToDecimal(Produto["CustoTotal"].ToString() == string.Empty ? 0 : Produto["CustoTotal"]).ToString("0.00");
            
            dalBaseDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Utilizador", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Every imported product is attributed to user 1.
            dalBaseDados.Parameters[15].Value = Convert.ToInt32(1);
            
            dalBaseDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("@descontinuado", MySql.Data.MySqlClient.MySqlDbType.LongBlob);
            // The raw ID_Produto_Estado value goes into a LongBlob parameter without conversion.
            dalBaseDados.Parameters[16].Value = Produto["ID_Produto_Estado"];
            
            dalBaseDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("@Lucro", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // ID_Produto feeds @Descricao, @Lucro, @medidaM2 and @vender. A non-empty, non-numeric
            // ID_Produto makes the conversion here throw, and the whole import of this row stops
            // before any write.
            dalBaseDados.Parameters[17].Value = Convert.ToDecimal(Produto["ID_Produto"].ToString() == string.Empty ? 0 : Produto["ID_Produto"]).ToString("0.00");
            
            dalBaseDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("@PVP", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalBaseDados.Parameters[18].Value = Convert.ToDecimal(Produto["ComissaoVendedor"].ToString() == string.Empty ? 0 : Produto["ComissaoVendedor"]).ToString("0.00");
            
            dalBaseDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("@lucroParcial", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalBaseDados.Parameters[19].Value = Convert.ToInt32(0);
            
            dalBaseDados.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("@medidaM2", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[20].Value = Convert.ToInt32(Produto["ID_Produto"].ToString() == string.Empty ? 0 : Produto["ID_Produto"]);
            
            dalBaseDados.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("@medidaBalanca", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Integer slots use Convert.ToInt32 after the same empty check. A decimal source value
            // such as 2.5 is rounded to even, giving 2, rather than rejected.
            dalBaseDados.Parameters[21].Value = Convert.ToInt32(Produto["ID_Modo_Preco"].ToString() == string.Empty ? 0 : Produto["ID_Modo_Preco"]);

            dalBaseDados.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("@Lote", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[22].Value = Convert.ToInt32(Produto["ID_Produto_Categoria"].ToString() == string.Empty ? 0 : Produto["ID_Produto_Categoria"]);
            
            dalBaseDados.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("@vender", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[23].Value = Convert.ToInt32(Produto["ID_Produto"].ToString() == string.Empty ? 0 : Produto["ID_Produto"]);
           
            dalBaseDados.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("@confecionavel", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[24].Value = Convert.ToInt32(Produto["ID_Produto_Marca"].ToString() == string.Empty ? 0 : Produto["ID_Produto_Marca"]);
            
            dalBaseDados.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("@tempoConfecional", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[25].Value = Convert.ToInt32(Produto["KitImpressao"].ToString() == string.Empty ? 0 : Produto["KitImpressao"]);
            
            dalBaseDados.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("@numeroSerie", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[26].Value = Convert.ToInt32(Produto["PercImposto"].ToString() == string.Empty ? 0 : Produto["PercImposto"]);
           
            dalBaseDados.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("@servicoTerceirizado", MySql.Data.MySqlClient.MySqlDbType.Enum);
            dalBaseDados.Parameters[27].Value = Produto["Imagem"];
            // Only the literal text NULL in Imagem is replaced, by the char '0'. A database null
            // prints as empty, so it passes through unchanged as the enum value.
            if (Produto["Imagem"].ToString() == "NULL") dalBaseDados.Parameters[27].Value = '0';
            dalBaseDados.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("@idUniquificador", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[28].Value = Convert.ToInt32(Produto["QtdMinEmbalagem"].ToString() == string.Empty ? 0 : Produto["QtdMinEmbalagem"]);
            
            dalBaseDados.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter("retahar_produto", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[29].Value = Convert.ToInt32(Produto["retahar_produto"].ToString() == string.Empty ? 0 : Produto["retahar_produto"]);
            
            dalBaseDados.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter("@preco_venda_partir_atendimento", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalBaseDados.Parameters[30].Value = Convert.ToInt32(Produto["tabelaDescontos"].ToString() == string.Empty ? 0 : Produto["tabelaDescontos"]);
            
            dalBaseDados.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter("@tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // @tipo is "Produto" only when ID_Modo_Preco prints exactly as NULL. Any other text,
            // including the empty string a database null prints as, gives "Serviço".
            dalBaseDados.Parameters[31].Value = Produto["ID_Modo_Preco"].ToString() == "NULL" ? "Produto" : "Serviço";
            
            dalBaseDados.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter("@PrecoCusto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalBaseDados.Parameters[32].Value = Convert.ToDecimal(Produto["tabelaDescontos"].ToString() == string.Empty ? 0 : Produto["tabelaDescontos"]).ToString("0.00");
            
            dalBaseDados.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter("@PrecoCustoMedio", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalBaseDados.Parameters[33].Value = Convert.ToDecimal(Produto["Peso"].ToString() == string.Empty ? 0 : Produto["Peso"]).ToString("0.00");

            dalBaseDados.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Modulo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // @ID_Modulo comes from the static DTO_configura.IDMUDULO, so it holds whatever module
            // the last configuration step or AddEntidade call left there.
            dalBaseDados.Parameters[34].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            // idMudulo is the source ID_Produto_Categoria. It must be numeric: an empty value
            // makes Convert.ToInt32 throw. From here on it is the ID_Produto key used to filter
            // every Middleware child table below.
            int idMudulo = Convert.ToInt32(Produto["ID_Produto_Categoria"].ToString());
            dalBaseDados.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter("@ImagemMenu", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // @ImagemMenu is the lowest ID_Categoria_Imposto recorded for this product in
            // Middleware.t_Categoria_Imposto.
            dalBaseDados.Parameters[35].Value = idModuloMiddleware(idMudulo);
            dalBaseDados.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter("@Barcode", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // @Barcode joins the source ID_Produto, a semicolon and the tax label. For example, 57
            // with a label of IVA 14% gives "57;IVA 14%". When textoImposto finds nothing, the
            // result is "57;NULL".
            dalBaseDados.Parameters[36].Value = Produto["ID_Produto"].ToString()+";"+ textoImposto(idModuloMiddleware(idMudulo));
            
            // The statement text and the full parameter array go to executarComandoParamentro. All
            // child-table copying below runs only when that call returns true.
            if (dalBaseDados.executarComandoParamentro("Update terminal.produto set Barcode=CONCAT(producto,';',(SELECT categoria from menu where ID_Menu=ImagemMenu))", dalBaseDados.Parameters))
            {
                // The highest ID_Produto in produto is taken as the id of the product just
                // written, so the child rows below attach to that id.
                int IDproduto = dalBaseDados.LeituraInt("SELECT MAX(ID_Produto) as Resultado FROM produto order by ID_Produto asc", "Resultado");
                // Each of the five copy blocks runs only when the destination has no rows for this
                // product id. Repeating the import therefore adds no second set of child rows to a
                // product that already has them.
                if (dalBaseDados.retDadosTabela("SELECT ID_Produto_SO FROM programa_credcad.produto_so where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    // Every source SO row adds a produto_so row with a NULL ID_Produto_SO. It adds
                    // a second row with the real value when that value is neither NULL nor "0".
                    // For example, source rows 5 and 0 give NULL, 5, NULL.
                    foreach (DataRow cat in dalScript.retDadosTabela("SELECT ID_Produto_SO,ID_Produto FROM Middleware.t_So where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_so(ID_Produto,ID_Produto_SO) VALUES (" + IDproduto.ToString() + ",NULL)");
                        if (cat["ID_Produto_SO"].ToString() != "NULL" && cat["ID_Produto_SO"].ToString() != "0")
                            dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_so(ID_Produto,ID_Produto_SO) VALUES (" + IDproduto.ToString() + "," + cat["ID_Produto_SO"].ToString() + ")");
                    }

                }
                if (dalBaseDados.retDadosTabela("SELECT ID_Categoria FROM programa_credcad.produto_categoria where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    foreach (DataRow categ in dalScript.retDadosTabela("SELECT * FROM Middleware.t_So_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        // ID_Produto_Categoria and Qtd are spliced unquoted and must be numeric
                        // text, while the description comes from the source PrecosCat2 column and
                        // is escaped.
                        dalBaseDados.executarComando(@"INSERT into programa_credcad.produto_categoria(ID_Categoria,
                                ID_Produto,Descricao,Qtd) VALUES(" + categ["ID_Produto_Categoria"].ToString() + ","
                                + IDproduto.ToString() + ",'" + Escapar(categ["PrecosCat2"].ToString()) + "'," + categ["Qtd"].ToString() + ")");
                    }
                }
                if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Stock FROM programa_credcad.produto_stock where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    foreach (DataRow st in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Stock where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        // Source stock rows whose Qtd prints as NULL are skipped; every other row
                        // becomes a produto_stock row with the quantity spliced unquoted.
                        if (st["Qtd"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_stock(ID_Produto,Qtd) VALUES(" + IDproduto.ToString() + "," + st["Qtd"].ToString() + ")");
                    }
                }
                if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Modelo FROM programa_credcad.produto_modelo where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    foreach (DataRow m in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        // A model row is copied only when Descricao, ID_Produto_Categoria and
                        // numero are all different from the text NULL. Commas in the numeric
                        // columns become dots so that SQL reads them as decimals, e.g. "12,5" is
                        // written as 12.5.
                        if (m["Descricao"].ToString() != "NULL" && m["ID_Produto_Categoria"].ToString() != "NULL" && m["numero"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_modelo(Nome,Preco,ID_Produto,Quantidade) VALUES('" + Escapar(m["Descricao"].ToString()) + "'," + m["ID_Produto_Categoria"].ToString().Replace(',', '.') + "," + IDproduto.ToString() + "," + m["numero"].ToString().Replace(',', '.') + ")");
                    }
                }
                if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Menu FROM app_escola.produto_menu where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    foreach (DataRow rep in dalScript.retDadosTabela("SELECT * FROM Middleware.t_So_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        // Each source t_So_Produto description that is not NULL becomes a
                        // produto_menu name linked to the new product id.
                        if (rep["Descricao"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_menu(Nome,ID_Produto) VALUES('" + Escapar(rep["Descricao"].ToString()) + "'," + IDproduto.ToString() + ")");
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Translates a source model code into a target ID_Modelo in two steps. It reads the
        /// Middleware.t_Produto row with that ID_Modelo, then looks up the target modelo by that
        /// row's description. Any exception, including an empty result making Rows[0] throw, yields
        /// 1.
        /// </summary>
        public int idModeloAldaria(string codModelo)
        {
            int idModelo;
            try
            {
                DataTable modelo = dalScript.retDadosTabela("SELECT * FROM Middleware.t_Produto where ID_Modelo=" + codModelo);
                idModelo = dalBaseDados.LeituraInt(@"SELECT ID_Modelo FROM modelo where Descricao='" + Escapar(modelo.Rows[0]["Descricao"].ToString()) + @"'", "ID_Modelo");
            }
            catch (Exception)
            {
                idModelo = 1;
            }
            return idModelo;
        }

        /// <summary>
        /// Imports one source product like DadosProdutosSimplesmente, with three differences. It
        /// checks for duplicates by description only, derives the module from ID_Categoria_Imposto,
        /// and adds at most one placeholder produto_so row. It then records stock entries through
        /// ImpostoMiddlewaresToAldaria5. Like the other import, it returns false on every path.
        /// </summary>
        public bool DadosProdutosNovo(DataRow Produto)
        {
            // A product is treated as already imported when produto has any row whose Descricao
            // equals the source ID_Produto text.
            if (dalBaseDados.LeituraBool(@"SELECT count(*) as Qt FROM produto where Descricao ='" + Escapar(Produto["ID_Produto"].ToString()) + "'"))
            {
                return false;
            }

            dalBaseDados.Parameters = new MySqlParameter[37];
            dalBaseDados.Parameters[0] = new MySqlParameter("@Barra", MySqlDbType.VarChar);
            dalBaseDados.Parameters[0].Value = Produto["Stock_Min"].ToString();
            dalBaseDados.Parameters[1] = new MySqlParameter("@CodigoUpcuen", MySqlDbType.VarChar);
            dalBaseDados.Parameters[1].Value = Produto["Stock_Max"].ToString();
            dalBaseDados.Parameters[2] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
            dalBaseDados.Parameters[2].Value = Produto["ID_Produto"].ToString();
            dalBaseDados.Parameters[3] = new MySqlParameter("@ID_Modelo", MySqlDbType.Int32);
            dalBaseDados.Parameters[3].Value = idModeloAldaria(Produto["ID_Modelo"].ToString());
            DataTable impostoaldaria = dalScript.retDadosTabela("SELECT * FROM imposto where ID_Imposto=" + Produto["ID_Imposto"]);
            dalBaseDados.Parameters[4] = new MySqlParameter("@ID_Imposto", MySqlDbType.Int32);
            dalBaseDados.Parameters[4].Value = ImpostoAldaria(impostoaldaria.Rows[0]["Imposto"].ToString(), Convert.ToDecimal(impostoaldaria.Rows[0]["Taxa"].ToString() == string.Empty ? 0 : impostoaldaria.Rows[0]["Taxa"]), Produto["ID_Imposto"].ToString());
            dalBaseDados.Parameters[5] = new MySqlParameter("@Custo", MySqlDbType.Decimal);
            dalBaseDados.Parameters[5].Value = Convert.ToDecimal(Produto["PrecosCat1"].ToString() == string.Empty ? 0 : Produto["PrecosCat1"]).ToString("0.00");
            dalBaseDados.Parameters[6] = new MySqlParameter("@Margem_Lucro", MySqlDbType.Decimal);
            dalBaseDados.Parameters[6].Value = Produto["ID_Modelo"].ToString() == string.Empty ? 0 : Produto["ID_Modelo"];
            dalBaseDados.Parameters[7] = new MySqlParameter("@Imposto", MySqlDbType.Decimal);
            dalBaseDados.Parameters[7].Value = (Convert.ToDecimal(Produto["Flab"].ToString() == string.Empty ? 0 : Produto["Flab"]) * Convert.ToDecimal(Produto["PercImposto"]) / 100).ToString("0.00");
            dalBaseDados.Parameters[8] = new MySqlParameter("@Preco_Base", MySqlDbType.Decimal);
            dalBaseDados.Parameters[8].Value = Convert.ToDecimal(Produto["Flab"].ToString() == string.Empty ? 0 : Produto["Flab"]).ToString("0.00");
            dalBaseDados.Parameters[9] = new MySqlParameter("@Desconto_Cartao", MySqlDbType.Decimal);
            dalBaseDados.Parameters[9].Value = Convert.ToDecimal(Produto["PrecosCat2"].ToString() == string.Empty ? 0 : Produto["PrecosCat2"]).ToString("0.00");
            dalBaseDados.Parameters[10] = new MySqlParameter("@Preco_Cartao", MySqlDbType.Decimal);
            dalBaseDados.Parameters[10].Value = Convert.ToDecimal(Produto["CustoMedio"].ToString() == string.Empty ? 0 : Produto["CustoMedio"]).ToString("0.00");
            dalBaseDados.Parameters[11] = new MySqlParameter("@Stock_Min", MySqlDbType.Int32);
            dalBaseDados.Parameters[11].Value = 0;
            dalBaseDados.Parameters[12] = new MySqlParameter("@Stock_Max", MySqlDbType.Int32);
            dalBaseDados.Parameters[12].Value = 0;
            dalBaseDados.Parameters[13] = new MySqlParameter("@Preco_Alternativo", MySqlDbType.Decimal);
            dalBaseDados.Parameters[13].Value = Convert.ToDecimal(Produto["ID_Produto_SO"].ToString() == string.Empty ? 0 : Produto["ID_Produto_SO"]).ToString("0.00");
            dalBaseDados.Parameters[14] = new MySqlParameter("@Pvc_Alternativo", MySqlDbType.Decimal);
            dalBaseDados.Parameters[14].Value = Convert.ToDecimal(Produto["CustoTotal"].ToString() == string.Empty ? 0 : Produto["CustoTotal"]).ToString("0.00");
            dalBaseDados.Parameters[15] = new MySqlParameter("@ID_Utilizador", MySqlDbType.Int32);
            dalBaseDados.Parameters[15].Value = 1;
            dalBaseDados.Parameters[16] = new MySqlParameter("@descontinuado", MySqlDbType.LongBlob);
            dalBaseDados.Parameters[16].Value = Produto["ID_Produto_Estado"];
            dalBaseDados.Parameters[17] = new MySqlParameter("@Lucro", MySqlDbType.Decimal);
            dalBaseDados.Parameters[17].Value = Convert.ToDecimal(Produto["ID_Produto"].ToString() == string.Empty ? 0 : Produto["ID_Produto"]).ToString("0.00");
            dalBaseDados.Parameters[18] = new MySqlParameter("@PVP", MySqlDbType.Decimal);
            dalBaseDados.Parameters[18].Value = Convert.ToDecimal(Produto["ComissaoVendedor"].ToString() == string.Empty ? 0 : Produto["ComissaoVendedor"]).ToString("0.00");
            dalBaseDados.Parameters[19] = new MySqlParameter("@lucroParcial", MySqlDbType.Decimal);
            dalBaseDados.Parameters[19].Value = 0;
            dalBaseDados.Parameters[20] = new MySqlParameter("@medidaM2", MySqlDbType.Int32);
            dalBaseDados.Parameters[20].Value = Convert.ToInt32(Produto["ID_Produto"].ToString() == string.Empty ? 0 : Produto["ID_Produto"]);
            dalBaseDados.Parameters[21] = new MySqlParameter("@medidaBalanca", MySqlDbType.Int32);
            dalBaseDados.Parameters[21].Value = Convert.ToInt32(Produto["ID_Modo_Preco"].ToString() == string.Empty ? 0 : Produto["ID_Modo_Preco"]);
            dalBaseDados.Parameters[22] = new MySqlParameter("@Lote", MySqlDbType.Int32);
            dalBaseDados.Parameters[22].Value = Convert.ToInt32(Produto["ID_Produto_Categoria"].ToString() == string.Empty ? 0 : Produto["ID_Produto_Categoria"]);
            dalBaseDados.Parameters[23] = new MySqlParameter("@vender", MySqlDbType.Int32);
            dalBaseDados.Parameters[23].Value = Convert.ToInt32(Produto["ID_Produto"].ToString() == string.Empty ? 0 : Produto["ID_Produto"]);
            dalBaseDados.Parameters[24] = new MySqlParameter("@confecionavel", MySqlDbType.Int32);
            dalBaseDados.Parameters[24].Value = Convert.ToInt32(Produto["ID_Produto_Marca"].ToString() == string.Empty ? 0 : Produto["ID_Produto_Marca"]);
            dalBaseDados.Parameters[25] = new MySqlParameter("@tempoConfecional", MySqlDbType.Int32);
            dalBaseDados.Parameters[25].Value = Convert.ToInt32(Produto["KitImpressao"].ToString() == string.Empty ? 0 : Produto["KitImpressao"]);
            dalBaseDados.Parameters[26] = new MySqlParameter("@numeroSerie", MySqlDbType.Int32);
            dalBaseDados.Parameters[26].Value = Convert.ToInt32(Produto["PercImposto"].ToString() == string.Empty ? 0 : Produto["PercImposto"]);
            dalBaseDados.Parameters[27] = new MySqlParameter("@servicoTerceirizado", MySqlDbType.Enum);
            dalBaseDados.Parameters[27].Value = Produto["Imagem"];
            if (Produto["Imagem"].ToString() == "NULL") dalBaseDados.Parameters[27].Value = '0';
            dalBaseDados.Parameters[28] = new MySqlParameter("@idUniquificador", MySqlDbType.Int32);
            dalBaseDados.Parameters[28].Value = Convert.ToInt32(Produto["QtdMinEmbalagem"].ToString() == string.Empty ? 0 : Produto["QtdMinEmbalagem"]);
            dalBaseDados.Parameters[29] = new MySqlParameter("retahar_produto", MySqlDbType.Int32);
            dalBaseDados.Parameters[29].Value = Convert.ToInt32(Produto["retahar_produto"].ToString() == string.Empty ? 0 : Produto["retahar_produto"]);
            dalBaseDados.Parameters[30] = new MySqlParameter("@preco_venda_partir_atendimento", MySqlDbType.Int32);
            dalBaseDados.Parameters[30].Value = Convert.ToInt32(Produto["tabelaDescontos"].ToString() == string.Empty ? 0 : Produto["tabelaDescontos"]);
            dalBaseDados.Parameters[31] = new MySqlParameter("@tipo", MySqlDbType.VarChar);
            dalBaseDados.Parameters[31].Value = Produto["ID_Modo_Preco"].ToString() == "NULL" ? "Produto" : "Serviço";
            dalBaseDados.Parameters[32] = new MySqlParameter("@PrecoCusto", MySqlDbType.Decimal);
            dalBaseDados.Parameters[32].Value = Convert.ToDecimal(Produto["tabelaDescontos"].ToString() == string.Empty ? 0 : Produto["tabelaDescontos"]).ToString("0.00");
            dalBaseDados.Parameters[33] = new MySqlParameter("@PrecoCustoMedio", MySqlDbType.Decimal);
            dalBaseDados.Parameters[33].Value = Convert.ToDecimal(Produto["Peso"].ToString() == string.Empty ? 0 : Produto["Peso"]).ToString("0.00");
            dalBaseDados.Parameters[34] = new MySqlParameter("@ID_Modulo", MySqlDbType.Int32);
            // @ID_Modulo comes from converterModulo applied to ID_Categoria_Imposto, with an empty
            // value counting as 1. For example, empty gives 1 and then module 5, and "3" gives
            // module 3. Values outside 1–7 give 0.
            dalBaseDados.Parameters[34].Value = converterModulo(int.Parse((Produto["ID_Categoria_Imposto"].ToString() == string.Empty ? 1 : Produto["ID_Categoria_Imposto"]).ToString()));

            // categoriaImposto uses the same empty-to-1 rule. moduloProduto reads back the
            // converted value just stored in slot 34, so both reach ImpostoMiddlewaresToAldaria5
            // consistently.
            int categoriaImposto = int.Parse((Produto["ID_Categoria_Imposto"].ToString() == string.Empty ? 1 : Produto["ID_Categoria_Imposto"]).ToString());
            int moduloProduto = int.Parse(dalBaseDados.Parameters[34].Value.ToString());
            int idMudulo = Convert.ToInt32(Produto["ID_Produto_Categoria"].ToString());
            dalBaseDados.Parameters[35] = new MySqlParameter("@ImagemMenu", MySqlDbType.Int32);
            dalBaseDados.Parameters[35].Value = idModuloMiddleware(idMudulo);
            dalBaseDados.Parameters[36] = new MySqlParameter("@Barcode", MySqlDbType.VarChar);
            dalBaseDados.Parameters[36].Value = Produto["ID_Produto"].ToString() + ";" + textoImposto(idModuloMiddleware(idMudulo));

            if (dalBaseDados.executarComandoParamentro("Update terminal.produto set Barcode=CONCAT(producto,';',(SELECT categoria from menu where ID_Menu=ImagemMenu))", dalBaseDados.Parameters))
            {
                int IDproduto = dalBaseDados.LeituraInt("SELECT MAX(ID_Produto) as Resultado FROM produto order by ID_Produto asc", "Resultado");
                if (dalBaseDados.retDadosTabela("SELECT ID_Produto_SO FROM programa_credcad.produto_so where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    // inserido limits the NULL placeholder to one row per product. For example,
                    // source rows 5 and 0 now give NULL and 5, instead of the NULL, 5, NULL the
                    // other import writes.
                    bool inserido = false;
                    foreach (DataRow cat in dalScript.retDadosTabela("SELECT ID_Produto_SO,ID_Produto FROM Middleware.t_So where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        if (!inserido)
                        {
                            dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_so(ID_Produto,ID_Produto_SO) VALUES (" + IDproduto.ToString() + ",NULL)");
                            inserido = true;
                        }
                        if (cat["ID_Produto_SO"].ToString() != "NULL" && cat["ID_Produto_SO"].ToString() != "0")
                            dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_so(ID_Produto,ID_Produto_SO) VALUES (" + IDproduto.ToString() + "," + cat["ID_Produto_SO"].ToString() + ")");
                    }
                }
                if (dalBaseDados.retDadosTabela("SELECT ID_Categoria FROM programa_credcad.produto_categoria where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    foreach (DataRow categ in dalScript.retDadosTabela("SELECT * FROM Middleware.t_So_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        dalBaseDados.executarComando("INSERT into programa_credcad.produto_categoria(ID_Categoria,ID_Produto,Descricao,Qtd) VALUES(" + categ["ID_Produto_Categoria"].ToString() + "," + IDproduto.ToString() + ",'" + Escapar(categ["PrecosCat2"].ToString()) + "'," + categ["Qtd"].ToString() + ")");
                    }
                }
                if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Stock FROM programa_credcad.produto_stock where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    foreach (DataRow st in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Stock where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        if (st["Qtd"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_stock(ID_Produto,Qtd) VALUES(" + IDproduto.ToString() + "," + st["Qtd"].ToString() + ")");
                    }
                }
                if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Modelo FROM programa_credcad.produto_modelo where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    foreach (DataRow m in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        if (m["Descricao"].ToString() != "NULL" && m["ID_Produto_Categoria"].ToString() != "NULL" && m["numero"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_modelo(Nome,Preco,ID_Produto,Quantidade) VALUES('" + Escapar(m["Descricao"].ToString()) + "'," + m["ID_Produto_Categoria"].ToString().Replace(',', '.') + "," + IDproduto.ToString() + "," + m["numero"].ToString().Replace(',', '.') + ")");
                    }
                }
                if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Menu FROM app_escola.produto_menu where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                {
                    foreach (DataRow rep in dalScript.retDadosTabela("SELECT * FROM Middleware.t_So_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                    {
                        if (rep["Descricao"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_menu(Nome,ID_Produto) VALUES('" + Escapar(rep["Descricao"].ToString()) + "'," + IDproduto.ToString() + ")");
                    }
                }
                // Runs after the child tables are filled, passing the source product key, the tax
                // category, the new target product id and the converted module. Entries are
                // recorded only for t_Categoria_Imposto rows that match both the product and the
                // category.
                ImpostoMiddlewaresToAldaria5(idMudulo, categoriaImposto, IDproduto, moduloProduto);
            }
            return false;
        }

        /// <summary>
        /// Imports every row of Programa_Credcad.produto in one pass, with no per-row duplicate
        /// check, so running it again inserts the products again. Parameters are rebuilt for each
        /// row. An exception in any row's conversions leaves the loop, with earlier rows already
        /// written, and reaches the caller. The result is false on every path.
        /// </summary>
        public bool DadosProdutos()
        {
            foreach (DataRow produto in dalScript.retDadosTabela("SELECT * FROM Programa_Credcad.produto").Rows)
            {
                dalBaseDados.Parameters = new MySqlParameter[37];
                dalBaseDados.Parameters[0] = new MySqlParameter("@Barra", MySqlDbType.VarChar);
                dalBaseDados.Parameters[0].Value = produto["Stock_Min"].ToString();
                dalBaseDados.Parameters[1] = new MySqlParameter("@CodigoUpcuen", MySqlDbType.VarChar);
                dalBaseDados.Parameters[1].Value = produto["Stock_Max"].ToString();
                dalBaseDados.Parameters[2] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
                dalBaseDados.Parameters[2].Value = produto["ID_Produto"].ToString();
                dalBaseDados.Parameters[3] = new MySqlParameter("@ID_Modelo", MySqlDbType.Int32);
                // @ID_Modelo here is the raw source ID_Modelo converted to an int, with no
                // translation through idModeloAldaria.
                dalBaseDados.Parameters[3].Value = Convert.ToInt32(produto["ID_Modelo"].ToString() == string.Empty ? 0 : produto["ID_Modelo"]);
                DataTable impostoaldaria = dalScript.retDadosTabela("SELECT * FROM imposto where ID_Imposto=" + produto["ID_Imposto"]);
                dalBaseDados.Parameters[4] = new MySqlParameter("@ID_Imposto", MySqlDbType.Int32);
                dalBaseDados.Parameters[4].Value = ImpostoAldaria(impostoaldaria.Rows[0]["Imposto"].ToString(), Convert.ToDecimal(impostoaldaria.Rows[0]["Taxa"].ToString() == string.Empty ? 0 : impostoaldaria.Rows[0]["Taxa"]), produto["ID_Imposto"].ToString());
                dalBaseDados.Parameters[5] = new MySqlParameter("@Custo", MySqlDbType.Decimal);
                dalBaseDados.Parameters[5].Value = Convert.ToDecimal(produto["PrecosCat1"].ToString() == string.Empty ? 0 : produto["PrecosCat1"]).ToString("0.00");
                dalBaseDados.Parameters[6] = new MySqlParameter("@Margem_Lucro", MySqlDbType.Decimal);
                dalBaseDados.Parameters[6].Value = produto["ID_Modelo"].ToString() == string.Empty ? 0 : produto["ID_Modelo"];
                dalBaseDados.Parameters[7] = new MySqlParameter("@Imposto", MySqlDbType.Decimal);
                dalBaseDados.Parameters[7].Value = (Convert.ToDecimal(produto["Flab"].ToString() == string.Empty ? 0 : produto["Flab"]) * Convert.ToDecimal(produto["PercImposto"]) / 100).ToString("0.00");
                dalBaseDados.Parameters[8] = new MySqlParameter("@Preco_Base", MySqlDbType.Decimal);
                dalBaseDados.Parameters[8].Value = Convert.ToDecimal(produto["Flab"].ToString() == string.Empty ? 0 : produto["Flab"]).ToString("0.00");
                dalBaseDados.Parameters[9] = new MySqlParameter("@Desconto_Cartao", MySqlDbType.Decimal);
                dalBaseDados.Parameters[9].Value = Convert.ToDecimal(produto["PrecosCat2"].ToString() == string.Empty ? 0 : produto["PrecosCat2"]).ToString("0.00");
                dalBaseDados.Parameters[10] = new MySqlParameter("@Preco_Cartao", MySqlDbType.Decimal);
                dalBaseDados.Parameters[10].Value = Convert.ToDecimal(produto["CustoMedio"].ToString() == string.Empty ? 0 : produto["CustoMedio"]).ToString("0.00");
                dalBaseDados.Parameters[11] = new MySqlParameter("@Stock_Min", MySqlDbType.Int32);
                dalBaseDados.Parameters[11].Value = 0;
                dalBaseDados.Parameters[12] = new MySqlParameter("@Stock_Max", MySqlDbType.Int32);
                dalBaseDados.Parameters[12].Value = 0;
                dalBaseDados.Parameters[13] = new MySqlParameter("@Preco_Alternativo", MySqlDbType.Decimal);
                dalBaseDados.Parameters[13].Value = Convert.ToDecimal(produto["ID_Produto_SO"].ToString() == string.Empty ? 0 : produto["ID_Produto_SO"]).ToString("0.00");
                dalBaseDados.Parameters[14] = new MySqlParameter("@Pvc_Alternativo", MySqlDbType.Decimal);
                dalBaseDados.Parameters[14].Value = Convert.ToDecimal(produto["CustoTotal"].ToString() == string.Empty ? 0 : produto["CustoTotal"]).ToString("0.00");
                dalBaseDados.Parameters[15] = new MySqlParameter("@ID_Utilizador", MySqlDbType.Int32);
                dalBaseDados.Parameters[15].Value = 1;
                dalBaseDados.Parameters[16] = new MySqlParameter("@descontinuado", MySqlDbType.LongBlob);
                dalBaseDados.Parameters[16].Value = produto["ID_Produto_Estado"];
                dalBaseDados.Parameters[17] = new MySqlParameter("@Lucro", MySqlDbType.Decimal);
                dalBaseDados.Parameters[17].Value = Convert.ToDecimal(produto["ID_Produto"].ToString() == string.Empty ? 0 : produto["ID_Produto"]).ToString("0.00");
                dalBaseDados.Parameters[18] = new MySqlParameter("@PVP", MySqlDbType.Decimal);
                dalBaseDados.Parameters[18].Value = Convert.ToDecimal(produto["ComissaoVendedor"].ToString() == string.Empty ? 0 : produto["ComissaoVendedor"]).ToString("0.00");
                dalBaseDados.Parameters[19] = new MySqlParameter("@lucroParcial", MySqlDbType.Decimal);
                dalBaseDados.Parameters[19].Value = 0;
                dalBaseDados.Parameters[20] = new MySqlParameter("@medidaM2", MySqlDbType.Int32);
                dalBaseDados.Parameters[20].Value = Convert.ToInt32(produto["ID_Produto"].ToString() == string.Empty ? 0 : produto["ID_Produto"]);
                dalBaseDados.Parameters[21] = new MySqlParameter("@medidaBalanca", MySqlDbType.Int32);
                dalBaseDados.Parameters[21].Value = Convert.ToInt32(produto["ID_Modo_Preco"].ToString() == string.Empty ? 0 : produto["ID_Modo_Preco"]);
                dalBaseDados.Parameters[22] = new MySqlParameter("@Lote", MySqlDbType.Int32);
                dalBaseDados.Parameters[22].Value = Convert.ToInt32(produto["ID_Produto_Categoria"].ToString() == string.Empty ? 0 : produto["ID_Produto_Categoria"]);
                dalBaseDados.Parameters[23] = new MySqlParameter("@vender", MySqlDbType.Int32);
                dalBaseDados.Parameters[23].Value = Convert.ToInt32(produto["ID_Produto"].ToString() == string.Empty ? 0 : produto["ID_Produto"]);
                dalBaseDados.Parameters[24] = new MySqlParameter("@confecionavel", MySqlDbType.Int32);
                dalBaseDados.Parameters[24].Value = Convert.ToInt32(produto["ID_Produto_Marca"].ToString() == string.Empty ? 0 : produto["ID_Produto_Marca"]);
                dalBaseDados.Parameters[25] = new MySqlParameter("@tempoConfecional", MySqlDbType.Int32);
                dalBaseDados.Parameters[25].Value = Convert.ToInt32(produto["KitImpressao"].ToString() == string.Empty ? 0 : produto["KitImpressao"]);
                dalBaseDados.Parameters[26] = new MySqlParameter("@numeroSerie", MySqlDbType.Int32);
                dalBaseDados.Parameters[26].Value = Convert.ToInt32(produto["PercImposto"].ToString() == string.Empty ? 0 : produto["PercImposto"]);
                dalBaseDados.Parameters[27] = new MySqlParameter("@servicoTerceirizado", MySqlDbType.Enum);
                dalBaseDados.Parameters[27].Value = produto["Imagem"];
                if (produto["Imagem"].ToString() == "NULL") dalBaseDados.Parameters[27].Value = '0';
                dalBaseDados.Parameters[28] = new MySqlParameter("@idUniquificador", MySqlDbType.Int32);
                dalBaseDados.Parameters[28].Value = Convert.ToInt32(produto["QtdMinEmbalagem"].ToString() == string.Empty ? 0 : produto["QtdMinEmbalagem"]);
                dalBaseDados.Parameters[29] = new MySqlParameter("retahar_produto", MySqlDbType.Int32);
                dalBaseDados.Parameters[29].Value = Convert.ToInt32(produto["retahar_produto"].ToString() == string.Empty ? 0 : produto["retahar_produto"]);
                dalBaseDados.Parameters[30] = new MySqlParameter("@preco_venda_partir_atendimento", MySqlDbType.Int32);
                dalBaseDados.Parameters[30].Value = Convert.ToInt32(produto["tabelaDescontos"].ToString() == string.Empty ? 0 : produto["tabelaDescontos"]);
                dalBaseDados.Parameters[31] = new MySqlParameter("@tipo", MySqlDbType.VarChar);
                dalBaseDados.Parameters[31].Value = produto["ID_Modo_Preco"].ToString() == "NULL" ? "Produto" : "Serviço";
                dalBaseDados.Parameters[32] = new MySqlParameter("@PrecoCusto", MySqlDbType.Decimal);
                dalBaseDados.Parameters[32].Value = Convert.ToDecimal(produto["tabelaDescontos"].ToString() == string.Empty ? 0 : produto["tabelaDescontos"]).ToString("0.00");
                dalBaseDados.Parameters[33] = new MySqlParameter("@PrecoCustoMedio", MySqlDbType.Decimal);
                dalBaseDados.Parameters[33].Value = Convert.ToDecimal(produto["Peso"].ToString() == string.Empty ? 0 : produto["Peso"]).ToString("0.00");
                dalBaseDados.Parameters[34] = new MySqlParameter("@ID_Modulo", MySqlDbType.Int32);
                // An empty ID_Categoria_Imposto counts as 0 here, and converterModulo maps 0 to
                // module 0. categoriaImposto on the next line counts the same empty value as 1. So
                // an empty category gives module 0 but category 1.
                dalBaseDados.Parameters[34].Value = converterModulo(int.Parse((produto["ID_Categoria_Imposto"].ToString() == string.Empty ? 0 : produto["ID_Categoria_Imposto"]).ToString()));

                int categoriaImposto = int.Parse((produto["ID_Categoria_Imposto"].ToString() == string.Empty ? 1 : produto["ID_Categoria_Imposto"]).ToString());
                int moduloProduto = int.Parse(dalBaseDados.Parameters[34].Value.ToString());
                int idMudulo = Convert.ToInt32(produto["ID_Produto_Categoria"].ToString());
                dalBaseDados.Parameters[35] = new MySqlParameter("@ImagemMenu", MySqlDbType.Int32);
                dalBaseDados.Parameters[35].Value = idModuloMiddleware(idMudulo);
                dalBaseDados.Parameters[36] = new MySqlParameter("@Barcode", MySqlDbType.VarChar);
                dalBaseDados.Parameters[36].Value = produto["ID_Produto"].ToString() + ";" + textoImposto(idModuloMiddleware(idMudulo));

                if (dalBaseDados.executarComandoParamentro("Update terminal.produto set Barcode=CONCAT(producto,';',(SELECT categoria from menu where ID_Menu=ImagemMenu))", dalBaseDados.Parameters))
                {
                    int IDproduto = dalBaseDados.LeituraInt("SELECT MAX(ID_Produto) as Resultado FROM produto order by ID_Produto asc", "Resultado");
                    if (dalBaseDados.retDadosTabela("SELECT ID_Produto_SO FROM programa_credcad.produto_so where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                    {
                        foreach (DataRow cat in dalScript.retDadosTabela("SELECT ID_Produto_SO,ID_Produto FROM Middleware.t_So where ID_Produto=" + idMudulo.ToString()).Rows)
                        {
                            // Only the text NULL is skipped. A value of "0" is inserted, and no
                            // placeholder row is added.
                            if (cat["ID_Produto_SO"].ToString() != "NULL")
                                dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_so(ID_Produto,ID_Produto_SO) VALUES (" + IDproduto.ToString() + "," + cat["ID_Produto_SO"].ToString() + ")");
                        }
                    }
                    if (dalBaseDados.retDadosTabela("SELECT ID_Categoria FROM programa_credcad.produto_categoria where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                    {
                        foreach (DataRow categ in dalScript.retDadosTabela("SELECT * FROM Middleware.t_So_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                        {
                            dalBaseDados.executarComando("INSERT into programa_credcad.produto_categoria(ID_Categoria,ID_Produto,Descricao,Qtd) VALUES(" + categ["ID_Produto_Categoria"].ToString() + "," + IDproduto.ToString() + ",'" + Escapar(categ["PrecosCat2"].ToString()) + "'," + categ["Qtd"].ToString() + ")");
                        }
                    }
                    if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Stock FROM programa_credcad.produto_stock where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                    {
                        foreach (DataRow st in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Stock where ID_Produto=" + idMudulo.ToString()).Rows)
                        {
                            if (st["Qtd"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_stock(ID_Produto,Qtd) VALUES(" + IDproduto.ToString() + "," + st["Qtd"].ToString() + ")");
                        }
                    }
                    if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Modelo FROM programa_credcad.produto_modelo where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                    {
                        foreach (DataRow m in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                        {
                            if (m["Descricao"].ToString() != "NULL" && m["ID_Produto_Categoria"].ToString() != "NULL" && m["numero"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_modelo(Nome,Preco,ID_Produto,Quantidade) VALUES('" + Escapar(m["Descricao"].ToString()) + "'," + m["ID_Produto_Categoria"].ToString().Replace(',', '.') + "," + IDproduto.ToString() + "," + m["numero"].ToString().Replace(',', '.') + ")");
                        }
                    }
                    if (dalBaseDados.retDadosTabela("SELECT ID_Produto_Menu FROM app_escola.produto_menu where ID_Produto=" + IDproduto.ToString()).Rows.Count == 0)
                    {
                        foreach (DataRow rep in dalScript.retDadosTabela("SELECT * FROM Middleware.t_So_Produto where ID_Produto=" + idMudulo.ToString()).Rows)
                        {
                            if (rep["Descricao"].ToString() != "NULL") dalBaseDados.executarComando("INSERT INTO programa_credcad.produto_menu(Nome,ID_Produto) VALUES('" + Escapar(rep["Descricao"].ToString()) + "'," + IDproduto.ToString() + ")");
                        }
                    }
                    // Adds stock entries for this product before the loop moves on to the next
                    // source row. compraDto is shared, so its fields carry over between rows.
                    ImpostoMiddlewaresToAldaria5(idMudulo, categoriaImposto, IDproduto, moduloProduto);
                }
            }
            return false;
        }

        /// <summary>
        /// Maps a module number to an ID_ARMAZEM: 1→2, 2→4, 3→3, 4→6, 5→1, 6→5. Anything else,
        /// including 0, gives 7.
        /// </summary>
        private int converterArmazem(int ID_Categoria)
        {
            switch (ID_Categoria)
            {
                case 1:return 2;
                case 2:return 4;
                case 3:return 3;
                case 4:return 6;
                case 5:return 1;
                case 6:return 5;
                default : return 7;
            }
        }
    /// <summary>
    /// Turns the current entry cart of user 1 into registered stock entries and then into an entry
    /// document. On success it empties the cart. Any exception is swallowed, so a failure can leave
    /// some entries registered without a document.
    /// </summary>
    private void triggerStock()
        {
            try
            {
                string doc ="NULL";
                carrinhoDto.ID_UTILIZADOR = 1;
                // The cart lookup depends on carrinhoDto having ID_UTILIZADOR 1. Every other
                // carrinhoDto field is whatever the last comprarprodtosInit call left there.
                DataTable dt = bllCarrinho.BuscarCarrinhoEntrada(carrinhoDto); 
                // DOCUMENTO takes the code facturaEntrada holds before this run. The new document
                // code is only assigned after the loop.
                compraDto.DOCUMENTO = facturaEntrada.Codigo;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    compraDto.ID_FORNECEDOR = 1;
                    compraDto.PRECO = double.Parse(dt.Rows[i]["Valor_Unitario"].ToString());
                    compraDto.PRECO_VENDA = double.Parse(dt.Rows[i]["Preco_Venda"].ToString());
                    compraDto.PRECO_BASE = double.Parse(dt.Rows[i]["Preco_Base"].ToString());
                    compraDto.ID_PRODUTO = int.Parse(dt.Rows[i]["ID_Produto"].ToString());
                    compraDto.DESCRICAO = dt.Rows[i]["Descricao_Produto"].ToString();
                    compraDto.QTD = Convert.ToDouble(dt.Rows[i]["Qtd"].ToString());
                    // totalQtd is a field that is never reset in this class, so it keeps growing
                    // across calls.
                    totalQtd = totalQtd + compraDto.QTD;
                    // The purchase total is the base price times the quantity, e.g. 150 × 4 = 600,
                    // regardless of Valor_Unitario.
                    compraDto.TOTAL_COMPRA = (compraDto.PRECO_BASE * compraDto.QTD);
                    compraDto.ID_UTILIZADOR = 1;
                    compraDto.TIPO = "Produto";
                    compraDto.DATA_COMPRA = suporte.getData();
                    compraDto.LOTE = dt.Rows[i]["Lote"].ToString();
                    compraDto.DATA_FABRICO = dt.Rows[i]["DataFabricacao"].ToString();
                    compraDto.DATA_VENCIMENTO = dt.Rows[i]["DataValidade"].ToString();
                    // A UsarAntes value printing as NULL becomes 0. Any other text must be an
                    // integer, or the exception ends the whole loop.
                    compraDto.USAR_ANTES_DE = dt.Rows[i]["UsarAntes"].ToString() == "NULL" ? 0 : Convert.ToInt32(dt.Rows[i]["UsarAntes"].ToString());
                    // idArmazem starts at 0 and this class never assigns it, so these entries
                    // carry warehouse 0.
                    compraDto.ID_ARMAZEM = idArmazem;
                    bllCompraEntrada.RegistarEntrada(compraDto);

                }//fim do for
                facturaEntrada.Data = suporte.getData();
                facturaEntrada.Hora = suporte.getHora();
                facturaEntrada.ClienteID = 1;
                facturaEntrada.Tipo = "EU";
                // ID_Factura produces the document code, which is stored on facturaEntrada and
                // also in the local doc.
                doc = facturaEntrada.Codigo = posBll.ID_Factura(facturaEntrada);
                // The cart is emptied and the static OBSERVACAO reset only when the document is
                // created. Otherwise the cart rows stay for a later attempt.
                if (posBll.CriarDocumentoEntrada(facturaEntrada, carrinhoDto))
                {
                    bllCompraEntrada.EliminarCarrinho("NULL");
                    MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO = "NULL";
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Places the current produtoDto in the entry cart as an Armazem item with no lot or dates.
        /// It then runs triggerStock when the cart total is positive. Exceptions are swallowed.
        /// </summary>
        private void comprarprodtosInit()
        {
            try
            {
                // totalCarrinho is reset at each call, so the check below only sees the total of
                // this one cart entry.
                totalCarrinho = 0m;
                carrinhoDto.CUSTO = produtoDto.CUSTO;
                carrinhoDto.PRECO_BASE = produtoDto.PRECO_BASE;
                carrinhoDto.PRECO_Venda = produtoDto.PRECO_VENDA;
                carrinhoDto.AREA = "Armazem";
                carrinhoDto.LOTE = "NULL";
                carrinhoDto.DATA_FABRICO = "NULL";
                carrinhoDto.DATA_VENCIMENTO = "NULL";
                carrinhoDto.USAR_ANTES_DE = 0;

                carrinhoDto.ID_PRODUTO = produtoDto.ID_PRODUTO;
                carrinhoDto.DESCRICAO = bllProduto.BuscarDescricao(carrinhoDto.ID_PRODUTO);
                // The result of the cart insert is ignored. TOTAL is read below whether or not the
                // row was added.
                if (bllCarrinho.RegistarEntradaCarrinho(carrinhoDto))
                {
                }

                totalCarrinho = totalCarrinho + decimal.Parse(carrinhoDto.TOTAL.ToString());
                // A zero or negative TOTAL skips stock registration. For example, a TOTAL of 0
                // leaves the cart entry in place without a document.
                if (totalCarrinho > 0)
                {
                    triggerStock();
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// For each Middleware.t_Categoria_Imposto row matching the source product and tax
        /// category, it fills the shared compraDto and records it through RegistarEntradaAldaria5
        /// as a supplier entry for the new target product. Exceptions are swallowed and the result
        /// is false on every path. The parameters are used as: reduz is the source product key,
        /// codimpmid the category, codigoimposto the target product id, and armazem the module.
        /// </summary>
        private bool ImpostoMiddlewaresToAldaria5(int reduz, int codimpmid, int codigoimposto, int armazem)
        {
            try
            {
                // Both keys are spliced unquoted, so callers must pass integers, which the int
                // parameters guarantee.
                foreach (DataRow cat in dalScript.retDadosTabela(@"SELECT * FROM Middleware.t_Categoria_Imposto where  ID_Produto=" + reduz + " and ID_Categoria_Imposto=" + codimpmid + @";").Rows)
                {
                     compraDto.ID_FORNECEDOR=1;
                    // Source Custo feeds PRECO, TaxaRetencao feeds PRECO_VENDA and PVP feeds
                    // PRECO_BASE, each with empty counting as 0.
                    compraDto.PRECO = double.Parse((cat["Custo"].ToString() == string.Empty ? 0 : cat["Custo"]).ToString());
                    compraDto.PRECO_VENDA = double.Parse((cat["TaxaRetencao"].ToString() == string.Empty ? 0 : cat["TaxaRetencao"]).ToString());
                    compraDto.PRECO_BASE = double.Parse((cat["PVP"].ToString() == string.Empty ? 0 : cat["PVP"]).ToString());
                    compraDto.ID_PRODUTO = codigoimposto;
                    compraDto.DESCRICAO = cat["ID_Produto"].ToString();
                    // Ajuda is the quantity. For example, PVP 200 and Ajuda 3 give TOTAL_COMPRA
                    // 600.
                    compraDto.QTD = Convert.ToDouble((cat["Ajuda"].ToString() == string.Empty ? 0 : cat["Ajuda"]).ToString());
                    compraDto.TOTAL_COMPRA = compraDto.PRECO_BASE * compraDto.QTD;
                    compraDto.ID_UTILIZADOR = 1;
                    // An ID_Produto of exactly "1" marks the entry as Serviço; any other product
                    // key marks it as Produto.
                    compraDto.TIPO = cat["ID_Produto"].ToString() == "1" ? "Serviço" : "Produto";
                    compraDto.DATA_COMPRA = suporte.getData();
                    compraDto.LOTE = cat["ID_Categoria_Imposto"].ToString();
                    // Lot and date fields are refreshed only when the category prints as something
                    // other than NULL and the product has at least one t_So_Produto row. Otherwise
                    // DATA_FABRICO, DATA_VENCIMENTO and USAR_ANTES_DE keep the values from the
                    // previous entry, because compraDto is shared.
                    if (compraDto.LOTE!="NULL")
                    {
                        foreach (DataRow cateimpo in dalScript.retDadosTabela(@"SELECT * FROM Middleware.t_So_Produto where ID_Produto=" + cat["ID_Produto"].ToString() + @";").Rows)
                        {
                            compraDto.DATA_FABRICO = cat["Data"].ToString();
                            compraDto.DATA_VENCIMENTO = cat["Descricao_Categoria"].ToString();
                            // The inner loop reads only from the outer row, so several
                            // t_So_Produto rows just repeat the same assignments. A non-integer
                            // Validade throws and ends the whole method silently.
                            compraDto.USAR_ANTES_DE = int.Parse(cat["Validade"].ToString());
                        }
                    }
                    // The warehouse comes from the module number. For example, module 5 gives
                    // warehouse 1 and module 0 gives 7.
                    compraDto.ID_ARMAZEM = converterArmazem(armazem);
                    // Each row's own ID_Categoria_Imposto is converted into its module, e.g.
                    // category 2 gives module 1.
                    compraDto.ID_MODULO = converterModulo(int.Parse(cat["ID_Categoria_Imposto"].ToString()));
                    bllCompraFornecedor.RegistarEntradaAldaria5(compraDto);

                }//fim do for
            }
            catch (Exception)
            {
            }
            return false;
        }



        /// <summary>
        /// Maps a source category or stock code to a module id: 1→5, 2→1, 3→3, 4→2, 5→6, 6→4, 7→9.
        /// Anything else gives 0.
        /// </summary>
        private int converterModulo(int ID_Stock)
        {
            switch (ID_Stock)
            {
                case 1:return 5;
                case 2:return 1;
                case 3:return 3;
                case 4:return 2;
                case 5:return 6;
                case 6:return 4;
                case 7:return 9;
                default : return 0;
            }
        }

        /// <summary>
        /// Resolves a source tax into a target ID_Imposto. A rate of 14 gives 1 and a rate of 0
        /// gives 2 without touching the database. Otherwise, when no imposto row has the source
        /// code, it adds the tax and returns the new id. In every other case it returns the source
        /// code itself.
        /// </summary>
        private int ImpostoAldaria(string imp, decimal taxa,string codigo)
        {
            DTO_Imposto dto = new DTO_Imposto();
            dto.DESCRICAO = imp;
            dto.TAXA = taxa;
            BLL_Imposto blloimposto = new BLL_Imposto();
            // The two fixed rates bypass lookup entirely, so two different source taxes at 14%
            // both map to id 1.
            if (taxa == 14)return 1;
            else if (taxa == 0) return 2;
            // For example, a rate of 7 with code "9": if no imposto 9 exists, AddImposta runs, and
            // its success returns the row count. If AddImposta fails, or imposto 9 already exists,
            // the result is 9.
            if (!ExisteImposto(codigo))
            {
                if (blloimposto.AddImposta(dto))
                {
                    return UltimoImpostoAdd();
                }
            }
            // codigo must be numeric text here, otherwise Convert.ToInt32 throws to the caller.
            return Convert.ToInt32(codigo);
        }


        /// <summary>
        /// Returns the smallest ID_Categoria_Imposto that Middleware.t_Categoria_Imposto holds for
        /// the product key passed as taxa.
        /// </summary>
        private int idModuloMiddleware(int taxa)
        {
            
            return dalScript.LeituraInt(@"SELECT MIN(ID_Categoria_Imposto) as ID_Categoria_Imposto FROM Middleware.t_Categoria_Imposto where ID_Produto= " + taxa.ToString(), "ID_Categoria_Imposto");
        }

        /// <summary>
        /// Reads the Imposto column of programa_credcad.imposto where Taxa equals the given number
        /// and formats it as a label. For example, a result of 14 gives "IVA 14%". When the read
        /// yields the text NULL, the method returns NULL unchanged.
        /// </summary>
        private string textoImposto(int tax)
        {
            string result =dalScript.Leitura(@"SELECT Imposto FROM programa_credcad.imposto where Taxa="+tax.ToString(),"Imposto");
            if (result!= "NULL") return @"IVA " + result + @"%";
            else return "NULL";
        }

        /// <summary>
        /// Splices the code unquoted into a count query and reports whether imposto has that
        /// ID_Imposto. A non-numeric code makes the SQL itself fail.
        /// </summary>
        private bool ExisteImposto(string id_imposto)
        {
            return dalBaseDados.LeituraBool(@"SELECT count(*) as Qt FROM imposto where ID_Imposto=" + id_imposto);
        }


        /// <summary>
        /// Returns the number of imposto rows, which ImpostoAldaria uses as the id of the tax just
        /// added. The two match when ids run from 1 upward without gaps.
        /// </summary>
        private int UltimoImpostoAdd()
        {
            return dalBaseDados.LeituraInt(@"SELECT count(*) as Qt FROM imposto order by ID_Imposto ASC", "Qt");
        }

        private void addDadosQuarto(universal_DTO dto, string tipo)
        {
            dalBaseDados.Parameters = new MySqlParameter[1];
            dalBaseDados.Parameters[0] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
            dalBaseDados.Parameters[0].Value = dto.Descricao;
            if (tipo == "TipoCama")
            {
                if (!dalBaseDados.LeituraBoolParamentro("SELECT count(*) as Qt FROM tipo_cama where Descricao=@Descricao", dalBaseDados.Parameters)) dalBaseDados.executarComandoParamentro("INSERT INTO tipo_cama(Descricao) VALUES(@Descricao)", dalBaseDados.Parameters);
            }
            else if (tipo == "TipoQuarto")
            {
                if (!dalBaseDados.LeituraBoolParamentro("SELECT count(*) as Qt FROM tipo_quarto where Descricao=@Descricao", dalBaseDados.Parameters)) dalBaseDados.executarComandoParamentro("INSERT INTO tipo_quarto(Descricao) VALUES(@Descricao)", dalBaseDados.Parameters);
            }
            else if (tipo == "Area")
            {
                if (!dalBaseDados.LeituraBoolParamentro("SELECT count(*) as Qt FROM area_quarto where Descricao=@Descricao", dalBaseDados.Parameters)) dalBaseDados.executarComandoParamentro("INSERT INTO area_quarto(Descricao) VALUES(@Descricao)", dalBaseDados.Parameters);
            }
        }

        /// <summary>
        /// Inserts ESTADO only when the estado table is completely empty, and returns the insert
        /// result. With any existing row it returns false, so at most one state is ever seeded this
        /// way.
        /// </summary>
        public bool scriptestado(string ESTADO)
        {
            dalBaseDados.Parameters = new MySqlParameter[1];
            dalBaseDados.Parameters[0] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
            dalBaseDados.Parameters[0].Value = ESTADO;
            if (dalBaseDados.retDadosTabela("SELECT * FROM estado").Rows.Count == 0) return dalBaseDados.executarComandoParamentro("INSERT INTO estado(Descricao) VALUES(@Descricao)", dalBaseDados.Parameters);
            return false;
        }

        /// <summary>
        /// Imports hotel data in dependency order: bed types, room types and room areas first, then
        /// rates and rooms that look those up by description. Rooms come last, so a duplicate rate
        /// that ends the method early also skips every room.
        /// </summary>
        public bool DadosQuartos()
        {
            foreach (DataRow cama in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Tipo_Cama").Rows)
            {
                // universalDto is shared, so only Descricao changes between rows.
                universalDto.Descricao = cama["Descricao"].ToString();
                addDadosQuarto(universalDto, "TipoCama");
            }
            foreach (DataRow tipo in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Tipo_Quarto").Rows)
            {
                universalDto.Descricao = tipo["Descricao"].ToString();
                addDadosQuarto(universalDto, "TipoQuarto");
            }
            foreach (DataRow area in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Area_Quarto").Rows)
            {
                universalDto.Descricao = area["Descricao"].ToString();
                addDadosQuarto(universalDto, "Area");
            }
            // Each rate is filled into the shared tarifaDto. If any conversion throws, the catch
            // lets Addtarifa run with the fields left from the previous row or partly overwritten
            // by this one.
            foreach (DataRow tarifa in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Tarifa").Rows)
            {
                try
                {
                    tarifaDto.Descricao = tarifa["Descricao"].ToString();
                    tarifaDto.Tipotarifa = tarifa["TipoTarifa"].ToString();
                    // IDdados resolves the bed and room types imported above. An unknown
                    // description yields whatever Leitura returns, and an empty result makes
                    // Addtarifa reject the rate.
                    tarifaDto.Tipocama = IDdados("TipoCama", tarifa["TipoCama"].ToString());
                    tarifaDto.Tipoquarto = IDdados("TipoQuarto", tarifa["TipoQuarto"].ToString());
                    tarifaDto.Valor = Convert.ToDecimal(tarifa["Valor"].ToString());
                    tarifaDto.Pvp = Convert.ToDecimal(tarifa["Pvp"].ToString());
                    tarifaDto.Imposto = ImpostoAldaria(tarifa["Imposto"].ToString(), Convert.ToDecimal(tarifa["Taxa"].ToString()), tarifa["ID_Imposto"].ToString()).ToString();
                    tarifaDto.Tempo = Convert.ToDecimal(tarifa["Tempo"].ToString());
                    // A rate whose tax resolves to id 2, meaning a source rate of 0, gets
                    // exemption reason M02, which Addtarifa requires for that id.
                    tarifaDto.Motivo = Convert.ToInt32(tarifaDto.Imposto) == 2 ? "M02" : string.Empty;
                    // The first rate whose description already exists ends the whole method with
                    // false, so the rates after it and all rooms are not imported.
                    if (dalBaseDados.LeituraBool("SELECT count(*) as Qt FROM tarifa where Descricao ='" + Escapar(tarifaDto.Descricao) + "'"))
                    {
                        return false;
                    }
                }
                catch
                {
                }
                // The matching product is registered and linked to category 1 only when the rate
                // itself was inserted.
                if (Addtarifa(tarifaDto)) RegistarProdutoTarifa();
            }
            foreach (DataRow quarto in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Quarto").Rows)
            {
                try
                {
                    quartoDto.Descricao = quarto["Descricao"].ToString();
                    quartoDto.Area = IDdados("Area", quarto["Area"].ToString());
                    quartoDto.Tipocama = IDdados("TipoCama", quarto["TipoCama"].ToString());
                    quartoDto.Tipoquarto = IDdados("TipoQuarto", quarto["TipoQuarto"].ToString());
                    quartoDto.Manutencao = quarto["Manutencao"].ToString();
                    // The room's product is registered before the room. If AddQuarto then fails
                    // validation, the product stays registered.
                    RegistarProdutoQuarto(2);
                }
                catch
                {
                }
                // AddQuarto runs outside the try, so its validation sees whatever quartoDto holds
                // even when filling it threw.
                AddQuarto(quartoDto);
            }
            return false;
        }

        /// <summary>
        /// Registers a catalogue product for the current tarifaDto, named after the rate, with
        /// prices and flags at 0. It then finds that product through ListarUltimoProduto and links
        /// it to category 1. The link result is returned.
        /// </summary>
        private bool RegistarProdutoTarifa()
        {
            produtoDto.BARRA = tarifaDto.Descricao;
            produtoDto.CODIGOUPCUEN = "0";
            produtoDto.DESCRICAO = tarifaDto.Descricao;
            produtoDto.ID_MODELO = 1;
            // tarifaDto.Imposto must hold numeric text, as set by ImpostoAldaria in DadosQuartos,
            // or Convert.ToInt32 throws.
            produtoDto.ID_IMPOSTO = Convert.ToInt32(tarifaDto.Imposto);
            produtoDto.CUSTO = 0;
            produtoDto.MARGEM_LUCRO = 100;
            produtoDto.IMPOSTO = 0;
            produtoDto.PRECO_BASE = 0;
            produtoDto.DESCONTO_CARTAO = 0;
            produtoDto.PRECO_CARTAO = 0;
            produtoDto.STOCK_MIN = 0;
            produtoDto.STOCK_MAX = 0;
            produtoDto.PRECO_ALTERNATIVO = 0;
            produtoDto.PVC_ALTERNATIVO = 0;
            produtoDto.ID_UTILIZADOR = 1;
            produtoDto.LUCRO = 0;
            produtoDto.PRECO_VENDA = 0;
            produtoDto.TIPO = "Produto";
            produtoDto.LUCRO_PARCIAL = 0;
            produtoDto.MEDIDA_M2 = 0;
            produtoDto.MEDIDA_BALANCA = 0;
            produtoDto.LOTE = 0;
            produtoDto.VENDER = 0;
            produtoDto.CONFECIONAVEL = 0;
            produtoDto.TEMPO_CONFECIONAL = 0;
            produtoDto.NUMERO_SERIE = 0;
            // The module comes from the static DTO_configura.IDMUDULO at the time of the call,
            // unlike RegistarProdutoQuarto, which takes it as an argument.
            produtoDto.ID_MODULO = MODEL.Configuracao.DTO_configura.IDMUDULO;
            produtoDto.SERVICO_TERCEIRIZADO = 0;
            produtoDto.RETAHAR_PRODUTO = 0;
            produtoDto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = 0;
            produtoDto.INTEGRACAO = true;
            bllProduto.RegistarProdutoQuarto(produtoDto, false);
            produtoDto.ID_UTILIZADOR = 1;
            // ListarUltimoProduto must return the product just registered, because the category
            // link below is attached to that id.
            produtoDto.ID_PRODUTO = bllProduto.ListarUltimoProduto(produtoDto);
            produtoDto.ID_CATEGORIA = 1;
            return bllProduto.RegistarProduto_Categoria(produtoDto);
        }

        /// <summary>
        /// Looks up a hotel id by description in tipo_cama, tipo_quarto or area_quarto, depending
        /// on Tipo. Any other Tipo returns an empty string, which makes Addtarifa and AddQuarto
        /// reject the record.
        /// </summary>
        public string IDdados(string Tipo, string String)
        {
            if (Tipo == "TipoCama") return dalBaseDados.Leitura("SELECT ID_Tipo_Cama FROM tipo_cama where Descricao='" + Escapar(String) + "'", "ID_Tipo_Cama");
            else if (Tipo == "TipoQuarto") return dalBaseDados.Leitura("SELECT ID_Tipo_Quarto FROM tipo_quarto where Descricao='" + Escapar(String) + "'", "ID_Tipo_Quarto");
            else if (Tipo == "Area") return dalBaseDados.Leitura("SELECT ID_Area FROM area_quarto where Descricao='" + Escapar(String) + "'", "ID_Area");
            return string.Empty;
        }

        /// <summary>
        /// Registers the product for the current quartoDto with tax id 1 and tax value 14 fixed,
        /// matching ImpostoAldaria's 14% to id 1 rule. The module is the one passed in;
        /// DadosQuartos passes 2.
        /// </summary>
        private bool RegistarProdutoQuarto(int modulo)
        {
            produtoDto.BARRA = quartoDto.Descricao;
            produtoDto.CODIGOUPCUEN = "0";
            produtoDto.DESCRICAO = quartoDto.Descricao;
            produtoDto.ID_MODELO = 1;
            produtoDto.ID_IMPOSTO = 1;
            produtoDto.CUSTO = 0;
            produtoDto.MARGEM_LUCRO = 100;
            produtoDto.IMPOSTO = 14;
            produtoDto.PRECO_BASE = 0;
            produtoDto.DESCONTO_CARTAO = 0;
            produtoDto.PRECO_CARTAO = 0;
            produtoDto.STOCK_MIN = 0;
            produtoDto.STOCK_MAX = 0;
            produtoDto.PRECO_ALTERNATIVO = 0;
            produtoDto.PVC_ALTERNATIVO = 0;
            produtoDto.ID_UTILIZADOR = 1;
            produtoDto.LUCRO = 0;
            produtoDto.PRECO_VENDA = 0;
            produtoDto.TIPO = "Produto";
            produtoDto.LUCRO_PARCIAL = 0;
            produtoDto.MEDIDA_M2 = 0;
            produtoDto.MEDIDA_BALANCA = 0;
            produtoDto.LOTE = 0;
            produtoDto.VENDER = 0;
            produtoDto.CONFECIONAVEL = 0;
            produtoDto.TEMPO_CONFECIONAL = 0;
            produtoDto.NUMERO_SERIE = 0;
            produtoDto.ID_MODULO = modulo;
            produtoDto.SERVICO_TERCEIRIZADO = 0;
            produtoDto.RETAHAR_PRODUTO = 0;
            produtoDto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = 0;
            produtoDto.INTEGRACAO = true;
            bllProduto.RegistarProdutoQuarto(produtoDto, false);
            produtoDto.ID_UTILIZADOR = 1;
            produtoDto.ID_PRODUTO = bllProduto.ListarUltimoProduto(produtoDto);
            produtoDto.ID_CATEGORIA = 1;
            return bllProduto.RegistarProduto_Categoria(produtoDto);
        }

        /// <summary>
        /// Validates the rate and inserts it. Each failed check returns the result of msgErro with
        /// a message, and only a fully valid rate reaches the insert. Imposto must be numeric by
        /// the time of the exemption check, or Convert.ToInt32 throws to the caller.
        /// </summary>
        public bool Addtarifa(tarifa_DTO tarifa_DTO)
        {
            if (tarifa_DTO.Descricao == string.Empty) return dalBaseDados.msgErro("Informe a descrição");
            else if (tarifa_DTO.Tipocama == string.Empty) return dalBaseDados.msgErro("Selecione o tipo de cama da tarifa");
            else if (tarifa_DTO.Tipotarifa == string.Empty) return dalBaseDados.msgErro("Selecione o tipo de tarifa");
            else if (tarifa_DTO.Imposto == string.Empty) return dalBaseDados.msgErro("Selecione o imposto");
            else if (tarifa_DTO.Tipocama == string.Empty) return dalBaseDados.msgErro("Selecione o tipo de cama");
            else if (tarifa_DTO.Valor < 0) return dalBaseDados.msgErro("Valor inválido");
            else if (Convert.ToInt32(tarifa_DTO.Imposto) == 2 && tarifa_DTO.Motivo == string.Empty) return dalBaseDados.msgErro("Selecione o motivo de isenção");

            // Nine parameters, matched to the @ placeholders of the INSERT below. The ids from
            // IDdados travel as VarChar text.
            dalBaseDados.Parameters = new MySqlParameter[9];
            dalBaseDados.Parameters[0] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
            dalBaseDados.Parameters[0].Value = tarifa_DTO.Descricao;
            dalBaseDados.Parameters[1] = new MySqlParameter("Tipotarifa", MySqlDbType.VarChar);
            dalBaseDados.Parameters[1].Value = tarifa_DTO.Tipotarifa;
            dalBaseDados.Parameters[2] = new MySqlParameter("ID_Tipo_Cama", MySqlDbType.VarChar);
            dalBaseDados.Parameters[2].Value = tarifa_DTO.Tipocama;
            dalBaseDados.Parameters[3] = new MySqlParameter("Pvp", MySqlDbType.Decimal);
            dalBaseDados.Parameters[3].Value = tarifa_DTO.Pvp;
            dalBaseDados.Parameters[4] = new MySqlParameter("@ID_Imposto", MySqlDbType.VarChar);
            dalBaseDados.Parameters[4].Value = tarifa_DTO.Imposto;
            dalBaseDados.Parameters[5] = new MySqlParameter("Motivo", MySqlDbType.VarChar);
            dalBaseDados.Parameters[5].Value = tarifa_DTO.Motivo;
            dalBaseDados.Parameters[6] = new MySqlParameter("Tempo", MySqlDbType.Int32);
            dalBaseDados.Parameters[6].Value = tarifa_DTO.Tempo;
            dalBaseDados.Parameters[7] = new MySqlParameter("Valor", MySqlDbType.Decimal);
            dalBaseDados.Parameters[7].Value = tarifa_DTO.Valor;
            dalBaseDados.Parameters[8] = new MySqlParameter("ID_Tipo_Quarto", MySqlDbType.VarChar);
            dalBaseDados.Parameters[8].Value = tarifa_DTO.Tipoquarto;
            return dalBaseDados.executarComandoParamentro("INSERT INTO tarifa(Descricao,Tipotarifa,ID_Tipo_Cama,Pvp,ID_Imposto,Motivo,Tempo,Valor,ID_Tipo_Quarto) VALUES(@Descricao,@Tipotarifa,@ID_Tipo_Cama,@Pvp,@ID_Imposto,@Motivo,@Tempo,@Valor,@ID_Tipo_Quarto)", dalBaseDados.Parameters);
        }

        /// <summary>
        /// Validates a room and inserts it. A Manutencao value of exactly NULL is rejected, while
        /// empty ids for area, bed or room type are rejected through their own messages.
        /// </summary>
        public bool AddQuarto(quarto_DTO quarto_DTO)
        {
            if (quarto_DTO.Descricao == string.Empty) return dalBaseDados.msgErro("Informe a descrição");
            else if (quarto_DTO.Area == string.Empty) return dalBaseDados.msgErro("Selecione a área");
            else if (quarto_DTO.Tipoquarto == string.Empty) return dalBaseDados.msgErro("Selecione o tipo de quarto");
            else if (quarto_DTO.Tipocama == string.Empty) return dalBaseDados.msgErro("Selecione o tipo de cama");
            else if (quarto_DTO.Manutencao == "NULL") return dalBaseDados.msgErro("Indique o estado de manutenção");

            dalBaseDados.Parameters = new MySqlParameter[5];
            dalBaseDados.Parameters[0] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
            dalBaseDados.Parameters[0].Value = quarto_DTO.Descricao;
            dalBaseDados.Parameters[1] = new MySqlParameter("ID_Area", MySqlDbType.VarChar);
            dalBaseDados.Parameters[1].Value = quarto_DTO.Area;
            dalBaseDados.Parameters[2] = new MySqlParameter("ID_Tipo_Cama", MySqlDbType.VarChar);
            dalBaseDados.Parameters[2].Value = quarto_DTO.Tipocama;
            dalBaseDados.Parameters[3] = new MySqlParameter("ID_Tipo_Quarto", MySqlDbType.VarChar);
            dalBaseDados.Parameters[3].Value = quarto_DTO.Tipoquarto;
            dalBaseDados.Parameters[4] = new MySqlParameter("Manutencao", MySqlDbType.Int32);
            // Manutencao is declared Int32 but receives the string from the source row, so the
            // text must be numeric for the insert to succeed.
            dalBaseDados.Parameters[4].Value = quarto_DTO.Manutencao;
            return dalBaseDados.executarComandoParamentro("INSERT INTO quarto(Descricao,ID_Area,ID_Tipo_Cama,ID_Tipo_Quarto,Manutencao) VALUES(@Descricao,@ID_Area,@ID_Tipo_Cama,@ID_Tipo_Quarto,@Manutencao)", dalBaseDados.Parameters);
        }

        /// <summary>
        /// Returns all source disciplines. AddEntidade re-registers them for every teacher row it
        /// imports.
        /// </summary>
        public DataTable tbDisciplinas()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Disciplina");
        }

        public DataTable tbDisciplinasProfessor(string codProf)
        {
            // codProf is spliced unquoted, so it must be numeric text, e.g. "12" selects the
            // disciplines of professor 12.
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Professor_Disciplina where codigo_professor=" + codProf + ";");
        }

        public DataTable tbClasses()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Classe");
        }

        /// <summary>
        /// Returns the source fees of one course. codigo is spliced unquoted and must be numeric.
        /// </summary>
        public DataTable tbCursoEmolumento(string codigo)
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Curso_Emolumento where codigo_curso=" + codigo + ";");
        }

        /// <summary>
        /// Returns the course links of one class. The class code is spliced unquoted and must be
        /// numeric.
        /// </summary>
        public DataTable tbCursoClasses(string codClasse)
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Curso_Classe where codigo_classe=" + codClasse + ";");
        }

        public DataTable tbMulta()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Multa");
        }

        public DataTable tbCurso()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Curso");
        }

        /// <summary>
        /// Returns the disciplines of one course–class pairing. The key is spliced unquoted and
        /// must be numeric.
        /// </summary>
        public DataTable tbClassesDisciplinaCurso(string codCursoClasse)
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Curso_Classe_Disciplina where codigo_curso_classe=" + codCursoClasse + ";");
        }

        public DataTable tbSala()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Sala");
        }

        public DataTable tbProvas()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Prova");
        }

        public DataTable tbEmolumentos()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Emolumento");
        }

        public DataTable tbNiveisAcademico()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Nivel_Academico");
        }

        public DataTable tbCriterio()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Criterio");
        }

        public DataTable tbCriterioAvaliacaoProva(string idCriterio)
        {
            // Returns the exam evaluation rows of one criterion. idCriterio is spliced unquoted
            // and must be numeric.
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Criterio_Avaliacao_Prova where ID_Criterio=" + idCriterio + ";");
        }

        public DataTable tbMesas()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Mesa");
        }

        /// <summary>
        /// Inserts every source restaurant table area through addAreaMesa. That method does no
        /// existence check, so each run adds every area again unless the table rejects duplicates.
        /// </summary>
        public void DadosMesaAreas()
        {
            foreach (DataRow area in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Area_Mesa").Rows)
            {
                universalDto.Descricao = area["Descricao"].ToString();
                addAreaMesa(universalDto);
            }
        }

        /// <summary>
        /// Imports one source restaurant table. The area is resolved by description against
        /// area_mesa, so DadosMesaAreas should already have run. Norden is fixed at 1234, so
        /// AddaMesa's non-zero order check passes.
        /// </summary>
        public void DadosMesaNovo(DataRow mesa)
        {
            mesaDto.Descricao = mesa["Descricao"].ToString();
            mesaDto.Lugar = mesa["Lugar"].ToString();
            mesaDto.Area = IDdadosMesa(mesa["Area"].ToString());
            mesaDto.Norden = 1234;
            AddaMesa(mesaDto);
        }

        public DataTable tbBanco()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Banco");
        }

        public DataTable tbContaBanco()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Conta_Banco");
        }

        public DataTable tbFormasPagamento()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Forma_Pagamento");
        }

        /// <summary>
        /// Translates a source bank id into the target ID_Banco in two steps. It reads the source
        /// bank's description, then finds the target bank with that description. The result is
        /// whatever LeituraInt gives when no bank matches.
        /// </summary>
        public int idBanco(int id)
        {
            return dalBaseDados.LeituraInt("SELECT ID_Banco FROM banco where Descricao ='" + Escapar(dalScript.Leitura("SELECT Descricao FROM Middleware.t_Banco where ID_Banco=" + id.ToString() + ";", "Descricao")) + "'", "ID_Banco");
        }

        /// <summary>
        /// Inserts the bank only when no bank has that description, and returns the insert result.
        /// It returns false when the bank already exists. Exceptions are rethrown to the caller.
        /// </summary>
        public bool AddBanco(string banco)
        {
            try
            {
                if (!dalBaseDados.LeituraBool("SELECT count(*) as Qt FROM banco where Descricao ='" + Escapar(banco) + "'"))
                {
                    dalBaseDados.Parameters = new MySqlParameter[1];
                    dalBaseDados.Parameters[0] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
                    dalBaseDados.Parameters[0].Value = banco;
                    return dalBaseDados.executarComandoParamentro("INSERT INTO banco(Descricao) VALUES(@Descricao)", dalBaseDados.Parameters);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Inserts a bank account unless one with the same NR_Conta exists, in which case it
        /// returns false. Exceptions are rethrown. AddBanco should run first so that idBanco can
        /// find the target bank.
        /// </summary>
        public bool AddContaBancaria(DTO_ContaBancaria dtoConta)
        {
            try
            {
                if (dalBaseDados.LeituraBool("SELECT count(*) as Qt FROM conta_bancaria where NR_Conta ='" + Escapar(dtoConta.NR_CONTA) + "'"))
                {
                    return false;
                }
                dalBaseDados.Parameters = new MySqlParameter[8];
                dalBaseDados.Parameters[0] = new MySqlParameter("NR_Conta", MySqlDbType.VarChar);
                dalBaseDados.Parameters[0].Value = dtoConta.NR_CONTA;
                dalBaseDados.Parameters[1] = new MySqlParameter("IBAN", MySqlDbType.VarChar);
                dalBaseDados.Parameters[1].Value = dtoConta.IBAN;
                dalBaseDados.Parameters[2] = new MySqlParameter("Natureza", MySqlDbType.VarChar);
                dalBaseDados.Parameters[2].Value = dtoConta.NATUREZA;
                dalBaseDados.Parameters[3] = new MySqlParameter("Sequencia", MySqlDbType.VarChar);
                dalBaseDados.Parameters[3].Value = dtoConta.SEQUENCIA;
                dalBaseDados.Parameters[4] = new MySqlParameter("SWIFT", MySqlDbType.VarChar);
                dalBaseDados.Parameters[4].Value = dtoConta.SWIFT;
                dalBaseDados.Parameters[5] = new MySqlParameter("ID_Banco", MySqlDbType.Int32);
                // dtoConta.ID_BANCO is expected to be a source bank id; idBanco swaps it for the
                // matching target id by description.
                dalBaseDados.Parameters[5].Value = idBanco(dtoConta.ID_BANCO);
                dalBaseDados.Parameters[6] = new MySqlParameter("Saldo", MySqlDbType.Decimal);
                dalBaseDados.Parameters[6].Value = dtoConta.SALDO;
                dalBaseDados.Parameters[7] = new MySqlParameter("@ID_Modulo", MySqlDbType.Int32);
                // A global module of 0 is replaced by 1, so every account gets a non-zero
                // ID_Modulo.
                if (MODEL.Configuracao.DTO_configura.IDMUDULO == 0) dalBaseDados.Parameters[7].Value = 1;
                else dalBaseDados.Parameters[7].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                return dalBaseDados.executarComandoParamentro("INSERT INTO conta_bancaria(NR_Conta,IBAN,Natureza,Sequencia,SWIFT,ID_Banco,Saldo,ID_Modulo) VALUES(@NR_Conta,@IBAN,@Natureza,@Sequencia,@SWIFT,@ID_Banco,@Saldo,@ID_Modulo)", dalBaseDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Does DadosMesaAreas and a DadosMesaNovo loop in one pass. Areas are inserted before
        /// tables so that IDdadosMesa can resolve them, and the same no-dedupe rule applies to
        /// areas.
        /// </summary>
        public void DadosMesa()
        {
            foreach (DataRow area in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Area_Mesa").Rows)
            {
                universalDto.Descricao = area["Descricao"].ToString();
                addAreaMesa(universalDto);
            }
            foreach (DataRow mesa in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Mesa").Rows)
            {
                mesaDto.Descricao = mesa["Descricao"].ToString();
                mesaDto.Lugar = mesa["Lugar"].ToString();
                mesaDto.Area = IDdadosMesa(mesa["Area"].ToString());
                mesaDto.Norden = 1234;
                AddaMesa(mesaDto);
            }
        }

        /// <summary>
        /// Returns the ID_Area of the area_mesa row with that description, as text.
        /// </summary>
        public string IDdadosMesa(string String)
        {
            return dalBaseDados.Leitura("SELECT ID_Area FROM area_mesa where Descricao='" + Escapar(String) + "'", "ID_Area");
        }

        /// <summary>
        /// Inserts the description into area_mesa without any existence check; duplicates depend on
        /// the table's own constraints.
        /// </summary>
        public void addAreaMesa(universal_DTO universal_DTO)
        {
            dalBaseDados.Parameters = new MySqlParameter[1];
            dalBaseDados.Parameters[0] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
            dalBaseDados.Parameters[0].Value = universal_DTO.Descricao;
            dalBaseDados.executarComandoParamentro("INSERT INTO area_mesa(Descricao) VALUES(@Descricao)", dalBaseDados.Parameters);
        }

        /// <summary>
        /// Validates a table, rejects a duplicate description through msgErro, and otherwise
        /// inserts it. An empty Area, meaning IDdadosMesa found nothing, is rejected before any
        /// query runs.
        /// </summary>
        public bool AddaMesa(mesa_DTO mesa_DTO)
        {
            if (mesa_DTO.Descricao == string.Empty) return dalBaseDados.msgErro("Informe a descrição da mesa");
            else if (mesa_DTO.Area == string.Empty) return dalBaseDados.msgErro("Selecione a área da mesa");
            else if (mesa_DTO.Norden == 0) return dalBaseDados.msgErro("Informe a ordem da mesa");

            if (dalBaseDados.LeituraBool("SELECT count(*) as Qt FROM mesa where Descricao ='" + Escapar(mesa_DTO.Descricao) + "'")) return dalBaseDados.msgErro("Esta mesa já existe");

            dalBaseDados.Parameters = new MySqlParameter[4];
            dalBaseDados.Parameters[0] = new MySqlParameter("@Descricao", MySqlDbType.VarChar);
            dalBaseDados.Parameters[0].Value = mesa_DTO.Descricao;
            dalBaseDados.Parameters[1] = new MySqlParameter("ID_Area", MySqlDbType.Int32);
            // The area id and seat count arrive as strings and are sent as Int32 and Decimal
            // parameters, so both must be numeric text.
            dalBaseDados.Parameters[1].Value = mesa_DTO.Area;
            dalBaseDados.Parameters[2] = new MySqlParameter("Lugar", MySqlDbType.Decimal);
            dalBaseDados.Parameters[2].Value = mesa_DTO.Lugar;
            dalBaseDados.Parameters[3] = new MySqlParameter("Norden", MySqlDbType.Int32);
            dalBaseDados.Parameters[3].Value = mesa_DTO.Norden;
            return dalBaseDados.executarComandoParamentro("INSERT INTO mesa(Descricao,ID_Area,Lugar,Norden) VALUES(@Descricao,@ID_Area,@Lugar,@Norden)", dalBaseDados.Parameters);
        }

        public DataTable tbEntidadeTodos()
        {
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Entidade");
        }

        public DataTable tbEntidade()
        {
            // Same as tbEntidadeTodos but only the rows with Activo=1.
            return dalScript.retDadosTabela("SELECT * FROM Middleware.t_Entidade where Activo=1");
        }

        /// <summary>
        /// Imports one source entity and every role it has in the source. It adds the base client
        /// record, then commercial, hotel, restaurant, hospital and workshop client rows, staff,
        /// school users, students, suppliers, employees, patients, insurers, health professionals
        /// and teachers, and finally addresses and contacts. An exception at any step is swallowed,
        /// leaving the earlier inserts in place.
        /// </summary>
        public void AddEntidade(DataRow entidades)
        {
            try
            {
                // idModulo is set to 0 and nothing in this method changes it, so every idModulo ==
                // 0 test below holds. Each role block therefore overwrites the global
                // DTO_configura.IDMUDULO.
                idModulo = 0;
                // An entity whose Nome already exists is skipped completely, roles included.
                if (dalBaseDados.LeituraBool("SELECT count(*) as Qt FROM entidade where Nome ='" + Escapar(entidades["Nome"].ToString()) + "'"))
                {
                    return;
                }
                entidadeDto.NOME = entidades["Nome"].ToString();
                entidadeDto.CONTRIBUINTE = entidades["Contribuinte"].ToString();
                entidadeDto.TIPO_ENTIDADE = entidades["Descricao"].ToString();
                entidadeDto.TIPO_IDENTITICACAO = 0;
                // IDPAIS can insert a new pais row when the source country name is unknown in the
                // target.
                entidadeDto.ID_NACIONALIDADE = IDPAIS(entidades["ID_Pais"].ToString());
                foreach (DataRow pessoa in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Pessoa where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    // The last t_Pessoa row wins. An empty DataNascimento leaves DT_NASC at the
                    // value from the previous entity, because entidadeDto is shared.
                    if (pessoa["DataNascimento"].ToString() != string.Empty && pessoa["DataNascimento"].ToString() != null) entidadeDto.DT_NASC = Convert.ToDateTime(pessoa["DataNascimento"].ToString()).ToString("yyyy-MM-dd");
                    entidadeDto.nomePai = pessoa["Pai"].ToString();
                    entidadeDto.nomeMae = pessoa["Mae"].ToString();
                    entidadeDto.GENERO = pessoa["Genero"].ToString();
                    entidadeDto.ESTADO_CIVILL = pessoa["EstadoCivil"].ToString();
                }
                entidadeDto.DiasVencimentoFactura = 0;
                entidadeDto.CODIGO_CARTAO = entidades["CodigoCartao"].ToString();
                entidadeDto.IDENTIFICACAO = entidadeDto.CONTRIBUINTE;
                // Only a TIPO_ENTIDADE of exactly "Singular" is registered as a natural person;
                // every other type goes through the collective path.
                if (entidadeDto.TIPO_ENTIDADE == "Singular") bllEntidade.AddClienteFisicaAldaria5(entidadeDto);
                else bllEntidade.AddClienteColectivaAldaria5(entidadeDto);

                foreach (DataRow cliente in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Cliente_Comercial where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    // Each role block sets the module before adding. Commercial is 1, hotel and
                    // chambermaid 2, restaurant and waiter 3, school 4, hospital 6, workshop 5.
                    // For example, a hotel client who is also a waiter is added under 2, then the
                    // waiter under 3.
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 1;
                    // Saldo is applied only when its text differs from "0". Otherwise
                    // DebitarContaCorrente keeps the value from an earlier block or entity.
                    if (cliente["Saldo"].ToString() != "0") entidadeDto.DebitarContaCorrente = Convert.ToDecimal(cliente["Saldo"].ToString());
                    bllEntidade.AddCliente(entidadeDto);
                }
                foreach (DataRow cliente in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Cliente_Hotel where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 2;
                    if (cliente["Saldo"].ToString() != "0") entidadeDto.DebitarContaCorrente = Convert.ToDecimal(cliente["Saldo"].ToString());
                    bllEntidade.AddCliente(entidadeDto);
                }
                foreach (DataRow cliente in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Cliente_Restaurante where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 3;
                    if (cliente["Saldo"].ToString() != "0") entidadeDto.DebitarContaCorrente = Convert.ToDecimal(cliente["Saldo"].ToString());
                    bllEntidade.AddCliente(entidadeDto);
                }
                foreach (DataRow cliente in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Cliente_Hospital where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 6;
                    if (cliente["Saldo"].ToString() != "0") entidadeDto.DebitarContaCorrente = Convert.ToDecimal(cliente["Saldo"].ToString());
                    bllEntidade.AddCliente(entidadeDto);
                }
                foreach (DataRow cliente in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Cliente_Oficina where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 5;
                    if (cliente["Saldo"].ToString() != "0") entidadeDto.DebitarContaCorrente = Convert.ToDecimal(cliente["Saldo"].ToString());
                    bllEntidade.AddCliente(entidadeDto);
                }
                foreach (DataRow camareira in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Camareira where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 2;
                    bllEntidade.AddFuncionario(entidadeDto);
                    // The staff record just added is identified by the highest ID_Entidade, which
                    // AddDadosEntidadeEspecifico uses as the waiter or chambermaid code.
                    AddDadosEntidadeEspecifico("Camareira", bllEntidade.GetLastID().ToString());
                }
                foreach (DataRow garson in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Garson where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 3;
                    bllEntidade.AddFuncionario(entidadeDto);
                    AddDadosEntidadeEspecifico("Garson", bllEntidade.GetLastID().ToString());
                }
                foreach (DataRow utilizador in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Utilizador_Escola where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 4;
                    // Links the newest entidade id to user type 1 in
                    // app_escola.utilizador_tipo_utilizador.
                    dalBaseDados.executarComando(@"INSERT INTO app_escola.utilizador_tipo_utilizador(ID_Utilizador,ID_Tipo_Utilizador) VALUES (" + GetLastID().ToString() + "," + 1.ToString() + ");");
                }
                foreach (DataRow aluno in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Aluno where codigo=" + entidades["codigo"].ToString() + ";").Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 4;
                    // The guardian is looked up as the entidade whose Nome equals the student
                    // row's Nome column.
                    entidadeDto.ID_ENCARREGADO = dalBaseDados.LeituraInt("SELECT ID_Entidade FROM entidade where Nome ='" + Escapar(aluno["Nome"].ToString()) + "'", "ID_Entidade");
                    DAL_suporte dalSuporte = new DAL_suporte();
                    // The student-specific row uses the newest entity id, the guardian id, client
                    // type 1, the parents' names, the image text (empty when IMAGEM is null) and
                    // the current year and date from DAL_suporte.
                    if (dalBaseDados.executarComando(@"INSERT INTO cliente_fornecedor_especifico(ID_Entidade,ID_Encarregado,ID_Tipo_Cliente,nomepai,nomemae,Foto,ano,data) 
                   VALUES(" + GetLastID().ToString() + "," + entidadeDto.ID_ENCARREGADO.ToString() + "," + 1.ToString() + ",'" + Escapar(entidadeDto.nomePai) + "','" + Escapar(entidadeDto.nomeMae) + "','" + Escapar(entidadeDto.IMAGEM?.ToString()) + "','" + dalSuporte.data_BD_ANO() + "','" + dalSuporte.data_BD() + "')"))
                    {
                        // After the student row is written, the balance, card code and due days
                        // are cleared before AddCliente. These cleared values then carry into any
                        // later blocks.
                        entidadeDto.DebitarContaCorrente = 0;
                        entidadeDto.CODIGO_CARTAO = string.Empty;
                        entidadeDto.DiasVencimentoFactura = 0;
                        bllEntidade.AddCliente(entidadeDto);
                    }
                }
                foreach (DataRow fornecedor in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Fornecedor where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 1;
                    // Suppliers are registered with ID_REGIME 3 and no due days.
                    entidadeDto.ID_REGIME = 3;
                    entidadeDto.DiasVencimentoFactura = 0;
                    bllEntidade.RegistarFornecedor(entidadeDto);
                }
                foreach (DataRow funcionario in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Funcionario where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 1;
                    bllGeral bllGeral = new bllGeral();
                    DTO_Geral dtoGeral = new DTO_Geral();
                    // The full source qualifications list is registered again for every employee
                    // row. Whether repeats are skipped depends on AddHabilitacoes.
                    DataTable habilitacoes = dalScript.retDadosTabela("SELECT * FROM Middleware.t_Habilitacoes");
                    foreach (DataRow habilitacao in habilitacoes.Rows)
                    {
                        dtoGeral.DESCRICAO = habilitacao["Descricao"].ToString();
                        if (bllGeral.AddHabilitacoes(dtoGeral, true))
                        {
                        }
                    }
                    entidadeDto.DEPARTAMENTO = funcionario["Departamento"].ToString();
                    // The department id is looked up by its description in the target, so
                    // departments must already exist there.
                    entidadeDto.ID_DEPARTAMENTO = dalBaseDados.LeituraInt("SELECT ID_Departamento FROM departamento where Descricao ='" + Escapar(funcionario["Departamento"].ToString()) + "'", "ID_Departamento");
                    entidadeDto.DebitarContaCorrente = 0;
                    entidadeDto.DiasVencimentoFactura = 0;
                    bllEntidade.AddFuncionario(entidadeDto);
                }
                foreach (DataRow parc in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.parciente where ID_Cliente_Fornecedor=" + entidades["codigo"].ToString()).Rows)
                {
                    entidadeDto.SEGURADORA = parc["Nome"].ToString();
                    // numero goes through decimal and then int, so Convert.ToInt32 rounds to even:
                    // 12.5 becomes 12 and 13.5 becomes 14.
                    entidadeDto.PERCENTAGEM = Convert.ToInt32(Convert.ToDecimal(parc["numero"].ToString()));
                    entidadeDto.GRUPOSANGUINEO = "NULL";
                    entidadeDto.NSEGURADORA = parc["paciente_pk"].ToString();
                    bllEntidade.AddParciente(entidadeDto);
                }
                foreach (DataRow seguradora in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.seguradora where ID_Cliente_Fornecedor=" + entidades["codigo"].ToString()).Rows)
                {
                    entidadeDto.DiasVencimentoFactura = 0;
                    // Insurer records are added from entidadeDto as it stands; no column of the
                    // seguradora row is read.
                    bllEntidade.AddseguradoraHospital(entidadeDto);
                }
                foreach (DataRow profissional in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.profissional where ID_Cliente_Fornecedor=" + entidades["codigo"].ToString() + ";").Rows)
                {
                    // Schedule, specialty and area are resolved by description, so Consultas
                    // should already have imported those catalogues.
                    profissionalDto.Idescala = idPorDescricao("escala_trabalho", profissional["Escala"].ToString(), "ID_Escala", "Descricao").ToString();
                    profissionalDto.Idespecialidade = idPorDescricao("especialidade", profissional["Especialidade"].ToString(), "ID_Especialidade", "Descricao").ToString();
                    profissionalDto.Idarea = idPorDescricao("area_hospital", profissional["Area"].ToString(), "ID_Area_Hospital", "Descricao").ToString();
                    profissionalDto.Ncarteiramedica = profissional["Descricao"].ToString();
                    if (bllEntidade.AddProfissional(profissionalDto))
                    {
                        foreach (DataRow consulta in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.profissional_consulta where ID_Cliente_Fornecedor=" + entidades["codigo"].ToString()).Rows)
                        {
                            profissional_DTO consultaDto = new profissional_DTO();
                            consultaDto.Idconsulta = idPorDescricao("tipo_consulta", consulta["Descricao"].ToString(), "ID_Tipo_Consulta", "Descricao").ToString();
                            // Consultation types whose description is not found resolve to "0" and
                            // are skipped. consultaDto is new for each row and only Idconsulta is
                            // set.
                            if (consultaDto.Idconsulta != "0")
                            {
                                if (bllEntidade.Addconsulta(consultaDto))
                                {
                                }
                            }
                        }
                    }
                }
                foreach (DataRow professor in dalScript.retDadosTabela("SELECT * FROM Middleware.t_Professor where codigo=" + entidades["codigo"].ToString()).Rows)
                {
                    if (idModulo == 0) MODEL.Configuracao.DTO_configura.IDMUDULO = 4;
                    DTO_Professor professorDto = new DTO_Professor();
                    BLL_Professor bllProfessor = new BLL_Professor();
                    BLL_Disciplina bllDisciplina = new BLL_Disciplina();
                    DTO_Disciplina disciplinaDto = new DTO_Disciplina();
                    // All source disciplines are registered again for each teacher row before the
                    // teacher is added.
                    DataTable disciplinas = tbDisciplinas();
                    foreach (DataRow disciplina in disciplinas.Rows)
                    {
                        disciplinaDto.DESCRICAO = disciplina["Descricao"].ToString();
                        disciplinaDto.ABREVIACAO = disciplina["Abreviacao"].ToString();
                        if (bllDisciplina.RegistarDisciplina(disciplinaDto, true))
                        {
                        }
                    }
                    professorDto.NOME = entidadeDto.NOME;
                    professorDto.PAI = entidadeDto.nomePai;
                    professorDto.MAE = entidadeDto.nomeMae;
                    // Qualification 5, profession 1 and nationality 1 are fixed for every imported
                    // teacher; the other fields come from entidadeDto.
                    professorDto.ID_HABILITACOES = 5;
                    professorDto.ID_PROFISSAO = 1;
                    professorDto.ID_NACIONALIDADE = 1;
                    professorDto.NIF = entidadeDto.CONTRIBUINTE;
                    professorDto.ID_SEXO = entidadeDto.GENERO;
                    professorDto.DATA_NASCIMENTO = entidadeDto.DT_NASC;
                    professorDto.ESTADO_CIVIL = entidadeDto.ESTADO_CIVILL;
                    professorDto.ID_UTILIZADOR = 1;
                    professorDto.IMAGEM = null;
                    if (bllProfessor.RegistarProfessor(professorDto))
                    {
                        // After a teacher is registered, the static IDUSUARIOFACTURA is set to the
                        // text NULL. The teacher's id is taken as the latest one from
                        // ListarUltimoProfessor.
                        MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA = "NULL";
                        professorDto.ID_PROFESSOR = bllProfessor.ListarUltimoProfessor();
                        DataTable disciplinasProfessor = tbDisciplinasProfessor(professor["codigo"].ToString());
                        foreach (DataRow disciplina in disciplinasProfessor.Rows)
                        {
                            professorDto.DESCRICAO_DISCIPLINA = disciplina["Descricao"].ToString();
                            // Each source discipline is linked by looking up its target id through
                            // its description.
                            professorDto.ID_DISCIPLINA = bllDisciplina.ID_Disciplina(disciplina["Descricao"].ToString());
                            bllProfessor.RegistarProfessorDisciplinas(professorDto);
                        }
                    }
                }
                // Addresses and contacts are attached last, to the newest entidade id, which is
                // the last entity or role record inserted above.
                AddDadosEntidade(entidades["codigo"].ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads one column from the row of tabela whose campo equals valor. Only valor is escaped,
        /// so tabela, campo and coluna must be fixed names supplied by this class, as they are in
        /// AddEntidade.
        /// </summary>
        private int idPorDescricao(string tabela, string valor, string coluna, string campo = "DESCRICAO")
        {
            return dalBaseDados.LeituraInt("SELECT * FROM " + tabela + " where " + campo + "='" + Escapar(valor) + "'", coluna);
        }

        /// <summary>
        /// Creates a waiter or chambermaid record with codigo as its code and an empty description.
        /// It does nothing for an empty or null codigo or any other oprecao, and errors are
        /// swallowed.
        /// </summary>
        public void AddDadosEntidadeEspecifico(string oprecao,string codigo)
        {
            try
            {
                if (!string.IsNullOrEmpty(codigo))
                {
                    if (oprecao == "Garson")
                    {
                        garson_DTO garson_DTO = new garson_DTO();
                        garson_BLL garson_BLL = new garson_BLL();
                        garson_DTO.Codigo = codigo;
                        garson_DTO.Descricao = string.Empty;
                        if (garson_DTO.Codigo!= string.Empty)
                        if (garson_BLL.AddGarson(garson_DTO, true))
                        {
                        }
                    }
                    else if (oprecao == "Camareira")
                    {
                        camareira_DTO camareira_DTO = new camareira_DTO();
                        camareira_BLL camareira_BLL = new camareira_BLL();
                        camareira_DTO.Codigo = codigo;
                        camareira_DTO.Descricao = string.Empty;
                        if (camareira_DTO.Codigo != string.Empty) 
                        if (camareira_BLL.AddCamareira(camareira_DTO, true))
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Updates the insurer of existing patients. For each aldaria.cliente row read through the
        /// target connection, it finds the entity whose numero equals the client codigo and passes
        /// the Seguradora text to UpdParcienteMigracao. A failure stops the loop silently.
        /// </summary>
        public void PacienteSeguradora()
        {
            BLL_Entidade bll = new BLL_Entidade();
            DTO_Entidade dto = new DTO_Entidade();
            try
            {
                foreach (DataRow entida in dalBaseDados.retDadosTabela("SELECT * FROM aldaria.cliente").Rows)
                {
                    dto.ID_ENTIDADE = dalBaseDados.LeituraInt("SELECT ID_Entidade FROM entidade where numero=" + entida["codigo"].ToString() + ";", "ID_Entidade");
                    dto.SEGURADORA = entida["Seguradora"].ToString();
                    bll.UpdParcienteMigracao(dto);
                }
            }
            catch (Exception)
            {

            }
        }
       
        /// <summary>
        /// Imports clinic catalogues in order: consultation types, specialties except 'Outra', the
        /// '3 Turnos' schedule with its days, and hospital areas except 'outro'. AddEntidade's
        /// profissional block looks these up by description. Any exception ends the whole method
        /// silently.
        /// </summary>
        public void Consultas()
        {
            try
            {
                tipoconsulta_DTO dto = new tipoconsulta_DTO();
                tipoconsulta_BLL bll = new tipoconsulta_BLL();
                foreach (DataRow ltc in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.tipo_consulta").Rows)
                {
                        dto.Descricao = ltc["Descricao"].ToString();
                        // An empty Taxa becomes "0", which ImpostoAldaria maps to tax id 2.
                        dto.Imposto= ImpostoAldaria(ltc["Imposto"].ToString(), Convert.ToDecimal(string.IsNullOrEmpty(ltc["Taxa"].ToString()) ? "0" :ltc["Taxa"].ToString()), ltc["ID_Imposto"].ToString()).ToString();
                        dto.Tempo = Convert.ToDecimal(ltc["Tempo"].ToString());
                        dto.Valor= Convert.ToDecimal(ltc["Valor"].ToString());
                        dto.Pvp = Convert.ToDecimal(ltc["Pvp"].ToString());
                        // Motivo is set to M02 only for tax id 2 and never cleared. Because dto is
                        // reused, later rows keep M02 once any row sets it.
                        if (Convert.ToInt32(dto.Imposto) == 2) dto.Motivo = "M02";
                        if (bll.Addtipoconsulta(dto, false))
                        {
                        }
                    
                }
                hospitalUniversal_DTO hospital = new hospitalUniversal_DTO();
                hospitalUniversal_BLL b = new hospitalUniversal_BLL();
                foreach (DataRow tec in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.tipo_especialidade where Descricao !='Outra'").Rows)
                {
                        hospital.Descricao = tec["Descricao"].ToString();
                        if (b.Addespecialidade(hospital, false))
                        {

                        }
                    
                }
                escalatrabalho_BLL escalaBll = new escalatrabalho_BLL();
                escalatrabalho_DTO escalaDto = new escalatrabalho_DTO();
                // Only the schedule named exactly '3 Turnos' is imported.
                foreach (DataRow tec in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.escala where Descricao ='3 Turnos'").Rows)
                {
                        escalaDto.Descricao = tec["Descricao"].ToString();
                        // The weekly hours are the source hora divided by 4, e.g. 40 gives 10.
                        escalaDto.Horasemanal =decimal.Parse(tec["hora"].ToString())/4 ;
                    if (escalaBll.AddEscala(escalaDto, false))
                    {
                        // The new schedule's id comes from UtimiID and is stored in
                        // escalaDto.Codigo before its days are added.
                        escalaDto.Codigo = escalaBll.UtimiID();
                        foreach (DataRow df in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.escala_dia where codigo_pai=" + tec["ID_Escala_Trabalho"].ToString() + "").Rows)
                        {
                            escalaDto.Descricaodia = df["Descricao"].ToString();
                            // Times receive a seconds suffix, e.g. "08:00" becomes "08:00:00.000",
                            // so Convert.ToDateTime can parse them.
                            escalaDto.Entrada = df["Entrada"].ToString() + ":00.000";
                            escalaDto.Saida = df["Saída"].ToString() + ":00.000";
                            // Only days whose exit hour is later than the entry hour are added.
                            // For example, 08:00–16:00 is kept and 22:00–06:00 is skipped.
                            if (Convert.ToDateTime(escalaDto.Saida).Hour > Convert.ToDateTime(escalaDto.Entrada).Hour)
                            {
                                escalaDto.Entrada = df["Entrada"].ToString() + ":00.000";
                                escalaDto.Saida = df["Saída"].ToString() + ":00.000";
                            escalaDto.Situacao = "Activo";
                            escalaBll.addDia(escalaDto);
                            }
                        }
                    }

                    
                }
                foreach (DataRow tec in dalScript.retDadosTabela("SELECT * FROM processos_clinicos.tipo_area where Descricao !='outro'").Rows)
                {
                    hospital.Descricao = tec["Descricao"].ToString();
                    if (b.Addareahospital(hospital, false))
                    {

                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the source addresses and contacts of one entity onto the newest target entidade.
        /// The id is spliced unquoted and must be numeric.
        /// </summary>
        private void AddDadosEntidade(string id)
        {
            // Only addresses whose ID_Pais is 1 or 42 are copied, with city, street and building
            // ids as text and a NULL postal code.
            foreach (DataRow mor in dalScript.retDadosTabela(@"SELECT * FROM configura_tudo.morada where ID_Pais in(1,42) and ID_Entidade="+id).Rows)
            {
                DTO_Morada morada = new DTO_Morada();
                morada.CIDADE = mor["ID_Cidade"].ToString();
                morada.RUA=mor["ID_Rua"].ToString();
                morada.EDIFICIO = mor["ID_Edificio"].ToString(); 
                morada.CODIGO_POSTAL= "NULL";
                morada.ID_ENTIDADE = GetLastID();
                AddMorada(morada);
            }

            // Contacts are selected from configura_tudo.entidade with ID_Tipo_Entidade equal to
            // the entity id, and that same column becomes the contact type.
            foreach (DataRow ent in dalScript.retDadosTabela(@"SELECT * FROM configura_tudo.entidade where ID_Tipo_Entidade =" + id).Rows)
            {
                entidadeDto.TipoContacto = ent["ID_Tipo_Entidade"].ToString();
                entidadeDto.Contacto = ent["Contacto"].ToString();
                AddContacto(entidadeDto);
            }
        }

        /// <summary>
        /// Returns the highest ID_Entidade, which this class treats as the entity inserted last.
        /// Errors are rethrown.
        /// </summary>
        public int GetLastID()
        {
            try
            {
                return dalBaseDados.LeituraInt("SELECT MAX(ID_Entidade)Resultado FROM entidade order by ID_Entidade asc", "Resultado");
            }
            catch (Exception ex)
            { throw ex; };
        }

        /// <summary>
        /// Resolves a source country code into a target ID_Pais by name. If no target country has
        /// that name, it inserts one with no sigla or prefix and returns the highest id. Otherwise,
        /// or if the insert fails, it looks the name up again.
        /// </summary>
        public int IDPAIS(string codigo)
        {
            try
            {
                if (dalBaseDados.LeituraInt("Select ID_Pais from pais where Descricao='" + Escapar(PaisAldaria5(codigo)) + "'", "ID_Pais") == 0)
                {
                    if (dalBaseDados.executarComando(@"INSERT INTO Pais(Descricao,Sigla,prefixo) VALUES('" + Escapar(PaisAldaria5(codigo)) + "',NULL,NULL);")) return dalBaseDados.LeituraInt("SELECT max(ID_Pais) Resultado FROM pais order by ID_Pais asc", "ID_Pais");
                }
                return dalBaseDados.LeituraInt("Select ID_Pais from pais where Descricao='" + Escapar(dalScript.Leitura("SELECT * FROM tallaza.paises where ID_Pais=" + codigo + ";", "Descricao")) + "'", "ID_Pais");
            }
            catch (Exception ex)
            { throw ex; };
        }

        /// <summary>
        /// Returns the Descricao of the tallaza.paises row with that ID_Pais. The code is spliced
        /// unquoted, so it must be numeric.
        /// </summary>
        public string PaisAldaria5(string codigo)
        {   
            return dalScript.Leitura("SELECT * FROM tallaza.paises where ID_Pais="+codigo+";", "Descricao");
            
        }

        /// <summary>
        /// Inserts one contact for the newest entidade, with the type and value taken from the DTO.
        /// Errors are rethrown.
        /// </summary>
        public bool AddContacto(DTO_Entidade dto)
        {
            try
            {
                dalBaseDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                dalBaseDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Entidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dalBaseDados.Parameters[0].Value = GetLastID();
                dalBaseDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Tipo_Contacto", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalBaseDados.Parameters[1].Value = dto.TipoContacto;
                dalBaseDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@Descricao", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalBaseDados.Parameters[2].Value = dto.Contacto;

                return dalBaseDados.executarComandoParamentro("INSERT INTO Contacto (ID_Entidade,ID_Tipo_Contacto,Descricao) VALUES (@ID_Entidade,@ID_Tipo_Contacto,@Descricao)", dalBaseDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            };
        }

        /// <summary>
        /// Inserts one address for the newest entidade. The Morada text is dto.MORADA with the
        /// suffix Aldaria5 appended, e.g. "Rua 5" becomes "Rua 5Aldaria5". AddDadosEntidade never
        /// sets MORADA, so the suffix follows whatever the DTO holds. Errors are rethrown.
        /// </summary>
        public bool AddMorada(DTO_Morada dto)
        {
            try
            {
                dalBaseDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                dalBaseDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Entidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dalBaseDados.Parameters[0].Value = GetLastID();
                dalBaseDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@Morada", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalBaseDados.Parameters[1].Value = dto.MORADA + "Aldaria5";
                dalBaseDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Edificio", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalBaseDados.Parameters[2].Value = dto.EDIFICIO;
                dalBaseDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Rua", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalBaseDados.Parameters[3].Value = dto.RUA;
                dalBaseDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@ID_Cidade", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalBaseDados.Parameters[4].Value = dto.CIDADE;
                dalBaseDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("@Codigo_Postal", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dalBaseDados.Parameters[5].Value = dto.CODIGO_POSTAL;

                return dalBaseDados.executarComandoParamentro("INSERT INTO  Morada (ID_Entidade,Morada,ID_Edificio,ID_Rua,ID_Cidade,Codigo_Postal) VALUES (@ID_Entidade,@Morada,@ID_Edificio,@ID_Rua,@ID_Cidade,@Codigo_Postal)", dalBaseDados.Parameters);

            }
            catch (Exception ex)
            {
                throw ex;
            };
        }

        /// <summary>
        /// Doubles backslashes first and then single quotes, so a backslash added by the first step
        /// is not affected by the second. For example, a\'b becomes a\\''b. A null input returns
        /// null.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor?.Replace("\\", "\\\\").Replace("'", "''");
        }

        private mesa_DTO mesaDto = new mesa_DTO();
        private BLL_Produto bllProduto = new BLL_Produto();
        private BLL_Motivo_isencao bllMotivoIsencao = new BLL_Motivo_isencao();
        private BLL_Empresa bllEmpresa = new BLL_Empresa();
        private BLL_Imposto bllImposto = new BLL_Imposto();
        private universal_BLL universalBll = new universal_BLL();
        private tarifa_BLL tarifaBll = new tarifa_BLL();
        private tarifa_DTO tarifaDto = new tarifa_DTO();
        /// <summary>
        /// Shared by RegistarProdutoTarifa, RegistarProdutoQuarto and comprarprodtosInit, so fields
        /// set by one stay visible to the next.
        /// </summary>
        private DTO_Produto produtoDto = new DTO_Produto();
        private quarto_BLL quartoBll = new quarto_BLL();
        private quarto_DTO quartoDto = new quarto_DTO();
        private universal_DTO universalDto = new universal_DTO();
        /// <summary>
        /// The source side: every Middleware, Programa_Credcad, processos_clinicos, configura_tudo
        /// and tallaza read in this class goes through this object, and IniciarScript connects it.
        /// </summary>
        private DAL_ScriptAldaria5 dalScript = new DAL_ScriptAldaria5();
        /// <summary>
        /// The target side: existence checks, inserts and the shared Parameters array used by every
        /// parameterised statement in this class.
        /// </summary>
        private DAL_create_BD dalBaseDados = new DAL_create_BD();
        /// <summary>
        /// One purchase DTO is reused for every stock entry, so any field a row does not set keeps
        /// the previous row's value.
        /// </summary>
        private DTO_Compra_fornecedor compraDto = new DTO_Compra_fornecedor();
        private BLL_Suporte suporte = new BLL_Suporte();
        private FaturaDTO faturaDto = new FaturaDTO();
        private BLL_Produto bllProdutoAux = new BLL_Produto();
        private DTO_Produto produtoDtoAux = new DTO_Produto();
        private BLL_Compra_Fornecedor bllCompraFornecedor = new BLL_Compra_Fornecedor();
        /// <summary>
        /// One entity DTO is reused across all AddEntidade calls and role blocks, so unset fields
        /// carry from one entity to the next.
        /// </summary>
        private DTO_Entidade entidadeDto = new DTO_Entidade();
        private DTO_CarrinhoEntrada carrinhoDto = new DTO_CarrinhoEntrada();
        private BLL_CarrinhoEntada bllCarrinho = new BLL_CarrinhoEntada();
        private BLL_Compra_Fornecedor bllCompraEntrada = new BLL_Compra_Fornecedor();
        private FaturaDTO facturaEntrada = new FaturaDTO();
        private POSBLL posBll = new POSBLL();
        /// <summary>
        /// Accumulated by triggerStock and never reset in this class.
        /// </summary>
        private double totalQtd = 0d;
        /// <summary>
        /// Starts at 0 and is never assigned in this class; triggerStock writes it as the warehouse
        /// id.
        /// </summary>
        private int idArmazem = 0;
        /// <summary>
        /// Reset at the start of comprarprodtosInit and compared with 0 to decide whether
        /// triggerStock runs.
        /// </summary>
        private decimal totalCarrinho = 0m;
        private DTO_ContaBancaria contaBancariaDto = new DTO_ContaBancaria();
        /// <summary>
        /// Public, but AddEntidade resets it to 0 at the start of each call, so its module checks
        /// always pass.
        /// </summary>
        public int idModulo = 0;
        private BLL_Entidade bllEntidade = new BLL_Entidade();
        private profissional_DTO profissionalDto = new profissional_DTO();
    }
}
