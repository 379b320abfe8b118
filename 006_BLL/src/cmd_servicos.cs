/*
 * Reads and writes products, taxes, entities, addresses, suppliers and product-category links in a
 * MySQL database, all through the one DAL helper held in con. Lookup methods build SQL text from
 * constant fragments. An integer id goes in through ToString, and any string first passes through
 * Escapar. The DAL helper then reads one column as a string, int, decimal or bool, a list or a
 * DataTable. Write methods check their input, fill con.Parameters with named MySqlParameter
 * objects and return either the bool from executarComandoParamentro or the bool from the helper's
 * message calls. AddCliente, AddMorada and RegistarFornecedor take the entity id from GetLastID,
 * so they depend on running after the matching AddEntidade. RegistarProduto_Categoria likewise
 * acts on whatever ListarUltimoProduto returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace BLL
{
    public class cmd_servicos
    {
        /// <summary>
        /// Every query and command in this class runs through this helper. Each write method
        /// assigns a new array to its Parameters property and passes that same array to
        /// executarComandoParamentro, so the array only describes the command built by the most
        /// recent write call on this instance.
        /// </summary>
        private DAL.Configuracao.DAL_create_BD con = new DAL.Configuracao.DAL_create_BD();

        DAL.Configuracao.DAL_suporte dll = new DAL.Configuracao.DAL_suporte();
        readonly MODEL.Ent_produto enti = new MODEL.Ent_produto();
        /// <summary>
        /// This one list is the buffer for list_categorias, list_motivos and list_taxa. Each of
        /// them clears it, refills it and returns this same instance, so a list a caller got
        /// earlier is emptied and overwritten by the next call to any of the three. A caller that
        /// must keep the items across calls has to copy them first.
        /// </summary>
        readonly List<string> lis = new List<string>();
        /// <summary>
        /// Holds the table from the latest BuscarDadosProduto call. Each call replaces the
        /// reference, so a table returned earlier stays as it was and does not see later results.
        /// </summary>
        DataTable dataTable = new DataTable();

        /// <summary>
        /// Escapes a string with MySqlHelper.EscapeString so that quotes and backslashes in the
        /// text can sit inside a quoted SQL literal. A null input comes back as null, and the
        /// callers' string concatenation then adds nothing for that piece. Every method here that
        /// splices a string into SQL text goes through this helper; integer ids are added with
        /// ToString.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Finds a product id by its description. The escaped text goes after the constant prefix
        /// and before a literal closing apostrophe, so the value ends up inside a quoted
        /// comparison, and LeituraInt reads the ID_PRODUTOS column of the result.
        /// </summary>
        public int id_servico(string dado)
        {

            return con.LeituraInt($"{Parametro_ValoresDefault.SELECIONAR_DESCRICAO_PRODUTO}" + Escapar(dado) + "'", Campos_ValoresDefault.ID_PRODUTOS);
        }
        /// <summary>
        /// This method, valor_servico and id_motivo_servico build the same product-by-id query:
        /// prefix, id, then the K suffix. They differ only in the DAL reader they call, so a caller
        /// picks one by the type of the column named in campo. For id 42 the text is the
        /// PESQUISAR_ID_PRODUTO prefix, then "42", then K, and the column named in campo is read as
        /// a string.
        /// </summary>
        public string dado_servico(int id, string campo)
        {

            return con.Leitura($"{Parametro_ValoresDefault.PESQUISAR_ID_PRODUTO}" + id.ToString() + Parametro_ValoresDefault.K, campo);
        }
        public DataTable grid;

        /// <summary>
        /// The integer filter is added straight after the LISTAR_PRODUTOSWHERE text, so it becomes
        /// the last token of the statement. The resulting table is stored in the dataTable field,
        /// and that same reference is returned to the caller.
        /// </summary>
        public DataTable BuscarDadosProduto(int Pesquisar)
        {
            dataTable = new DataTable();
            this.dataTable = this.con.retDadosTabela(Parametro_ValoresDefault.LISTAR_PRODUTOSWHERE + Pesquisar);
            return this.dataTable;
        }
        /// <summary>
        /// Same query as dado_servico, with the named column read through Leituradecimal. This
        /// makes it the one to use for price or cost columns.
        /// </summary>
        public decimal valor_servico(int id, string campo)
        {

            return con.Leituradecimal($"{Parametro_ValoresDefault.PESQUISAR_ID_PRODUTO}" + id.ToString() + Parametro_ValoresDefault.K, campo);
        }

        /// <summary>
        /// Same query as dado_servico, with the named column read as an int. This suits foreign-key
        /// columns of the product row.
        /// </summary>
        public int id_motivo_servico(int id, string campo)
        {

            return con.LeituraInt($"{Parametro_ValoresDefault.PESQUISAR_ID_PRODUTO}" + id.ToString() + Parametro_ValoresDefault.K, campo);
        }

        /// <summary>
        /// Finds an exemption reason id by exact description on motivo_isencao. The escaped text
        /// follows the apostrophe written in the literal, the K suffix ends the statement, and the
        /// ID_MOTIVO_ISENCAO column is read as an int.
        /// </summary>
        public int id_motivo_isencao(string txt)
        {

            return con.LeituraInt("select ID_MOTIVO_ISENCAO from motivo_isencao where DESCRICAO_MOTIVO='" + Escapar(txt) + Parametro_ValoresDefault.K, CamposVariaveisValores.ID_MOTIVO_ISENCAO);
        }
        /// <summary>
        /// Finds a tax id by rate. The double is turned into text with ToString and compared as a
        /// quoted value against the Taxa column, so a rate of 14 produces the comparison Taxa='14',
        /// and the Id_imposto column is read from the match.
        /// </summary>
        public int id_imposto(double txt)
        {

            return con.LeituraInt("select Id_imposto from imposto where Taxa='" + txt.ToString() + "'", Campos_ValoresDefault.Id_imposto);
        }
        /// <summary>
        /// Reads one string column for the entity whose id is given. Both the query prefix and the
        /// column name (M) come from constants, and O ends the statement after the id.
        /// </summary>
        public string servico_fornecedor(int id)
        {

            return con.Leitura($"{ClientesAsocialValoresDefault.SELECT_NOME_F_FRM_ENTIDADE_WHARE_ID}" + id.ToString() + Parametro_ValoresDefault.O
                , Parametro_ValoresDefault.M);
        }

        /// <summary>
        /// Reads one string column for the category id. The query text, its Z suffix and the column
        /// name P are all constants, so only the number in the statement changes between calls.
        /// </summary>
        public string servico_categoria(int id)
        {

            return con.Leitura($"{Parametro_ValoresDefault.SELECT_DESCRICAO_CATEGORIA}" + id.ToString() + Parametro_ValoresDefault.Z,
                    Parametro_ValoresDefault.P
                );
        }

        /// <summary>
        /// Returns the Taxa column of the imposto row whose DESCRICAO equals the escaped text. The
        /// catch block throws the exception again, so any failure in the read reaches the caller.
        /// </summary>
        public string ListarTaxa(string Descricao)
        {
            try
            {
                return (this.con.Leitura("SELECT Taxa FROM imposto WHERE DESCRICAO='" + Escapar(Descricao) + "'", "Taxa"));
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// The id arrives as a string, so unlike the integer lookups it is escaped before being
        /// spliced in. The balance is read as a decimal from the column named by the Y constant.
        /// </summary>
        public decimal saldo_fornecedor(string id)
        {

            return con.Leituradecimal($"{Parametro_ValoresDefault.SELECT_SALDOTOTAL_FROM_ENTIDADE_WHERE_ID}" + Escapar(id) + Parametro_ValoresDefault.Z,
                    Parametro_ValoresDefault.Y
                );
        }

        public string detalhe_pacote(string id_produto)
        {

            return con.Leitura($"{Parametro_ValoresDefault.SELECT_DESCRICAO_MOTIVO_FROM_PRODUTO_WHERE_ID_MOTIVO_ISENCAO} " + Escapar(id_produto) + Parametro_ValoresDefault.I, Parametro_ValoresDefault.O_MOTIVO);
        }

        /// <summary>
        /// Fills the shared lis buffer with the category descriptions. The returned reference is
        /// the field itself, so the list a caller holds is emptied again by the next list call.
        /// </summary>
        public List<string> list_categorias()
        {

            this.lis.Clear();
            this.con.LeituraListaSimple(this.lis, $"{Parametro_ValoresDefault.SELECT_DESCRICAO_FROM_CATEGORIA}", $"{Parametro_ValoresDefault.DESCRICAO_CATEGORIA}");
            return this.lis;
        }
        /// <summary>
        /// Same pattern as list_categorias, run against the exemption reasons; it reads the
        /// DESCRICAO_MOTIVO column into the shared buffer.
        /// </summary>
        public List<string> list_motivos()
        {

            this.lis.Clear();
            this.con.LeituraListaSimple(this.lis, $"{Parametro_ValoresDefault.SELECT_DESCRICAO_FROM_MOTIVO_ISENCAO}", $"{Parametro_ValoresDefault.DESCRICAO_MOTIVO}");
            return this.lis;
        }
        /// <summary>
        /// Same pattern again for tax rates. The rates come back as strings in the shared buffer,
        /// so callers that need numbers must parse them.
        /// </summary>
        public List<string> list_taxa()
        {


            this.lis.Clear();
            this.con.LeituraListaSimple(this.lis, $"{Parametro_ValoresDefault.SELECT_TAXA_FROM_IMPOSTO}", $"{Parametro_ValoresDefault.TAXA}");
            return this.lis;
        }


        /// <summary>
        /// Returns id and description rows for the categories as a DataTable, from a fixed constant
        /// query. Any DAL exception is thrown again to the caller.
        /// </summary>
        public DataTable ListarCategorias()
        {
            try
            {
                return (this.con.retDadosTabela(Parametro_ValoresDefault.SELECT_ID_CATEGORIA_DESCRICAO_CATEGORIA_FROM_CATEGORIA_ORDEM_BY_DESCRICAO_DESC));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: empty name, then empty
        /// package, then a cost below 1. A cost of 0 or 0.5 is refused while 1 passes. A refusal
        /// returns the bool from the helper's msgErro, and no parameters are built.
        /// </summary>
        public bool Cadastrar_produto(MODEL.Ent_produto enti)
        {
            if (enti.Produto == Parametro_ValoresDefault.c_vazio)
            {
                return this.con.msgErro(ParametrosMensagens.ADICIONAR_PRODUTO_NOME);
            }
            else if (enti.Pacote == Parametro_ValoresDefault.c_vazio)
            {
                return this.con.msgErro(ParametrosMensagens.ADICIONAR_PRODUTO_PACOTE);
            }
            else if (enti.Custo < 1)
            {
                return this.con.msgErro(ParametrosMensagens.ADICIONAR_PRODUTO_CUSTO);
            }
            else
            {
                // Builds thirty-seven named parameters. The MySQL connector binds parameters to
                // the ?name placeholders by name, so the array order does not have to follow the
                // column list, but each placeholder's name has to match a parameter name for the
                // command to run.
                this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[37];

                this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRODUTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[0].Value = enti.Produto;

                this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.DESCRICAO_MOTIVO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[1].Value = enti.Descricao_motivo;

                this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.MARGEM_LUCRO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[2].Value = enti.Margem_lucro;

                this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.CUSTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[3].Value = enti.Custo;

                this.con.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[4].Value = enti.Preco_venda;

                this.con.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_BASE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[5].Value = enti.Preco_base;

                this.con.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // A new product starts with quantity 1 whatever the entity holds. Most of the
                // positions from here to index 30 are fixed defaults rather than entity values.
                this.con.Parameters[6].Value = 1;

                this.con.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.TAXA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[7].Value = enti.IMPOSTO;


                this.con.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PESO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // Weight, export price, consignment price, average cost, unit cost and the first
                // balance are all stored as 0 for a new product.
                this.con.Parameters[8].Value = 0;

                this.con.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA_EXPORTACAO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[9].Value = 0;

                this.con.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_A_CONSIGNACAO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[10].Value = 0;

                this.con.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_CUSTO_MEDIO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[11].Value = 0;

                this.con.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.custo_unitario, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[12].Value = 0;

                this.con.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[13].Value = 0;

                this.con.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.LUCRO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[14].Value = enti.Lucro;

                this.con.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.F_ESTADO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Status 1 is written for every product created here.
                this.con.Parameters[15].Value = 1;

                this.con.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_PACOTE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Unlike the import methods, which always store package 1, the package id comes
                // from the entity, so the package the user chose is saved.
                this.con.Parameters[16].Value = enti.Id_pacote;

                this.con.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_MOTIVO_ISENCAO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[17].Value = enti.ID_MOTIVO_ISENCAO1;

                this.con.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_TIPO_PRODUTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The product type is fixed at 1 here. Importar_produtoSaft takes this value from
                // the configured module id instead.
                this.con.Parameters[18].Value = 1;

                this.con.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.Id_imposto, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[19].Value = enti.Id_imposto;

                this.con.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRODUTO_OPCIONAL, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Marks the product as optional with 1 and sets the linked optional product id
                // (index 21) to 0, so no link exists at creation.
                this.con.Parameters[20].Value = 1;

                this.con.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRODUTO_OPCIONAL_ID_PRODUTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[21].Value = 0;

                this.con.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO1, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Indices 22 to 30 set the numbered balance columns to 0 as Int32 parameters.
                this.con.Parameters[22].Value = 0;

                this.con.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO2, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[23].Value = 0;

                this.con.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO3, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[24].Value = 0;

                this.con.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO4, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[25].Value = 0;

                this.con.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO5, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[26].Value = 0;

                this.con.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO6, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[27].Value = 0;

                this.con.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO7, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[28].Value = 0;

                this.con.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO8, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[29].Value = 0;

                this.con.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO9, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[30].Value = 0;

                this.con.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // This value comes from the entity and is bound as Int32, so any fractional part
                // of the property is lost when it is stored.
                this.con.Parameters[31].Value = enti.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO;

                this.con.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO1ST, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The two string balance columns get the saldo_0 and saldo_00 constants rather
                // than numbers.
                this.con.Parameters[32].Value = Parametro_ValoresDefault.saldo_0;

                this.con.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO2ST, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[33].Value = Parametro_ValoresDefault.saldo_00;

                this.con.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.produto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[34].Value = Campos_ValoresDefault.VALOR_SALDO2;

                this.con.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.preco_historico, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // The sale price is bound twice, as precovenda and as preco_historico, so a new
                // product starts with its historic price equal to its current sale price.
                this.con.Parameters[35].Value = enti.Preco_venda;

                this.con.Parameters[36] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.custo_historico, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[36].Value = Tabelas_ValoresDefault.K_custo_historico;

                // The INSERT lists thirty-seven columns, each with a ?name placeholder of the same
                // name. A column added here needs both a placeholder in the VALUES list and a
                // parameter with that name in the array above.
                if (this.con.executarComandoParamentro("" +
                    "INSERT INTO produtos (" +
                    "nome," +
                    "notas," +
                    "produto_margem," +
                    "produto_custo," +
                    "precovenda," +
                    "precobase," +
                    "quantidade," +
                    "preco_iva," +
                    "produto_peso," +
                    "preco_venda_exportacao," +
                    "prec_consig," +
                    "prec_custo," +
                    "custo_unitario," +
                    "vfixo," +
                    "lucro," +
                    "estado," +
                    "ID_PACOTE," +
                    "ID_MOTIVO_ISENCAO," +
                    "ID_TIPO_PRODUTO," +
                    "Id_imposto," +
                    "PRODUTO_OPCIONAL," +
                    "PRODUTO_OPCIONAL_ID_PRODUTO," +
                    "VALOR_SALDO," +
                    "VALOR_SALDO2," +
                    "VALOR_SALDO3," +
                    "VALOR_SALDO4," +
                    "VALOR_SALDO5," +
                    "VALOR_SALDO6," +
                    "VALOR_SALDO7," +
                    "VALOR_SALDO8," +
                    "VALOR_SALDO9," +
                    "VALOR_SALDO10," +
                    "PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO," +
                    "VALOR_SALDO1," +
                    "VALOR_SALDO_MONEDA," +
                    "preco_historico," +
                    "custo_historico) values (" +
                    "?nome," +
                    "?notas," +
                    "?produto_margem," +
                    "?produto_custo," +
                    "?precovenda," +
                    "?precobase," +
                    "?quantidade," +
                    "?preco_iva," +
                    "?produto_peso," +
                    "?preco_venda_exportacao," +
                    "?prec_consig," +
                    "?prec_custo," +
                    "?custo_unitario," +
                    "?vfixo," +
                    "?lucro," +
                    "?estado," +
                    "?ID_PACOTE," +
                    "?ID_MOTIVO_ISENCAO," +
                    "?ID_TIPO_PRODUTO," +
                    "?Id_imposto," +
                    "?PRODUTO_OPCIONAL," +
                    "?PRODUTO_OPCIONAL_ID_PRODUTO," +
                    "?VALOR_SALDO," +
                    "?VALOR_SALDO2," +
                    "?VALOR_SALDO3," +
                    "?VALOR_SALDO4," +
                    "?VALOR_SALDO5," +
                    "?VALOR_SALDO6," +
                    "?VALOR_SALDO7," +
                    "?VALOR_SALDO8," +
                    "?VALOR_SALDO9," +
                    "?VALOR_SALDO10," +
                    "?PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO," +
                    "?VALOR_SALDO1," +
                    "?VALOR_SALDO_MONEDA," +
                    "?preco_historico," +
                    "?custo_historico);", this.con.Parameters) == true)
                {
                    // On success the method returns the bool from the success message rather than
                    // the command result itself. On failure it returns the bool from the generic
                    // execution error.
                    return this.con.msgInformacao(ParametrosMensagens.ADICIONAR_PRODUTO_SUCESSO);
                }
                else
                {
                    return this.con.msgErro(ErrosMesagens.execucao);
                }
            }
        }

        /// <summary>
        /// Runs the same three checks, with the same messages, as Cadastrar_produto, including the
        /// add-product message for an empty name. It then updates only the columns named in the
        /// UPDATE, so quantity, status and balances keep their stored values.
        /// </summary>
        public bool Editar_produto(MODEL.Ent_produto enti)
        {
            if (enti.Produto == Parametro_ValoresDefault.c_vazio)
            {
                return this.con.msgErro(ParametrosMensagens.ADICIONAR_PRODUTO_NOME);
            }
            else if (enti.Pacote == Parametro_ValoresDefault.c_vazio)
            {
                return this.con.msgErro(ParametrosMensagens.ADICIONAR_PRODUTO_PACOTE);
            }
            else if (enti.Custo < 1)
            {
                return this.con.msgErro(ParametrosMensagens.ADICIONAR_PRODUTO_CUSTO);
            }
            else
            {
                // Fourteen parameters, bound by name as in the insert. Only those whose names
                // appear as placeholders in the statement below take part in the update.
                this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[14];

                this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRODUTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[0].Value = enti.Produto;

                this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.MARGEM_LUCRO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[1].Value = enti.Margem_lucro;

                this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.CUSTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[2].Value = enti.Custo;

                this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[3].Value = enti.Preco_venda;

                this.con.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_BASE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[4].Value = enti.Preco_base;

                this.con.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.LUCRO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[5].Value = enti.Lucro;

                this.con.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_PACOTE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[6].Value = enti.Id_pacote;

                this.con.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.preco_historico, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // Each edit overwrites preco_historico with the current sale price, so that column
                // always ends up equal to precovenda after this method.
                this.con.Parameters[7].Value = enti.Preco_venda;

                this.con.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.Id_produto, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The WHERE clause targets produto_id, so Id_produto must hold the id of an
                // existing row. An id with no row changes nothing in the table.
                this.con.Parameters[8].Value = enti.Id_produto;

                this.con.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_MOTIVO_ISENCAO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[9].Value = enti.ID_MOTIVO_ISENCAO1;

                this.con.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.DESCRICAO_MOTIVO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[10].Value = enti.Descricao_motivo;

                this.con.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.Id_imposto, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[11].Value = enti.Id_imposto;


                this.con.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.TAXA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[12].Value = enti.IMPOSTO;

                this.con.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[13].Value = enti.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO;


                // The statement sets twelve columns from the bound values, and produto_id selects
                // the row. The result of executarComandoParamentro then picks between the success
                // message and the execution error.
                if (this.con.executarComandoParamentro("" +
                        @"UPDATE produtos SET   nome=?nome,
                                                notas=?notas,
                                                produto_margem=?produto_margem,
                                                produto_custo=?produto_custo,
                                                precovenda=?precovenda,
                                                precobase=?precobase,
                                                lucro =?lucro,
                                                ID_PACOTE=?ID_PACOTE,
                                                preco_historico=?preco_historico,
                                                Id_imposto=?Id_imposto,
                                                preco_iva =?preco_iva,
                                                PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO =?PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO where produto_id =?produto_id;", this.con.Parameters) == true)
                {
                    return this.con.msgInformacao(ParametrosMensagens.EDITAR_PRODUTO_SUCESSO);
                }
                else
                {
                    return this.con.msgErro(ErrosMesagens.execucao);
                }
            }
        }
        /// <summary>
        /// Exact-match search on nome. The two import methods treat an empty table as meaning that
        /// no product uses that name yet.
        /// </summary>
        public DataTable ValidarDescricaoProduto(string nome)
        {
            try
            {
                return (this.con.retDadosTabela("SELECT * FROM produtos pd WHERE pd.nome='" + Escapar(nome) + Parametro_ValoresDefault.K));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Imports one product, with the description as its key. The description must not equal
        /// c_vazio, and the insert only happens when no product already has that description as
        /// nome. On success it returns true without calling msgErro or msgInformacao, and a
        /// duplicate returns false with no message, so a loop over many items is not stopped for
        /// repeats.
        /// </summary>
        public bool Importar_produtoSaft(MODEL.Ent_produto dto_produto)
        {

            if (dto_produto.Descricao_motivo == Parametro_ValoresDefault.c_vazio)
            {
                return this.con.msgErro("Ocorreu um erro ao Exportar a descrição do produto");
            }
            else if (ValidarDescricaoProduto(dto_produto.Descricao_motivo).Rows.Count == 0)
            {
                this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[36];

                this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.nome, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // Both nome and notas get the description; the product's Produto value goes into
                // the separate produto column at index 34.
                this.con.Parameters[0].Value = dto_produto.Descricao_motivo;


                this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.DESCRICAO_MOTIVO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[1].Value = dto_produto.Descricao_motivo;

                this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.MARGEM_LUCRO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[2].Value = dto_produto.Margem_lucro;

                this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.CUSTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[3].Value = dto_produto.Custo;

                this.con.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[4].Value = dto_produto.Preco_venda;

                this.con.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_BASE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[5].Value = dto_produto.Preco_base;

                this.con.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[6].Value = 1;

                this.con.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.TAXA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[7].Value = dto_produto.IMPOSTO;


                this.con.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PESO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[8].Value = 0;

                this.con.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA_EXPORTACAO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[9].Value = 0;

                this.con.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_A_CONSIGNACAO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[10].Value = 0;

                this.con.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_CUSTO_MEDIO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[11].Value = 0;

                this.con.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.custo_unitario, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[12].Value = 0;

                this.con.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[13].Value = 0;

                this.con.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.LUCRO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[14].Value = dto_produto.Lucro;

                this.con.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.F_ESTADO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[15].Value = 1;

                this.con.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_PACOTE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Imported products always get package 1, whatever package the entity holds.
                this.con.Parameters[16].Value = 1;

                this.con.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_MOTIVO_ISENCAO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[17].Value = dto_produto.ID_MOTIVO_ISENCAO1;

                this.con.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_TIPO_PRODUTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The product type comes from the configured module id. This is the only parameter
                // value in which this method differs from Importar_produto.
                this.con.Parameters[18].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

                this.con.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.Id_imposto, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[19].Value = dto_produto.Id_imposto;

                this.con.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRODUTO_OPCIONAL, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[20].Value = 1;

                this.con.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRODUTO_OPCIONAL_ID_PRODUTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[21].Value = 0;

                this.con.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO1, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[22].Value = 0;

                this.con.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO2, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[23].Value = 0;

                this.con.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO3, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[24].Value = 0;

                this.con.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO4, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[25].Value = 0;

                this.con.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO5, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[26].Value = 0;

                this.con.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO6, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[27].Value = 0;

                this.con.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO7, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[28].Value = 0;

                this.con.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO8, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[29].Value = 0;

                this.con.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO9, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[30].Value = 0;

                // Here the tenth balance column is filled, where Cadastrar_produto uses this
                // position for PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO.
                this.con.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO10, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[31].Value = 0;

                this.con.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO1ST, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[32].Value = Parametro_ValoresDefault.saldo_0;

                this.con.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO2ST, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[33].Value = Parametro_ValoresDefault.saldo_00;

                this.con.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.produto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[34].Value = dto_produto.Produto;

                this.con.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.preco_historico, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[35].Value = dto_produto.Preco_venda;

                // This INSERT writes thirty-seven columns. Its last entries are VALOR_SALDO1ST,
                // VALOR_SALDO2ST, produto and preco_historico, and it has no custo_historico
                // column, unlike the manual create.
                if (this.con.executarComandoParamentro("" +
                        "INSERT INTO produtos (" +
                        "nome," +
                        "notas," +
                        "produto_margem," +
                        "produto_custo," +
                        "precovenda," +
                        "precobase," +
                        "quantidade," +
                        "preco_iva," +
                        "produto_peso," +
                        "preco_venda_exportacao," +
                        "prec_consig," +
                        "prec_custo," +
                        "custo_unitario," +
                        "vfixo," +
                        "lucro," +
                        "estado," +
                        "ID_PACOTE," +
                        "ID_MOTIVO_ISENCAO," +
                        "ID_TIPO_PRODUTO," +
                        "Id_imposto," +
                        "PRODUTO_OPCIONAL," +
                        "PRODUTO_OPCIONAL_ID_PRODUTO," +
                        "VALOR_SALDO," +
                        "VALOR_SALDO2," +
                        "VALOR_SALDO3," +
                        "VALOR_SALDO4," +
                        "VALOR_SALDO5," +
                        "VALOR_SALDO6," +
                        "VALOR_SALDO7," +
                        "VALOR_SALDO8," +
                        "VALOR_SALDO9," +
                        "VALOR_SALDO10," +
                        "VALOR_SALDO1," +
                        "VALOR_SALDO1ST," +
                        "VALOR_SALDO2ST," +
                        "produto," +
                        "preco_historico) values (" +
                        "?nome," +
                        "?notas," +
                        "?produto_margem," +
                        "?produto_custo," +
                        "?precovenda," +
                        "?precobase," +
                        "?quantidade," +
                        "?preco_iva," +
                        "?produto_peso," +
                        "?preco_venda_exportacao," +
                        "?prec_consig," +
                        "?prec_custo," +
                        "?custo_unitario," +
                        "?vfixo," +
                        "?lucro," +
                        "?estado," +
                        "?ID_PACOTE," +
                        "?ID_MOTIVO_ISENCAO," +
                        "?ID_TIPO_PRODUTO," +
                        "?Id_imposto," +
                        "?PRODUTO_OPCIONAL," +
                        "?PRODUTO_OPCIONAL_ID_PRODUTO," +
                        "?VALOR_SALDO," +
                        "?VALOR_SALDO2," +
                        "?VALOR_SALDO3," +
                        "?VALOR_SALDO4," +
                        "?VALOR_SALDO5," +
                        "?VALOR_SALDO6," +
                        "?VALOR_SALDO7," +
                        "?VALOR_SALDO8," +
                        "?VALOR_SALDO9," +
                        "?VALOR_SALDO10," +
                        "?VALOR_SALDO1," +
                        "?VALOR_SALDO1ST," +
                        "?VALOR_SALDO2ST," +
                        "?produto," +
                        "?preco_historico);", this.con.Parameters) == true)
                {
                    // A successful import returns plain true, with no information message.
                    return true;
                }
                else
                {
                    return this.con.msgErro(ErrosMesagens.execucao);
                }
            }
            else
            {
                // A name that already exists returns false with no message, so the caller cannot
                // tell a duplicate from a refused empty description by the return value alone.
                return false;
            }
        }
        /// <summary>
        /// Works like Importar_produtoSaft with two differences. The product type is fixed at 1,
        /// and a duplicate name shows an error before false is returned. The empty-description
        /// check and the success path are the same.
        /// </summary>
        public bool Importar_produto(MODEL.Ent_produto dto_produto)
        {

            if (dto_produto.Descricao_motivo == Parametro_ValoresDefault.c_vazio)
            {
                return this.con.msgErro("Ocorreu um erro ao Exportar a descrição do produto");
            }
            else if (ValidarDescricaoProduto(dto_produto.Descricao_motivo).Rows.Count == 0)
            {
                this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[36];

                this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.nome, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[0].Value = dto_produto.Descricao_motivo;


                this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.DESCRICAO_MOTIVO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[1].Value = dto_produto.Descricao_motivo;

                this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.MARGEM_LUCRO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[2].Value = dto_produto.Margem_lucro;

                this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.CUSTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[3].Value = dto_produto.Custo;

                this.con.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[4].Value = dto_produto.Preco_venda;

                this.con.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_BASE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[5].Value = dto_produto.Preco_base;

                this.con.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[6].Value = 1;

                this.con.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.TAXA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[7].Value = dto_produto.IMPOSTO;


                this.con.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PESO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[8].Value = 0;

                this.con.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_VENDA_EXPORTACAO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[9].Value = 0;

                this.con.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_A_CONSIGNACAO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[10].Value = 0;

                this.con.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRECO_CUSTO_MEDIO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[11].Value = 0;

                this.con.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.custo_unitario, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[12].Value = 0;

                this.con.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[13].Value = 0;

                this.con.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.LUCRO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[14].Value = dto_produto.Lucro;

                this.con.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.F_ESTADO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[15].Value = 1;

                this.con.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_PACOTE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[16].Value = 1;

                this.con.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_MOTIVO_ISENCAO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[17].Value = dto_produto.ID_MOTIVO_ISENCAO1;

                this.con.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_TIPO_PRODUTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The fixed product type 1 matches Cadastrar_produto, not the configured module id
                // used by the Saft import.
                this.con.Parameters[18].Value = 1;

                this.con.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.Id_imposto, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[19].Value = dto_produto.Id_imposto;

                this.con.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRODUTO_OPCIONAL, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[20].Value = 1;

                this.con.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.PRODUTO_OPCIONAL_ID_PRODUTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[21].Value = 0;

                this.con.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO1, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[22].Value = 0;

                this.con.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO2, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[23].Value = 0;

                this.con.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO3, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[24].Value = 0;

                this.con.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO4, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[25].Value = 0;

                this.con.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO5, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[26].Value = 0;

                this.con.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO6, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[27].Value = 0;

                this.con.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO7, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[28].Value = 0;

                this.con.Parameters[29] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO8, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[29].Value = 0;

                this.con.Parameters[30] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO9, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[30].Value = 0;

                this.con.Parameters[31] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO10, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[31].Value = 0;

                this.con.Parameters[32] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO1ST, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[32].Value = Parametro_ValoresDefault.saldo_0;

                this.con.Parameters[33] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.VALOR_SALDO2ST, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[33].Value = Parametro_ValoresDefault.saldo_00;

                this.con.Parameters[34] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.produto, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[34].Value = dto_produto.Produto;

                this.con.Parameters[35] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.preco_historico, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[35].Value = dto_produto.Preco_venda;

                if (this.con.executarComandoParamentro("" +
                        "INSERT INTO produtos (" +
                        "nome," +
                        "notas," +
                        "produto_margem," +
                        "produto_custo," +
                        "precovenda," +
                        "precobase," +
                        "quantidade," +
                        "preco_iva," +
                        "produto_peso," +
                        "preco_venda_exportacao," +
                        "prec_consig," +
                        "prec_custo," +
                        "custo_unitario," +
                        "vfixo," +
                        "lucro," +
                        "estado," +
                        "ID_PACOTE," +
                        "ID_MOTIVO_ISENCAO," +
                        "ID_TIPO_PRODUTO," +
                        "Id_imposto," +
                        "PRODUTO_OPCIONAL," +
                        "PRODUTO_OPCIONAL_ID_PRODUTO," +
                        "VALOR_SALDO," +
                        "VALOR_SALDO2," +
                        "VALOR_SALDO3," +
                        "VALOR_SALDO4," +
                        "VALOR_SALDO5," +
                        "VALOR_SALDO6," +
                        "VALOR_SALDO7," +
                        "VALOR_SALDO8," +
                        "VALOR_SALDO9," +
                        "VALOR_SALDO10," +
                        "VALOR_SALDO1," +
                        "VALOR_SALDO1ST," +
                        "VALOR_SALDO2ST," +
                        "produto," +
                        "preco_historico) values (" +
                        "?nome," +
                        "?notas," +
                        "?produto_margem," +
                        "?produto_custo," +
                        "?precovenda," +
                        "?precobase," +
                        "?quantidade," +
                        "?preco_iva," +
                        "?produto_peso," +
                        "?preco_venda_exportacao," +
                        "?prec_consig," +
                        "?prec_custo," +
                        "?custo_unitario," +
                        "?vfixo," +
                        "?lucro," +
                        "?estado," +
                        "?ID_PACOTE," +
                        "?ID_MOTIVO_ISENCAO," +
                        "?ID_TIPO_PRODUTO," +
                        "?Id_imposto," +
                        "?PRODUTO_OPCIONAL," +
                        "?PRODUTO_OPCIONAL_ID_PRODUTO," +
                        "?VALOR_SALDO," +
                        "?VALOR_SALDO2," +
                        "?VALOR_SALDO3," +
                        "?VALOR_SALDO4," +
                        "?VALOR_SALDO5," +
                        "?VALOR_SALDO6," +
                        "?VALOR_SALDO7," +
                        "?VALOR_SALDO8," +
                        "?VALOR_SALDO9," +
                        "?VALOR_SALDO10," +
                        "?VALOR_SALDO1," +
                        "?VALOR_SALDO1ST," +
                        "?VALOR_SALDO2ST," +
                        "?produto," +
                        "?preco_historico);", this.con.Parameters) == true)
                {
                    return true;
                }
                else
                {
                    return this.con.msgErro(ErrosMesagens.execucao);
                }
            }
            else
            {
                // The message is built from the NOME_EXISTE constant, the description and the
                // CADASTRADO constant. The method returns false whatever msgErro returns.
                this.con.msgErro(Parametro_ValoresDefault.NOME_EXISTE + dto_produto.Descricao_motivo + Parametro_ValoresDefault.CADASTRADO);
                return false;
            }
        }

        /// <summary>
        /// Derives the tax type from the rate before binding. Any rate above zero gives type 1, and
        /// zero or a negative rate gives type 2, so 14 gives 1 and 0 gives 2. The type is written
        /// back into the caller's DTO, so the caller can read it after the call. The result is the
        /// plain bool of the command, with no message.
        /// </summary>
        public bool AddImposto(MODEL.Comercial.DTO_Imposto dtoImposto)
        {
            try
            {
                if (dtoImposto.TAXA > 0)
                    dtoImposto.ID_TIPO_IMPOSTO = 1;
                else
                    dtoImposto.ID_TIPO_IMPOSTO = 2;

                this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];

                this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.DESCRICAO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[0].Value = dtoImposto.DESCRICAO;

                this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.Taxa, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[1].Value = dtoImposto.TAXA;

                this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.COD_FISCAL, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The fiscal code is always the cod_iva constant. The DTO has no say in it.
                this.con.Parameters[2].Value = Parametro_ValoresDefault.cod_iva;

                this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_TIPO_IMPOSTO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[3].Value = dtoImposto.ID_TIPO_IMPOSTO;

                return (this.con.executarComandoParamentro("INSERT INTO imposto (DESCRICAO,Taxa,cod_fiscal,ID_TIPO_IMPOSTO) values (?DESCRICAO,?Taxa,?cod_fiscal,?ID_TIPO_IMPOSTO)", this.con.Parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds all seven parameters first and then checks whether the identification already
        /// exists. If it does, the method returns msgErro's bool, with a message that embeds the
        /// identification, and inserts nothing.
        /// </summary>
        public bool AddEntidade(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];

                this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[0].Value = dto.NOME;

                this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.IDENTIFICACAO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // An identification equal to the empty constant is replaced with c_999999999. The
                // same substitution is applied to NIF at index 3, so both columns always hold the
                // same value.
                this.con.Parameters[1].Value = dto.IDENTIFICACAO == Parametro_ValoresDefault.empty ? Parametro_ValoresDefault.c_999999999 : dto.IDENTIFICACAO;

                this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.TIPO_IDENTITICACAO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[2].Value = dto.TIPO_IDENTITICACAO;

                this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.NIF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[3].Value = dto.IDENTIFICACAO == Parametro_ValoresDefault.empty ? Parametro_ValoresDefault.c_999999999 : dto.IDENTIFICACAO;

                this.con.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.TIPO_ENTIDADE, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[4].Value = dto.TIPO_ENTIDADE;

                this.con.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_NACIONALIDADE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[5].Value = dto.ID_NACIONALIDADE;

                this.con.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.IMAGEM, MySql.Data.MySqlClient.MySqlDbType.LongBlob);
                // The image is bound as LongBlob, so the DTO property is expected to hold the raw
                // image bytes.
                this.con.Parameters[6].Value = dto.IMAGEM;

                // LeituraBool serves as an existence test on the escaped identification. The
                // parameter array built above is only used when this test is false.
                if (this.con.LeituraBool(Parametros_ValoresDefault.SELECT_NIF_FROM_ENTIDADE_WHERE_NIF + Escapar(dto.IDENTIFICACAO) + Parametro_ValoresDefault.K))
                    return this.con.msgErro(ErrosMesagens.nif_igual + dto.IDENTIFICACAO + ErrosMesagens.nif_igual_camera);

                // The entidade row created here supplies the id that GetLastID returns to
                // AddCliente, AddMorada and RegistarFornecedor when they run next.
                return (this.con.executarComandoParamentro("INSERT INTO  entidade( NOME,IDENTIFICACAO,TIPO_IDENTITICACAO,NIF,TIPO_ENTIDADE,ID_NACIONALIDADE,IMAGEM) VALUES(?NOME,?IDENTIFICACAO,?TIPO_IDENTITICACAO,?NIF,?TIPO_ENTIDADE,?ID_NACIONALIDADE,?IMAGEM)", this.con.Parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns false when an entity with this identification is found and true when none is, so
        /// true means the identification is still free to register.
        /// </summary>
        public bool NIFExiste(string IDENTIFICACAO)
        {
            if (con.LeituraBool(Parametros_ValoresDefault.SELECT_NIF_FROM_ENTIDADE_WHERE_NIF + Escapar(IDENTIFICACAO) + Parametro_ValoresDefault.K))
                return false;
            return true;
        }
        /// <summary>
        /// Creates the cliente row for the entity with the highest Id_entidade at the moment of the
        /// call. It therefore relies on running right after the matching AddEntidade, because any
        /// entity insert in between changes the id used.
        /// </summary>
        public bool AddCliente(MODEL.Comercial.DTO_Entidade dto)
        {
            try
            {
                this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];

                this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_ENTIDADE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[0].Value = GetLastID();

                this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.DEBITARCONTACORRENTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                this.con.Parameters[1].Value = dto.DebitarContaCorrente;

                this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_ESTADO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // New clients always start with status 1.
                this.con.Parameters[2].Value = 1;

                this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.CODIGO_CARTAO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[3].Value = dto.CODIGO_CARTAO;

                this.con.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.DIAS_VENCIMENTO_FACTURA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[4].Value = dto.DiasVencimentoFactura;

                this.con.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.Id_imposto, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The Id_imposto column is filled from the configured module id, the same value
                // RegistarFornecedor uses, not from the DTO.
                this.con.Parameters[5].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

                return (this.con.executarComandoParamentro("INSERT INTO  cliente(      ID_ENTIDADE,    DEBITARCONTACORRENTE,   ID_ESTADO,CODIGO_CARTAO,DIAS_VENCIMENTO_FACTURA,Id_imposto) VALUES(?ID_ENTIDADE,  ?DEBITARCONTACORRENTE,  ?ID_ESTADO,    ?CODIGO_CARTAO,  ?DIAS_VENCIMENTO_FACTURA,?Id_imposto)", this.con.Parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads Id_entidade from the single row with the largest id, which is the newest entity
        /// when ids only grow. The follow-up inserts use it to find the entity just created.
        /// </summary>
        public int GetLastID()
        {
            try
            {
                return this.con.LeituraInt("SELECT Id_entidade FROM entidade ORDER BY Id_entidade desc LIMIT 1", "Id_entidade");

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Adds the address for the newest entity, found through GetLastID, so it carries the same
        /// call-order rule as AddCliente.
        /// </summary>
        public bool AddMorada(MODEL.Comercial.DTO_Morada dto)
        {
            try
            {
                this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];

                this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_ENTIDADE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.con.Parameters[0].Value = GetLastID();

                this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.MORADA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The espaco_branco constant is added after the address text before it is stored.
                this.con.Parameters[1].Value = dto.MORADA + Parametro_ValoresDefault.espaco_branco;


                this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.EDIFICIO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[2].Value = dto.EDIFICIO;

                this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.RUA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[3].Value = dto.RUA;

                this.con.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.CIDADE, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[4].Value = dto.CIDADE;

                this.con.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.CODIGO_POSTAL, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                this.con.Parameters[5].Value = dto.CODIGO_POSTAL;

                return (this.con.executarComandoParamentro("INSERT INTO  morada(ID_ENTIDADE, MORADA, EDIFICIO, RUA, CIDADE, CODIGO_POSTAL)VALUES(?ID_ENTIDADE, ?MORADA, ?EDIFICIO, ?RUA, ?CIDADE, ?CODIGO_POSTAL)", this.con.Parameters));
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Registers the newest entity as a supplier. Unlike the other inserts it has no catch
        /// block, but failures reach the caller either way. Status is fixed at 1, and the tax
        /// column comes from the configured module id.
        /// </summary>
        public bool RegistarFornecedor(MODEL.Comercial.DTO_Entidade dto)
        {
            this.con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

            this.con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_ENTIDADE, MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.con.Parameters[0].Value = GetLastID();

            this.con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.Id_imposto, MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.con.Parameters[1].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            this.con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_REGIME_FORNECEDOR, MySql.Data.MySqlClient.MySqlDbType.Int32);
            // The supplier regime comes from the DTO's ID_REGIME and is bound under the
            // ID_REGIME_FORNECEDOR parameter name.
            this.con.Parameters[2].Value = dto.ID_REGIME;

            this.con.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_ESTADO, MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.con.Parameters[3].Value = 1;

            this.con.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.DIAS_VENCIMENTO_FACTURA, MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.con.Parameters[4].Value = dto.DiasVencimentoFactura;

            return (this.con.executarComandoParamentro("INSERT INTO  fornecedor(ID_ENTIDADE,Id_imposto,ID_REGIME_FORNECEDOR,ID_ESTADO,DIAS_VENCIMENTO_FACTURA) VALUES(?ID_ENTIDADE, ?Id_imposto, ?ID_REGIME_FORNECEDOR, ?ID_ESTADO, ?DIAS_VENCIMENTO_FACTURA)", this.con.Parameters));
        }
        /// <summary>
        /// Builds the query from two integers joined by the K_and_categoria constant. A non-empty
        /// result means the product is already linked to that category.
        /// </summary>
        public DataTable ValidarProdutoCategoria(int id_produto, int id_categoria)
        {
            try
            {
                return (this.con.retDadosTabela(Parametros_ValoresDefault.SELECIONAR_PRODUTO_FROM_PRODUTO_CATEGORIA_WHERE_PRODUTO + id_produto.ToString() + Parametro_ValoresDefault.K_and_categoria + id_categoria.ToString()));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads produto_id through a constant query; its result feeds RegistarProduto_Categoria.
        /// </summary>
        public int ListarUltimoProduto()
        {
            try
            {
                return (this.con.LeituraInt(Parametro_ValoresDefault.SELECT_PRODUTO_ID_FROM_PRODUTOS_WHERE_PRODUTO_ID_DESC_LIMIT_1, "produto_id"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Links the product id from ListarUltimoProduto to category 1, the only category this
        /// method writes. It takes no argument, so it acts on whichever product that lookup returns
        /// at the time, which ties it to running right after the product insert. If the pair
        /// already exists it returns false without inserting, and otherwise it returns the insert's
        /// result.
        /// </summary>
        public bool RegistarProduto_Categoria()
        {
            int id_produto = ListarUltimoProduto();
            if (ValidarProdutoCategoria(id_produto, 1).Rows.Count == 0)
            {
                con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

                con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.produto_id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                con.Parameters[0].Value = id_produto;

                con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Campos_ValoresDefault.ID_CATEGORIA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                con.Parameters[1].Value = 1;

                return (con.executarComandoParamentro("INSERT INTO produto_categoria (produto_id,ID_CATEGORIA) values (?produto_id,?ID_CATEGORIA);", con.Parameters));
            }
            else
                return false;
        }
        /// <summary>
        /// Returns the DAL's bool for a fixed constant query against the company settings, with no
        /// parameters or user input involved.
        /// </summary>
        public bool GeralEmpresa()
        {
            return this.con.LeituraBool(Parametro_ValoresDefault.SELECT_id_entidade_DATAOPENING_MOEDA);
        }
    }
}
