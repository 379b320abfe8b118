/*
 * Business-layer access to the produto table and its linked tables (modules, categories,
 * substitutes, suppliers, compositions, serial numbers, promotions, bulk/retail links, company
 * copies) over MySQL. Each method builds one or more SQL statements and runs them through
 * acessoDados, returning a DataTable, a scalar or the DAL's bool. criarDiagnostico alone goes
 * through acessoDadosParalelo. Product rows are soft-deleted: ELIMINADO = 1 marks a live product
 * and 0 a removed one, and most listings filter on that flag. Write methods usually run a
 * duplicate-check query first, then fill acessoDados.Parameters and pass that same array to the
 * insert or update. Several methods open message boxes and wait for the user before writing.
 */
using System;
using System.Data;
using MODEL.Comercial;
using DAL.Comercial;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.IO;
using System.CodeDom.Compiler;
using MODEL;
using MODEL.Configuracao;

namespace BLL.Comercial
{
    /// <summary>
    /// Each instance owns one DAL_create_BD, one DAL_create_BD_Paralelo and the tabelaLida field,
    /// and every method works through them. Overlapping calls on the same instance therefore share
    /// acessoDados.Parameters and tabelaLida.
    /// </summary>
    public class BLL_Produto
    {
        /// <summary>
        /// Scratch field that most list methods overwrite, first with a new DataTable and then with
        /// the query result, before returning it. The caller gets that same table, and the field
        /// keeps pointing at it until the next list call on this instance replaces it.
        /// </summary>
        DataTable tabelaLida;
        /// <summary>
        /// Returns every live product (ELIMINADO = 1) with the columns of its produto_loge rows
        /// beside it. The LEFT JOIN keeps products that have no produto_loge row and fills those
        /// columns with NULL. A product with three produto_loge rows appears three times. No module
        /// filter or ORDER BY is applied.
        /// </summary>
        public DataTable listaProdutoGeralReport()
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT p.*, pl2.*
FROM produto p
LEFT JOIN produto_loge pl2 on 
p.ID_PRODUTO = pl2.ID_PRODUTO
WHERE
 p.ELIMINADO = 1");
            return tabelaLida;
        }
        /// <summary>
        /// Reads the DESCRICAO column of one product id through Leitura. The id is an int placed
        /// straight into the SQL. For an id that matches nothing, the result is whatever Leitura
        /// gives for an empty result set.
        /// </summary>
        public string BuscarDescricao(int IDPRODUTO)
        {
           return acessoDados.Leitura($@"select DESCRICAO from produto where ID_PRODUTO = {IDPRODUTO}" , "DESCRICAO");
        }
        /// <summary>
        /// Lists live products flagged for online sale or online ordering, newest id first, with
        /// category, model and subcategory descriptions. The INNER JOINs drop products without a
        /// produto_modulo link, category or model. A product linked to two modules yields two rows,
        /// each with its own ID_PRODUTO_MODULO. Subcategory is a LEFT JOIN, so a missing one only
        /// leaves DESCRICAO_SUBCATEGORIA NULL.
        /// </summary>
        public DataTable listaProdutoOnline()
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT
  p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
	pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
  m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
  s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
	LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  WHERE
 p.ELIMINADO = 1 and (p.VENDAONLINE = 1 OR p.ENCOMENDAONLINE = 1)
  ORDER BY p.ID_PRODUTO DESC;");
            return tabelaLida;
        }
        /// <summary>
        /// Returns the REGIME column of one fornecedor row as an int via LeituraInt. The supplier
        /// id is concatenated as a number. The catch passes on whatever exception the DAL raised.
        /// </summary>
        public int Regime(int ID_FORNECEDOR)
        {
            try
            {
                return acessoDados.LeituraInt($@"select REGIME from fornecedor where ID_FORNECEDOR = " + ID_FORNECEDOR, "REGIME");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs on the second connection (acessoDadosParalelo). When no diagnostico_sistemico row points at product
        /// 8, it inserts a header row and then a row linked to the product with the highest ID.
        /// Both inserts use user 1.
        /// </summary>
        public void criarDiagnostico()
        {
            // The test looks for any diagnostico_sistemico row whose ID_PRODUTO is 8. The two rows
            // below are written only when the query returns no rows.
            if(acessoDadosParalelo.retDadosTabela("SELECT * FROM `diagnostico_sistemico` WHERE `ID_PRODUTO` = 8").Rows.Count == 0)
            {
                // The first row carries no product id, and the same text goes into both
                // DESCRICAO_NO_DSM and DESCRICAO.
                acessoDadosParalelo.executarComando("Insert INTO diagnostico_sistemico (DESCRICAO_NO_DSM,DESCRICAO,ID_USUARIO) VALUES ('---Exames Laboratoriais---', '---Exames Laboratoriais---' , 1)");
                // Read after the first insert, which touches diagnostico_sistemico only, so this
                // is the highest ID_PRODUTO present in produto at that moment.
                var entrada = acessoDadosParalelo.LeituraInt("select max(Id_PRODUTO) as 'Id_PRODUTO' from produto", "Id_PRODUTO");
                // entrada is concatenated unquoted into both ID_PRODUTO and
                // ID_PRODUTO_DIAGNOSTICO, so the second row points at that product twice. With a
                // highest id of 540, the VALUES list ends in 540, 540,1.
                acessoDadosParalelo.executarComando("Insert INTO diagnostico_sistemico (DESCRICAO,DESCRICAO_NO_DSM, ID_PRODUTO, ID_PRODUTO_DIAGNOSTICO, ID_USUARIO) VALUES ('---Exames Laboratoriais---', '---Exames Laboratoriais---' , "+ entrada + ", " + entrada + ",1)");
            }
        }
        /// <summary>
        /// Lists live products linked to module ID_MODULO through produto_modulo, newest first,
        /// adding category, module, model and subcategory descriptions. The INNER JOINs drop
        /// products whose category, model or module row is missing; only the subcategory may be
        /// absent. listaProduto_limitado runs the same joins and filter in pages.
        /// </summary>
        public DataTable listaProduto(int ID_MODULO)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
	pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
	mm.DESCRICAO AS 'DESCRICAO_MODULO',
  m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
  s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  INNER JOIN modulos mm ON pm.ID_MODULO = mm.ID_MODULO
  WHERE
 p.ELIMINADO = 1 and pm.ID_MODULO =  {ID_MODULO} ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }
        /// <summary>
        /// Hands the same joins and filter as listaProduto to LeituraInt and asks it for the
        /// RESULTADOS column. The module id is an int placed straight into the SQL.
        /// </summary>
        public int Cont_listaProduto(int ID_MODULO)
        {
            return acessoDados.LeituraInt($@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
  mm.DESCRICAO AS 'DESCRICAO_MODULO',
  pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
  m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
  s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  INNER JOIN modulos mm ON pm.ID_MODULO = mm.ID_MODULO
  WHERE
  p.ELIMINADO = 1 and pm.ID_MODULO = {ID_MODULO} ORDER BY p.ID_PRODUTO DESC", "RESULTADOS");
        }

        /// <summary>
        /// Counts the venda_produto rows of each live product through GROUP BY p.ID_PRODUTO. Only
        /// products that have sold at least once give a row, because the INNER JOIN drops the rest.
        /// The result is sorted by ID_PRODUTO descending: product 90 with 4 sale lines and product
        /// 12 with 7 give RESULTADOS 4 first, then 7.
        /// </summary>
        public int Cont_listaProduto1()
        {
            return acessoDados.LeituraInt("SELECT count(*) as RESULTADOS FROM produto p INNER JOIN venda_produto vp ON vp.id_produto = p.id_produto WHERE p.ELIMINADO = 1 GROUP BY p.ID_PRODUTO ORDER BY p.ID_PRODUTO DESC", "RESULTADOS");
        }
        /// <summary>
        /// Paged version of listaProduto, with the same joins, filter and newest-first order. MySQL
        /// LIMIT offset,size then skips offset rows and returns at most size rows. Offset 20 with
        /// size 10 gives the 21st to 30th rows, and an offset past the end gives an empty table.
        /// Both numbers are ints placed straight into the SQL.
        /// </summary>
        public DataTable listaProduto_limitado(int ID_MODULO, int offset, int size)
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
  mm.DESCRICAO AS 'DESCRICAO_MODULO',
  pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
  m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
  s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  INNER JOIN modulos mm ON pm.ID_MODULO = mm.ID_MODULO
  WHERE p.ELIMINADO = 1 and pm.ID_MODULO = {ID_MODULO} ORDER BY p.ID_PRODUTO DESC
  LIMIT {offset},{size}");

            return tabelaLida;
        }


        /// <summary>
        /// Lists live products of module ID_MODULO whose barcode and UPC fields meet the WHERE test
        /// below, newest first, with category, model and subcategory descriptions.
        /// </summary>
        public DataTable listaProdutoCodVAzio(int ID_MODULO)
        {
            tabelaLida = new DataTable();

            // In SQL, AND binds tighter than OR, so the inner test reads as: BARRA IS NULL, or
            // (BARRA = '' and CODIGOUPCUEN IS NULL), or CODIGOUPCUEN = ''. A product with BARRA
            // NULL and CODIGOUPCUEN 'X1' therefore qualifies. The outer parentheses keep that
            // whole group ANDed with the ELIMINADO and module tests.
            tabelaLida = acessoDados.retDadosTabela($@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
	pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
  m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
  s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  WHERE
 p.ELIMINADO = 1 and pm.ID_MODULO = {ID_MODULO} and ((p.BARRA is NULL)OR(p.BARRA = '') and (p.CODIGOUPCUEN is NULL)OR(p.CODIGOUPCUEN = '')) ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }


        /// <summary>
        /// The fullest product listing for one module. Besides category, model and subcategory, it
        /// adds the exemption reason text as MOTIVO, the linked segurosocial id and name, and a
        /// second produto row reached through TIPO_HOSPITALAR. That second row is exposed as
        /// TIPO_HOSPITAL and TIPO_HOSPITAL_NOME.
        /// </summary>
        public DataTable listaProdutoTodos(int ID_MODULO)
        {
            tabelaLida = new DataTable();

            // All the extra joins are LEFT JOINs, so a product lacking any of those links keeps
            // NULLs in the matching columns. A product linked to two produto_segusocial rows comes
            // back twice, once per segurosocial entry.
            tabelaLida = acessoDados.retDadosTabela($@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
	pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
  m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
  s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA',
  mo.DESCRICAO AS 'MOTIVO',
  segur.ID_SEGUSOCIAL,
  segur.DESCRICAO as 'SEGUSOCIAL',
  tipo.ID_PRODUTO as 'TIPO_HOSPITAL',
  tipo.DESCRICAO as TIPO_HOSPITAL_NOME
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  LEFT JOIN motivo_isencao_produto mo on mo.ID = p.ID_MOTIVO_ISENCAO
  LEFT JOIN produto_segusocial ON p.ID_PRODUTO = produto_segusocial.ID_PRODUTO
  LEFT JOIN segurosocial segur ON produto_segusocial.ID_SEGUSOCIAL = segur.ID_SEGUSOCIAL
  LEFT JOIN produto tipo ON p.TIPO_HOSPITALAR = tipo.ID_PRODUTO
  WHERE
 p.ELIMINADO = 1 and pm.ID_MODULO = {ID_MODULO} ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }

        /// <summary>
        /// Paged listing for one module with model and category columns next to p.*. The
        /// offset/size pair works as in listaProduto_limitado. Products without a category or model
        /// row are dropped by the INNER JOINs.
        /// </summary>
        public DataTable listaProduto_BARRA(int ID_MODULO, int offset, int size)
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT
   m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  WHERE p.ELIMINADO = 1 and pm.ID_MODULO = {ID_MODULO} ORDER BY p.ID_PRODUTO DESC
  LIMIT {offset},{size} ");

            return tabelaLida;
        }

        /// <summary>
        /// Export listing for one module: the barcode under the 'Barras' header, the accounting
        /// account description, then every produto column, newest first. The INNER JOIN on
        /// conta_contabilidade_geral drops products whose CONTA matches no account. A product
        /// linked to the module twice appears twice.
        /// </summary>
        public DataTable listaProdutoExporta(int ID_MODULO)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
p.BARRA as 'Barras',
c.DESCRICAO as 'Bevisão em seu idioma',
   p.*
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  inner join conta_contabilidade_geral c on c.ID_CONTA=p.CONTA
  WHERE
 p.ELIMINADO = 1 and pm.ID_MODULO = {ID_MODULO} ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }

        /// <summary>
        /// Export template covering all live products, with no produto_modulo join, under
        /// Portuguese spreadsheet headers. DESCRICAO is cast to char(50), so longer texts are cut
        /// at fifty characters in the 'Descrição' column, while the full text appears again under a
        /// later header. LEFT JOIN iva keeps products with no ID_IVA and leaves their TAXA NULL.
        /// </summary>
        public DataTable listaProdutoExportaModelo()
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela(@" SELECT
p.BARRA as 'Barras',
p.CODIGOUPCUEN as 'Código UPC/UEN',
cast(p.DESCRICAO as char(50) ) as 'Descrição',
p.CUSTO,
iva.TAXA,
c.CC as 'Código Conta',
c.DESCRICAO as 'Bevisão em seu idioma',
p.DESCRICAO as 'Descrição p.ervir na fatura',
f.CC as 'Código Conta Despesa',
f.DESCRICAO as 'Descrição p.ervir na fatura    '
  FROM produto p
  LEFT Join iva ON p.ID_IVA = iva.ID_IVA
  Join conta_contabilidade_geral c on c.id_conta = p.conta
  Join conta_contabilidade_geral f on c.id_conta = p.conta
  WHERE
 p.ELIMINADO = 1");
            return tabelaLida;
        }

        /// <summary>
        /// Builds a fixed two-row table in memory without any database call. The first and fourth
        /// column names come from STRUCT.ID and STRUCT.PRECO.
        /// </summary>
        public DataTable dizimoExportaModelo()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(STRUCT.ID);
            dt.Columns.Add("DESCRICAO");
            dt.Columns.Add("TIPO");
            dt.Columns.Add(STRUCT.PRECO);
            // Rows.Add fills columns by position, so each row's first value goes to the ID column,
            // the second under DESCRICAO, the third under TIPO and "0" under the PRECO column.
            // Every column is string-typed, because Columns.Add(name) creates string columns by
            // default.
            dt.Rows.Add("001", "7004010", "6.4% Trespasse e outro Imóvel", "0");
            dt.Rows.Add("002", "7004010", "0.8% Trespasse na zona do Capuso e Fortaleza de São Francisco Solar", "0");
            return dt;
        }

        /// <summary>
        /// Export listing for one module that adds the model description as 'Marca' and the account
        /// description. The iva and account joins are LEFT JOINs, so products without them stay in,
        /// but the INNER JOIN on modelo drops products with no matching model. There is no ORDER
        /// BY, so row order is whatever MySQL returns.
        /// </summary>
        public DataTable listaProdutoExporta1(int ID_MODULO)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
m.DESCRICAO as 'Marca',
p.BARRA as 'Barras',
c.DESCRICAO as 'Bevisão em seu idioma',
   p.*
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN modelo m ON m.ID_MODELO = p.ID_MODELO
  LEFT JOIN iva on iva.ID_IVA=p.ID_IVA
  LEFT JOIN conta_contabilidade_geral c on c.ID_CONTA = p.CONTA
  WHERE
 p.ELIMINADO = 1 and pm.ID_MODULO = {ID_MODULO} ");
            return tabelaLida;
        }

        /// <summary>
        /// All live products with their category names, newest first. There is no produto_modulo
        /// join, so each product appears once however many modules it belongs to.
        /// </summary>
        public DataTable listaProdutoEditarTodosPrecos()
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT 
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
 
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  WHERE
 p.ELIMINADO = 1 ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }

        /// <summary>
        /// Soft-deleted products (ELIMINADO = 0) of one module with their category, newest first.
        /// ReciclarProduto is the call that sets the flag back to 1.
        /// </summary>
        public DataTable listaProdutoEliminados(int ID_MODULO)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  WHERE
 p.ELIMINADO = 0 and pm.ID_MODULO = {ID_MODULO} ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }

        /// <summary>
        /// Returns the produto_categorias rows of the product in dTO_Produto.ID_PRODUTO, repeating
        /// the row's DESCRICAO under the alias categoria. Only ID_PRODUTO is read from the DTO.
        /// </summary>
        public DataTable listaProdutoCategoria(DTO_Produto dTO_Produto)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
 c.*, (c.DESCRICAO)AS categoria
  FROM produto_categorias c
 
  WHERE
  c.ID_PRODUTO = {dTO_Produto.ID_PRODUTO}");
            return tabelaLida;
        }

        /// <summary>
        /// Lists a product's substitutes: each produto_subistitutos row plus the substitute's
        /// DESCRICAO as Produto, found by joining ID_PRODUCTO_SUBISTITUTO to produto. A substitute
        /// id with no produto row is dropped by the INNER JOIN. RegistarProdutoSubistituto and
        /// eliminarProdutosSubistitutos write this same table.
        /// </summary>
        public DataTable listaProdutoSubistituto(DTO_Produto dTO_Produto)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
  s.*, p.DESCRICAO as Produto 
  FROM produto_subistitutos s
  INNER JOIN produto p ON p.ID_PRODUTO = s.ID_PRODUCTO_SUBISTITUTO
  WHERE
  s.ID_PRODUTO = {dTO_Produto.ID_PRODUTO}");
            return tabelaLida;
        }

        /// <summary>
        /// Suppliers linked to a product: the produto_fornecedor rows plus the supplier NOME as
        /// Fornecedor. Rows whose supplier no longer exists in fornecedor are dropped by the INNER
        /// JOIN.
        /// </summary>
        public DataTable listaProdutoFornecedor(DTO_Produto dTO_Produto)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
  s.*, f.NOME as Fornecedor 
  FROM produto_fornecedor s
  INNER JOIN fornecedor f ON f.ID_FORNECEDOR = s.ID_FORNECEDOR
  WHERE
  s.ID_PRODUTO = {dTO_Produto.ID_PRODUTO}");
            return tabelaLida;
        }

        /// <summary>
        /// Components of a product: produto_composicao rows where ID_PRODUTO matches, plus the
        /// DESCRICAO of the product named in ID_PRODUTO_COMPOSICAO, shown as Produto.
        /// </summary>
        public DataTable listaProdutoComposicao(DTO_Produto dTO_Produto)
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT
  s.*, p.DESCRICAO as Produto FROM produto_composicao s INNER JOIN produto p ON p.ID_PRODUTO = s.ID_PRODUTO_COMPOSICAO WHERE s.ID_PRODUTO = {dTO_Produto.ID_PRODUTO}");
            return tabelaLida;
        }

        /// <summary>
        /// All produto_serie rows of the product, with no user filter. ListarProdutosID runs the
        /// same query keyed by a plain int.
        /// </summary>
        public DataTable listaProdutoComNumeroSerie(DTO_Produto dTO_Produto)
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT
  s.*
  FROM produto_serie s
  WHERE
  s.ID_PRODUTO = {dTO_Produto.ID_PRODUTO}");
            return tabelaLida;
        }

        /// <summary>
        /// Every live product in every module with its category name. Because of the produto_modulo
        /// join, a product without any module link is left out and a product in two modules comes
        /// back twice.
        /// </summary>
        public DataTable listaProdutoGeral()
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  WHERE
 p.ELIMINADO = 1");
 return tabelaLida;
        }

        /// <summary>
        /// Same as listaProdutoGeral but limited to the module in DTO_configura.IDMUDULO. That
        /// value is read when the call runs, so the result follows whichever module is current at
        /// that moment.
        /// </summary>
        public DataTable listaProdutoGeralsubistituto()
        {
            tabelaLida = new DataTable();
     

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  WHERE
 p.ELIMINADO = 1 and pm.ID_MODULO = {DTO_configura.IDMUDULO}");
            return tabelaLida;
        }

        /// <summary>
        /// Name search within one module, newest first, with category, module, model and
        /// subcategory descriptions. The term goes through Esc into LIKE '%term%', so 'ola' matches
        /// both 'Bola' and 'Cola'. An empty or null term becomes '%%' and matches every non-null
        /// NOME. ELIMINADO is not tested, so soft-deleted products are returned too.
        /// </summary>
        public DataTable listaProdutoProCategoria(string query, int id_modulo)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
	 p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
	 pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
	 mm.DESCRICAO AS 'DESCRICAO_MODULO',
   m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
   s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
    INNER JOIN modulos mm ON pm.ID_MODULO = mm.ID_MODULO
  WHERE pm.ID_MODULO = {id_modulo} and p.NOME LIKE '%{Esc(query)}%'ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }

        /// <summary>
        /// Products of one category in one module, newest first, with the same descriptive columns
        /// as listaProdutoProCategoria. Only ID_CATEGORIA is taken from the DTO, and soft-deleted
        /// products are included because ELIMINADO is not tested.
        /// </summary>
        public DataTable listaProdutoProCategoria1(DTO_Produto dTO_Produto, int id_modulo)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
 p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
	pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
	mm.DESCRICAO AS 'DESCRICAO_MODULO',
  m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
  s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  INNER JOIN modulos mm ON pm.ID_MODULO = mm.ID_MODULO
  WHERE p.ID_CATEGORIA = {dTO_Produto.ID_CATEGORIA} and pm.ID_MODULO = {id_modulo} ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }


        /// <summary>
        /// Products of a category that have at least one stock row, across all modules and
        /// regardless of ELIMINADO. The stock and module joins can turn one product into several
        /// rows, and GROUP BY p.ID_PRODUTO folds them back to one row per product. The model and
        /// category joins only drop products missing those rows.
        /// </summary>
        public DataTable listaProdutoProCategoriaBARRA(DTO_Produto dTO_Produto)
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT
p.*
FROM produto p
	inner join stock s on p.id_produto = s.id_produto
     INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
    INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
    WHERE p.ID_CATEGORIA = {dTO_Produto.ID_CATEGORIA}
   GROUP BY p.ID_PRODUTO");
            return tabelaLida;
        }


        /// <summary>
        /// Paged stock view for one category, warehouse (dTO_Produto.ID_ARMAZEM) and module,
        /// returning stock id and current, minimum and maximum levels beside basic product columns.
        /// Stock rows with NULL STOCK_ACTUAL are skipped and GROUP BY leaves one row per product.
        /// The page is cut after sorting by ID_STOCK descending, so offset 0 with size 50 gives the
        /// first fifty.
        /// </summary>
        public DataTable listaProdutoProArmazemCategoria(DTO_Produto dTO_Produto, int id_modulo, int offset, int size)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
p.ID_PRODUTO, p.BARRA, p.DESCRICAO, m.DESCRICAO AS 'DESCRICAO_MODELO', c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
	 s.ID_STOCK, s.STOCK_ACTUAL, s.STOCK_MIN, s.STOCK_MAX
FROM produto p
	inner join stock s on p.id_produto = s.id_produto
     INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
    INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
    WHERE p.ID_CATEGORIA = {dTO_Produto.ID_CATEGORIA} and s.STOCK_ACTUAL IS NOT NULL AND s.ID_ARMAZEM = {dTO_Produto.ID_ARMAZEM} and pm.ID_MODULO = {id_modulo}
      GROUP BY p.ID_PRODUTO  ORDER BY s.ID_STOCK DESC LIMIT {offset},{size}
   ");
            return tabelaLida;
        }



        /// <summary>
        /// Companion of listaProdutoProArmazemCategoria with no paging and no module filter,
        /// returning only produto columns. It gives one row per product of the category that has a
        /// non-null stock level in the given warehouse.
        /// </summary>
        public DataTable listaProdutoProArmazemCategoriaBARRA(DTO_Produto dTO_Produto)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
p.*
FROM produto p
	inner join stock s on p.id_produto = s.id_produto
     INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
    INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
    WHERE p.ID_CATEGORIA = {dTO_Produto.ID_CATEGORIA} and s.STOCK_ACTUAL IS NOT NULL AND s.ID_ARMAZEM = {dTO_Produto.ID_ARMAZEM}
   GROUP BY p.ID_PRODUTO");
            return tabelaLida;
        }


        /// <summary>
        /// Returns every product in the DTO's category that has a module link, whatever its
        /// ELIMINADO value, with the category name. There is no module filter and no ordering.
        /// </summary>
        public DataTable listaProdutoEliminadosProCategoria(DTO_Produto dTO_Produto)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
 p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  WHERE p.ID_CATEGORIA = {dTO_Produto.ID_CATEGORIA}");
            return tabelaLida;
        }

        /// <summary>
        /// Name search across all modules, newest first, with category, module, model and
        /// subcategory descriptions. The escaped term is wrapped in % on both sides. ELIMINADO is
        /// not tested, and a product in two modules appears once per module.
        /// </summary>
        public DataTable listaProdutoPesquisa(string Pesquisar)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
mm.DESCRICAO AS 'DESCRICAO_MODULO',
   m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
   s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  INNER JOIN modulos mm ON pm.ID_MODULO = mm.ID_MODULO
  WHERE
	p.NOME LIKE '%{Esc(Pesquisar)}%'
  ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }


        /// <summary>
        /// Lighter name search returning the produto columns and category name. The model join only
        /// drops products without a model. There is no ELIMINADO filter and no ordering.
        /// </summary>
        public DataTable listaProdutoPesquisabarra(string Pesquisar)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
  WHERE
	p.NOME LIKE '%{Esc(Pesquisar)}%'");
            return tabelaLida;
        }

        /// <summary>
        /// Name search limited to soft-deleted products (ELIMINADO = 0), the search counterpart of
        /// listaProdutoEliminados.
        /// </summary>
        public DataTable listaProdutoEliminadosPesquisa(string Pesquisar)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  WHERE
p.ELIMINADO = 0 and p.NOME LIKE '%{Esc(Pesquisar)}%'");
            return tabelaLida;
        }


        /// <summary>
        /// Name-plus-category search over every module, newest first. A null or empty descricao
        /// turns the pattern into '%%', so the call then lists the whole category. The catch block
        /// only rethrows.
        /// </summary>
        public DataTable ListarProdutosPesquisandoTodosModulos(string descricao, int idCategoria)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT
p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
mm.DESCRICAO AS 'DESCRICAO_MODULO',
   m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
   s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  inner join modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  INNER JOIN modulos mm ON pm.ID_MODULO = mm.ID_MODULO
  WHERE
	p.NOME LIKE '%{Esc(descricao)}%' and c.ID_CATEGORIA = {idCategoria} 
  ORDER BY p.ID_PRODUTO DESC");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Like ListarProdutosPesquisandoTodosModulos with an added pm.ID_MODULO test, so a product
        /// linked to several modules appears at most once here.
        /// </summary>
        public DataTable ListarProdutosPesquisando(string descricao, int idCategoria, int idModulo)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT
p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA',
pm.ID_PRODUTO_MODULO AS 'ID_PRODUTO_MODULO',
mm.DESCRICAO AS 'DESCRICAO_MODULO',
   m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
   s.DESCRICAO AS 'DESCRICAO_SUBCATEGORIA'
  FROM produto p
  INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  inner join modelo m ON p.ID_MODELO = m.ID_MODELO
  LEFT JOIN subcategorias_produto s ON p.ID_SUBCATEGORIA_PRODUTO = s.ID_SUBCATEGORIA_PRODUTO
  INNER JOIN modulos mm ON pm.ID_MODULO = mm.ID_MODULO
  WHERE
	p.NOME LIKE '%{Esc(descricao)}%' and c.ID_CATEGORIA = {idCategoria} and pm.ID_MODULO = {idModulo}
  ORDER BY p.ID_PRODUTO DESC");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the DESCRICAO of one motivo_isencao_produto row by its int ID. Motivodescricao
        /// reads the same column but takes a string id and adds a label.
        /// </summary>
        public string GetdescricaoMotiovoIsencao(int ID)
        {
            return acessoDados.Leitura($@"select DESCRICAO from motivo_isencao_produto where ID = {ID}", "DESCRICAO");
        }
        /// <summary>
        /// Returns the VALOR column of the taxas_iec row with this ID as a string via Leitura.
        /// </summary>
        public string GetTaxaIec(int ID)
        {
            return acessoDados.Leitura($@"select VALOR from taxas_iec where ID = {ID}", "VALOR");
        }
        /// <summary>
        /// Loads one live product by id with model and category descriptions. A soft-deleted id
        /// gives an empty table, as does an id whose model or category row is missing.
        /// </summary>
        public DataTable BuscarDadosProduto(int Pesquisar)
        {

            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT m.ID_MODELO AS 'ID_MODELO', m.DESCRICAO AS 'DESCRICAO_MODELO',
            p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
            FROM produto p
            INNER JOIN modelo m ON p.ID_MODELO = m.ID_MODELO
            INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
            WHERE p.ELIMINADO = 1 and p.ID_PRODUTO =" + Pesquisar);
            return tabelaLida;

        }

        /// <summary>
        /// Passes a query for venda_produto rows with this ID_STOCK to LeituraBool and returns its
        /// answer.
        /// </summary>
        public bool produtovedido(int ID_STOCK)
        {
           return acessoDados.LeituraBool($@"select * from venda_produto where ID_STOCK = {ID_STOCK}");  
        }


        /// <summary>
        /// Loads one live product of the current module (DTO_configura.IDMUDULO) with purchase
        /// data: CUSTO from compra_fornecedor_produto is renamed PRECO_COMPRA and ID_COMPRA becomes
        /// COMPRA. The LEFT JOIN gives one row per purchase line, or a single row with NULLs if the
        /// product has no purchase lines.
        /// </summary>
        public DataTable BuscarDadosProdutoFornecedor(int Pesquisar)
        {

            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT p.*, s.CUSTO as 'PRECO_COMPRA', s.ID_COMPRA as 'COMPRA' , c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
            FROM produto p
            INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
            LEFT JOIN compra_fornecedor_produto s ON p.ID_PRODUTO = s.ID_PRODUTO
            INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
            WHERE pm.ID_MODULO = {DTO_configura.IDMUDULO} and p.ELIMINADO = 1 and p.ID_PRODUTO =" + Pesquisar);
            return tabelaLida;

        }
        /// <summary>
        /// Loads one live product of the current module with its category name. An id that belongs
        /// to another module or is soft-deleted gives an empty table.
        /// </summary>
        public DataTable BuscarDadosProdutoLocalizacao(int Pesquisar)
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela($@"SELECT p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA' FROM produto p INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA WHERE p.ID_PRODUTO = {Pesquisar} and p.ELIMINADO = 1 and pm.ID_MODULO = {DTO_configura.IDMUDULO}");
            return tabelaLida;
        }

        /// <summary>
        /// All live products with their category, newest first, without the module join, so each
        /// product appears once.
        /// </summary>
        public DataTable listaProdutoDelete()
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela(@"SELECT
   p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
 
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  WHERE
  p.ELIMINADO = 1 ORDER BY p.ID_PRODUTO DESC");
            return tabelaLida;
        }

        /// <summary>
        /// Name search over live products without the module join. The term is escaped and wrapped
        /// in % on both sides.
        /// </summary>
        public DataTable listaProdutoPesquisaDelete(string Pesquisar)
        {
            tabelaLida = new DataTable();

            tabelaLida = acessoDados.retDadosTabela($@"SELECT
p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
  FROM produto p
 
  INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
  WHERE
p.ELIMINADO = 1 and p.NOME LIKE '%{Esc(Pesquisar)}%'");
            return tabelaLida;
        }

        /// <summary>
        /// Reads the CODIGOUPCUEN of the product rows ordered newest id first, as an int through
        /// LeituraInt.
        /// </summary>
        public int UltimoCodProduto()
        {
            return acessoDados.LeituraInt($@"select CODIGOUPCUEN from produto order by ID_PRODUTO desc" , "CODIGOUPCUEN");
        }

        /// <summary>
        /// Passes to LeituraBool a query for produto rows whose CODIGOUPCUEN equals the given text
        /// exactly, after Esc.
        /// </summary>
        public bool VerificarExiste(string CODIGOUPCUEN)
        {
            return acessoDados.LeituraBool($@"select * from produto where CODIGOUPCUEN = '{Esc(CODIGOUPCUEN)}'");
        }


        /// <summary>
        /// Sets only CODIGOUPCUEN for one product. Named parameters carry both values, so the code
        /// text is never spliced into the SQL. Returns the DAL's success flag.
        /// </summary>
        public bool EditarCodProduto(DTO_Produto dto_produto)
        {

            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("id", dto_produto.ID_PRODUTO);
            acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
            return acessoDados.executarComandoParamentro($@"UPDATE produto SET CODIGOUPCUEN = @CODIGOUPCUEN WHERE ID_PRODUTO = @id
         ", acessoDados.Parameters);
        }

        /// <summary>
        /// Changes the text of one produto_serie row, chosen by ID_PROMOCAO_SERIE, to
        /// DESCRICAO_NUMERO_SERIE. It writes only when ValidarNumeroSerie finds no row of the same
        /// product already holding that number. If product 7 already has 'SN-01', renaming another
        /// of its rows to 'SN-01' returns false without writing.
        /// </summary>
        public bool EditarNumeroSerieProduto(DTO_Produto dto_produto)
        {
            if(ValidarNumeroSerie(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_PROMOCAO_SERIE", dto_produto.ID_PROMOCAO_SERIE);
                acessoDados.Parameters[1] = new MySqlParameter("NUMERO_SERIE", dto_produto.DESCRICAO_NUMERO_SERIE);
                return acessoDados.executarComandoParamentro($@"UPDATE produto_serie SET NUMERO_SERIE = @NUMERO_SERIE WHERE ID_PROMOCAO_SERIE = @ID_PROMOCAO_SERIE
         ", acessoDados.Parameters);
            }
             
            return false;
        }

        /// <summary>
        /// Stores a foreign-language product name in DESCRICAOESTRAGEIRO. The id arrives as a
        /// string and is bound as a parameter, and MySQL converts it when comparing with
        /// ID_PRODUTO.
        /// </summary>
        public bool EditarProdutoIdioma(string id, string nome)
        {

            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("id", id);
            acessoDados.Parameters[1] = new MySqlParameter("nome", nome);
            return acessoDados.executarComandoParamentro($@"UPDATE produto SET DESCRICAOESTRAGEIRO = @nome WHERE ID_PRODUTO = @id
         ", acessoDados.Parameters);
        }
        /// <summary>
        /// Updates only PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO for one product. The value is taken as
        /// an int, so this call cannot carry a fractional amount.
        /// </summary>
        public bool EditarProdutoPrecoAtendimento(string id, int PRECO_VENDA_A_PARTIR)
        {

            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("id", id);
            acessoDados.Parameters[1] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", PRECO_VENDA_A_PARTIR);
            return acessoDados.executarComandoParamentro($@"UPDATE produto SET PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = @PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO WHERE ID_PRODUTO = @id
         ", acessoDados.Parameters);
        }

        /// <summary>
        /// Returns produto_serie rows where the serial number equals DESCRICAO_NUMERO_SERIE and the
        /// product is ID_PRODUTO. An empty table means the number is free for that product;
        /// EditarNumeroSerieProduto uses this as its guard.
        /// </summary>
        public DataTable ValidarNumeroSerie(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT ps.NUMERO_SERIE AS 'NUMERO_SERIE' , ps.ID_PROMOCAO_SERIE AS 'ID_PROMOCAO_SERIE'  FROM produto_serie ps WHERE ps.NUMERO_SERIE = '{Esc(dto_produto.DESCRICAO_NUMERO_SERIE)}' AND ID_PRODUTO = {dto_produto.ID_PRODUTO}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts a product's serial-number rows with count(*) aliased NUMERO_SERIE, so a product
        /// with no serials yields 0 rather than no row.
        /// </summary>
        public int buscarNumeroSerie(DTO_Produto dto_produto)
        {
           return acessoDados.LeituraInt($@"SELECT count(*) AS 'NUMERO_SERIE' FROM produto_serie WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO}","NUMERO_SERIE");
        }


        /// <summary>
        /// Matches produto.CODIGOUPCUEN against the DTO's DESCRICAO_NUMERO_SERIE and returns the
        /// whole product rows, with no ELIMINADO filter.
        /// </summary>
        public DataTable BuscarProdutoPorNumeroserie(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto WHERE CODIGOUPCUEN = '{Esc(dto_produto.DESCRICAO_NUMERO_SERIE)}'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns the compra_fornecedor_produto lines of a product. The price-editing methods test
        /// Rows.Count &gt; 0 on it to decide whether purchase lines also get the new prices.
        /// </summary>
        public DataTable ValidarProdutoNaCompra(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM compra_fornecedor_produto WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the ID_PRODUTO of the newest product registered by ID_UTILIZADOR, soft-deleted or
        /// not. ListarUltimoProduto does the same lookup restricted to live products.
        /// </summary>
        public int BuscarUltimoProdutoRegistado(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.LeituraInt($@"SELECT * FROM produto WHERE ID_UTILIZADOR = {dto_produto.ID_UTILIZADOR} ORDER BY ID_PRODUTO DESC LIMIT 1", "ID_PRODUTO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Duplicate check used before online-order registration. A product counts as existing only
        /// if DESCRICAO and CUSTO both match and produto.ID_MODULO equals the current module, so
        /// the same description with a different cost is not a duplicate. It compares the module
        /// column stored on the produto row itself, not the produto_modulo links the listings use.
        /// </summary>
        public DataTable ValidarDescricaoProdutoEncomenda(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto WHERE DESCRICAO = '{Esc(dto_produto.DESCRICAO)}' and CUSTO = {dto_produto.CUSTO} and ID_MODULO = {DTO_configura.IDMUDULO}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Duplicate check by exact description within the current module, again using produto's
        /// own ID_MODULO column. RegistarProduto, RegistarProdutoOnline, RegistarProdutoQuarto,
        /// RegistarProdutoContrato and RegistarProdutoImportacao call it before inserting.
        /// </summary>
        public DataTable ValidarDescricaoProduto (DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto WHERE DESCRICAO = '{Esc(dto_produto.DESCRICAO)}' and ID_MODULO = {DTO_configura.IDMUDULO}");
            }
            catch (Exception ex)
            {

                throw ex;
            }
    }
        /// <summary>
        /// Returns true when no product has USAR_EMOLUMENTOS = 1, and false when at least one has
        /// it.
        /// </summary>
        public bool verificarEmolumentos()
        {
            if (acessoDados.retDadosTabela($@"select * from produto where USAR_EMOLUMENTOS =1").Rows.Count == 0)
                return true;
            else
            return false;
        }
        /// <summary>
        /// Duplicate check by exact description over all products, whatever their module or
        /// ELIMINADO flag. The bool overload of ValidarDescricaoNovo and DescricaoNovo rely on it.
        /// </summary>
        public DataTable ValidarDescricaoNovo(DTO_Produto dto_produto)
        {

            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto WHERE DESCRICAO = '{Esc(dto_produto.DESCRICAO)}'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// The same all-products description check as ValidarDescricaoNovo, taking the description
        /// text directly instead of a DTO.
        /// </summary>
        public DataTable ValidarDescricaoNovo1(string dto_produto)
        {

            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto WHERE DESCRICAO = '{Esc(dto_produto)}'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Duplicate check for edits: the same description in the current module on any other
        /// product id. Excluding the product's own id lets an edit keep its current description.
        /// Editing product 15 named 'Arroz' finds nothing unless another id also has 'Arroz'.
        /// </summary>
        public DataTable ValidarDescricaoProdutoEdicao(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela(@"SELECT * FROM produto WHERE DESCRICAO = '" + Esc(dto_produto.DESCRICAO) + "' and ID_MODULO = " + DTO_configura.IDMUDULO + " and ID_PRODUTO != " + dto_produto.ID_PRODUTO + "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Links the newest product to category 1 in produto_categorias. The product id comes from
        /// UltimoID, the highest ID_PRODUTO, so this must follow the product insert directly, as it
        /// does in RegistarProdutoOnline and RegistarProdutoOnlineEncomenda.
        /// </summary>
        public bool RegistarModulos(DTO_Produto dto_produto)
        {
            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", this.UltimoID());
            acessoDados.Parameters[1] = new MySqlParameter("ID_CATEGORIA", 1);
            return acessoDados.executarComandoParamentro($@"insert into produto_categorias (ID_PRODUTO, ID_CATEGORIA) values (@ID_PRODUTO, @ID_CATEGORIA)", acessoDados.Parameters);
        }

        /// <summary>
        /// Returns the ID_PRODUTO of the product rows ordered newest first, soft-deleted ones
        /// included, read through LeituraInt.
        /// </summary>
        public int UltimoID()
        {
            return acessoDados.LeituraInt("select * from produto order by ID_PRODUTO desc", "ID_PRODUTO");
        }

        /// <summary>
        /// Registers a product for online ordering. It rejects a description-and-cost pair already
        /// used in the current module, inserts 36 columns, then links the new product to category 1
        /// through RegistarModulos. Returns false on a duplicate or a failed insert, otherwise
        /// RegistarModulos' result.
        /// </summary>
        public bool RegistarProdutoOnlineEncomenda(DTO_Produto dto_produto, bool multiplasEntradas)
        {
            // Any row found by the description-and-cost check means the product is treated as
            // already registered.
            if (this.ValidarDescricaoProdutoEncomenda(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[36];
                acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
                acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                acessoDados.Parameters[32] = new MySqlParameter("TEMPO_CONFECIONAL", dto_produto.TEMPO_CONFECIONAL);
                // PRECO_COMPRA is filled from PRECO_BASE rather than CUSTO; the other registration
                // methods and EditarProduto bind it the same way.
                acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                acessoDados.Parameters[34] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[35] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO_COM_MOTIVO_ISECAO);

                // Each @name in VALUES needs a parameter of the same name in the array above.
                // Renaming one means renaming both, and the column list must stay aligned with
                // VALUES.
                if (acessoDados.executarComandoParamentro("insert into produto (BARRA, CODIGOUPCUEN, DESCRICAO, ID_MODELO, ID_IMPOSTO, CUSTO, MARGEM_LUCRO, IMPOSTO, PRECO_BASE, DESCONTO_CARTAO, PRECO_CARTAO, STOCK_MIN, STOCK_MAX, PRECO_ALTERNATIVO, PVC_ALTERNATIVO, ID_UTILIZADOR, IMAGEM, LUCRO, PRECO_VENDA, LUCRO_PARCIAL, MEDIDA_M2, SERVICO, NUMERO_SERIE, MEDIDA_BALANCA, CONFECIONAVEL, SERVICO_TERCEIRIZADO, LOTE, VENDER, RETAHAR_PRODUTO, RETENCAO, PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, TIPO, TEMPO_CONFECIONAL, PRECO_COMPRA, ID_MODULO, DESCRICAO_COM_MOTIVO_ISECAO)VALUES(@BARRA, @CODIGOUPCUEN, @DESCRICAO, @ID_MODELO, @ID_IMPOSTO, @CUSTO, @MARGEM_LUCRO, @IMPOSTO, @PRECO_BASE, @DESCONTO_CARTAO, @PRECO_CARTAO, @STOCK_MIN, @STOCK_MAX, @PRECO_ALTERNATIVO, @PVC_ALTERNATIVO, @ID_UTILIZADOR, @IMAGEM, @LUCRO, @PRECO_VENDA, @LUCRO_PARCIAL, @MEDIDA_M2, @SERVICO, @NUMERO_SERIE, @MEDIDA_BALANCA, @CONFECIONAVEL, @SERVICO_TERCEIRIZADO, @LOTE, @VENDER, @RETAHAR_PRODUTO, @RETENCAO, @PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, @TIPO, @TEMPO_CONFECIONAL, @PRECO_COMPRA, @ID_MODULO, @DESCRICAO_COM_MOTIVO_ISECAO); ", acessoDados.Parameters))
                {

                    // Runs only after the insert succeeded, so UltimoID inside it sees the new row
                    // as the highest id.
                    return RegistarModulos(dto_produto);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same as RegistarProdutoOnlineEncomenda except that the duplicate test is the description
        /// alone within the current module (ValidarDescricaoProduto). Two products with the same
        /// name but different costs are therefore refused here.
        /// </summary>
        public bool RegistarProdutoOnline(DTO_Produto dto_produto, bool multiplasEntradas)
        {
            if (this.ValidarDescricaoProduto(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[36];
                acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
                acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                acessoDados.Parameters[32] = new MySqlParameter("TEMPO_CONFECIONAL", dto_produto.TEMPO_CONFECIONAL);
                acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                acessoDados.Parameters[34] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[35] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO_COM_MOTIVO_ISECAO);

                if (acessoDados.executarComandoParamentro("insert into produto (BARRA, CODIGOUPCUEN, DESCRICAO, ID_MODELO, ID_IMPOSTO, CUSTO, MARGEM_LUCRO, IMPOSTO, PRECO_BASE, DESCONTO_CARTAO, PRECO_CARTAO, STOCK_MIN, STOCK_MAX, PRECO_ALTERNATIVO, PVC_ALTERNATIVO, ID_UTILIZADOR, IMAGEM, LUCRO, PRECO_VENDA, LUCRO_PARCIAL, MEDIDA_M2, SERVICO, NUMERO_SERIE, MEDIDA_BALANCA, CONFECIONAVEL, SERVICO_TERCEIRIZADO, LOTE, VENDER, RETAHAR_PRODUTO, RETENCAO, PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, TIPO, TEMPO_CONFECIONAL, PRECO_COMPRA, ID_MODULO, DESCRICAO_COM_MOTIVO_ISECAO)VALUES(@BARRA, @CODIGOUPCUEN, @DESCRICAO, @ID_MODELO, @ID_IMPOSTO, @CUSTO, @MARGEM_LUCRO, @IMPOSTO, @PRECO_BASE, @DESCONTO_CARTAO, @PRECO_CARTAO, @STOCK_MIN, @STOCK_MAX, @PRECO_ALTERNATIVO, @PVC_ALTERNATIVO, @ID_UTILIZADOR, @IMAGEM, @LUCRO, @PRECO_VENDA, @LUCRO_PARCIAL, @MEDIDA_M2, @SERVICO, @NUMERO_SERIE, @MEDIDA_BALANCA, @CONFECIONAVEL, @SERVICO_TERCEIRIZADO, @LOTE, @VENDER, @RETAHAR_PRODUTO, @RETENCAO, @PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, @TIPO, @TEMPO_CONFECIONAL, @PRECO_COMPRA, @ID_MODULO, @DESCRICAO_COM_MOTIVO_ISECAO); ", acessoDados.Parameters))
                {

                    return RegistarModulos(dto_produto);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation through msgConfirmacao and, if it is granted, sets
        /// ID_MOTIVO_ISENCAO on one product. Both ids are ints placed straight into the SQL. A
        /// refusal returns false without writing.
        /// </summary>
        public bool updateMotivoIsencao(int ID_PRODUTO, int ID_MOTIVO_ISENCAO)
        {
            if (acessoDados.msgConfirmacao("Tem certeza que deseja actualizar o Produto?"))
                return acessoDados.executarComando($@"UPDATE produto SET ID_MOTIVO_ISENCAO = {ID_MOTIVO_ISENCAO} WHERE ID_PRODUTO = {ID_PRODUTO}");
            else
                return false;
        }

        /// <summary>
        /// Renames every product whose DESCRICAO equals the old text to the DTO's values, setting
        /// NOME to the new description too. With no such product it writes nothing and returns
        /// false. The text values go through Esc and are quoted; ID_IMPOSTO is placed as a bare
        /// number.
        /// </summary>
        public bool EditarProdutoQuarto(DTO_Produto dto_produto,string DESCRICAO)
        {
           // The existence test and the update both key on the old description, so two products
           // sharing it are both changed.
           if(acessoDados.LeituraBool($@"SELECT * FROM produto WHERE DESCRICAO = '{Esc(DESCRICAO)}'"))
            return acessoDados.executarComando($@"Update produto set
BARRA = '{Esc(dto_produto.BARRA)}',
CODIGOUPCUEN = '{Esc(dto_produto.CODIGOUPCUEN)}',
DESCRICAO = '{Esc(dto_produto.DESCRICAO)}',
NOME ='{Esc(dto_produto.DESCRICAO)}',
ID_IMPOSTO = {dto_produto.ID_IMPOSTO}
where DESCRICAO = '{Esc(DESCRICAO)}'");
           return false;
        }

        /// <summary>
        /// Registers a product with the module-scoped description check and a 38-value insert that
        /// also sets ID_MOTIVO_ISENCAO, NOME and INDISPONIVEL. It does not call RegistarModulos, so
        /// no produto_categorias row is created. Returns true only when the insert succeeds.
        /// </summary>
        public bool RegistarProdutoQuarto(DTO_Produto dto_produto, bool multiplasEntradas)
        {
            if (this.ValidarDescricaoProduto(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[38];
                acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
                acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                acessoDados.Parameters[32] = new MySqlParameter("TEMPO_CONFECIONAL", dto_produto.TEMPO_CONFECIONAL);
                acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                acessoDados.Parameters[34] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[35] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
                // DESCRICAO_COM_MOTIVO_ISECAO is filled with the plain description here, not with
                // the DTO's own DESCRICAO_COM_MOTIVO_ISECAO field.
                acessoDados.Parameters[36] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO);
                // INDISPONIVEL is always bound as the string "0", and MySQL converts it to the
                // column's type.
                acessoDados.Parameters[37] = new MySqlParameter("INDISPONIVEL", "0");

                // @DESCRICAO appears twice in VALUES, once for DESCRICAO and once for NOME, so
                // both columns get the same text from one parameter.
                if (acessoDados.executarComandoParamentro("insert into produto (BARRA, CODIGOUPCUEN, DESCRICAO,DESCRICAO_COM_MOTIVO_ISECAO, ID_MODELO, ID_IMPOSTO, CUSTO, MARGEM_LUCRO, IMPOSTO, PRECO_BASE, DESCONTO_CARTAO, PRECO_CARTAO, STOCK_MIN, STOCK_MAX, PRECO_ALTERNATIVO, PVC_ALTERNATIVO, ID_UTILIZADOR, IMAGEM, LUCRO, PRECO_VENDA, LUCRO_PARCIAL, MEDIDA_M2, SERVICO, NUMERO_SERIE, MEDIDA_BALANCA, CONFECIONAVEL, SERVICO_TERCEIRIZADO, LOTE, VENDER, RETAHAR_PRODUTO, RETENCAO, PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, TIPO, TEMPO_CONFECIONAL, PRECO_COMPRA, ID_MODULO, ID_MOTIVO_ISENCAO, NOME, INDISPONIVEL)VALUES(@BARRA, @CODIGOUPCUEN, @DESCRICAO,@DESCRICAO_COM_MOTIVO_ISECAO, @ID_MODELO, @ID_IMPOSTO, @CUSTO, @MARGEM_LUCRO, @IMPOSTO, @PRECO_BASE, @DESCONTO_CARTAO, @PRECO_CARTAO, @STOCK_MIN, @STOCK_MAX, @PRECO_ALTERNATIVO, @PVC_ALTERNATIVO, @ID_UTILIZADOR, @IMAGEM, @LUCRO, @PRECO_VENDA, @LUCRO_PARCIAL, @MEDIDA_M2, @SERVICO, @NUMERO_SERIE, @MEDIDA_BALANCA, @CONFECIONAVEL, @SERVICO_TERCEIRIZADO, @LOTE, @VENDER, @RETAHAR_PRODUTO, @RETENCAO, @PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, @TIPO, @TEMPO_CONFECIONAL, @PRECO_COMPRA, @ID_MODULO, @ID_MOTIVO_ISENCAO, @DESCRICAO, @INDISPONIVEL); ", acessoDados.Parameters))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Insert guarded by an all-modules duplicate check. The one-argument call below resolves
        /// to the DataTable-returning ValidarDescricaoNovo overload, so a product with the same
        /// description anywhere blocks registration. Apart from that check, the insert matches
        /// RegistarProdutoQuarto's 38 values.
        /// </summary>
        public bool ValidarDescricaoNovo(DTO_Produto dto_produto, bool multiplasEntradas)
        {
            if (this.ValidarDescricaoNovo(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[38];
                acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
                acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                acessoDados.Parameters[32] = new MySqlParameter("TEMPO_CONFECIONAL", dto_produto.TEMPO_CONFECIONAL);
                acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                acessoDados.Parameters[34] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[35] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
                acessoDados.Parameters[36] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO);
                acessoDados.Parameters[37] = new MySqlParameter("INDISPONIVEL", "0");

                if (acessoDados.executarComandoParamentro("insert into produto (BARRA, CODIGOUPCUEN, DESCRICAO,DESCRICAO_COM_MOTIVO_ISECAO, ID_MODELO, ID_IMPOSTO, CUSTO, MARGEM_LUCRO, IMPOSTO, PRECO_BASE, DESCONTO_CARTAO, PRECO_CARTAO, STOCK_MIN, STOCK_MAX, PRECO_ALTERNATIVO, PVC_ALTERNATIVO, ID_UTILIZADOR, IMAGEM, LUCRO, PRECO_VENDA, LUCRO_PARCIAL, MEDIDA_M2, SERVICO, NUMERO_SERIE, MEDIDA_BALANCA, CONFECIONAVEL, SERVICO_TERCEIRIZADO, LOTE, VENDER, RETAHAR_PRODUTO, RETENCAO, PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, TIPO, TEMPO_CONFECIONAL, PRECO_COMPRA, ID_MODULO, ID_MOTIVO_ISENCAO, NOME, INDISPONIVEL)VALUES(@BARRA, @CODIGOUPCUEN, @DESCRICAO, @DESCRICAO_COM_MOTIVO_ISECAO, @ID_MODELO, @ID_IMPOSTO, @CUSTO, @MARGEM_LUCRO, @IMPOSTO, @PRECO_BASE, @DESCONTO_CARTAO, @PRECO_CARTAO, @STOCK_MIN, @STOCK_MAX, @PRECO_ALTERNATIVO, @PVC_ALTERNATIVO, @ID_UTILIZADOR, @IMAGEM, @LUCRO, @PRECO_VENDA, @LUCRO_PARCIAL, @MEDIDA_M2, @SERVICO, @NUMERO_SERIE, @MEDIDA_BALANCA, @CONFECIONAVEL, @SERVICO_TERCEIRIZADO, @LOTE, @VENDER, @RETAHAR_PRODUTO, @RETENCAO, @PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, @TIPO, @TEMPO_CONFECIONAL, @PRECO_COMPRA, @ID_MODULO, @ID_MOTIVO_ISENCAO, @DESCRICAO, @INDISPONIVEL); ", acessoDados.Parameters))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same all-modules description check as the bool ValidarDescricaoNovo overload,
        /// but its insert has 37 values and does not set INDISPONIVEL. The DAL's result is returned
        /// directly.
        /// </summary>
        public bool DescricaoNovo(DTO_Produto dto_produto, bool multiplasEntradas)
        {
            if (this.ValidarDescricaoNovo(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[37];
                acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
                acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                acessoDados.Parameters[32] = new MySqlParameter("TEMPO_CONFECIONAL", dto_produto.TEMPO_CONFECIONAL);
                acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                acessoDados.Parameters[34] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[35] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
                acessoDados.Parameters[36] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO);
                return acessoDados.executarComandoParamentro("insert into produto (BARRA, CODIGOUPCUEN, DESCRICAO,DESCRICAO_COM_MOTIVO_ISECAO, ID_MODELO, ID_IMPOSTO, CUSTO, MARGEM_LUCRO, IMPOSTO, PRECO_BASE, DESCONTO_CARTAO, PRECO_CARTAO, STOCK_MIN, STOCK_MAX, PRECO_ALTERNATIVO, PVC_ALTERNATIVO, ID_UTILIZADOR, IMAGEM, LUCRO, PRECO_VENDA, LUCRO_PARCIAL, MEDIDA_M2, SERVICO, NUMERO_SERIE, MEDIDA_BALANCA, CONFECIONAVEL, SERVICO_TERCEIRIZADO, LOTE, VENDER, RETAHAR_PRODUTO, RETENCAO, PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, TIPO, TEMPO_CONFECIONAL, PRECO_COMPRA, ID_MODULO, ID_MOTIVO_ISENCAO, NOME)VALUES(@BARRA, @CODIGOUPCUEN, @DESCRICAO, @DESCRICAO_COM_MOTIVO_ISECAO, @ID_MODELO, @ID_IMPOSTO, @CUSTO, @MARGEM_LUCRO, @IMPOSTO, @PRECO_BASE, @DESCONTO_CARTAO, @PRECO_CARTAO, @STOCK_MIN, @STOCK_MAX, @PRECO_ALTERNATIVO, @PVC_ALTERNATIVO, @ID_UTILIZADOR, @IMAGEM, @LUCRO, @PRECO_VENDA, @LUCRO_PARCIAL, @MEDIDA_M2, @SERVICO, @NUMERO_SERIE, @MEDIDA_BALANCA, @CONFECIONAVEL, @SERVICO_TERCEIRIZADO, @LOTE, @VENDER, @RETAHAR_PRODUTO, @RETENCAO, @PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, @TIPO, @TEMPO_CONFECIONAL, @PRECO_COMPRA, @ID_MODULO, @ID_MOTIVO_ISENCAO, @DESCRICAO); ", acessoDados.Parameters);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Module-scoped description check followed by the same 37-value insert as DescricaoNovo.
        /// Returns false on a duplicate, otherwise the insert's success flag.
        /// </summary>
        public bool RegistarProdutoContrato(DTO_Produto dto_produto, bool multiplasEntradas)
        {
            if (this.ValidarDescricaoProduto(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[37];
                acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
                acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                acessoDados.Parameters[32] = new MySqlParameter("TEMPO_CONFECIONAL", dto_produto.TEMPO_CONFECIONAL);
                acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                acessoDados.Parameters[34] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[35] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
                acessoDados.Parameters[36] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO);
                return acessoDados.executarComandoParamentro("insert into produto (BARRA, CODIGOUPCUEN, DESCRICAO,DESCRICAO_COM_MOTIVO_ISECAO, ID_MODELO, ID_IMPOSTO, CUSTO, MARGEM_LUCRO, IMPOSTO, PRECO_BASE, DESCONTO_CARTAO, PRECO_CARTAO, STOCK_MIN, STOCK_MAX, PRECO_ALTERNATIVO, PVC_ALTERNATIVO, ID_UTILIZADOR, IMAGEM, LUCRO, PRECO_VENDA, LUCRO_PARCIAL, MEDIDA_M2, SERVICO, NUMERO_SERIE, MEDIDA_BALANCA, CONFECIONAVEL, SERVICO_TERCEIRIZADO, LOTE, VENDER, RETAHAR_PRODUTO, RETENCAO, PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, TIPO, TEMPO_CONFECIONAL, PRECO_COMPRA, ID_MODULO, ID_MOTIVO_ISENCAO, NOME)VALUES(@BARRA, @CODIGOUPCUEN, @DESCRICAO, @DESCRICAO_COM_MOTIVO_ISECAO, @ID_MODELO, @ID_IMPOSTO, @CUSTO, @MARGEM_LUCRO, @IMPOSTO, @PRECO_BASE, @DESCONTO_CARTAO, @PRECO_CARTAO, @STOCK_MIN, @STOCK_MAX, @PRECO_ALTERNATIVO, @PVC_ALTERNATIVO, @ID_UTILIZADOR, @IMAGEM, @LUCRO, @PRECO_VENDA, @LUCRO_PARCIAL, @MEDIDA_M2, @SERVICO, @NUMERO_SERIE, @MEDIDA_BALANCA, @CONFECIONAVEL, @SERVICO_TERCEIRIZADO, @LOTE, @VENDER, @RETAHAR_PRODUTO, @RETENCAO, @PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, @TIPO, @TEMPO_CONFECIONAL, @PRECO_COMPRA, @ID_MODULO, @ID_MOTIVO_ISENCAO, @DESCRICAO); ", acessoDados.Parameters);
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// Passes select * from empresa to LeituraBool and returns its answer.
        /// </summary>
        public bool GeralEmpresa()
        {
            return acessoDados.LeituraBool($@"select * from empresa");
        }

        /// <summary>
        /// Finds an exemption-reason id whose NOME matches the whole text or whose DESCRICAO starts
        /// with it, read through LeituraInt. The NOME test has no wildcard, so the full name must
        /// match, while 'Isento' finds a DESCRICAO of 'Isento de IVA'. limit 1 keeps only the first
        /// hit.
        /// </summary>
        public int retornarMotivoIsencao(string Motivo)
        {
            return acessoDados.LeituraInt($@"select ID from motivo_isencao_produto where NOME like '{Esc(Motivo)}' or DESCRICAO like '{Esc(Motivo)}%' limit 1","ID");
        }

        /// <summary>
        /// UPC duplicate check within the current module. Any exception becomes an empty table, so
        /// a failing query lets RegistarProduto go on as though the code were free.
        /// </summary>
        public DataTable ValidarUPCProduto(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela(@"SELECT * FROM produto WHERE CODIGOUPCUEN = '" + Esc(dto_produto.CODIGOUPCUEN) + "' and ID_MODULO = " + DTO_configura.IDMUDULO + "");
            }
            catch (Exception ex)
            {
                return new DataTable();
            }
        }
        /// <summary>
        /// Main registration path. It rejects a description already used in the current module,
        /// then a UPC already used there, then inserts 43 columns, including unit, account, posting
        /// type, foreign name, IEC tax and product type. Unless the DTO is flagged INTEGRACAO, it
        /// reports the outcome in a message box.
        /// </summary>
        public bool RegistarProduto(DTO_Produto dto_produto, bool multiplasEntradas)
        {
            if (this.ValidarDescricaoProduto(dto_produto).Rows.Count == 0)
            {
                if (this.ValidarUPCProduto(dto_produto).Rows.Count > 0)
                {
                    // Returns whatever msgErro returns after showing the message, so the caller's
                    // bool comes from that helper.
                    return acessoDados.msgErro("UPC/UEN " + dto_produto.CODIGOUPCUEN + " já registado anteriormente!");
                }
                else
                {
                    acessoDados.Parameters = new MySqlParameter[43];
                    acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                    acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                    acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
                    acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                    acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                    acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                    acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                    acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                    acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                    acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                    acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                    acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                    acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                    acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                    acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                    acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                    acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                    acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                    acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                    acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                    acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                    acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                    acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                    acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                    acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                    acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                    acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                    acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                    acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                    acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                    acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                    acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                    acessoDados.Parameters[32] = new MySqlParameter("TEMPO_CONFECIONAL", dto_produto.TEMPO_CONFECIONAL);
                    acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                    acessoDados.Parameters[34] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                    acessoDados.Parameters[35] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
                    acessoDados.Parameters[36] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO_COM_MOTIVO_ISECAO);

                    acessoDados.Parameters[37] = new MySqlParameter("UNIDADE", dto_produto.UNIDADE);
                    acessoDados.Parameters[38] = new MySqlParameter("CONTA", dto_produto.CONTA);
                    acessoDados.Parameters[39] = new MySqlParameter("TIPOLANCAMENTO", dto_produto.TIPOLANCAMENTO);
                    acessoDados.Parameters[40] = new MySqlParameter("DESCRICAOESTRAGEIRO", dto_produto.DESCRICAOESTRAGEIRO);
                    acessoDados.Parameters[41] = new MySqlParameter("ID_IEC", dto_produto.ID_IEC);
                    acessoDados.Parameters[42] = new MySqlParameter("TIPO_PRODUTO", dto_produto.TIPO_PRODUTO);

                    if (acessoDados.executarComandoParamentro("insert into produto(BARRA,CODIGOUPCUEN,DESCRICAO,DESCRICAO_COM_MOTIVO_ISECAO,ID_MODELO,ID_IMPOSTO,CUSTO,MARGEM_LUCRO,IMPOSTO,PRECO_BASE,DESCONTO_CARTAO,PRECO_CARTAO,STOCK_MIN,STOCK_MAX,PRECO_ALTERNATIVO,PVC_ALTERNATIVO,ID_UTILIZADOR,IMAGEM,LUCRO,PRECO_VENDA,LUCRO_PARCIAL,MEDIDA_M2,SERVICO,NUMERO_SERIE,MEDIDA_BALANCA,CONFECIONAVEL,SERVICO_TERCEIRIZADO,LOTE,VENDER,RETAHAR_PRODUTO,RETENCAO,PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO,TIPO,TEMPO_CONFECIONAL,PRECO_COMPRA,ID_MODULO,ID_MOTIVO_ISENCAO,UNIDADE,CONTA,TIPOLANCAMENTO,DESCRICAOESTRAGEIRO,ID_IEC,TIPO_PRODUTO)VALUES(@BARRA,@CODIGOUPCUEN,@DESCRICAO, @DESCRICAO_COM_MOTIVO_ISECAO,@ID_MODELO,@ID_IMPOSTO,@CUSTO,@MARGEM_LUCRO,@IMPOSTO,@PRECO_BASE,@DESCONTO_CARTAO,@PRECO_CARTAO,@STOCK_MIN,@STOCK_MAX,@PRECO_ALTERNATIVO,@PVC_ALTERNATIVO,@ID_UTILIZADOR,@IMAGEM,@LUCRO,@PRECO_VENDA,@LUCRO_PARCIAL,@MEDIDA_M2,@SERVICO,@NUMERO_SERIE,@MEDIDA_BALANCA,@CONFECIONAVEL,@SERVICO_TERCEIRIZADO,@LOTE,@VENDER,@RETAHAR_PRODUTO,@RETENCAO,@PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO,@TIPO,@TEMPO_CONFECIONAL,@PRECO_COMPRA,@ID_MODULO,@ID_MOTIVO_ISENCAO,@UNIDADE,@CONTA,@TIPOLANCAMENTO,@DESCRICAOESTRAGEIRO,@ID_IEC,@TIPO_PRODUTO)", acessoDados.Parameters))
                    {
                        // With INTEGRACAO set, the call stays silent and returns true. Otherwise
                        // multiplasEntradas picks the singular or plural message, and
                        // msgInformacao's return value becomes the result. TIPO 'Mercadoria' with
                        // multiplasEntradas true shows 'Mercadoria registadas com sucesso!'.
                        if (!dto_produto.INTEGRACAO)
                        {
                            if (!multiplasEntradas)
                                return acessoDados.msgInformacao(dto_produto.TIPO + " registada com sucesso!");
                            else
                                return acessoDados.msgInformacao(dto_produto.TIPO + " registadas com sucesso!");
                        }
                        else return true;


                    }
                    else
                    {
                        // The failure message is shown even for integration calls, unlike the
                        // success message.
                        acessoDados.msgInformacao("Ocorreu um erro ao registar" + dto_produto.TIPO);
                        return false;
                    }
                }
            }
            else
            {
                // On a duplicate description, the message names the DTO's DESCRICAO and the method
                // returns false without touching the database.
                acessoDados.msgInformacao("Já existe no sistema um " + dto_produto.DESCRICAO + " com esta Designação!");
                return false;
            }
        }

        /// <summary>
        /// Bulk-import variant: a module-scoped description check, no UPC check, and a 40-value
        /// insert without foreign name, IEC or product type.
        /// </summary>
        public bool RegistarProdutoImportacao(DTO_Produto dto_produto, bool multiplasEntradas)
        {
            if (this.ValidarDescricaoProduto(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[40];
                acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO",dto_produto.DESCRICAO);
                acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                acessoDados.Parameters[32] = new MySqlParameter("TEMPO_CONFECIONAL", dto_produto.TEMPO_CONFECIONAL);
                acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                acessoDados.Parameters[34] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[35] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
                acessoDados.Parameters[36] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO_COM_MOTIVO_ISECAO);
                acessoDados.Parameters[37] = new MySqlParameter("UNIDADE", dto_produto.UNIDADE);
                acessoDados.Parameters[38] = new MySqlParameter("CONTA", dto_produto.CONTA);
                acessoDados.Parameters[39] = new MySqlParameter("TIPOLANCAMENTO", dto_produto.TIPOLANCAMENTO);



                if (acessoDados.executarComandoParamentro("insert into produto(BARRA,CODIGOUPCUEN,DESCRICAO,DESCRICAO_COM_MOTIVO_ISECAO,ID_MODELO,ID_IMPOSTO,CUSTO,MARGEM_LUCRO,IMPOSTO,PRECO_BASE,DESCONTO_CARTAO,PRECO_CARTAO,STOCK_MIN,STOCK_MAX,PRECO_ALTERNATIVO,PVC_ALTERNATIVO,ID_UTILIZADOR,IMAGEM,LUCRO,PRECO_VENDA,LUCRO_PARCIAL,MEDIDA_M2,SERVICO,NUMERO_SERIE,MEDIDA_BALANCA,CONFECIONAVEL,SERVICO_TERCEIRIZADO,LOTE,VENDER,RETAHAR_PRODUTO,RETENCAO,PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO,TIPO,TEMPO_CONFECIONAL,PRECO_COMPRA,ID_MODULO,ID_MOTIVO_ISENCAO,UNIDADE,CONTA,TIPOLANCAMENTO)VALUES(@BARRA,@CODIGOUPCUEN,@DESCRICAO,@DESCRICAO_COM_MOTIVO_ISECAO,@ID_MODELO,@ID_IMPOSTO,@CUSTO,@MARGEM_LUCRO,@IMPOSTO,@PRECO_BASE,@DESCONTO_CARTAO,@PRECO_CARTAO,@STOCK_MIN,@STOCK_MAX,@PRECO_ALTERNATIVO,@PVC_ALTERNATIVO,@ID_UTILIZADOR,@IMAGEM,@LUCRO,@PRECO_VENDA,@LUCRO_PARCIAL,@MEDIDA_M2,@SERVICO,@NUMERO_SERIE,@MEDIDA_BALANCA,@CONFECIONAVEL,@SERVICO_TERCEIRIZADO,@LOTE,@VENDER,@RETAHAR_PRODUTO,@RETENCAO,@PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO,@TIPO,@TEMPO_CONFECIONAL,@PRECO_COMPRA,@ID_MODULO,@ID_MOTIVO_ISENCAO,@UNIDADE,@CONTA,@TIPOLANCAMENTO)", acessoDados.Parameters))
                {
                    // Returns true only when the insert worked and INTEGRACAO is set. A successful
                    // insert with INTEGRACAO false falls through to false.
                    if (dto_produto.INTEGRACAO)
                        return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Links a product to a module and records the new link id on the product. Returns that
        /// ID_PRODUTO_MODULO, or 0 when either write fails.
        /// </summary>
        public int ProdutoModulo(int Idproduto, int Idmodulo)
        {
            int i = 0;
            // Both ids are ints placed straight into the SQL.
            if (acessoDados.executarComando($@"insert into produto_modulo(ID_MODULO, ID_PRODUTO)VALUES({Idmodulo},{Idproduto})"))
            {
                // Takes the highest ID_PRODUTO_MODULO as the link just inserted, so no other
                // produto_modulo insert may come between that insert and this read.
                i = acessoDados.LeituraInt("select * from produto_modulo order by ID_PRODUTO_MODULO desc", "ID_PRODUTO_MODULO");
                // If the insert worked but this update fails, the produto_modulo row stays in
                // place and the method still returns 0.
                if (acessoDados.executarComando($@"update produto set ID_PRODUTO_MODULO = {i} WHERE ID_PRODUTO = {Idproduto}")) return i;
            }
            return 0;
        }



        /// <summary>
        /// Full edit of one product after checking that no other product in the current module uses
        /// the same description. It binds 42 values. TEMPO_CONFECIONAL and ID_MODULO are not in the
        /// SET list, so edits leave them unchanged.
        /// </summary>
        public bool EditarProduto(DTO_Produto dto_produto)
        {
            // Uses the edit form of the description check, which ignores this product's own id.
            if (this.ValidarDescricaoProdutoEdicao(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[42];
                acessoDados.Parameters[0] = new MySqlParameter("BARRA", dto_produto.BARRA);
                acessoDados.Parameters[1] = new MySqlParameter("CODIGOUPCUEN", dto_produto.CODIGOUPCUEN);
                acessoDados.Parameters[2] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
                acessoDados.Parameters[3] = new MySqlParameter("ID_MODELO", dto_produto.ID_MODELO);
                acessoDados.Parameters[4] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
                acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
                acessoDados.Parameters[6] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
                acessoDados.Parameters[7] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
                acessoDados.Parameters[8] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                acessoDados.Parameters[9] = new MySqlParameter("DESCONTO_CARTAO", dto_produto.DESCONTO_CARTAO);
                acessoDados.Parameters[10] = new MySqlParameter("PRECO_CARTAO", dto_produto.PRECO_CARTAO);
                acessoDados.Parameters[11] = new MySqlParameter("STOCK_MIN", dto_produto.STOCK_MIN);
                acessoDados.Parameters[12] = new MySqlParameter("STOCK_MAX", dto_produto.STOCK_MAX);
                acessoDados.Parameters[13] = new MySqlParameter("PRECO_ALTERNATIVO", dto_produto.PRECO_ALTERNATIVO);
                acessoDados.Parameters[14] = new MySqlParameter("PVC_ALTERNATIVO", dto_produto.PVC_ALTERNATIVO);
                acessoDados.Parameters[15] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[16] = new MySqlParameter("IMAGEM", dto_produto.IMAGEM);
                acessoDados.Parameters[17] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
                acessoDados.Parameters[18] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                acessoDados.Parameters[19] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
                acessoDados.Parameters[20] = new MySqlParameter("MEDIDA_M2", dto_produto.MEDIDA_M2);
                acessoDados.Parameters[21] = new MySqlParameter("SERVICO", dto_produto.SERVICO);
                acessoDados.Parameters[22] = new MySqlParameter("NUMERO_SERIE", dto_produto.NUMERO_SERIE);
                acessoDados.Parameters[23] = new MySqlParameter("MEDIDA_BALANCA", dto_produto.MEDIDA_BALANCA);
                acessoDados.Parameters[24] = new MySqlParameter("CONFECIONAVEL", dto_produto.CONFECIONAVEL);
                acessoDados.Parameters[25] = new MySqlParameter("SERVICO_TERCEIRIZADO", dto_produto.SERVICO_TERCEIRIZADO);
                acessoDados.Parameters[26] = new MySqlParameter("LOTE", dto_produto.LOTE);
                acessoDados.Parameters[27] = new MySqlParameter("VENDER", dto_produto.VENDER);
                acessoDados.Parameters[28] = new MySqlParameter("RETAHAR_PRODUTO", dto_produto.RETAHAR_PRODUTO);
                acessoDados.Parameters[29] = new MySqlParameter("RETENCAO", dto_produto.RETENCAO);
                acessoDados.Parameters[30] = new MySqlParameter("PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO", dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO);
                acessoDados.Parameters[31] = new MySqlParameter("TIPO", dto_produto.TIPO);
                // ID_PRODUTO is bound for the WHERE clause only, so the row's key never changes.
                acessoDados.Parameters[32] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
                acessoDados.Parameters[33] = new MySqlParameter("PRECO_COMPRA", dto_produto.PRECO_BASE);
                acessoDados.Parameters[34] = new MySqlParameter("UNIDADE", dto_produto.UNIDADE);
                acessoDados.Parameters[35] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO_COM_MOTIVO_ISECAO);
                acessoDados.Parameters[36] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
                acessoDados.Parameters[37] = new MySqlParameter("CONTA", dto_produto.CONTA);
                acessoDados.Parameters[38] = new MySqlParameter("TIPOLANCAMENTO", dto_produto.TIPOLANCAMENTO);
                acessoDados.Parameters[39] = new MySqlParameter("DESCRICAOESTRAGEIRO", dto_produto.DESCRICAOESTRAGEIRO);
                acessoDados.Parameters[40] = new MySqlParameter("ID_IEC", dto_produto.ID_IEC);
                acessoDados.Parameters[41] = new MySqlParameter("TIPO_PRODUTO", dto_produto.TIPO_PRODUTO);

                if (acessoDados.executarComandoParamentro("UPDATE produto SET BARRA = @BARRA, CODIGOUPCUEN = @CODIGOUPCUEN, DESCRICAO = @DESCRICAO, ID_MODELO = @ID_MODELO, ID_IMPOSTO = @ID_IMPOSTO, CUSTO = @CUSTO, MARGEM_LUCRO = @MARGEM_LUCRO, IMPOSTO = @IMPOSTO, PRECO_BASE = @PRECO_BASE, DESCONTO_CARTAO = @DESCONTO_CARTAO, PRECO_CARTAO = @PRECO_CARTAO, STOCK_MIN = @STOCK_MIN, STOCK_MAX = @STOCK_MAX, PRECO_ALTERNATIVO = @PRECO_ALTERNATIVO, PVC_ALTERNATIVO = @PVC_ALTERNATIVO, ID_UTILIZADOR = @ID_UTILIZADOR, IMAGEM = @IMAGEM, LUCRO = @LUCRO, PRECO_VENDA = @PRECO_VENDA, LUCRO_PARCIAL = @LUCRO_PARCIAL, MEDIDA_M2 = @MEDIDA_M2, SERVICO = @SERVICO, NUMERO_SERIE = @NUMERO_SERIE, MEDIDA_BALANCA = @MEDIDA_BALANCA, CONFECIONAVEL = @CONFECIONAVEL, SERVICO_TERCEIRIZADO = @SERVICO_TERCEIRIZADO, LOTE = @LOTE, VENDER = @VENDER, RETAHAR_PRODUTO = @RETAHAR_PRODUTO, RETENCAO = @RETENCAO, PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = @PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO, TIPO = @TIPO, PRECO_COMPRA = @PRECO_COMPRA,UNIDADE = @UNIDADE , DESCRICAO_COM_MOTIVO_ISECAO = @DESCRICAO_COM_MOTIVO_ISECAO, ID_MOTIVO_ISENCAO = @ID_MOTIVO_ISENCAO, CONTA = @CONTA, TIPOLANCAMENTO = @TIPOLANCAMENTO, DESCRICAOESTRAGEIRO = @DESCRICAOESTRAGEIRO, ID_IEC = @ID_IEC, TIPO_PRODUTO = @TIPO_PRODUTO WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters))
                {
                    // Both success and failure return msgInformacao's value, so the caller's bool
                    // comes from that helper rather than straight from the update.
                    return acessoDados.msgInformacao(dto_produto.TIPO + " editado com sucesso!");
                }
                else
                {
                    return acessoDados.msgInformacao("Ocorreu um erro ao editar " + dto_produto.TIPO + "");
                }
            }
            else
            {
                acessoDados.msgInformacao("Já existe no sistema um " + dto_produto.DESCRICAO + " com esta Designação!");
                return false;
            }
        }

        /// <summary>
        /// Clears the acesso flag on every product, since WHERE NOT ID_PRODUTO = 0 excludes only a
        /// row with id 0. EditaProdutoAcessoMark then sets the flag on single products.
        /// </summary>
        public void EditaProdutoAcessoMarkTodos()
        {
            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("acesso", 0);
            acessoDados.Parameters[1] = new MySqlParameter("ID", 0);
            if (acessoDados.executarComandoParamentro("UPDATE produto SET acesso = @acesso WHERE NOT ID_PRODUTO = @ID", acessoDados.Parameters))
            { }
        }

        /// <summary>
        /// Sets acesso on one product. Both values are bound as strings and converted by MySQL, and
        /// nothing is returned to the caller.
        /// </summary>
        public void EditaProdutoAcessoMark(string ID, string acesso)
        {
            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("acesso", acesso);
            acessoDados.Parameters[1] = new MySqlParameter("ID", ID);
            if (acessoDados.executarComandoParamentro("UPDATE produto SET acesso = @acesso WHERE ID_PRODUTO = @ID", acessoDados.Parameters))
            {
                
            }
        }

        /// <summary>
        /// Updates base price, sale price, tax amount, exemption reason and cost of one product. If
        /// the product already appears in purchase lines, it then copies the prices into
        /// compra_fornecedor_produto. PRECO_BASE 1000 and PRECO_VENDA 1140 give purchase lines
        /// CUSTO 1000 and PRECO_COMPRA 1140.
        /// </summary>
        public void EditarPrecoVendaProdutoConfigura(DTO_Produto dto_produto)
        {
            acessoDados.Parameters = new MySqlParameter[6];
            acessoDados.Parameters[0] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
            acessoDados.Parameters[1] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
            acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
            acessoDados.Parameters[3] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
            acessoDados.Parameters[4] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
            acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
            if (acessoDados.executarComandoParamentro("UPDATE produto SET PRECO_BASE = @PRECO_BASE, PRECO_VENDA = @PRECO_VENDA, IMPOSTO = @IMPOSTO, ID_MOTIVO_ISENCAO = @ID_MOTIVO_ISENCAO, CUSTO = @CUSTO WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters))
            {
                // Runs only after the product update succeeded. ValidarProdutoNaCompra issues its
                // own query, so Parameters is rebuilt after it for the second update.
                if (this.ValidarProdutoNaCompra(dto_produto).Rows.Count > 0)
                {
                    // A fresh three-value array replaces the six-value one, keeping each parameter
                    // array paired with the single command that follows it.
                    acessoDados.Parameters = new MySqlParameter[3];
                    acessoDados.Parameters[0] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                    acessoDados.Parameters[1] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                    acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);

                    acessoDados.executarComandoParamentro("UPDATE compra_fornecedor_produto SET PRECO_COMPRA = @PRECO_VENDA, CUSTO = @PRECO_BASE WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters);
                }
            }
        }

        /// <summary>
        /// Same effect as EditarPrecoVendaProdutoConfigura: the same product update and the same
        /// copy into compra_fornecedor_produto.
        /// </summary>
        public void EditarPrecosProdutoConfigura(DTO_Produto dto_produto)
        {
            acessoDados.Parameters = new MySqlParameter[6];
            acessoDados.Parameters[0] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
            acessoDados.Parameters[1] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
            acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
            acessoDados.Parameters[3] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
            acessoDados.Parameters[4] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
            acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
            if (acessoDados.executarComandoParamentro("UPDATE produto SET PRECO_BASE = @PRECO_BASE, PRECO_VENDA = @PRECO_VENDA, IMPOSTO = @IMPOSTO, ID_MOTIVO_ISENCAO = @ID_MOTIVO_ISENCAO, CUSTO = @CUSTO WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters))
            {
                if (this.ValidarProdutoNaCompra(dto_produto).Rows.Count > 0)
                {
                    acessoDados.Parameters = new MySqlParameter[3];
                    acessoDados.Parameters[0] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                    acessoDados.Parameters[1] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                    acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);

                    acessoDados.executarComandoParamentro("UPDATE compra_fornecedor_produto SET PRECO_COMPRA = @PRECO_VENDA, CUSTO = @PRECO_BASE WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters);
                }
            }
        }

        /// <summary>
        /// Same effect as EditarPrecoVendaProdutoConfigura, with the same two statements in the
        /// same order.
        /// </summary>
        public void EditarPrecoProdutoConfigura(DTO_Produto dto_produto)
        {
            acessoDados.Parameters = new MySqlParameter[6];
            acessoDados.Parameters[0] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
            acessoDados.Parameters[1] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
            acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
            acessoDados.Parameters[3] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
            acessoDados.Parameters[4] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
            acessoDados.Parameters[5] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
            if (acessoDados.executarComandoParamentro("UPDATE produto SET PRECO_BASE = @PRECO_BASE, PRECO_VENDA = @PRECO_VENDA, IMPOSTO = @IMPOSTO, ID_MOTIVO_ISENCAO = @ID_MOTIVO_ISENCAO, CUSTO = @CUSTO WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters))
            {
                if (this.ValidarProdutoNaCompra(dto_produto).Rows.Count > 0)
                {
                    acessoDados.Parameters = new MySqlParameter[3];
                    acessoDados.Parameters[0] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                    acessoDados.Parameters[1] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                    acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);

                    acessoDados.executarComandoParamentro("UPDATE compra_fornecedor_produto SET PRECO_COMPRA = @PRECO_VENDA, CUSTO = @PRECO_BASE WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters);
                }
            }
        }

        /// <summary>
        /// Like the Configura price methods, but it also rewrites ID_IMPOSTO, so the tax code
        /// changes together with the tax amount.
        /// </summary>
        public void EditarPrecoProduto(DTO_Produto dto_produto)
        {
            acessoDados.Parameters = new MySqlParameter[7];
            acessoDados.Parameters[0] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
            acessoDados.Parameters[1] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
            acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
            acessoDados.Parameters[3] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
            acessoDados.Parameters[4] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
            acessoDados.Parameters[5] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);
            acessoDados.Parameters[6] = new MySqlParameter("CUSTO", dto_produto.CUSTO);
            if (acessoDados.executarComandoParamentro("UPDATE produto SET PRECO_BASE = @PRECO_BASE, PRECO_VENDA = @PRECO_VENDA, ID_IMPOSTO = @ID_IMPOSTO, IMPOSTO = @IMPOSTO, ID_MOTIVO_ISENCAO = @ID_MOTIVO_ISENCAO, CUSTO = @CUSTO WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters))
            {
                if (this.ValidarProdutoNaCompra(dto_produto).Rows.Count > 0)
                {
                    acessoDados.Parameters = new MySqlParameter[3];
                    acessoDados.Parameters[0] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
                    acessoDados.Parameters[1] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
                    acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);

                    acessoDados.executarComandoParamentro("UPDATE compra_fornecedor_produto SET PRECO_COMPRA = @PRECO_VENDA, CUSTO = @PRECO_BASE WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters);
                }
            }
        }

        /// <summary>
        /// Links a supplier to a product unless ValidarProdutoFornecedor already finds that exact
        /// pair. A repeated pair returns false without writing.
        /// </summary>
        public bool RegistarProduto_Fornecedor(DTO_Produto dto_produto)
        {
            if (this.ValidarProdutoFornecedor(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
                acessoDados.Parameters[1] = new MySqlParameter("ID_FORNECEDOR", dto_produto.ID_FORNECEDOR);
                return acessoDados.executarComandoParamentro("insert into produto_fornecedor (ID_PRODUTO, ID_FORNECEDOR) values (@ID_PRODUTO, @ID_FORNECEDOR)", acessoDados.Parameters);
            }
            else
            {

                return false;
            }
        }

        /// <summary>
        /// Returns the produto_fornecedor rows for one product-and-supplier pair. An empty table
        /// means the pair is not linked yet.
        /// </summary>
        public DataTable ValidarProdutoFornecedor(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_fornecedor WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} and ID_FORNECEDOR = {dto_produto.ID_FORNECEDOR}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks whether product ID_PRODUTO already lists ID_PRODUTO_SUBISTITUTO as a substitute.
        /// An empty table means the pair is free.
        /// </summary>
        public DataTable ValidarProdutoSubistituto(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_subistitutos WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} and ID_PRODUCTO_SUBISTITUTO = {dto_produto.ID_PRODUTO_SUBISTITUTO}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up produto_composicao by the pair (ID_PRODUTO, ID_PRODUTO_COMPOSICAO) as given in
        /// the DTO. RegistarProdutoCoposicao uses the row count as its guard.
        /// </summary>
        public DataTable ValidarProdutoComposicao(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_composicao WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} and ID_PRODUTO_COMPOSICAO = {dto_produto.ID_PRODUTO_COMPOSICAO}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks for a produto_retalho row by ID_PRODUTO, ID_PRODUTO_GROSSO and ID_MODULO.
        /// RegistarProdutoRetalho chooses between insert and quantity update from whether any row
        /// comes back.
        /// </summary>
        public DataTable ValidarProdutoRetalho(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_retalho WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} and ID_PRODUTO_GROSSO = {dto_produto.ID_PRODUTO_GROSSO} AND ID_MODULO = {dto_produto.ID_MODULO}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finds a promotion of the product whose NOME is exactly the DTO's DESCRICAO.
        /// RegistarProdutoPromocao refuses a second promotion with the same name for that product.
        /// </summary>
        public DataTable ValidarProdutoPromocaoDesconto(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_promocao WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} and NOME = '{Esc(dto_produto.DESCRICAO)}'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool DeleteNumeroSerie(DTO_Produto dto_produto)
        {
            return acessoDados.executarComando($@"delete from produto_serie where ID_PRODUTO = {dto_produto.NUMERO_SERIE}");
        }

        /// <summary>
        /// True when servico_produto has at least one row, false when it is empty.
        /// </summary>
        public bool verfExameServico()
        {
            if (acessoDados.retDadosTabela($@"Select * from servico_produto").Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// All products with TIPO 9, soft-deleted ones included. The value is a constant written
        /// into the SQL.
        /// </summary>
        public DataTable ListaServicoHospital()
        {
            return acessoDados.retDadosTabela($@"select * from produto where TIPO = {9}");
        }

        /// <summary>
        /// The serial-number rows of one product that were registered by one user.
        /// </summary>
        public DataTable BuscarProdutoNumeroserie(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_serie WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} AND ID_UTILIZADOR = {dto_produto.ID_UTILIZADOR}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// At most one produto_serie row of the product. There is no ORDER BY, so MySQL decides
        /// which row comes back.
        /// </summary>
        public DataTable BuscarNumeroserie(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"select * from produto_serie where ID_PRODUTO = {dto_produto.ID_PRODUTO} limit 1");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// At most one produto_retalho row whose ID_PRODUTO matches, chosen by MySQL since there is
        /// no ordering.
        /// </summary>
        public DataTable BuscarRetalho(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"select * from produto_retalho where ID_PRODUTO = {dto_produto.ID_PRODUTO} limit 1");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// The serial numbers one user has placed in produto_serie_carrinho, across all products.
        /// </summary>
        public DataTable listarCarrinhoProdutoNumeroSerie(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_serie_carrinho WHERE ID_UTILIZADOR = {dto_produto.ID_UTILIZADOR}");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// All promotion rows of a product, whereas ValidarProdutoPromocaoDesconto also matches the
        /// name.
        /// </summary>
        public DataTable BuscarProdutoPromocaoDesconto (DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_promocao WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds a substitute pair unless it already exists. The pair is directional, so (A, B) does
        /// not block (B, A).
        /// </summary>
        public bool RegistarProdutoSubistituto (DTO_Produto dto_produto)
        {
            if (this.ValidarProdutoSubistituto(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
                acessoDados.Parameters[1] = new MySqlParameter("ID_PRODUCTO_SUBISTITUTO", dto_produto.ID_PRODUTO_SUBISTITUTO);
                return acessoDados.executarComandoParamentro("insert into produto_subistitutos (ID_PRODUTO, ID_PRODUCTO_SUBISTITUTO) values (@ID_PRODUTO, @ID_PRODUCTO_SUBISTITUTO)", acessoDados.Parameters);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Adds a component row with quantity and percentage, unless ValidarProdutoComposicao finds
        /// the DTO's pair.
        /// </summary>
        public bool RegistarProdutoCoposicao(DTO_Produto dto_produto)
        {
            if (this.ValidarProdutoComposicao(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[4];
                acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO_COMPOSICAO);
                acessoDados.Parameters[1] = new MySqlParameter("ID_PRODUTO_COMPOSICAO", dto_produto.ID_PRODUTO);
                acessoDados.Parameters[2] = new MySqlParameter("QTD", dto_produto.QTD);
                acessoDados.Parameters[3] = new MySqlParameter("PORCENTAGEM", dto_produto.PERCENTAGEM);
                return acessoDados.executarComandoParamentro("insert into produto_composicao (ID_PRODUTO, ID_PRODUTO_COMPOSICAO, QTD, PERCENTAGEM) values (@ID_PRODUTO, @ID_PRODUTO_COMPOSICAO, @QTD, @PORCENTAGEM)", acessoDados.Parameters);
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Removes every composition row whose ID_PRODUTO is the DTO's product, whatever the
        /// component.
        /// </summary>
        public void delete(DTO_Produto dto_produto)
        {
            acessoDados.executarComando($@"delete from produto_composicao where ID_PRODUTO = {dto_produto.ID_PRODUTO}");
        }

        /// <summary>
        /// Records retail quantity against a bulk product. With no existing row, it inserts
        /// ID_PRODUTO_GROSSO, ID_PRODUTO_RETALHO (from dto.ID_PRODUTO), the module and QTD.
        /// Otherwise it adds QTD to the stored amount.
        /// </summary>
        public bool RegistarProdutoRetalho(DTO_Produto dto_produto)
        {
            if (this.ValidarProdutoRetalho(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[4];
                acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO_GROSSO", dto_produto.ID_PRODUTO_GROSSO);
                acessoDados.Parameters[1] = new MySqlParameter("ID_PRODUTO_RETALHO", dto_produto.ID_PRODUTO);
                acessoDados.Parameters[2] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[3] = new MySqlParameter("QTD", dto_produto.QTD);
                return acessoDados.executarComandoParamentro("insert into produto_retalho (ID_PRODUTO_GROSSO, ID_PRODUTO_RETALHO, ID_MODULO, QTD) values (@ID_PRODUTO_GROSSO, @ID_PRODUTO_RETALHO, @ID_MODULO, @QTD)", acessoDados.Parameters);
            }
            else
            {
                acessoDados.Parameters = new MySqlParameter[4];
                acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO_GROSSO", dto_produto.ID_PRODUTO_GROSSO);
                acessoDados.Parameters[1] = new MySqlParameter("ID_PRODUTO_RETALHO", dto_produto.ID_PRODUTO);
                acessoDados.Parameters[2] = new MySqlParameter("ID_MODULO", dto_produto.ID_MODULO);
                acessoDados.Parameters[3] = new MySqlParameter("QTD", dto_produto.QTD);
                // Accumulates instead of overwriting: a stored QTD of 5 plus dto.QTD of 3 leaves
                // 8, and a negative QTD lowers the total.
                return acessoDados.executarComandoParamentro("update produto_retalho set QTD = QTD  + @QTD where ID_PRODUTO_GROSSO = @ID_PRODUTO_GROSSO and ID_PRODUTO_RETALHO = @ID_PRODUTO_RETALHO and ID_MODULO = @ID_MODULO ", acessoDados.Parameters);
            }
        }

        /// <summary>
        /// Inserts a promotion named after the DTO's DESCRICAO with quantity and percentage, unless
        /// the product already has a promotion of that name.
        /// </summary>
        public bool RegistarProdutoPromocao(DTO_Produto dto_produto)
        {
            if (this.ValidarProdutoPromocaoDesconto(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[4];
                acessoDados.Parameters[0] = new MySqlParameter("NOME", dto_produto.DESCRICAO);
                acessoDados.Parameters[1] = new MySqlParameter("QTD", dto_produto.QTD);
                acessoDados.Parameters[2] = new MySqlParameter("PERCENTAGEM", dto_produto.PERCENTAGEM);
                acessoDados.Parameters[3] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
                return acessoDados.executarComandoParamentro("insert into produto_promocao (NOME, QTD, PERCENTAGEM, ID_PRODUTO) values (@NOME, @QTD, @PERCENTAGEM, @ID_PRODUTO)", acessoDados.Parameters);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Links a product to a category in produto_categorias unless the pair is already there.
        /// RegistarModulos writes the same table without this check.
        /// </summary>
        public bool RegistarProduto_Categoria(DTO_Produto dto_produto)
        {
            if (this.ValidarProdutoCategoria(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
                acessoDados.Parameters[1] = new MySqlParameter("ID_CATEGORIA", dto_produto.ID_CATEGORIA);
                return acessoDados.executarComandoParamentro("insert into produto_categorias (ID_PRODUTO, ID_CATEGORIA) values (@ID_PRODUTO, @ID_CATEGORIA)", acessoDados.Parameters);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts an exame_servico row tying a product to a service product, with no duplicate
        /// check.
        /// </summary>
        public bool RegistarServicoExame(int idProduto,int idServ)
        {

                acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", idProduto);
                acessoDados.Parameters[1] = new MySqlParameter("ID_SERVICO_PRODUTO ", idServ);
                return acessoDados.executarComandoParamentro("insert into exame_servico (ID_PRODUTO,ID_SERVICO_PRODUTO ) values (@ID_PRODUTO, @ID_SERVICO_PRODUTO)", acessoDados.Parameters);
    
        }

        /// <summary>
        /// Puts a serial number in a user's produto_serie_carrinho unless
        /// ValidarNumeroSerieCarrinho finds it for the same product. That check ignores the user,
        /// so a number one user has placed blocks every other user for that product.
        /// </summary>
        public bool RegistarCarrinhoProduto_Serie(DTO_Produto dto_produto)
        {
            if (this.ValidarNumeroSerieCarrinho(dto_produto).Rows.Count == 0)
            {
                acessoDados.Parameters = new MySqlParameter[3];
                acessoDados.Parameters[0] = new MySqlParameter("NUMERO_SERIE", dto_produto.DESCRICAO_NUMERO_SERIE);
                acessoDados.Parameters[1] = new MySqlParameter("ID_UTILIZADOR", dto_produto.ID_UTILIZADOR);
                acessoDados.Parameters[2] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
                return acessoDados.executarComandoParamentro("insert into produto_serie_carrinho (NUMERO_SERIE, ID_UTILIZADOR, ID_PRODUTO) values (@NUMERO_SERIE, @ID_UTILIZADOR, @ID_PRODUTO)", acessoDados.Parameters);
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// Stores a serial number for a product with no duplicate check. ValidarNumeroSerie is the
        /// lookup that tells whether the number is already taken.
        /// </summary>
        public bool RegistarProdutoSerie(DTO_Produto dto_produto)
        {
            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("NUMERO_SERIE", dto_produto.DESCRICAO_NUMERO_SERIE);
            acessoDados.Parameters[1] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
            return acessoDados.executarComandoParamentro("insert into produto_serie (NUMERO_SERIE, ID_PRODUTO) values (@NUMERO_SERIE, @ID_PRODUTO)", acessoDados.Parameters);
        }

        /// <summary>
        /// Looks for the serial number in produto_serie_carrinho for this product, across all
        /// users.
        /// </summary>
        public DataTable ValidarNumeroSerieCarrinho(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT NUMERO_SERIE AS 'NUMERO_SERIE' FROM produto_serie_carrinho WHERE NUMERO_SERIE = '{Esc(dto_produto.DESCRICAO_NUMERO_SERIE)}' AND ID_PRODUTO = {dto_produto.ID_PRODUTO}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the produto_categorias row for the product-and-category pair, if there is one.
        /// </summary>
        public DataTable ValidarProdutoCategoria(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_categorias WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} and ID_CATEGORIA = {dto_produto.ID_CATEGORIA}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Purchase lines of the product grouped by ID_COMPRA, so each purchase appears once
        /// however many lines it has. EliminarProduto only checks whether any row exists.
        /// </summary>
        public DataTable ValidarSeProdutoExisteNaCompra(DTO_Compra_fornecedor dTO_Compra_Fornecedor)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM compra_fornecedor_produto WHERE ID_PRODUTO = {dTO_Compra_Fornecedor.ID_PRODUTO} GROUP BY ID_COMPRA");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Soft-deletes a product after a Yes/No prompt and refuses if the product is used in any
        /// purchase. Returns true only when the user confirms, no purchase line exists and the
        /// update succeeds.
        /// </summary>
        public bool EliminarProduto(int IDProduto, string nome, DTO_Compra_fornecedor dTO_Compra_Fornecedor)
        {
            // The prompt comes straight from System.Windows.Forms.MessageBox, so the call blocks
            // until the user answers. Answering No returns false at once.
            if (System.Windows.Forms.MessageBox.Show("Tens Certeza que quer ELIMINAR o(a) produto/serviço " + nome + "?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The purchase check reads the product id from dTO_Compra_Fornecedor.ID_PRODUTO,
                // not from IDProduto, so the caller has to set both to the same product.
                if (this.ValidarSeProdutoExisteNaCompra(dTO_Compra_Fornecedor).Rows.Count == 0)
                {
                    // Deletion only sets ELIMINADO to 0, keeping the row and its links. Live
                    // listings stop showing it, and ReciclarProduto can undo the change.
                    if (acessoDados.executarComando("UPDATE produto SET ELIMINADO = 0 WHERE ID_PRODUTO = " + IDProduto))
                    {
                        acessoDados.msgInformacao("Produto/serviço eliminado com sucesso!");
                        return true;
                    }
                }
                else
                {
                    // Shown with a plain MessageBox, after which false is returned.
                    System.Windows.Forms.MessageBox.Show("Desculpe, mas este produto está a ser usado na(s) compra(s), portanto não é possível eliminá-lo");
                }
            }
            return false;
        }

        /// <summary>
        /// Restores a soft-deleted product by setting ELIMINADO back to 1 after a Yes/No prompt,
        /// with no other check.
        /// </summary>
        public bool ReciclarProduto(int IDProduto, string nome)
        {
            if (System.Windows.Forms.MessageBox.Show("Tens Certeza que quer Reciclar o(a) produto/serviço " + nome + "?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                if (acessoDados.executarComando("UPDATE produto SET ELIMINADO = 1 WHERE ID_PRODUTO = " + IDProduto))
                {
                    acessoDados.msgInformacao("Produto/serviço reciclado com sucesso!");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes one substitute pair. Both ids come from the DTO and are concatenated as numbers.
        /// </summary>
        public bool eliminarProdutosSubistitutos(DTO_Produto dto_produto)
        {
            return acessoDados.executarComando("delete from produto_subistitutos where ID_PRODUCTO_SUBISTITUTO = " + dto_produto.ID_PRODUTO_SUBISTITUTO + " AND ID_PRODUTO = " + dto_produto.ID_PRODUTO);
        }

        public bool eliminarProdutosPromocaoDesconto(DTO_Produto dto_produto)
        {
            return acessoDados.executarComando("delete from produto_promocao where ID_PRODUTO_PROMOCAO = " + dto_produto.ID_PRODUTO_SUBISTITUTO + " AND ID_PRODUTO = " + dto_produto.ID_PRODUTO);
        }

        /// <summary>
        /// Deletes one product-and-supplier link, with both ids concatenated as numbers.
        /// </summary>
        public bool eliminarProdutosFornecedor(DTO_Produto dto_produto)
        {
            return acessoDados.executarComando("delete from produto_fornecedor where ID_FORNECEDOR = " + dto_produto.ID_FORNECEDOR + " AND ID_PRODUTO = " + dto_produto.ID_PRODUTO);
        }

        /// <summary>
        /// Deletes one product-and-category link from produto_categorias.
        /// </summary>
        public bool eliminarProdutosCategoria(DTO_Produto dto_produto)
        {
            return acessoDados.executarComando("delete from produto_categorias where ID_CATEGORIA = " + dto_produto.ID_CATEGORIA + " AND ID_PRODUTO = " + dto_produto.ID_PRODUTO);
        }

        /// <summary>
        /// Deletes one composition pair where the component is ID_PRODUTO_COMPOSICAO and the owner
        /// is ID_PRODUTO.
        /// </summary>
        public bool eliminarProdutosCoposicao(DTO_Produto dto_produto)
        {
            return acessoDados.executarComando("delete from produto_composicao where ID_PRODUTO_COMPOSICAO = " + dto_produto.ID_PRODUTO_COMPOSICAO + " AND ID_PRODUTO = " + dto_produto.ID_PRODUTO + "");
        }

        /// <summary>
        /// Returns a category id by description, creating the category when it is missing, with 1
        /// as the fallback. Empty or whitespace input gives 1. A null input throws inside Trim; the
        /// catch swallows the exception and 1 is returned.
        /// </summary>
        public int idCategoria(string categoria)
        {

            int id = 1;
            try
            {
                if (string.IsNullOrEmpty(categoria.Trim()))
                    return id;
                // LIKE with no % behaves as an equality test, so 'Bebidas' finds only a category
                // described exactly that way, with case handled by the column's collation.
                id = acessoDados.LeituraInt($@"select * from categoria where descricao like '{Esc(categoria)}'", "ID_CATEGORIA");
                // Zero means no match. The category is then inserted with a bound parameter and
                // read back by the same description to get its new id.
                if (id == 0)
                {
                    acessoDados.Parameters = new MySqlParameter[1];
                    acessoDados.Parameters[0] = new MySqlParameter("descricao", categoria);
                    acessoDados.executarComandoParamentro($@"insert into categoria(descricao)values(@descricao)", acessoDados.Parameters);
                    id = acessoDados.LeituraInt($@"select * from categoria where descricao like '{Esc(categoria)}'", "ID_CATEGORIA");

                }
                // If even the read-back gives 0, the method falls back to category 1 instead of
                // returning 0.
                if (id == 0)
                    return 1;

            }
            catch (Exception ex)
            {


            }
            return id;
        }

        /// <summary>
        /// Returns a model id by description, creating the brand and the model when needed, with 1
        /// as the fallback. If model 'X200' and brand 'Marca A' are both absent, it inserts the
        /// brand, reads its ID_MARCA, inserts the model with that id and the brand text, then reads
        /// the model id back.
        /// </summary>
        public int idModelo(string marca, string modelo)
        {
            int idMarca = 1;
            try
            {            
                // The model lookup uses LIKE with no wildcard, and the brand lookup below uses =.
                // Both texts pass through Esc first.
                idMarca = acessoDados.LeituraInt($@"select * from modelo where DESCRICAO like '{Esc(modelo)}'", "ID_MODELO");
                if (idMarca == 0)
                {
                    int id = acessoDados.LeituraInt($@"select * from traf_marca where DESCRICAO = '{Esc(marca)}'", "ID_MARCA");
                    if (id == 0)
                    { 
                        //insert tb Marca
                        acessoDados.Parameters = new MySqlParameter[1];
                        acessoDados.Parameters[0] = new MySqlParameter("descricao", marca);
                        acessoDados.executarComandoParamentro($@"insert into traf_marca(descricao)values(@descricao)", acessoDados.Parameters);
                        id = acessoDados.LeituraInt($@"select * from traf_marca where DESCRICAO = '{Esc(marca)}'", "ID_MARCA");
                    }
                    // The model is inserted only when a brand id was found or created. If the
                    // model id is still 0 afterwards, the method returns 1.
                    if (id > 0)
                    { 
                        acessoDados.Parameters = new MySqlParameter[3];
                        acessoDados.Parameters[0] = new MySqlParameter("descricao", modelo);
                        acessoDados.Parameters[1] = new MySqlParameter("MARCA", marca);
                        acessoDados.Parameters[2] = new MySqlParameter("ID_MARCA", id);
                        acessoDados.executarComandoParamentro($@"insert into Modelo(descricao, MARCA, ID_MARCA)values(@descricao, @MARCA, @ID_MARCA)", acessoDados.Parameters);
                        idMarca = acessoDados.LeituraInt($@"select * from modelo where DESCRICAO like '{Esc(modelo)}'", "ID_MODELO");
                    }             
                }
                // An exception thrown after the first lookup leaves idMarca at its last value,
                // which is 0 if that lookup found nothing.
                if (idMarca == 0)
                    return 1;

            }
            catch (Exception ex)
            {


            }
            return idMarca;
        }

        /// <summary>
        /// The newest live product created by the given user, found with ORDER BY ID_PRODUTO DESC
        /// LIMIT 1.
        /// </summary>
        public int ListarUltimoProduto(DTO_Produto dto_produto)
        {
            try
            {
                return acessoDados.LeituraInt($@"SELECT ID_PRODUTO FROM produto WHERE ELIMINADO = 1 AND ID_UTILIZADOR = {dto_produto.ID_UTILIZADOR} ORDER BY ID_PRODUTO DESC LIMIT 1", "ID_PRODUTO");              
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Live products of one module with category names. The module id arrives as a string, is
        /// escaped and quoted, and MySQL compares it with the numeric column.
        /// </summary>
        public DataTable ListarProdutos(string ID_MODULO)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT
 p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
	   FROM produto p
     INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
     INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
     WHERE
 p.ELIMINADO = 1 and pm.ID_MODULO = '{Esc(ID_MODULO)}'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as ListarProdutos with an added TIPO filter; both values are quoted as strings.
        /// </summary>
        public DataTable ListarProdutosTipo(string ID_MODULO, string tipo)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT
 p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
	   FROM produto p
     INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
     INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
     WHERE
 p.ELIMINADO = 1 and p.TIPO = '{Esc(tipo)}' AND pm.ID_MODULO = '{Esc(ID_MODULO)}'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Live products of one TIPO in any module. A product linked to several modules comes back
        /// once per link.
        /// </summary>
        public DataTable ListarProdutosTipo1(string tipo)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT
 p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
	   FROM produto p
     INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
     INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
     WHERE
 p.ELIMINADO = 1 and p.TIPO = '{Esc(tipo)}'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Live products of one TIPO and one category, across modules, once per module link.
        /// </summary>
        public DataTable ListarProdutosTipoCategoria(string tipo, int idCategoria)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT
 p.*, c.DESCRICAO AS 'DESCRICAO_CATEGORIA'
	   FROM produto p
     INNER JOIN produto_modulo pm ON p.ID_PRODUTO = pm.ID_PRODUTO
     INNER JOIN categoria c ON p.ID_CATEGORIA = c.ID_CATEGORIA
     WHERE
 p.ELIMINADO = 1 and TIPO = '{Esc(tipo)}' AND p.ID_CATEGORIA = {idCategoria}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Products with their current stock in one warehouse. There is no ELIMINADO filter, and
        /// each stock row of the product in that warehouse yields one result row.
        /// </summary>
        public DataTable ListarProdutosStock(string ID_ARMAZEM)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT
 p.*, s.STOCK_ACTUAL AS 'STOCK_ACTUAL' FROM produto p
 INNER JOIN stock s ON p.ID_PRODUTO = s.ID_PRODUTO WHERE s.ID_ARMAZEM = '{Esc(ID_ARMAZEM)}'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the produto_serie rows of the product id, the same data as
        /// listaProdutoComNumeroSerie.
        /// </summary>
        public DataTable ListarProdutosID(int ID)
        {
            try
            {
                return acessoDados.retDadosTabela($@"SELECT * FROM produto_serie WHERE ID_PRODUTO = {ID}");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Reads the ID column of produto_seguro, ordered highest first, as an int.
        /// </summary>
        public int buscarUltimoProduto()
        {
            return acessoDados.LeituraInt("select ID from produto_seguro order by ID desc", "ID");
        }

        /// <summary>
        /// Builds the label 'Motivo de Isenção: ' followed by the DESCRICAO of the
        /// motivo_isencao_produto row with that ID. ID "2" whose DESCRICAO is 'Isento' gives
        /// 'Motivo de Isenção: Isento'.
        /// </summary>
        public string Motivodescricao (string ID)
        {
            return $@"Motivo de Isenção: {acessoDados.Leitura($@"select * from motivo_isencao_produto WHERE ID = '" + Esc(ID) + "'", "DESCRICAO")}";
        }

        /// <summary>
        /// Loads a product's IMAGEM bytes into the given PictureBox and returns the same control.
        /// It works on the static connection DAL_create_BD.conexao_static directly instead of
        /// acessoDados, opening it first and closing it at the end.
        /// </summary>
        public PictureBox Ptb_imagem(PictureBox ptb_imagem, int idProduto)
        {
            try
            {
                DAL_create_BD.conexao_static.Open();
                MySqlCommand comando = new MySqlCommand("select * from produto where ID_PRODUTO = " + idProduto, DAL_create_BD.conexao_static);
                MySqlDataAdapter da_file = new MySqlDataAdapter(comando);
                DataSet ds_file = new DataSet();
                da_file.Fill(ds_file, "produto");
                // t is the row count. Rows[t - 1] takes the last row, which is the only one when
                // the id matches a single product.
                int t = ds_file.Tables["produto"].Rows.Count;
                if (t > 0)
                {
                    byte[] arrayImagem = new byte[0];
                    // A NULL IMAGEM arrives as DBNull and the cast throws. The catch below absorbs
                    // that, and the PictureBox keeps its previous image.
                    arrayImagem = (byte[])ds_file.Tables["produto"].Rows[t - 1]["IMAGEM"];
                    // The MemoryStream is left open because an image made with Image.FromStream
                    // needs its stream for as long as the image is used.
                    MemoryStream mstream = new MemoryStream(arrayImagem);
                    ptb_imagem.Image = System.Drawing.Image.FromStream(mstream);
                }
            }
            catch
            {
                // Any failure, including unreadable image data, ends here, and the method still
                // returns the control.
                DAL_create_BD.conexao_static.Close();
            }
            DAL_create_BD.conexao_static.Close();
            return ptb_imagem;
        }

        /// <summary>
        /// Returns true when no row exists for this product with a non-empty IMAGEM. Returns false
        /// when such a row exists or when the query throws.
        /// </summary>
        public bool Ptb_imagemExiste(int idProduto)
        {
            try
            {
                DAL_create_BD.conexao_static.Open();
                MySqlCommand comando = new MySqlCommand("select * from produto where ID_PRODUTO = " + idProduto + " and IMAGEM != ''", DAL_create_BD.conexao_static);
                MySqlDataAdapter da_file = new MySqlDataAdapter(comando);
                DataSet ds_file = new DataSet();
                da_file.Fill(ds_file, "produto");
                int t = ds_file.Tables["produto"].Rows.Count;
                // With no matching row, the connection is closed here and true is returned. Every
                // other path closes it after the catch and returns false.
                if (t == 0)
                {
                    DAL_create_BD.conexao_static.Close();
                    return true;
                }

            }
            catch
            {

            }
            DAL_create_BD.conexao_static.Close();
            return false;

        }
        /// <summary>
        /// Tags a product with a company reference (REFERENCIAEMPRESA) unless it already carries
        /// exactly that reference. In that case a DevExpress message box says so and false is
        /// returned.
        /// </summary>
        public bool EnviarProdutoservico(DTO_Produto dto_produto, string REFERENCIAEMPRESA)
        {


            // The test matches both id and reference, so a product tagged with a different
            // reference passes and is retagged with the new one.
            if (acessoDados.retDadosTabela($@"SELECT * FROM produto WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} AND REFERENCIAEMPRESA = '{Esc(REFERENCIAEMPRESA)}'").Rows.Count == 0)
            { 
                acessoDados.Parameters = new MySqlParameter[2];

                acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
                acessoDados.Parameters[1] = new MySqlParameter("REFERENCIAEMPRESA", REFERENCIAEMPRESA);

                if (acessoDados.executarComandoParamentro("UPDATE produto SET REFERENCIAEMPRESA = @REFERENCIAEMPRESA WHERE ID_PRODUTO = @ID_PRODUTO ", acessoDados.Parameters))
                {
                    
                    return true;
                }
                else
                    return false;
            }
            else{  DevExpress.XtraEditors.XtraMessageBox.Show($@"Produto Já exite Companhia");
                return false;
                }
        }

        /// <summary>
        /// Keeps a produto_filhas copy of the product's prices per company reference. If the
        /// produto row is not yet tagged with REFERENCIAEMPRESA, a new produto_filhas row is
        /// inserted. If it is, the existing copy is updated and the product's description and
        /// exemption data are rewritten.
        /// </summary>
        public bool Produtofilhas(DTO_Produto dto_produto, string REFERENCIAEMPRESA)
    {
        // The branch is chosen from the produto row, not from produto_filhas, so whether a copy
        // exists is judged by the product's own REFERENCIAEMPRESA.
        if (acessoDados.retDadosTabela($@"SELECT * FROM produto WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} AND REFERENCIAEMPRESA = '{Esc(REFERENCIAEMPRESA)}'").Rows.Count == 0)
        {
            acessoDados.Parameters = new MySqlParameter[13];
            acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
            acessoDados.Parameters[1] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
            acessoDados.Parameters[2] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
            // PRECO_COMPRA in produto_filhas comes from the DTO's CUSTO.
            acessoDados.Parameters[3] = new MySqlParameter("PRECO_COMPRA", dto_produto.CUSTO);
            acessoDados.Parameters[4] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
            acessoDados.Parameters[5] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
            acessoDados.Parameters[6] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
            acessoDados.Parameters[7] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
            acessoDados.Parameters[8] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
            acessoDados.Parameters[9] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
            acessoDados.Parameters[10] = new MySqlParameter("REFERENCIAEMPRESA", REFERENCIAEMPRESA);
            acessoDados.Parameters[11] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO_COM_MOTIVO_ISECAO);
            acessoDados.Parameters[12] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);

            if (acessoDados.executarComandoParamentro("INSERT INTO produto_filhas (ID_PRODUTO,DESCRICAO,ID_IMPOSTO,PRECO_COMPRA,MARGEM_LUCRO,IMPOSTO ,PRECO_BASE ,LUCRO ,PRECO_VENDA ,LUCRO_PARCIAL ,REFERENCIAEMPRESA,DESCRICAO_COM_MOTIVO_ISECAO, ID_MOTIVO_ISENCAO)  VALUES (@ID_PRODUTO, @DESCRICAO, @ID_IMPOSTO, @PRECO_COMPRA, @MARGEM_LUCRO, @IMPOSTO, @PRECO_BASE, @LUCRO, @PRECO_VENDA, @LUCRO_PARCIAL,  @REFERENCIAEMPRESA , @DESCRICAO_COM_MOTIVO_ISECAO, @ID_MOTIVO_ISENCAO)", acessoDados.Parameters))
            {

                return true;
            }
            else
                return false;
        }
        else
        {
            acessoDados.Parameters = new MySqlParameter[13];
            acessoDados.Parameters[0] = new MySqlParameter("ID_PRODUTO", dto_produto.ID_PRODUTO);
            acessoDados.Parameters[1] = new MySqlParameter("DESCRICAO", dto_produto.DESCRICAO);
            acessoDados.Parameters[2] = new MySqlParameter("ID_IMPOSTO", dto_produto.ID_IMPOSTO);
            acessoDados.Parameters[3] = new MySqlParameter("PRECO_COMPRA", dto_produto.CUSTO);
            acessoDados.Parameters[4] = new MySqlParameter("MARGEM_LUCRO", dto_produto.MARGEM_LUCRO);
            acessoDados.Parameters[5] = new MySqlParameter("IMPOSTO", dto_produto.IMPOSTO);
            acessoDados.Parameters[6] = new MySqlParameter("PRECO_BASE", dto_produto.PRECO_BASE);
            acessoDados.Parameters[7] = new MySqlParameter("LUCRO", dto_produto.LUCRO);
            acessoDados.Parameters[8] = new MySqlParameter("PRECO_VENDA", dto_produto.PRECO_VENDA);
            acessoDados.Parameters[9] = new MySqlParameter("LUCRO_PARCIAL", dto_produto.LUCRO_PARCIAL);
            acessoDados.Parameters[10] = new MySqlParameter("REFERENCIAEMPRESA", REFERENCIAEMPRESA);
            acessoDados.Parameters[11] = new MySqlParameter("DESCRICAO_COM_MOTIVO_ISECAO", dto_produto.DESCRICAO_COM_MOTIVO_ISECAO);
            acessoDados.Parameters[12] = new MySqlParameter("ID_MOTIVO_ISENCAO", dto_produto.ID_MOTIVO_ISENCAO);

            // This UPDATE changes the description, tax and price columns of the copy. The
            // exemption text and reason are written to produto by the next statement.
            if (acessoDados.executarComandoParamentro("Update produto_filhas set DESCRICAO = @DESCRICAO ,ID_IMPOSTO = @ID_IMPOSTO,PRECO_COMPRA = @PRECO_COMPRA,MARGEM_LUCRO =@MARGEM_LUCRO,IMPOSTO = @IMPOSTO,PRECO_BASE = @PRECO_BASE,LUCRO = @LUCRO,PRECO_VENDA = @PRECO_VENDA,LUCRO_PARCIAL = @LUCRO_PARCIAL WHERE ID_PRODUTO = @ID_PRODUTO AND REFERENCIAEMPRESA = @REFERENCIAEMPRESA", acessoDados.Parameters))
            {

                    // Runs only when the produto_filhas update succeeded, so true means both
                    // statements succeeded. ID_MOTIVO_ISENCAO is quoted as text and converted by
                    // MySQL.
                    if (acessoDados.executarComando($@"Update produto set descricao = '{Esc(dto_produto.DESCRICAO)}', DESCRICAO_COM_MOTIVO_ISECAO = '{Esc(dto_produto.DESCRICAO_COM_MOTIVO_ISECAO)}',  ID_MOTIVO_ISENCAO = '{dto_produto.ID_MOTIVO_ISENCAO }' WHERE ID_PRODUTO = {dto_produto.ID_PRODUTO} AND REFERENCIAEMPRESA = '{Esc(REFERENCIAEMPRESA)}'"))
                    return true;
            }
                return false;
        }
    }

    /// <summary>
    /// Returns br unchanged when no product uses it as barra. Otherwise it draws 13-character
    /// strings from 62 letters and digits until one is free. With 62^13 possible codes, a clash on
    /// a redraw is very rare, but every attempt costs one query.
    /// </summary>
    public string randomBarra(string br)
    { 
        var res = br;
        // Each loop pass runs a fresh lookup for the current candidate, so the returned code was
        // free at its last check.
        while (acessoDados.LeituraBool($@"select * from produto where barra = '{Esc(res)}'"))

        {

            var chars = "abcdefghijklmnopqrstuvwxyz0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

            // Thirteen characters, the same length GerarBarra treats as an existing code.
            var stringChars = new char[13];
            var random = new Random();

            for (int i = 0; i < stringChars.Length; i++)
            {
                stringChars[i] = chars[random.Next(chars.Length)];
            }

            res = new String(stringChars);
        }
        return res;
    }
    /// <summary>
    /// Writes a barcode to a product only when the previous code is not 13 characters long; an
    /// existing 13-character code is left alone and false is returned. A barcode already in use is
    /// swapped for a random one first. A null barra_antigo throws when Length is read.
    /// </summary>
    public bool GerarBarra(string barra,int id_produto,string barra_antigo)
    {
        var retorno = false;
        if (barra_antigo.Length != 13)
        {
            if (acessoDados.LeituraBool($@"select * from produto where barra = '{Esc(barra)}'"))
                barra = randomBarra(barra);
            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("BARRA", barra);
            acessoDados.Parameters[1] = new MySqlParameter("ID_PRODUTO", id_produto);
            acessoDados.executarComandoParamentro("UPDATE produto SET BARRA = @BARRA WHERE ID_PRODUTO = @ID_PRODUTO", acessoDados.Parameters);
            // Set once the write branch has run; the UPDATE's own result does not affect it.
            retorno = true;
        }


        return retorno;
    }

    /// <summary>
    /// Escapes text with MySqlHelper.EscapeString so it can sit inside single-quoted SQL literals,
    /// and is what text values spliced into SQL here pass through. Null stays null, and a null in
    /// an interpolated string renders as empty text, so '{Esc(null)}' becomes ''.
    /// </summary>
    private static string Esc(string valor)
    {
        return valor == null ? null : MySqlHelper.EscapeString(valor);
    }

    /// <summary>
    /// Every statement in this class goes through this one data-access instance. Parameterised
    /// writes first store their parameters in acessoDados.Parameters, so preparing a parameter array and
    /// running it must happen together with no other acessoDados command in between.
    /// </summary>
    DAL_create_BD acessoDados = new DAL_create_BD();
    /// <summary>
    /// A second DAL instance with its own Parameters state. Only criarDiagnostico uses it, so its
    /// statements never share a parameter array with acessoDados.
    /// </summary>
    DAL_create_BD_Paralelo acessoDadosParalelo = new DAL_create_BD_Paralelo();

}
}
