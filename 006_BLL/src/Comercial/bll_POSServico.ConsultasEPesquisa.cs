/*
 * Reads and updates point-of-sale cart, product, substitute and composition data by joining
 * constant SQL fragments from SQL_POSSERVICO with escaped or numeric values and passing them to
 * dal. The list-returning queries share instance fields: each clears bs and lis, sets a new list
 * as bs.DataSource, fills pos objects row by row, adds them through bs.Add and returns the list
 * read back from bs.DataSource. Two of these calls on one instance therefore overwrite each
 * other's working state. Several methods also read static values from
 * MODEL.Comercial.ClienteFacturaDTO and DTO_pagination, such as the invoicing user id, the service
 * order id and the chosen category, so those must be set before the call. Write paths either build
 * MySqlParameter arrays in dal.Parameters and run them with executarComandoParamentro, or pass a
 * finished SQL string to executarComando.
 */
using System;
using System.Windows.Forms;
using DAL.Configuracao;
using System.Data;
using System.Collections.Generic;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can sit inside a quoted literal of a
        /// concatenated query. Null stays null, and because C# string concatenation treats null as
        /// empty text, a null argument adds nothing to the SQL string.
        /// </summary>
        private static string EscaparTextoSql(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Lists the cart lines of CodPos for the cancel screen. dal.LeituraLista fills lis as one
        /// flat list, using the column names from Obter_carrinhoanular. Each record takes eight
        /// consecutive entries: code, product, quantity, price, an IVA lookup value, discount,
        /// total and quantity to cancel. Any exception is caught and ignored, and the method
        /// returns whatever records were added before it.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaProdutoAnular(string CodPos)
        {
            try
            {
                bs.Clear();
                lis.Clear();
                bs.DataSource = new List<MODEL.Comercial.POSDTO>();
                dal.LeituraLista(lis, SQL_POSSERVICO.COMERCIAL_ANULAR_RETORN_2 + EscaparTextoSql(CodPos) + SQL_POSSERVICO.COMERCIAL_ANULAR_RETORN_3, Obter_carrinhoanular());
                // The body advances i seven times and the for header once more, so each pass
                // consumes one eight-entry record; with 16 entries, records start at indexes 0 and
                // 8. A list whose length is not a multiple of eight ends in an index exception,
                // which the catch below absorbs.
                for (int i = 0; i < lis.Count; i++)
                {
                    pos = new MODEL.Comercial.POSDTO();
                    pos.CODIGO = lis[i++].ToString();
                    pos.PRODUTO = lis[i++].ToString();
                    pos.QUANTIDADE = Convert.ToDecimal(lis[i++].ToString());
                    pos.PRECO = Convert.ToDecimal(lis[i++].ToString());
                    // The fifth entry is not the rate itself but a value spliced into a second
                    // query; that query's COMERCIAL_ANULAR_RETORN_6 column gives the IVA stored on
                    // the DTO.
                    pos.IVA = dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_ANULAR_RETORN_4 + lis[i++].ToString() + SQL_POSSERVICO.COMERCIAL_ANULAR_RETORN_5, SQL_POSSERVICO.COMERCIAL_ANULAR_RETORN_6);
                    pos.DESCONTO = Convert.ToDecimal(lis[i++].ToString());
                    pos.TOTAL = Convert.ToDecimal(lis[i++].ToString());
                    pos.ANULARQTD = Convert.ToDecimal(lis[i].ToString());
                    this.bs.Add(pos);
                }
            }
            catch
            {
            }

            return this.bs.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Applies the retention discount to each line of cart Doc for the current invoicing user
        /// and writes each line back. Lines whose type is not "PRODUTO" are skipped. The method
        /// returns false at the first product line below the configured threshold, or at the first
        /// line whose update fails, and lines updated before that stay updated. An empty cart
        /// returns true.
        /// </summary>
        public bool AdddescontoRetencao(string Doc)
        {
            // Each pass reuses the shared pos field rather than a new object, so values from the
            // previous line remain until they are overwritten below.
            foreach (MODEL.Comercial.POSDTO pp in ConsultaPosProduto(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, Doc))
            {
                pos.DESCONTO = 0;
                // Atributo da BLL recebe o resultado da consulta a coluna CODIGO na Tabela carrinho onde o codigo do carrinho é (x).  
                this.pos.CODIGO = dal.Leitura(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_1 + pp.IDCARRINHO + SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_2, SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_3);
                // The same column read goes to both PRECO and TOTAL. TOTAL holds the unit price
                // until it is multiplied by the quantity further down.
                this.pos.PRECO = pos.TOTAL = dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_1 + pp.IDCARRINHO + SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_2, SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_4);
                this.pos.TIPO = dal.Leitura(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_5 + pos.CODIGO, SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_6);
                if (pos.TIPO == "PRODUTO")
                {
                    // A line gets a discount only when its unit price reaches the value configured
                    // under COMERCIAL_DESCONTORETENCAO_7; the discount is that configured
                    // percentage of the price. For example, a percentage of 5 on a price of 200
                    // gives DESCONTO 10. A cheaper line ends the whole method with false.
                    if (pos.PRECO >= cfg.Valor(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_7)) pos.DESCONTO = pos.PRECO * cfg.Decimal(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_7) / 100;
                    else return false;

                    // The discount computed above is set back to zero when the invoice customer's
                    // type matches cfg.TipoCliente() after trimming and lowercasing. Otherwise it
                    // is zeroed when the COMERCIAL_DESCONTORETENCAO_8 flag is on.
                    if (MODEL.Comercial.ClienteFacturaDTO.TipoCliente.Trim().ToLower() == cfg.TipoCliente().Trim().ToLower()) pos.DESCONTO = 0;
                    else
                    {
                        if (this.cfg.Bool(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_8)) pos.DESCONTO = 0;
                    }

                    this.pos.IVA = dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_ADICIONARCARRINHO_15 + pos.CODIGO, SQL_POSSERVICO.COMERCIAL_ADICIONARCARRINHO_16);
                    pos.QUANTIDADE = pp.QUANTIDADE;
                    pos.TOTAL = pos.TOTAL * pos.QUANTIDADE;
                    // IVA becomes an amount on the discounted line total. With unit 200 and
                    // quantity 3, TOTAL is 600; subtracting DESCONTO 10 times 3 leaves 570, and a
                    // rate of 14 gives 79.8. A rate of zero or less is stored as read.
                    if (pos.IVA > 0) pos.IVA = ((pos.TOTAL - (pos.DESCONTO * pos.QUANTIDADE)) * pos.IVA) / 100;
                    // Seven named parameters feed the update in this order: per-unit discount,
                    // product code, invoicing user id, IVA amount, document, cart line id and the
                    // fixed COMERCIAL_DESCONTORETENCAO_14 value. Their names must match the
                    // placeholders of COMERCIAL_DESCONTORETENCAO_15.
                    dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_9, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal.Parameters[0].Value = pos.DESCONTO;
                    dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_3, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[1].Value = pos.CODIGO;
                    dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_10, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal.Parameters[2].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_11, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal.Parameters[3].Value = pos.IVA;
                    dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_6, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[4].Value = Doc;
                    dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_12, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal.Parameters[5].Value = pp.IDCARRINHO;
                    dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_13, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[6].Value = SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_14;

                    // Verifica se o comando executou com sucesso
                    if (!dal.executarComandoParamentro(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_15, dal.Parameters))
                    {
                        return false;
                    }
                }
            }

            // Reached only when every processed item was updated successfully.
            return true;
        }

        /// <summary>
        /// Lists the cart lines for the service order held in ClienteFacturaDTO.ID_ORDENSERVICO and
        /// document doc. Each record in lis spans six entries: cart line id, product, quantity,
        /// IVA, discount and total. Exceptions are swallowed and the records built so far are
        /// returned.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoStock(string CodPos, string doc)
        {
            try
            {
                bs.Clear();
                lis.Clear();
                bs.DataSource = new List<MODEL.Comercial.POSDTO>();
                dal.LeituraLista(lis, SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_43 +
                    MODEL.Comercial.ClienteFacturaDTO.ID_ORDENSERVICO.ToString() +
                    SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_44 + EscaparTextoSql(doc) + 
                    SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_45, Obter_carrinho());
                for (int i = 0; i < lis.Count; i++)
                {
                    pos = new MODEL.Comercial.POSDTO();
                    // The cart line id, the first entry of the record, keys three extra queries
                    // before i moves on. They fetch the product code and the values stored on
                    // IDCLIENTE and IDCARTAOCONSUMO1.
                    pos.CODIGO = dal.Leitura(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_46 + lis[i].ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_18);
                    pos.IDCLIENTE = dal.Leitura(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_46 + lis[i].ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_48);
                    pos.IDCARTAOCONSUMO1 = dal.Leitura(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_46 + lis[i].ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_48);
                    pos.IDCARRINHO = lis[i].ToString();
                    // i is incremented here only after the id has been used in this lookup of the
                    // PRECONORMAL column. The reads that follow advance through the rest of the
                    // six-entry record, and the for header steps to the next record.
                    pos.PRECO = dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_46 + lis[i++].ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, MODEL.Principal.listaCoulumaPrecoPOS.PRECONORMAL);
                    pos.PRODUTO = lis[i++].ToString();
                    pos.QUANTIDADE = Convert.ToDecimal(lis[i++].ToString());
                    // decimal.Parse uses the current culture, so the decimal separator in the text
                    // must match the machine's settings. If it does not, the parse throws and the
                    // catch ends the listing.
                    pos.IVA = decimal.Parse(lis[i++].ToString());
                    pos.DESCONTO = decimal.Parse(lis[i++].ToString());
                    pos.TOTAL = decimal.Parse(lis[i].ToString());
                    // The product type is fetched by product code, so this lookup relies on CODIGO
                    // having been set by the first query in this pass.
                    pos.TIPO = dal.Leitura(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_49 + pos.CODIGO + SQL_POSSERVICO.COMERCIAL_ANULAR_RETORN_3, SQL_POSSERVICO.TIPO);
                    this.bs.Add(pos);
                }
            }
            catch
            {
            }

            return this.bs.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Reads records the same six-entry way as ConsultaPosProdutoStock. Here the cart query is
        /// filtered by CodPos, doc and the given customer id instead of the stored service order
        /// id. ID_CLIENTE is an int, so it is concatenated without escaping.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoStockDiagnostico(string CodPos, string doc, int ID_CLIENTE)
        {
            try
            {
                bs.Clear();
                lis.Clear();
                bs.DataSource = new List<MODEL.Comercial.POSDTO>();
                dal.LeituraLista(lis, SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_50 + EscaparTextoSql(CodPos) + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_51 + EscaparTextoSql(doc) + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_52 + ID_CLIENTE+ SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, Obter_carrinho());
                for (int i = 0; i < lis.Count; i++)
                {
                    pos = new MODEL.Comercial.POSDTO();
                    pos.CODIGO = dal.Leitura(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_46 + lis[i].ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_18);
                    pos.IDCLIENTE = dal.Leitura(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_46 + lis[i].ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_48);
                    pos.IDCARTAOCONSUMO1 = dal.Leitura(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_46 + lis[i].ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_48);
                    pos.IDCARRINHO = lis[i].ToString();
                    pos.PRECO = dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_46 + lis[i++].ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_47, MODEL.Principal.listaCoulumaPrecoPOS.PRECONORMAL);
                    pos.PRODUTO = lis[i++].ToString();
                    pos.QUANTIDADE = Convert.ToDecimal(lis[i++].ToString());
                    pos.IVA = decimal.Parse(lis[i++].ToString());
                    pos.DESCONTO = decimal.Parse(lis[i++].ToString());
                    pos.TOTAL = decimal.Parse(lis[i].ToString());
                    pos.TIPO = dal.Leitura(SQL_POSSERVICO.COMERCIAL_CONSULTARPRODUTO_49 + pos.CODIGO + SQL_POSSERVICO.COMERCIAL_ANULAR_RETORN_3, SQL_POSSERVICO.TIPO);
                    this.bs.Add(pos);
                }
            }
            catch
            {
            }

            return this.bs.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Asks the user, in a modal Yes/No box, to confirm removing the product named descricao.
        /// Only on Yes does it run the delete command for that product code, the current invoicing
        /// user and document doc. It shows an information message and returns true on success, and
        /// returns false on No or on a failed command. The code and description are also left on
        /// the shared pos field.
        /// </summary>
        public bool Eliminar(string codigo, string doc, string descricao)
        {
            pos.CODIGO = codigo;
            pos.PRODUTO = descricao;
            if (MessageBox.Show(SQL_POSSERVICO.COMERCIAL_ELIMINAR_VARI_1+ pos.PRODUTO + SQL_POSSERVICO.COMERCIAL_ELIMINAR_VARI_2, SQL_POSSERVICO.COMERCIAL_ELIMINAR_VARI_3, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dal.executarComando(SQL_POSSERVICO.COMERCIAL_ELIMINAR_VARI_4 + EscaparTextoSql(pos.CODIGO) + SQL_POSSERVICO.COMERCIAL_ELIMINAR_VARI_5+ MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + SQL_POSSERVICO.COMERCIAL_ELIMINAR_VARI_6 + EscaparTextoSql(doc) + SQL_POSSERVICO.COMERCIAL_CANCELARSERVICOPT_4))
                {
                    dal.msgInformacao(SQL_POSSERVICO.COMERCIAL_ELIMINAR_VARI_9);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the cancel command built from the current invoicing user id and the escaped doc,
        /// and returns whether dal.executarComando reported success.
        /// </summary>
        public bool Cancelar(string doc)
        {
            if (dal.executarComando(SQL_POSSERVICO.COMERCIAL_CANCELARSERVICOPT_2 + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + SQL_POSSERVICO.COMERCIAL_CANCELARSERVICOPT_3 + EscaparTextoSql(doc) + SQL_POSSERVICO.COMERCIAL_CANCELARSERVICOPT_4))
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Returns the rows dal.retDadosTabela reads for the escaped codigo.
        /// </summary>
        public DataTable dadosEtiqueta(string codigo)
        {
            return dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_QUERYMAIN_19 + EscaparTextoSql(codigo) + SQL_POSSERVICO.COMERCIAL_QUERYMAIN_20); 
        }
        
        /// <summary>
        /// Runs the COMERCIAL_ATOBRAS_3 command for order ID_ORDEM. Any exception yields false, as
        /// does a false result from executarComando.
        /// </summary>
        public bool AtualizarEstadoObra(int ID_ORDEM)
        {
            try
            {                
                return dal.executarComando(SQL_POSSERVICO.COMERCIAL_ATOBRAS_3 + ID_ORDEM.ToString());       
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Works like AtualizarEstadoObra but runs the COMERCIAL_ATOBRAS_4 command.
        /// </summary>
        public bool AtualizarEstadoObraEncerra(int ID_ORDEM)
        {
            try
            {
                return dal.executarComando(SQL_POSSERVICO.COMERCIAL_ATOBRAS_4 + ID_ORDEM.ToString());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the PRECOVP column for product ID_PRODUTO. The list queries below use it as a
        /// fallback price, costing one extra query for each row that needs it.
        /// </summary>
        public decimal buscarPrecoNoProduto(int ID_PRODUTO)
        {
            return dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_PRECOPRODUTO_2 + ID_PRODUTO.ToString() + SQL_POSSERVICO.COMERCIAL_PRECOPRODUTO_3,SQL_POSSERVICO.PRECOVP);
        }

        /// <summary>
        /// Searches products in warehouse armazem that match pesquisar and maps each row to a
        /// POSDTO with code, name, price and quantity. A null pesquisar makes Trim throw after the
        /// new list is set, so the empty catch returns an empty list.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> Consulta(string pesquisar, string armazem)
        {
            DataTable ds = null;
            try
            {
                // The category clause defaults to COMERCIAL_CONSULTA_CATEGORIA_TM_2. It is
                // replaced by a filter on DTO_pagination.IDCATEGORIA1 whenever that static id is
                // not zero, so the caller's current category choice narrows the result.
                string categoria = SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_2;
                if (MODEL.Comercial.DTO_pagination.IDCATEGORIA1 != 0) categoria = SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_4 + MODEL.Comercial.DTO_pagination.IDCATEGORIA1.ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_5;
                bs.Clear();
                lis.Clear();
                bs.DataSource = new List<MODEL.Comercial.POSDTO>();
                // The COMERCIAL_CONSULTA_CATEGORIA_TM setting picks between two query shapes. Both
                // splice in the same search text, warehouse and category clause, and they differ
                // only in prefix and closing fragment.
                if (cfg.Bool(SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM)) ds = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_30 + MySql.Data.MySqlClient.MySqlHelper.EscapeString(pesquisar.Trim()) + SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_31 + EscaparTextoSql(armazem) + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_1 + categoria + SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_33);
                else ds = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_33 + MySql.Data.MySqlClient.MySqlHelper.EscapeString(pesquisar.Trim()) + SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_31 + EscaparTextoSql(armazem) + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_1 + categoria + SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_35);

                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    this.pos = new MODEL.Comercial.POSDTO();
                    this.pos.CODIGO = ds.Rows[i][SQL_POSSERVICO.Idprod].ToString();
                    this.pos.PRODUTO = ds.Rows[i][SQL_POSSERVICO.Produto].ToString();
                    // When the price column's text equals COMERCIAL_POSQUERY_ALL_4, the price is
                    // fetched per product by buscarPrecoNoProduto using the row's id. Otherwise
                    // the column text is parsed. An id that is not an integer throws and stops the
                    // listing at this row.
                    this.pos.PRECO = ds.Rows[i][SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_3].ToString() == SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4 ? buscarPrecoNoProduto(System.Convert.ToInt32(ds.Rows[i][SQL_POSSERVICO.Idprod].ToString())) : decimal.Parse(ds.Rows[i][SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_3].ToString());
                    // Quantity follows the same test but falls back to zero instead of running a
                    // second query.
                    this.pos.QUANTIDADE = ds.Rows[i][SQL_POSSERVICO.Quantidade].ToString() == SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4 ? 0 : decimal.Parse(ds.Rows[i][SQL_POSSERVICO.Quantidade].ToString());

                    bs.Add(this.pos);
                }
            }
            catch
            {
            }

            return this.bs.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Lists substitutes of the products in IDPRODUTOS. Records in lis are four entries each
        /// (code, product, price and quantity), read with the same in-body increments as the other
        /// flat-list readers. A parse error ends the loop and the method returns what was built so
        /// far.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> Consultasubistitutos(string pesquisar, string IDPRODUTOS)
        {
            try
            {
                bs.Clear();
                lis.Clear();
                bs.DataSource = new List<MODEL.Comercial.POSDTO>();
                // The test against COMERCIAL_POSQUERY_ALL_4 decides whether the trimmed search
                // text is added to the filter. Both branches take their column names from
                // ObterIdSub.
                if (pesquisar != SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4)
                {
                    dal.LeituraLista(lis, SQL_POSSERVICO.COMERCIAL_POSSERVICO_IF_2 + EscaparTextoSql(IDPRODUTOS) +
                        SQL_POSSERVICO.COMERCIAL_POSSERVICO_IF_3 + MySql.Data.MySqlClient.MySqlHelper.EscapeString(pesquisar.Trim()) +
                        SQL_POSSERVICO.COMERCIAL_POSSERVICO_IF_4, ObterIdSub());
                }
                else
                {
                    dal.LeituraLista(lis, SQL_POSSERVICO.COMERCIAL_POSSERVICO_IF_2 + EscaparTextoSql(IDPRODUTOS) +
                        SQL_POSSERVICO.COMERCIAL_POSSERVICO_IF_5, ObterIdSub());
                }
                for (int i = 0; i < lis.Count; i++)
                {
                    this.pos = new MODEL.Comercial.POSDTO();
                    this.pos.CODIGO = lis[i++].ToString();
                    this.pos.PRODUTO = lis[i++].ToString();
                    this.pos.PRECO = decimal.Parse(lis[i++].ToString());
                    this.pos.QUANTIDADE = decimal.Parse(lis[i]);
                    bs.Add(this.pos);
                }
            }
            catch
            {
            }

            return this.bs.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Returns the same substitute selection as Consultasubistitutos as a DataTable, with
        /// different closing fragments. Nothing is caught here, so query errors reach the caller.
        /// The result is also kept in the shared dt field.
        /// </summary>
        public DataTable ReadProdutoSubistitutos(string pesquisar, string IDPRODUTOS)
        {
            dt = new DataTable();
            if (pesquisar != SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4)
            {
                dt = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_POSSERVICO_IF_2 + EscaparTextoSql(IDPRODUTOS) +
                    SQL_POSSERVICO.COMERCIAL_POSSERVICO_IF_3 + MySql.Data.MySqlClient.MySqlHelper.EscapeString(pesquisar.Trim()) +
                    SQL_POSSERVICO.COMERCIAL_READPRODUTOSUBISTITUTOS_WHERE);
            }
            else
            {
                dt = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_POSSERVICO_IF_2 + EscaparTextoSql(IDPRODUTOS) +
                    SQL_POSSERVICO.wHERE_ZORA);
            }
            return dt;
        }//Metodo recupera os produtos que estam em subistituição
        
        /// <summary>
        /// Reads the composition rows for the escaped IDPRODUTOS, stores the table in the shared dt
        /// field and returns it.
        /// </summary>
        public DataTable ReadProdutoComposicao (string IDPRODUTOS)
        {
            dt = new DataTable();
            dt = dal.retDadosTabela(SQL_POSSERVICO.DADO_DA_TABLE_PRODUTO_COMPOSSICAO + EscaparTextoSql(IDPRODUTOS) + SQL_POSSERVICO.wHERE_ZORA);
            return dt;
        }//Metodo recupera os produtos que compõem o produto

        /// <summary>
        /// Lists all products of warehouse armazem without search text, using the same row mapping
        /// and price and quantity fallbacks as Consulta. The category filter here is built from
        /// COMERCIAL_CONSULTATODOS_CATEGORIA and the and fragment.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaTodos(string armazem)
        {
            DataTable ds = null;
            try
            {
                string categoria = SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_2;
                if (MODEL.Comercial.DTO_pagination.IDCATEGORIA1 != 0) categoria = SQL_POSSERVICO.COMERCIAL_CONSULTATODOS_CATEGORIA + MODEL.Comercial.DTO_pagination.IDCATEGORIA1.ToString() + SQL_POSSERVICO.and;
                bs.Clear();
                lis.Clear();
                bs.DataSource = new List<MODEL.Comercial.POSDTO>();
                if (cfg.Bool(SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM)) ds = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_5 + EscaparTextoSql(armazem) + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_1 + categoria + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_6 ); 
                else ds = dal.retDadosTabela(SQL_POSSERVICO.SELECT_DA_TABLE_ALL + EscaparTextoSql(armazem) + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_1 + categoria + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_6 );

                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    this.pos = new MODEL.Comercial.POSDTO();
                    this.pos.CODIGO = ds.Rows[i][SQL_POSSERVICO.Idprod].ToString();
                    this.pos.PRODUTO = ds.Rows[i][SQL_POSSERVICO.Produto].ToString();
                    this.pos.PRECO = ds.Rows[i][SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_3].ToString() == SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4 ? buscarPrecoNoProduto(System.Convert.ToInt32(ds.Rows[i][SQL_POSSERVICO.Idprod].ToString())) : decimal.Parse(ds.Rows[i][SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_3].ToString());
                    this.pos.QUANTIDADE = ds.Rows[i][SQL_POSSERVICO.Quantidade].ToString() == SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4 ? 0 : decimal.Parse(ds.Rows[i][SQL_POSSERVICO.Quantidade].ToString());

                    bs.Add(this.pos);
                }
            }
            catch
            {
            }

            return this.bs.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Applies a percentage discount to each row the cart query returns for ID. For each row it
        /// loads stock, the seller's quantity, product code and IVA rate into the shared pos field,
        /// then writes the new price, per-unit IVA and discount with a six-parameter update. The
        /// method returns nothing, so callers cannot tell whether each row was written. An
        /// exception stops the loop with earlier rows already updated.
        /// </summary>
        public void decontoGlobal(int ID, decimal descontoPercentual)
        {
            // Consulta todos os itens do carrinho referente ao codigo do carrigo, e atualiza o valor do produto
            // de cada item com o desconto percentual fornecido no parametro
            DataTable DT_CARRINHO = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_RETUPDATESTOCK_2 + ID.ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTAGLOBAL_DESC_2);

            for (int i = 0; i < DT_CARRINHO.Rows.Count; i++)
            {
                // Consulta o Stock do produto referente ao item no carrinho em questão
                pos.QUANTIDADESTOCK = dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_RETUPDATESTOCK_4+ DT_CARRINHO.Rows[i][SQL_POSSERVICO.IDPRODUTOMAIN].ToString() + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_2, SQL_POSSERVICO.FINQUANTIDADE);
                // Consulta a quantidade do produto referente ao item no carrinho em questão
                pos.QUANTIDADE = dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_RETUPDATESTOCK_5 + DT_CARRINHO.Rows[i][SQL_POSSERVICO.IDPRODUTOMAIN].ToString() + SQL_POSSERVICO.COMERCIAL_RETUPDATESTOCK_6 + DT_CARRINHO.Rows[i][SQL_POSSERVICO.VENDEDOR].ToString() + SQL_POSSERVICO.COMERCIAL_RETUPDATESTOCK_VENDEDOR, SQL_POSSERVICO.QUANTIDADE);
                // Recupera o codigo em string referente ao produto do item no carrinho em questão
                pos.CODIGOPRODUTO = dal.Leitura(SQL_POSSERVICO.COMERCIAL_RETUPDATESTOCK_4 + DT_CARRINHO.Rows[i][SQL_POSSERVICO.IDPRODUTOMAIN].ToString() + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_2, SQL_POSSERVICO.Idprod);
                // Recupera o IVA referente ao produto do item no carrinho em questão
                pos.IVA = dal.Leituradecimal(SQL_POSSERVICO.COMERCIAL_ADICIONARCARRINHO_15 + DT_CARRINHO.Rows[i][SQL_POSSERVICO.IDPRODUTOMAIN].ToString(), SQL_POSSERVICO.COMERCIAL_ADICIONARCARRINHO_16);
                // Calcula o total do item multiplicando o preço pela quantidade
                pos.TOTAL = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) * Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.QUANTIDADE]);
                // Calcula o desconto percentual utilizando a fórmula Y=(X*Z)/100
                pos.DESCONTO = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) * Convert.ToDecimal(descontoPercentual) / 100;
                // The branch reads pos.PRODUTO, which this loop does not assign, so the path taken
                // depends on what the shared pos field held on entry. When it equals SERVICO, a
                // row is updated only if stock exceeds the quantity read above; on the other path,
                // every row is updated.
                if (pos.PRODUTO == SQL_POSSERVICO.SERVICO)
                {
                    if (pos.QUANTIDADESTOCK > pos.QUANTIDADE)
                    {
                        pos.QUANTIDADE = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.QUANTIDADE]);
                        pos.DESCONTO = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.CARINHO_DESCONTO_GLOBAL]);

                        // This is the same reduced price as precoComDesconto in the other branch. The stored IVA
                        // is computed per unit from it.
                        decimal preco_ = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) - ((Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) * descontoPercentual) / 100);

                        // Worked example for both branches: a DESCONTOPRECO of 50 with
                        // descontoPercentual 10 gives a per-unit discount of 5 and a new price of
                        // 45. An IVA rate of 14 then stores 6.3 as the per-unit IVA. The quantity
                        // is written back unchanged.
                        dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                        dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[0].Value = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.QUANTIDADE].ToString());
                        dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.DESCONTOPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[1].Value = preco_;
                        dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_ADICIONARCARRINHO_20, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[2].Value = (preco_ * pos.IVA) / 100;
                        dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.CARINHO_DESCONTO_GLOBAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[3].Value = (Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) * descontoPercentual) / 100;
                        dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.IDPRODUTOMAIN, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[4].Value = DT_CARRINHO.Rows[i][SQL_POSSERVICO.IDPRODUTOMAIN].ToString();
                        dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_13, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[5].Value = SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_14;

                        // The parameter order and names must match the placeholders of
                        // COMERCIAL_RETUPDATESTOCK_7, which both branches run.
                        dal.executarComandoParamentro(SQL_POSSERVICO.COMERCIAL_RETUPDATESTOCK_7, dal.Parameters);

                    }

                }//Atualiza o item no carrinho de acordo com o stock atual
                else
                {
                    // pos.QUANTIDADE and pos.DESCONTO are overwritten with the row's own values.
                    // The update below reads the row directly, so these assignments only affect
                    // the pos state left behind after the call.
                    pos.QUANTIDADE = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.QUANTIDADE]);
                    pos.DESCONTO = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.CARINHO_DESCONTO_GLOBAL]);

                    dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                    decimal descontoitem = (Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) * descontoPercentual) / 100;
                    decimal precoComDesconto = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) - ((Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) * descontoPercentual) / 100);
                    dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal.Parameters[0].Value = Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.QUANTIDADE].ToString());
                    dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.DESCONTOPRECO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal.Parameters[1].Value = precoComDesconto;
                    dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_ADICIONARCARRINHO_20, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal.Parameters[2].Value = (precoComDesconto * pos.IVA) / 100;
                    dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.CARINHO_DESCONTO_GLOBAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal.Parameters[3].Value = (Convert.ToDecimal(DT_CARRINHO.Rows[i][SQL_POSSERVICO.DESCONTOPRECO]) * descontoPercentual) / 100;
                    dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.IDPRODUTOMAIN, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[4].Value = DT_CARRINHO.Rows[i][SQL_POSSERVICO.IDPRODUTOMAIN].ToString();
                    dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_13, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[5].Value = SQL_POSSERVICO.COMERCIAL_DESCONTORETENCAO_14;

                    dal.executarComandoParamentro(SQL_POSSERVICO.COMERCIAL_RETUPDATESTOCK_7, dal.Parameters);
                }//atualiza o item no carrinho com o preço menos o desconto global
            }
        }

        /// <summary>
        /// Runs the same search as Consulta, but both configuration branches end with
        /// COMERCIAL_POSQUERY_ALL_6, the closing fragment ConsultaTodos uses, instead of the
        /// branch-specific ones.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaStock(string pesquisar, string armazem)
        {
            DataTable ds = null;
            try
            {
                string categoria = SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_2;
                if (MODEL.Comercial.DTO_pagination.IDCATEGORIA1 != 0) categoria = SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_4 + MODEL.Comercial.DTO_pagination.IDCATEGORIA1.ToString() + SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_5;
                bs.Clear();
                lis.Clear();
                bs.DataSource = new List<MODEL.Comercial.POSDTO>();
                if (cfg.Bool(SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM)) ds = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_30 + MySql.Data.MySqlClient.MySqlHelper.EscapeString(pesquisar.Trim()) + SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_31 + EscaparTextoSql(armazem) + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_1 + categoria + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_6 );
                else ds = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_33 + MySql.Data.MySqlClient.MySqlHelper.EscapeString(pesquisar.Trim()) + SQL_POSSERVICO.COMERCIAL_POS_SEARCH_VARIVEIS_31 + EscaparTextoSql(armazem) + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_1 + categoria + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_6);

                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    this.pos = new MODEL.Comercial.POSDTO();
                    this.pos.CODIGO = ds.Rows[i][SQL_POSSERVICO.Idprod].ToString();
                    this.pos.PRODUTO = ds.Rows[i][SQL_POSSERVICO.Produto].ToString();
                    this.pos.PRECO = ds.Rows[i][SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_3].ToString() == SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4 ? buscarPrecoNoProduto(System.Convert.ToInt32(ds.Rows[i][SQL_POSSERVICO.Idprod].ToString())) : decimal.Parse(ds.Rows[i][SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_3].ToString());
                    this.pos.QUANTIDADE = ds.Rows[i][SQL_POSSERVICO.Quantidade].ToString() == SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4 ? 0 : decimal.Parse(ds.Rows[i][SQL_POSSERVICO.Quantidade].ToString());

                    bs.Add(this.pos);
                }
            }
            catch
            {
            }

            return this.bs.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Lists all products of armazem like ConsultaTodos. The difference is that a non-zero
        /// category id is appended after COMERCIAL_CONSULTATODOSTOCK_CATEGORIA with no trailing
        /// fragment. A failure returns the records built so far.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaTodosStock(string armazem)
        {
            try
            {
                DataTable ds;
                string categoria = SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM_2;
                if (MODEL.Comercial.DTO_pagination.IDCATEGORIA1 != 0) categoria = SQL_POSSERVICO.COMERCIAL_CONSULTATODOSTOCK_CATEGORIA + MODEL.Comercial.DTO_pagination.IDCATEGORIA1.ToString();
                bs.Clear();
                lis.Clear();
                bs.DataSource = new List<MODEL.Comercial.POSDTO>();
                if (cfg.Bool(SQL_POSSERVICO.COMERCIAL_CONSULTA_CATEGORIA_TM)) ds = dal.retDadosTabela(SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_5 + EscaparTextoSql(armazem) + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_1 + categoria + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_6);
                else ds = dal.retDadosTabela(SQL_POSSERVICO.SELECT_DA_TABLE_ALL + EscaparTextoSql(armazem) + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_1 + categoria + SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_6);

                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    this.pos = new MODEL.Comercial.POSDTO();
                    this.pos.CODIGO = ds.Rows[i][SQL_POSSERVICO.Idprod].ToString();
                    this.pos.PRODUTO = ds.Rows[i][SQL_POSSERVICO.Produto].ToString();
                    this.pos.PRECO = ds.Rows[i][SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_3].ToString() == SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4 ? buscarPrecoNoProduto(System.Convert.ToInt32(ds.Rows[i][SQL_POSSERVICO.Idprod].ToString())) : decimal.Parse(ds.Rows[i][SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_3].ToString());
                    this.pos.QUANTIDADE = ds.Rows[i][SQL_POSSERVICO.Quantidade].ToString() == SQL_POSSERVICO.COMERCIAL_POSQUERY_ALL_4 ? 0 : decimal.Parse(ds.Rows[i][SQL_POSSERVICO.Quantidade].ToString());

                    bs.Add(this.pos);
                }
            }
            catch
            {
            }

            return this.bs.DataSource as List<MODEL.Comercial.POSDTO>;
        }
    }
}
