/*
 * Builds SQL text or MySqlParameter arrays and hands them to one shared DAL_create_BD instance,
 * DAL_CAMPOS, returning DataTables, POSDTO lists, scalar values or the boolean result of a
 * command. Search terms, warehouse values and cart keys are spliced in through Escapar, while
 * integer ids are concatenated directly. Write methods bind DTO_inventario fields as typed
 * parameters stored on DAL_CAMPOS.Parameters just before executing. Product reads share the dt
 * field, and the POSDTO list methods share List_carrinho and Dados_Carrinho_Lista, clearing them
 * at the start of each call. Several queries vary with the static DTO_pagination.IDCATEGORIA1
 * filter and a config_BLL.Bool switch.
 */
using BLL.Comercial;
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.Armazem;
using MODEL.Comercial;
using MODEL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Armazem
{
    public class bll_Inventario
    {
        /// <summary>
        /// Supplies the Bool switch that chooses between two query texts in ReadProduto,
        /// ConsultaTodos, ReadProdutoPorCategoria and ConsultaTodosCategoria.
        /// </summary>
        config_BLL config_BLL = new config_BLL();
        DAL_RSA DAL_RSA = new DAL_RSA();
        VendaDTO DTO_venda = new VendaDTO();
        /// <summary>
        /// Holds the POSDTO list returned by the three Consulta methods; each assigns a fresh
        /// List&lt;POSDTO&gt; as DataSource, so BindingSource.Add appends to that list and the same
        /// list object is returned.
        /// </summary>
        BindingSource List_carrinho = new BindingSource();
        /// <summary>
        /// Flat list of strings filled by DAL_CAMPOS.LeituraLista in ConsultaPosProduto, read back
        /// as groups of six consecutive entries per cart row.
        /// </summary>
        List<string> Dados_Carrinho_Lista = new List<string>();
        POSDTO dtoPos = new POSDTO();
        /// <summary>
        /// Every method uses this one instance; its Parameters property is overwritten by each
        /// parameterized command, so an array is only meaningful until the next such method runs on
        /// this object.
        /// </summary>
        private DAL_create_BD DAL_CAMPOS = new DAL_create_BD();

        private DAL_suporte DAL_suporte = new DAL_suporte();

        /// <summary>
        /// Refilled by CamposCarrinho on every call, so it always holds exactly six entries after
        /// that method returns.
        /// </summary>
        private List<string> Campos_Lista = new List<string>();
        private BLL_CarrinhoEntada BLL_carrinho = new BLL_CarrinhoEntada();

        /// <summary>
        /// Shared result of ReadProdutoPOS, ReadProduto and ReadProdutoPorCategoria; each call
        /// replaces it and also returns it, so a caller keeping the table is not affected by the
        /// next call.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// MySqlHelper.EscapeString escapes quote and backslash characters so the value can sit
        /// inside a quoted SQL literal; null comes back as null, which string concatenation then
        /// adds as nothing.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }
        
        /// <summary>
        /// The int id is appended straight after the WHERE text; an int only converts to digits and
        /// an optional minus sign, so no escaping is applied. Exceptions from the DAL are rethrown
        /// to the caller.
        /// </summary>
        public DataTable DadosProdutos(int Id_Produto)
        {
            try
            {
                return DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + " WHERE  " + Id_Produto);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Query is appended to the fixed text exactly as given, without Escapar, so the caller
        /// passes a complete SQL fragment.
        /// </summary>
        public DataTable ListaEnventario(string Query)
        {
            try
            {
                return DAL_CAMPOS.retDadosTabela("" + "" + "" + "" + $""
                    + Query);
                    
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns matching rows for a search term; an empty term drops the text filter and caps
        /// the result with limit 100. pesquisar must not be null, since null takes the first branch
        /// and Trim is called on it.
        /// </summary>
        public DataTable ReadProdutoPOS(string pesquisar)
        {

            // The term is trimmed and escaped and wrapped as LIKE '%term%', so "  abc " matches
            // any value containing abc. SQL gives AND priority over OR, so a row passes when it
            // matches both the term and DTO_configura.IDMUDULO, or when it meets the ='true' test
            // alone.
            if (pesquisar != "")
                dt = DAL_CAMPOS.retDadosTabela("" +
                    "" + "" + "" + $"" + " " +
                        "WHERE (" +
                             $"" + "  LIKE '%" + Escapar(pesquisar.Trim()) + "%' AND " +
                             $"" + "='" + DTO_configura.IDMUDULO + "' OR" +
                             $"" + "='true' " +
                             "  ) ");


            else
                dt = DAL_CAMPOS.retDadosTabela("" +
                    "" + "" + "" + $"" + " " +
                        "WHERE (" +
                             $"" + "='" + DTO_configura.IDMUDULO + "' OR" +
                             $"" + "='true' " +
                             "  )  limit 100");

            return dt;
        }

        /// <summary>
        /// Picks one of four query texts: whether the search term is empty, then config_BLL.Bool.
        /// The warehouse value is always escaped and the category filter text is inserted twice in
        /// each query.
        /// </summary>
        public DataTable ReadProduto(string pesquisar, string armazem)
        {
            string categoria = "";

            // The filter stays empty when IDCATEGORIA1 is 0 and adds nothing; with 5 it becomes
            // AND sfp.ID_CATEGORIA='5' followed by a space.
            if (DTO_pagination.IDCATEGORIA1 != 0)
                categoria = "AND sfp.ID_CATEGORIA='" + DTO_pagination.IDCATEGORIA1 + "' ";

            dt = new DataTable();
            if (pesquisar == "")
            {
                if (config_BLL.Bool(""))
                    dt = DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + Escapar(armazem) + "" + categoria
                                   + "" + categoria + "" + "" + "");
                else
                    dt = DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + Escapar(armazem) + "" + categoria
                                   + "" + categoria + "" + "" + "");
            }

            else
            {
                if (DTO_pagination.IDCATEGORIA1 != 0)
                    categoria = "AND sfp.ID_CATEGORIA='" + DTO_pagination.IDCATEGORIA1 + "' ";

                // With a term, the trimmed and escaped term is placed before the warehouse value
                // in both query variants.
                if (config_BLL.Bool(""))
                    dt = DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + Escapar(pesquisar.Trim()) + ""
                                    + "" + Escapar(armazem) + "" + categoria + "" + "" + categoria + "" + "" + "");

                else
                    dt = DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + Escapar(pesquisar.Trim())
                                    + "" + Escapar(armazem) + "" + categoria + "" + "" + categoria + "" + "" + "");

            }


            return dt;


        }


        /// <summary>
        /// Builds POSDTO rows for a warehouse, using the same category filter and config switch as
        /// ReadProduto. Any exception is swallowed, so the caller receives the rows converted
        /// before the failure, or an empty list.
        /// </summary>
        public List<POSDTO> ConsultaTodos(string armazem)
        {
            DataTable dt = null;

            try
            {

                string categoria = "";

                if (DTO_pagination.IDCATEGORIA1 != 0)
                    categoria = "AND sfp.ID_CATEGORIA='" + DTO_pagination.IDCATEGORIA1 + "' ";

                // Clearing before the new DataSource is assigned makes each call start from an
                // empty list, and Dados_Carrinho_Lista is reset as well.
                List_carrinho.Clear();
                Dados_Carrinho_Lista.Clear();

                List_carrinho.DataSource = new List<POSDTO>();

                if (config_BLL.Bool(""))
                    dt = DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + Escapar(armazem) + "" + categoria + "" + "" + categoria + "" + ""
                     + "");

                else
                    dt = DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + Escapar(armazem) + "" + categoria
                                   + "" + categoria + "" + "" + "");

                // One POSDTO per row, read by column name; only code, name, price and quantity are
                // filled here.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dtoPos = new POSDTO();

                    dtoPos.CODIGO = dt.Rows[i]["" + ""].ToString();
                    dtoPos.PRODUTO = dt.Rows[i]["" + ""].ToString();
                    // An empty price cell falls back to buscarPrecoNoProduto with another column
                    // parsed as an int; a cell with text is parsed by decimal.Parse under the
                    // current culture, so a value such as 3.50 depends on the decimal separator in
                    // use.
                    dtoPos.PRECO = dt.Rows[i]["" + ""].ToString() == "" ?
                        buscarPrecoNoProduto(Convert.ToInt32(dt.Rows[i]["" + ""].ToString())) : decimal.Parse(dt.Rows[i]["" + ""].ToString());


                    // An empty quantity cell becomes 0 instead of failing in decimal.Parse.
                    dtoPos.QUANTIDADE = dt.Rows[i]["" + ""].ToString() == "" ? 0 : decimal.Parse(dt.Rows[i]["" + ""].ToString());

                    List_carrinho.Add(dtoPos);


                }


            }
            catch
            {

            }

            // The as cast gives the list assigned above, since that List<POSDTO> is still the
            // DataSource.
            return List_carrinho.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// The id is concatenated into the query and Leituradecimal returns a single decimal from
        /// the result.
        /// </summary>
        public decimal buscarPrecoNoProduto(int ID_PRODUTO)
        {
            return DAL_CAMPOS.Leituradecimal("" + "" + "" + ID_PRODUTO + "", "");
        }



        //====================SELECIONAR LISTA PRODUTOS JA ADICCIONADOS====================
        public DataTable ListarProdutosEmInventario()
        {
            try
            {
                // Fixed query with no input; errors are rethrown.
                return DAL_CAMPOS.retDadosTabela("" + "" + "" + "" );
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// The six names passed to LeituraLista; six is also the group size that
        /// ConsultaPosProduto's loop consumes per cart row.
        /// </summary>
        private List<string> CamposCarrinho()
        {
            Campos_Lista.Clear();
            Campos_Lista.Add("");
            Campos_Lista.Add("");
            Campos_Lista.Add("");
            Campos_Lista.Add("");
            Campos_Lista.Add("");
            Campos_Lista.Add("");

            return Campos_Lista;
        }

        /// <summary>
        /// Reads cart rows for a POS code and document into POSDTO objects. Both inputs are escaped
        /// and each is followed by a closing quote in the query text. Any exception ends the work
        /// and returns the rows built so far.
        /// </summary>
        public List<POSDTO> ConsultaPosProduto(string CodPos, string doc)
        {
            try
            {
                List_carrinho.Clear();
                Dados_Carrinho_Lista.Clear();

                List_carrinho.DataSource = new List<POSDTO>();


                DAL_CAMPOS.LeituraLista(Dados_Carrinho_Lista,
                    "" + "" + Escapar(CodPos) + "'"
                    + " " + "" + Escapar(doc) + "' ", CamposCarrinho());


                // Each pass reads six entries: i and then the post-increments move i forward five
                // times and the loop adds the sixth step. With 12 entries, positions 0 to 5 form
                // the first row and 6 to 11 the second; a count that is not a multiple of six
                // throws inside the loop, and the catch returns what was built.
                for (int i = 0; i < Dados_Carrinho_Lista.Count; i++)
                {
                    dtoPos = new POSDTO();



                    // The first entry of a group is the key for the three lookups below and is
                    // also stored as IDCARRINHO, so these reads must come before any increment of
                    // i.
                    dtoPos.CODIGO = DAL_CAMPOS.Leitura("" + Dados_Carrinho_Lista[i] + "'",
                    "" + "");
                    dtoPos.IDCLIENTE = DAL_CAMPOS.Leitura("" + Dados_Carrinho_Lista[i] + "'", "");
                    dtoPos.IDCARTAOCONSUMO1 = DAL_CAMPOS.Leitura("" + Dados_Carrinho_Lista[i] + "'", "");
                    dtoPos.IDCARRINHO = Dados_Carrinho_Lista[i].ToString();
                    // Post-increment uses the key entry for the price lookup and then moves i to
                    // the product name.
                    dtoPos.PRECO = DAL_CAMPOS.Leituradecimal("" + Dados_Carrinho_Lista[i++] + "'", "");
                    dtoPos.PRODUTO = Dados_Carrinho_Lista[i++].ToString();
                    dtoPos.QUANTIDADE = Convert.ToDecimal(Dados_Carrinho_Lista[i++].ToString());

                    dtoPos.IVA = decimal.Parse(Dados_Carrinho_Lista[i++].ToString());
                    dtoPos.DESCONTO = decimal.Parse(Dados_Carrinho_Lista[i++].ToString());
                    // No increment here; the loop's own i++ moves past this sixth entry to the
                    // next group.
                    dtoPos.TOTAL = decimal.Parse(Dados_Carrinho_Lista[i].ToString());


                    // TIPO is looked up with the CODIGO read above, so CODIGO must already be set.
                    dtoPos.TIPO = DAL_CAMPOS.Leitura("" + dtoPos.CODIGO + "'", "");


                    List_carrinho.Add(dtoPos);


                }

            }
            catch
            {

            }
            return List_carrinho.DataSource as List<POSDTO>;
        }




        //====================ADICIONAR PRODUTOS EM INVENTARIO ========
        public bool AddProdutoEmInventario(DTO_inventario dto)
        {
            try
            {
                // Two parameters in a fixed order, status as text then product id as Int32,
                // matching the placeholders of the command text; the boolean from
                // executarComandoParamentro is returned as is.
                DAL_CAMPOS.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL_CAMPOS.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[0].Value = dto.estado_inventario;
                DAL_CAMPOS.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_CAMPOS.Parameters[1].Value = dto.id_produto;

                return DAL_CAMPOS.executarComandoParamentro("" + "" +
                     ",", DAL_CAMPOS.Parameters);


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        //====================ADICIONAR PROdUTOS POR CATEGORIA EM INVENTARIO ========
        public bool AddProdutoEmInventarioCategoria(DTO_inventario dto)
        {
            try
            {
                // Same parameter layout as AddProdutoEmInventario; only the command text differs.
                DAL_CAMPOS.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL_CAMPOS.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[0].Value = dto.estado_inventario;
                DAL_CAMPOS.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_CAMPOS.Parameters[1].Value = dto.id_produto;

                return DAL_CAMPOS.executarComandoParamentro("" + "" +
                     "", DAL_CAMPOS.Parameters);


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



        //=================REMOVER PRODUTO DA LISTA DE INVENTARIOS===============
        public bool EliminarInventario(int id_inventario, int Id_produto)
        {
            try
            {
                // Three parameters, the inventory id followed by two fixed text values.
                DAL_CAMPOS.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                DAL_CAMPOS.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_CAMPOS.Parameters[0].Value = id_inventario;
                DAL_CAMPOS.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[1].Value = "";
                DAL_CAMPOS.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[2].Value = "";


                // The second command, with Id_produto concatenated, runs only if the first reports
                // success; a false first result falls through to return false.
                if (DAL_CAMPOS.executarComandoParamentro("", DAL_CAMPOS.Parameters))
                    return DAL_CAMPOS.executarComando("" + Id_produto + "");



            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        //================SUPORTE===============

        public string Codigo()
        {
            // Embeds the value of DAL_suporte.data_BD_ANO() into the text passed to
            // CodigoIVentario and returns its string.
            return DAL_suporte.CodigoIVentario("" + "" + DAL_suporte.data_BD_ANO() + "", "");
        }



        //===============TOTAL DE ARMAZEM POR UTILIZADOR================
        public int TotalArmazemUtilizador(int Id_Utilizador)
        {
            try
            {
                // The user id is concatenated before a closing quote and LeituraInt returns the
                // single integer read.
                return DAL_CAMPOS.LeituraInt("" + "" + "" + Id_Utilizador + "'"
                    + "", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        //===============LISTAR CATEGORIAS FORA DO INVENTARIO================
        public DataTable ListarCategoriasForaInventario()
        {
            try
            {
                // The bare throw rethrows with the original stack trace.
                return DAL_CAMPOS.retDadosTabela("" + "");
            }
            catch (Exception)
            {

                throw;
            }

        }
        public DataTable ListarCategoriasEmInventario()
        {
            try
            {
                return DAL_CAMPOS.retDadosTabela("" + "");
            }
            catch (Exception)
            {

                throw;
            }

        }

        ///===============ADICIONAR CATEGORIA EM INVENTARIO===========
        public bool AddCategoriaEmInventario(int id_Categoria)
        {
            try
            {
                // The int category id is concatenated into the command; the same pattern is used
                // by the next three methods, each returning the command's boolean result.
                return DAL_CAMPOS.executarComando("" + "" + id_Categoria + "");
            }
            catch (Exception)
            {

                throw;
            }
        }

        ///===============REMOVER CATEGORIA EM INVENTARIO===========
        public bool RemoverCategoriaEmInventario(int id_Categoria)
        {
            try
            {
                return DAL_CAMPOS.executarComando("" + "" + id_Categoria + "");

            }
            catch (Exception)
            {

                throw;
            }
        }

        ///===============ADICIONAR PRODUTOS DE CATEGORIA EM INVENTARIO===========
        public bool AddProdutoCategInventario(int id_Categoria)
        {
            try
            {

                return DAL_CAMPOS.executarComando("" + "" + id_Categoria + "");
            }
            catch (Exception)
            {

                throw;
            }
        }

        ///===============REMOVER PRODUTOS DE CATEGORIA EM INVENTARIO===========
        public bool RemoverProdutoCategInventario(int id_Categoria)
        {
            try
            {

                return DAL_CAMPOS.executarComando("" + "" + id_Categoria + "");

            }
            catch (Exception)
            {

                throw;
            }
        }

        //==============ACTUALIZAR QTD STOCKS NOS PRODUTOS QUE ESTÃO RESPECTIVAMENTE EM INVENTARIO=======
        public bool ActualizarQTDInventario(DTO_inventario dto)
        {
            try
            {
                // Three parameters; the product id is bound as VarChar and the physical stock as
                // Decimal.
                DAL_CAMPOS.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                DAL_CAMPOS.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[0].Value = dto.id_produto;
                DAL_CAMPOS.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[1].Value = dto.Stock_fisico;
                DAL_CAMPOS.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[2].Value = "";

                return DAL_CAMPOS.executarComandoParamentro("" + "" + "" +
                    "", DAL_CAMPOS.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        ///===============REMOVER TODAS CATEGORIAS EM INVENTARIO===========
        public bool RemoverCategoriaInventario()
        {
            try
            {
                // A single text parameter bound for the command.
                DAL_CAMPOS.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];

                DAL_CAMPOS.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[0].Value = "";

                return DAL_CAMPOS.executarComandoParamentro("" + "", DAL_CAMPOS.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





            //==============ADD NO INVENTARIO===============

        public bool Inventario(DTO_inventario dto)
        {
            try
            {
                // Nine parameters whose order must match the placeholders; the command text also
                // carries the fixed values -1 and 1 inline rather than as bound parameters.
                DAL_CAMPOS.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                DAL_CAMPOS.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[0].Value = dto.produto;
                DAL_CAMPOS.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_CAMPOS.Parameters[1].Value = dto.id_produto;
                DAL_CAMPOS.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_CAMPOS.Parameters[2].Value = dto.id_armazem;
                DAL_CAMPOS.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_CAMPOS.Parameters[3].Value = dto.id_utilizador;
                DAL_CAMPOS.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[4].Value = dto.Stock;
                DAL_CAMPOS.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[5].Value = dto.Stock_fisico;
                DAL_CAMPOS.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[6].Value = dto.diferenca;
                DAL_CAMPOS.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[7].Value = dto.info;
                DAL_CAMPOS.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[8].Value = dto.perca;

                return DAL_CAMPOS.executarComandoParamentro("" + "" +
                    "," +
                    "-1" +
                    "," +
                    "1);", DAL_CAMPOS.Parameters);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }


        //=================ACTUALIZAR INVENTARIO===============
        public bool ActualizarInventario(DTO_inventario dto)
        {
            try
            {
                // Eight parameters, with codigo last; the same array serves both command texts
                // below.
                DAL_CAMPOS.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                DAL_CAMPOS.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL_CAMPOS.Parameters[0].Value = dto.id_produto;
                DAL_CAMPOS.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[1].Value = dto.Stock;
                DAL_CAMPOS.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[2].Value = dto.Stock_fisico;
                DAL_CAMPOS.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[3].Value = dto.diferenca;
                DAL_CAMPOS.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[4].Value = dto.info;
                DAL_CAMPOS.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAL_CAMPOS.Parameters[5].Value = dto.perca;
                DAL_CAMPOS.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[6].Value = dto.estado;
                DAL_CAMPOS.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL_CAMPOS.Parameters[7].Value = dto.codigo;

                // dto.codigo being null selects the first command text; otherwise the second,
                // still binding codigo as parameter 7.
                if (dto.codigo == null)
                    return DAL_CAMPOS.executarComandoParamentro("" + "" + "" +
                        "", DAL_CAMPOS.Parameters);
                else
                    return DAL_CAMPOS.executarComandoParamentro("" + "" + "" +
                        "", DAL_CAMPOS.Parameters);


            }
            catch (Exception ex)
            {
                throw ex;
            }


        }






        /// <summary>
        /// pesquisar only chooses between the two branches; its text is not added to any query
        /// here. Warehouse value is escaped and config_BLL.Bool picks the query variant.
        /// </summary>
        public DataTable ReadProdutoPorCategoria(string pesquisar, string armazem)
        {

            string categoria = "";

            // Unlike ReadProduto, the id is not quoted here: 5 gives AND sfp.ID_CATEGORIA = 5
            // followed by a space.
            if (DTO_pagination.IDCATEGORIA1 != 0)
                categoria = "AND sfp.ID_CATEGORIA = " + DTO_pagination.IDCATEGORIA1 + " ";

            dt = new DataTable();

            if (pesquisar == "")
            {
                if (config_BLL.Bool(""))
                    dt = DAL_CAMPOS.retDadosTabela("" + "" +
                        Escapar(armazem) + "" +
                        categoria + "" +
                        "" + "" + "" + "");
                else
                    dt = DAL_CAMPOS.retDadosTabela("" + "" +
                        Escapar(armazem) + "" +
                        categoria + "" +
                        "" + "" + "" + "");
            }

            else
            {


                if (DTO_pagination.IDCATEGORIA1 != 0)
                    categoria = "AND sfp.ID_CATEGORIA = " + DTO_pagination.IDCATEGORIA1 + " ";

                if (config_BLL.Bool(""))
                    dt = DAL_CAMPOS.retDadosTabela("" + "" +
                        Escapar(armazem) + "" +
                        categoria + "" +
                        "" + "" + "" + "");
                else
                    dt = DAL_CAMPOS.retDadosTabela("" + "" +
                        Escapar(armazem) + "" +
                        categoria + "" +
                        "" + "" + "" + "");
            }


            return dt;
        }



        /// <summary>
        /// Same row conversion as ConsultaTodos, with one category insertion per query. Exceptions
        /// are swallowed and the rows built so far are returned.
        /// </summary>
        public List<POSDTO> ConsultaTodosCategoria(string armazem)
        {
            DataTable dt = null;

            try
            {

                string categoria = "";

                // Holds only the id and a closing quote, so 7 gives 7' followed by a space; it
                // stays empty when IDCATEGORIA1 is 0.
                if (DTO_pagination.IDCATEGORIA1 != 0)
                    categoria = "" + DTO_pagination.IDCATEGORIA1 + "' ";

                List_carrinho.Clear();
                Dados_Carrinho_Lista.Clear();

                List_carrinho.DataSource = new List<POSDTO>();

                if (config_BLL.Bool(""))
                    dt = DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + Escapar(armazem) + "" + categoria + "" + "" + "");


                else
                    dt = DAL_CAMPOS.retDadosTabela("" + "" + "" + $"" + Escapar(armazem) + "" + categoria + "" + "" + "");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dtoPos = new POSDTO();

                    dtoPos.CODIGO = dt.Rows[i]["" + ""].ToString();
                    dtoPos.PRODUTO = dt.Rows[i]["" + ""].ToString();
                    // Empty price text falls back to buscarPrecoNoProduto by id; other text goes
                    // through decimal.Parse.
                    dtoPos.PRECO = dt.Rows[i]["" + ""].ToString() == "" ?
                        buscarPrecoNoProduto(Convert.ToInt32(dt.Rows[i]["" + ""].ToString())) : decimal.Parse(dt.Rows[i]["" + ""].ToString());

                    // Empty quantity text becomes 0.
                    dtoPos.QUANTIDADE = dt.Rows[i]["" + ""].ToString() == ""? 0 : decimal.Parse(dt.Rows[i]["" + ""].ToString());
                    List_carrinho.Add(dtoPos);


                }


            }
            catch
            {

            }

            // Returns the List<POSDTO> assigned as DataSource at the start of this call.
            return List_carrinho.DataSource as List<POSDTO>;
        }
    }
}
