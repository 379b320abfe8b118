/*
 * Records supplier purchases into stock, re-prices products after a currency change, and answers
 * stock, price and cart queries, all against MySQL through one shared DAL object. Purchase entry
 * first resolves a product id into the idProdutomoduloCompra field. seExiste does this by calling
 * Modulo, and the Aldaria5 path does it by copying the DTO id. Later steps such as AddCompra,
 * AdicionarQtdSeExisteProduto and EditarQTD read that field, so resolution has to happen earlier
 * on the same instance. Writes bind values through dal.Parameters, which each writing method
 * replaces wholesale. Read-only listings build SQL text and pass string values through Escapar.
 */
using System;
using System.Linq;
using MODEL.Comercial;
using System.Windows.Forms;
using DAL.Configuracao;
using System.Data;
using MODEL.Configuracao;
using MODEL;
using BLL.Configuracao;

namespace BLL.Comercial
{
    /// <summary>
    /// Instance state carries from one call to the next, namely the resolved product id and the
    /// DAL's current parameter array, so calls on one instance are meant to run one after another.
    /// </summary>
    public class BLL_Compra_Fornecedor
    {
        /// <summary>
        /// Every read and write goes through this one object. Its Parameters property holds the
        /// array bound to the next executarComandoParamentro call, and each writing method replaces
        /// it rather than adding to it.
        /// </summary>
        DAL_create_BD dal = new DAL_create_BD();
        /// <summary>
        /// Used by Modulo to get a product id when no product with the given description exists in
        /// the module.
        /// </summary>
        BLL_Produto blProdutos = new BLL_Produto();
        /// <summary>
        /// Supplies data_BD(), which becomes the DATA_VALIDADE fallback when DATA_VENCIMENTO cannot
        /// be converted to a date.
        /// </summary>
        DAL_suporte dlsup = new DAL_suporte();
        /// <summary>
        /// Resolved product id shared between calls. It starts at 0 and is set by Modulo or by the
        /// existing-row branch of RegistarEntradaAldaria5, and the stock and purchase writes read
        /// it. A method that reads it without a prior resolution on this instance sends 0 or the id
        /// left by the previous purchase.
        /// </summary>
        int idProdutomoduloCompra = 0;
        /// <summary>
        /// Reads the numeric settings MOEDA_ID_PRECO and FATOR_CONVERSAO for ConverterPrecoCambio.
        /// </summary>
        config_BLL blConfig = new config_BLL();

        /// <summary>
        /// Escapes a value for use inside a single-quoted MySQL literal with
        /// MySqlHelper.EscapeString, which backslash-escapes quotes and other special characters,
        /// so O'Neil becomes O\'Neil. A null input comes back as null, and concatenating null into
        /// the query text produces an empty literal ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            if (valor == null)
                return valor;
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns true when produtoarmazem has at least one row for this product id and module, in
        /// any warehouse. The id is used exactly as passed. The IF(count(*) &gt; 0, true, false)
        /// query always yields one row holding 1 or 0.
        /// </summary>
        public bool seExisteAldaria5(int ID, int ID_MODULO, string DESCRICAO, string tipo)
        {
            
               if (dal.LeituraBool("select IF(count(*) > 0, true, false) as statuss from produtoarmazem where ID_PRODUTO = " + ID + "  and ID_MODULO= " + ID_MODULO))
                return true ;
            return false;
        }
        /// <summary>
        /// Branches on seExisteAldaria5. With no stock row for the product and module, it runs
        /// sp_compra_fornecedor_and_compra and then, only if that succeeds,
        /// sp_compra_fornecedor_and_compra2 with the same 20 values, using the DTO's own
        /// ID_PRODUTO. With a row present, it adds the quantity to the stored stock and then runs
        /// the second procedure with a shorter 13-argument list.
        /// </summary>
        public bool RegistarEntradaAldaria5(DTO_Compra_fornecedor dto_compra_fornecedor)
        {
            if (!seExisteAldaria5(dto_compra_fornecedor.ID_PRODUTO, dto_compra_fornecedor.ID_MODULO, dto_compra_fornecedor.DESCRICAO, dto_compra_fornecedor.TIPO))
            {
                // The array length matches the 20 placeholders in the CALL text below. Each slot
                // is filled by index, so adding or removing an argument means changing the size,
                // the slots and the CALL text together.
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[0].Value = dto_compra_fornecedor.ID_FORNECEDOR;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = dto_compra_fornecedor.PRECO;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_VENDA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[2].Value = dto_compra_fornecedor.PRECO_VENDA;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[3].Value = dto_compra_fornecedor.PRECO_BASE;
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[4].Value = dto_compra_fornecedor.ID_PRODUTO;
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[5].Value = dto_compra_fornecedor.DESCRICAO;
                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[6].Value = dto_compra_fornecedor.QTD;
                dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL_COMPRA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[7].Value = dto_compra_fornecedor.TOTAL_COMPRA;
                dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[8].Value = dto_compra_fornecedor.ID_UTILIZADOR;
                dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[9].Value = dto_compra_fornecedor.TIPO;
                dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DATA_COMPRA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[10].Value = dto_compra_fornecedor.DATA_COMPRA;
                dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("LOTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[11].Value = dto_compra_fornecedor.LOTE;
                dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("DATA_FABRICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[12].Value = dto_compra_fornecedor.DATA_FABRICO;
                dal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[13].Value = dto_compra_fornecedor.DATA_VENCIMENTO;
                dal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("USAR_ANTES_DE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[14].Value = dto_compra_fornecedor.USAR_ANTES_DE;
                dal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("ID_ARMAZEM", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[15].Value = dto_compra_fornecedor.ID_ARMAZEM;
                dal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("NUMERO_FATURA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[16].Value = dto_compra_fornecedor.NUMERO_FATURA;
                dal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("IDCOMPRAFORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Read before either procedure runs, so this holds the user's latest
                // id_COMPRAFORNECEDOR as it stood before this purchase.
                dal.Parameters[17].Value = getDadosUltimaCompra(dto_compra_fornecedor);
                dal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[18].Value = dto_compra_fornecedor.ID_MODULO;
                dal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[19].Value = dto_compra_fornecedor.ID_PRODUTO_FORNECEDOR;
                // The second procedure is reached only when this call reports success. On failure
                // the user sees the generic unexpected-error message and nothing further is
                // written.
                if (dal.executarComandoParamentro("CALL sp_compra_fornecedor_and_compra (@ID_FORNECEDOR, @PRECO, @PRECO_VENDA, @PRECO_BASE, @ID_PRODUTO, @DESCRICAO, @QTD, @TOTAL_COMPRA, @ID_UTILIZADOR, @TIPO, @DATA_COMPRA, @LOTE, @DATA_FABRICO, @DATA_VENCIMENTO, @USAR_ANTES_DE, @ID_ARMAZEM, @NUMERO_FATURA, @IDCOMPRAFORNECEDOR, @ID_MODULO, @ID_PRODUTO_FORNECEDOR)", dal.Parameters))
                {
                    // Reuses the same dal.Parameters array, so both procedures receive identical
                    // values, including the pre-purchase IDCOMPRAFORNECEDOR.
                    dal.executarComandoParamentro("CALL sp_compra_fornecedor_and_compra2 (@ID_FORNECEDOR, @PRECO, @PRECO_VENDA, @PRECO_BASE, @ID_PRODUTO, @DESCRICAO, @QTD, @TOTAL_COMPRA, @ID_UTILIZADOR, @TIPO, @DATA_COMPRA, @LOTE, @DATA_FABRICO, @DATA_VENCIMENTO, @USAR_ANTES_DE, @ID_ARMAZEM, @NUMERO_FATURA, @IDCOMPRAFORNECEDOR, @ID_MODULO, @ID_PRODUTO_FORNECEDOR)", dal.Parameters);
                }
                else
                {
                    dal.msgInformacao(msg.erro_inesperado);
                }
            }
            else
            { 
                // In this branch the DTO's own product id is used as the resolved id, because
                // seExisteAldaria5 does not go through Modulo.
                idProdutomoduloCompra = dto_compra_fornecedor.ID_PRODUTO;
                DataTable dt = ListarProdutosEmStockIDP(dto_compra_fornecedor.DESCRICAO);
                // This shorter array carries no lot, dates, USAR_ANTES_DE, warehouse, invoice or
                // module. It binds QTD as Int32 instead of Decimal and fixes IDCOMPRAFORNECEDOR at
                // 0.
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[0].Value = dto_compra_fornecedor.ID_FORNECEDOR;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = dto_compra_fornecedor.PRECO;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_VENDA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[2].Value = dto_compra_fornecedor.PRECO_VENDA;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[3].Value = dto_compra_fornecedor.PRECO_BASE;
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[4].Value = idProdutomoduloCompra;
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[5].Value = dto_compra_fornecedor.DESCRICAO;
                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[6].Value = dto_compra_fornecedor.QTD;
                dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL_COMPRA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[7].Value = dto_compra_fornecedor.TOTAL_COMPRA;
                dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[8].Value = dto_compra_fornecedor.ID_UTILIZADOR;
                dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[9].Value = dto_compra_fornecedor.TIPO;
                dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DATA_COMPRA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[10].Value = dto_compra_fornecedor.DATA_COMPRA;
                dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("IDCOMPRAFORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[11].Value = 0;
                dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[12].Value = dto_compra_fornecedor.ID_PRODUTO_FORNECEDOR;

                // Kept in a local because AdicionarQtdSeExisteProduto assigns its own four-element
                // array to dal.Parameters. Putting it back afterwards makes the CALL below bind
                // the purchase values and not the quantity update's values.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = dal.Parameters;
                // The stock quantity is raised before the purchase procedure runs, so the
                // procedure sees the updated stock row.
                AdicionarQtdSeExisteProduto(dto_compra_fornecedor);
                dal.Parameters = parametros;
                // The argument list names only the 13 placeholders bound above, so it must stay in
                // step with that shorter array.
                dal.executarComandoParamentro("CALL sp_compra_fornecedor_and_compra2 (@ID_FORNECEDOR, @PRECO, @PRECO_VENDA, @PRECO_BASE, @ID_PRODUTO, @DESCRICAO, @QTD, @TOTAL_COMPRA, @ID_UTILIZADOR, @TIPO, @DATA_COMPRA, @IDCOMPRAFORNECEDOR, @ID_PRODUTO_FORNECEDOR)", dal.Parameters);


            }
            return false;

        }
        /// <summary>
        /// Sends one purchase line to sp_compra_fornecedor_and_compra2_DRARORIX and returns that
        /// call's success. Unlike the other entry paths, it takes the invoice number from Doc, adds
        /// QTDDOC as a 21st argument, and checks nothing first. ID_PRODUTO comes from
        /// idProdutomoduloCompra, so the product must already be resolved on this instance, for
        /// example by seExiste. Otherwise 0 or a previous product's id is sent.
        /// </summary>
        public bool RegistarEntradaHistoricoDrarorix(DTO_Compra_fornecedor dto_compra_fornecedor, string Doc)
        {
            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[21];
            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[0].Value = dto_compra_fornecedor.ID_FORNECEDOR;
            dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[1].Value = dto_compra_fornecedor.PRECO;
            dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_VENDA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[2].Value = dto_compra_fornecedor.PRECO_VENDA;
            dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[3].Value = dto_compra_fornecedor.PRECO_BASE;
            dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[4].Value = idProdutomoduloCompra;
            dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[5].Value = dto_compra_fornecedor.DESCRICAO;
            dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[6].Value = dto_compra_fornecedor.QTD;
            dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL_COMPRA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[7].Value = dto_compra_fornecedor.TOTAL_COMPRA;
            dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[8].Value = dto_compra_fornecedor.ID_UTILIZADOR;
            dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[9].Value = dto_compra_fornecedor.TIPO;
            dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DATA_COMPRA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[10].Value = dto_compra_fornecedor.DATA_COMPRA;
            dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("LOTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[11].Value = dto_compra_fornecedor.LOTE;
            dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("DATA_FABRICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[12].Value = dto_compra_fornecedor.DATA_FABRICO;
            dal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[13].Value = dto_compra_fornecedor.DATA_VENCIMENTO;
            dal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("USAR_ANTES_DE", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[14].Value = dto_compra_fornecedor.USAR_ANTES_DE;
            dal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("ID_ARMAZEM", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[15].Value = dto_compra_fornecedor.ID_ARMAZEM;
            dal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("NUMERO_FATURA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dal.Parameters[16].Value = Doc;
            dal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("IDCOMPRAFORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Read while the parameters are built, before the procedure inserts anything.
            dal.Parameters[17].Value = getDadosUltimaCompra(dto_compra_fornecedor);
            dal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[18].Value = dto_compra_fornecedor.ID_MODULO;
            dal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[19].Value = dto_compra_fornecedor.ID_PRODUTO_FORNECEDOR;
            dal.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("QTDDOC", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[20].Value = dto_compra_fornecedor.QTDDOC;        

            return dal.executarComandoParamentro("CALL sp_compra_fornecedor_and_compra2_DRARORIX (@ID_FORNECEDOR, @PRECO, @PRECO_VENDA, @PRECO_BASE, @ID_PRODUTO, @DESCRICAO, @QTD, @TOTAL_COMPRA, @ID_UTILIZADOR, @TIPO, @DATA_COMPRA, @LOTE,@DATA_FABRICO,@DATA_VENCIMENTO, @USAR_ANTES_DE,@ID_ARMAZEM,@NUMERO_FATURA, @IDCOMPRAFORNECEDOR, @ID_MODULO, @ID_PRODUTO_FORNECEDOR,@QTDDOC)", dal.Parameters);


         
        }
        /// <summary>
        /// Main purchase entry. seExiste first resolves idProdutomoduloCompra and reports whether a
        /// stock row exists for the product, module and warehouse. With no row, it runs both
        /// purchase procedures and then the validity procedure. With a row, it adds the quantity to
        /// that row, runs the second purchase procedure, and then runs the validity procedure. It
        /// returns false only when the first procedure fails in the no-row case, and true
        /// otherwise.
        /// </summary>
        public bool RegistarEntrada(DTO_Compra_fornecedor dto_compra_fornecedor)
        {
            // seExiste must run before any parameters are built, because ID_PRODUTO in every array
            // below comes from the field it sets. With TIPO "INVENTARIO" the field is not resolved
            // again and keeps its earlier value.
            if (!seExiste(dto_compra_fornecedor.ID_PRODUTO, dto_compra_fornecedor.DESCRICAO, dto_compra_fornecedor.ID_MODULO, dto_compra_fornecedor.ID_ARMAZEM, dto_compra_fornecedor.TIPO))
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[0].Value = dto_compra_fornecedor.ID_FORNECEDOR;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = dto_compra_fornecedor.PRECO;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_VENDA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[2].Value = dto_compra_fornecedor.PRECO_VENDA;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[3].Value = dto_compra_fornecedor.PRECO_BASE;
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The resolved id comes from Modulo, either from a description match or from
                // ProdutoModulo, so it can differ from dto.ID_PRODUTO.
                dal.Parameters[4].Value = idProdutomoduloCompra;
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[5].Value = dto_compra_fornecedor.DESCRICAO;
                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[6].Value = dto_compra_fornecedor.QTD;
                dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL_COMPRA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[7].Value = dto_compra_fornecedor.TOTAL_COMPRA;
                dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[8].Value = dto_compra_fornecedor.ID_UTILIZADOR;
                dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[9].Value = dto_compra_fornecedor.TIPO;
                dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DATA_COMPRA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[10].Value = dto_compra_fornecedor.DATA_COMPRA;
                dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("LOTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[11].Value = dto_compra_fornecedor.LOTE;
                dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("DATA_FABRICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[12].Value = dto_compra_fornecedor.DATA_FABRICO;
                dal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[13].Value = dto_compra_fornecedor.DATA_VENCIMENTO;
                dal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("USAR_ANTES_DE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[14].Value = dto_compra_fornecedor.USAR_ANTES_DE;
                dal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("ID_ARMAZEM", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[15].Value = dto_compra_fornecedor.ID_ARMAZEM;
                dal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("NUMERO_FATURA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[16].Value = dto_compra_fornecedor.NUMERO_FATURA;
                dal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("IDCOMPRAFORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[17].Value = getDadosUltimaCompra(dto_compra_fornecedor);
                dal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[18].Value = dto_compra_fornecedor.ID_MODULO;
                dal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[19].Value = dto_compra_fornecedor.ID_PRODUTO_FORNECEDOR;
                if (dal.executarComandoParamentro("CALL sp_compra_fornecedor_and_compra (@ID_FORNECEDOR, @PRECO, @PRECO_VENDA, @PRECO_BASE, @ID_PRODUTO, @DESCRICAO, @QTD, @TOTAL_COMPRA, @ID_UTILIZADOR, @TIPO, @DATA_COMPRA, @LOTE, @DATA_FABRICO, @DATA_VENCIMENTO, @USAR_ANTES_DE, @ID_ARMAZEM, @NUMERO_FATURA, @IDCOMPRAFORNECEDOR, @ID_MODULO, @ID_PRODUTO_FORNECEDOR)", dal.Parameters))
                {
                    // The validity step below runs whatever this call returns.
                    dal.executarComandoParamentro("CALL sp_compra_fornecedor_and_compra2 (@ID_FORNECEDOR, @PRECO, @PRECO_VENDA, @PRECO_BASE, @ID_PRODUTO, @DESCRICAO, @QTD, @TOTAL_COMPRA, @ID_UTILIZADOR, @TIPO, @DATA_COMPRA, @LOTE, @DATA_FABRICO, @DATA_VENCIMENTO, @USAR_ANTES_DE, @ID_ARMAZEM, @NUMERO_FATURA, @IDCOMPRAFORNECEDOR, @ID_MODULO, @ID_PRODUTO_FORNECEDOR)", dal.Parameters);

                    // Replaced by a seven-slot array for sp_validadeArmazen_validade. It carries
                    // lot, manufacture and expiry text, USAR_ANTES_DE, a converted DATA_VALIDADE,
                    // the resolved product id and the quantity.
                    dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("LOTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[0].Value = dto_compra_fornecedor.LOTE;
                    dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("DATA_FABRICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[1].Value = dto_compra_fornecedor.DATA_FABRICO;
                    dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dal.Parameters[2].Value = dto_compra_fornecedor.DATA_VENCIMENTO;
                    dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("USAR_ANTES_DE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal.Parameters[3].Value = dto_compra_fornecedor.USAR_ANTES_DE;
                    // DATA_VENCIMENTO goes through Convert.ToDateTime, which parses text with the
                    // current culture, and is then reformatted with getAnoMysDataFormat. If
                    // conversion throws, the catch binds dlsup.data_BD() instead, so a bad expiry
                    // value never stops the entry. For example, "31/12/2030" parses on a day-first
                    // culture but falls back on a month-first one.
                    try
                    {
                        dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VALIDADE", MySql.Data.MySqlClient.MySqlDbType.Date);
                        dal.Parameters[4].Value = Convert.ToDateTime(dto_compra_fornecedor.DATA_VENCIMENTO).ToString(BLL_MENU_PRINCIPAL.getAnoMysDataFormat);
                    }
                    catch
                    {
                        dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VALIDADE", MySql.Data.MySqlClient.MySqlDbType.Date);
                        dal.Parameters[4].Value = dlsup.data_BD();
                    }

                    dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dal.Parameters[5].Value = idProdutomoduloCompra;
                    dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dal.Parameters[6].Value = dto_compra_fornecedor.QTD;
                    dal.executarComandoParamentro("CALL sp_validadeArmazen_validade (" +
                    "@LOTE, " +
                    "@DATA_FABRICO, " +
                    "@DATA_VENCIMENTO, " +
                    "@USAR_ANTES_DE," +
                    "@DATA_VALIDADE,@ID_PRODUTO, " +
                    "@QTD)", dal.Parameters);
                    // The outcome rests only on the first procedure. The results of the second
                    // purchase procedure and the validity procedure do not affect what is
                    // returned.
                    return true;
                }
                else
                {
                    dal.msgInformacao(msg.erro_inesperado);
                }
            }
            else
            {
                DataTable dt = ListarProdutosEmStockIDP(dto_compra_fornecedor.DESCRICAO);
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[0].Value = dto_compra_fornecedor.ID_FORNECEDOR;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = dto_compra_fornecedor.PRECO;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_VENDA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[2].Value = dto_compra_fornecedor.PRECO_VENDA;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[3].Value = dto_compra_fornecedor.PRECO_BASE;
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[4].Value = idProdutomoduloCompra;
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[5].Value = dto_compra_fornecedor.DESCRICAO;
                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[6].Value = dto_compra_fornecedor.QTD;
                dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL_COMPRA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[7].Value = dto_compra_fornecedor.TOTAL_COMPRA;
                dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[8].Value = dto_compra_fornecedor.ID_UTILIZADOR;
                dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[9].Value = dto_compra_fornecedor.TIPO;
                dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DATA_COMPRA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[10].Value = dto_compra_fornecedor.DATA_COMPRA;
                dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("LOTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[11].Value = dto_compra_fornecedor.LOTE;
                dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("DATA_FABRICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[12].Value = dto_compra_fornecedor.DATA_FABRICO;
                dal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[13].Value = dto_compra_fornecedor.DATA_VENCIMENTO;
                dal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("USAR_ANTES_DE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[14].Value = dto_compra_fornecedor.USAR_ANTES_DE;
                dal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("ID_ARMAZEM", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[15].Value = dto_compra_fornecedor.ID_ARMAZEM;
                dal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("NUMERO_FATURA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[16].Value = dto_compra_fornecedor.NUMERO_FATURA;
                dal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("IDCOMPRAFORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[17].Value = getDadosUltimaCompra(dto_compra_fornecedor);
                dal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[18].Value = dto_compra_fornecedor.ID_MODULO;
                dal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[19].Value = dto_compra_fornecedor.ID_PRODUTO_FORNECEDOR;

                // Same save-and-restore as the Aldaria5 path, because AdicionarQtdSeExisteProduto
                // overwrites dal.Parameters with its own four values.
                MySql.Data.MySqlClient.MySqlParameter[] parametros = dal.Parameters;
                // Adds the purchase to the existing row for the resolved id in this warehouse,
                // before the procedure records the purchase.
                AdicionarQtdSeExisteProduto(dto_compra_fornecedor);
                dal.Parameters = parametros;
                dal.executarComandoParamentro("CALL sp_compra_fornecedor_and_compra2 (@ID_FORNECEDOR, @PRECO, @PRECO_VENDA, @PRECO_BASE, @ID_PRODUTO, @DESCRICAO, @QTD, @TOTAL_COMPRA, @ID_UTILIZADOR, @TIPO, @DATA_COMPRA, @LOTE, @DATA_FABRICO, @DATA_VENCIMENTO, @USAR_ANTES_DE, @ID_ARMAZEM, @NUMERO_FATURA, @IDCOMPRAFORNECEDOR, @ID_MODULO, @ID_PRODUTO_FORNECEDOR)", dal.Parameters);

                // Same validity step as the new-row branch, so both paths record lot and expiry
                // for the resolved product.
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("LOTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[0].Value = dto_compra_fornecedor.LOTE;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("DATA_FABRICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[1].Value = dto_compra_fornecedor.DATA_FABRICO;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[2].Value = dto_compra_fornecedor.DATA_VENCIMENTO;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("USAR_ANTES_DE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[3].Value = dto_compra_fornecedor.USAR_ANTES_DE;
                try
                {
                    dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VALIDADE", MySql.Data.MySqlClient.MySqlDbType.Date);
                    dal.Parameters[4].Value = Convert.ToDateTime(dto_compra_fornecedor.DATA_VENCIMENTO).ToString(BLL_MENU_PRINCIPAL.getAnoMysDataFormat);
                }
                catch
                {
                    dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VALIDADE", MySql.Data.MySqlClient.MySqlDbType.Date);
                    dal.Parameters[4].Value = dlsup.data_BD();
                }
               
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[5].Value = idProdutomoduloCompra;
                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[6].Value = dto_compra_fornecedor.QTD;
                dal.executarComandoParamentro("CALL sp_validadeArmazen_validade (" +
                "@LOTE, " +
                "@DATA_FABRICO, " +
                "@DATA_VENCIMENTO, " +
                "@USAR_ANTES_DE,"+
                "@DATA_VALIDADE,@ID_PRODUTO, " +
                "@QTD)", dal.Parameters);

                // Reached after the quantity update, the procedure and the validity call, whatever
                // each of them returned.
                return true;
            }
            // Reached only when the first purchase procedure failed in the new-row branch.
            return false;

        }

        /// <summary>
        /// Looks up a product by exact description and cost. The test comes from LeituraBool on a
        /// query that selects ID_PRODUTO, not a count. CUSTO is written into the SQL through its
        /// ToString, so its decimal separator follows the current culture.
        /// </summary>
        public bool ExistiProduto(decimal CUSTO, string DESCRICAO)
        {
            if (dal.LeituraBool("select ID_PRODUTO from produto where DESCRICAO = '" + Escapar(DESCRICAO) + "' and CUSTO = '" + CUSTO + "'"))
                return true;
            return false;
        }
        /// <summary>
        /// Returns the product's own id when a produto row with that id exists. Otherwise it tries
        /// description plus id, and returns 0 when neither finds a row. Each hit runs its query
        /// twice: once to test and once to read the value.
        /// </summary>
        public int ExistiProdutoID(int ID_PRODUTO, string DESCRICAO)
        {
            if (dal.LeituraBool("select ID_PRODUTO from produto where ID_PRODUTO = " + ID_PRODUTO))
                return dal.LeituraInt("select ID_PRODUTO from produto where ID_PRODUTO = " + ID_PRODUTO, "ID_PRODUTO");
            else if (dal.LeituraBool("select ID_PRODUTO from produto where DESCRICAO = '" + Escapar(DESCRICAO) + " '  and `ID_PRODUTO` = '" + ID_PRODUTO + "' "))
                return dal.LeituraInt("select ID_PRODUTO from produto where DESCRICAO = '" + Escapar(DESCRICAO) + " '  and `ID_PRODUTO` = '" + ID_PRODUTO + "' ", "ID_PRODUTO");
            return 0;


        }
        /// <summary>
        /// Returns ID_PRODUTO for the product whose description matches exactly. Which row is read
        /// when several match, and what comes back when none do, depends on LeituraInt.
        /// </summary>
        public int ExistiProdutoOnlineID(string DESCRICAO)
        {
            return dal.LeituraInt("select ID_PRODUTO from produto where DESCRICAO = '" + Escapar(DESCRICAO) + "'", "ID_PRODUTO");
        }

        /// <summary>
        /// Same lookup as ExistiProdutoOnlineID, but returns the ID_PRODUTO column as text through
        /// dal.Leitura.
        /// </summary>
        public string ExistiProdutoOnlineDESCRICAO(string DESCRICAO)
        {
           return dal.Leitura("select ID_PRODUTO from produto where DESCRICAO = '" + Escapar(DESCRICAO) + "'", "ID_PRODUTO");
        }
        /// <summary>
        /// Returns the highest id_COMPRAFORNECEDOR across all users, with descending order putting
        /// it in the first row. getDadosUltimaCompra is the version limited to one user.
        /// </summary>
        public int UltimoID()
        {
            return dal.LeituraInt("SELECT id_COMPRAFORNECEDOR from comprafornecedor order by id_COMPRAFORNECEDOR desc", "id_COMPRAFORNECEDOR");
        }
        /// <summary>
        /// Returns every produto column for rows whose description equals the argument exactly.
        /// </summary>
        public DataTable ListarProdutosEmStockIDP(string descricao)
        {
            try
            {
                return dal.retDadosTabela("select * from produto where DESCRICAO = '" + Escapar(descricao) + "'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Descending order with LIMIT 1 returns the highest id_COMPRAFORNECEDOR for this user. When
        /// the user has no purchases the read yields the reader's default.
        /// </summary>
        public int getDadosUltimaCompra(DTO_Compra_fornecedor tO_Compra_Fornecedor)
        {
            return dal.LeituraInt("select `id_COMPRAFORNECEDOR` from comprafornecedor where `ID_UTILIZADOR` = " + tO_Compra_Fornecedor.ID_UTILIZADOR + " order by `id_COMPRAFORNECEDOR` desc limit 1", "id_COMPRAFORNECEDOR");
        }

        /// <summary>
        /// Adds the DTO quantity to the current stock of the resolved product in the given
        /// warehouse and writes the sum back as an absolute value. For example, 10 in stock plus a
        /// purchase of 5 writes 15. It replaces dal.Parameters with its own four-element array,
        /// which is why callers save and restore theirs around this call.
        /// </summary>
        public bool AdicionarQtdSeExisteProduto(DTO_Compra_fornecedor tO_Compra_Fornecedor)
        {
            // The lookup and the update below both use idProdutomoduloCompra, so the sum lands
            // on the row where it was read.
            double QTD_antes = dal.LeituraDouble("select `QTD` from produtoarmazem where `ID_PRODUTO` =  " + idProdutomoduloCompra + " and ID_ARMAZEM = " + tO_Compra_Fornecedor.ID_ARMAZEM, "QTD");
            double qtdA = tO_Compra_Fornecedor.QTD + QTD_antes;

            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Double);
            dal.Parameters[0].Value = qtdA;
            dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[1].Value = idProdutomoduloCompra;
            dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[2].Value = tO_Compra_Fornecedor.ID_MODULO;
            dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("ID_ARMAZEM", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[3].Value = tO_Compra_Fornecedor.ID_ARMAZEM;
            // MySQL rejects a subquery that reads the table being updated, so produtoarmazem is
            // wrapped in the derived table a, which is materialised first. The subquery must
            // return one row. A second row for the same product, module and warehouse makes MySQL
            // reject the update. No row gives ID_PRODUTOARMAZEN = NULL, which matches nothing. The
            // read above filters by warehouse only, while this update also filters by module.
            return dal.executarComandoParamentro("update produtoarmazem  set QTD = @QTD  where ID_PRODUTOARMAZEN = (select a.ID_PRODUTOARMAZEN from (select *from produtoarmazem) a where a.ID_PRODUTO = @ID_PRODUTO  and a.ID_MODULO = @ID_MODULO and a.ID_ARMAZEM = @ID_ARMAZEM)", dal.Parameters);

        }
        /// <summary>
        /// Subtracts the DTO quantity inside the UPDATE itself (QTD = QTD - n), so the database
        /// applies it to the current value without a prior read. The product id comes from the DTO,
        /// not the resolved field, and the module comes from the global DTO_configura.IDMUDULO. It
        /// uses the same derived-table subquery and single-row rule as AdicionarQtdSeExisteProduto.
        /// </summary>
        public bool BaixaQtdSeExisteProduto(DTO_Compra_fornecedor tO_Compra_Fornecedor)
        {
            // InvariantCulture keeps a dot as the decimal separator in the SQL text whatever the
            // machine's locale. For example, 2.5 is written as 2.5 and not as 2,5, which MySQL
            // would read as two values.
            return dal.executarComando("update produtoarmazem  set QTD = QTD - " + tO_Compra_Fornecedor.QTD.ToString(System.Globalization.CultureInfo.InvariantCulture) + "  where ID_PRODUTOARMAZEN = (select a.ID_PRODUTOARMAZEN from (select *from produtoarmazem) a where a.ID_PRODUTO = " + tO_Compra_Fornecedor.ID_PRODUTO + "  and a.ID_MODULO = " + MODEL.Configuracao.DTO_configura.IDMUDULO + " and a.ID_ARMAZEM = " + tO_Compra_Fornecedor.ID_ARMAZEM + ")");

        }

        /// <summary>
        /// Stock listing for the current module through sp_listar_stock, with the module id as the
        /// only argument.
        /// </summary>
        public DataTable ListarProdutosEmStock()
        {
            try
            {
                return dal.retDadosTabela("CALL sp_listar_stock(" + MODEL.Configuracao.DTO_configura.IDMUDULO + ")");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the current module and the warehouse id, the latter as a quoted, escaped string.
        /// </summary>
        public DataTable ListarProdutosEmStock(string Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("CALL sp_listar_stock(" + MODEL.Configuracao.DTO_configura.IDMUDULO + ",'" + Escapar(Id_Armazem) + "')");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Joins each produtoarmazem row to its product and keeps rows whose QTD_vencida is above
        /// zero, across all modules and warehouses. Each result row has every produto column plus
        /// the warehouse-level expired quantity, quantity, total, price and warehouse id.
        /// </summary>
        public DataTable ListarProdutosEmStockExpirados()
        {
            try
            {
                return dal.retDadosTabela("SELECT a.*,p_a.`QTD_vencida`,p_a.`QTD`,p_a.`QTD_TOTAL`,p_a.`PRECO`,p_a.`ID_ARMAZEM` FROM produtoarmazem p_a " +
                        " JOIN produto a on a.id_PRODUTO = p_a.ID_PRODUTO " +
                        " where p_a.`QTD_vencida` > 0");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Same expired-stock listing, limited to products whose description equals the DTO's
        /// exactly.
        /// </summary>
        public DataTable ListarProdutosEmStockExpiradosPorNome(DTO_Compra_fornecedor tO_Compra_Fornecedor)
        {
            try
            {
                return dal.retDadosTabela("SELECT a.*,p_a.`QTD_vencida`,p_a.`QTD`,p_a.`QTD_TOTAL`,p_a.`PRECO`,p_a.`ID_ARMAZEM` " +
                        "FROM produtoarmazem p_a JOIN produto a on a.id_PRODUTO = p_a.ID_PRODUTO where  a.DESCRICAO = '" + Escapar(tO_Compra_Fornecedor.DESCRICAO) + "' and  p_a.`QTD_vencida` > 0");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Stock for one product description in the current module and the DTO's warehouse. The
        /// description is escaped and quoted, while the module and warehouse go in as bare numbers.
        /// </summary>
        public DataTable ListarProdutosEmStockPorNome(DTO_Compra_fornecedor tO_Compra_Fornecedor)
        {
            try
            {
                return dal.retDadosTabela("CALL sp_listar_stock_por_descricao('" + Escapar(@tO_Compra_Fornecedor.DESCRICAO) + "'," + MODEL.Configuracao.DTO_configura.IDMUDULO + "," + @tO_Compra_Fornecedor.ID_ARMAZEM + ")");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Stock lookup by barcode within the current module. The barcode is escaped and quoted.
        /// </summary>
        public DataTable ListarProdutosEmStockPorCodigoBarra(DTO_Produto dTO_Produto)
        {
            try
            {
                return dal.retDadosTabela("CALL sp_listar_stock_por_barra_codigo('" + Escapar(dTO_Produto.BARRA) + "'," + MODEL.Configuracao.DTO_configura.IDMUDULO + ")");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns every produtoarmazem row for the product, one for each warehouse or module it is
        /// stocked in.
        /// </summary>
        public DataTable ListarProdutosEmStockPorID(int ID)
        {
            try
            {
                return dal.retDadosTabela("select * from produtoarmazem where ID_PRODUTO = " + ID + "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the sale price from PRECO_VENDA of the product's row in the given warehouse.
        /// BuscarCusto below reads the PRECO column of the same row as the cost.
        /// </summary>
        public decimal BuscarPreco(int ID, string Id_Armazem)
        {
            return dal.Leituradecimal("select * from produtoarmazem where ID_PRODUTO = " + ID + " and ID_ARMAZEM = '" + Escapar(Id_Armazem) + "'", "PRECO_VENDA");
        }

        public decimal BuscarCusto(int ID, string Id_Armazem)
        {
            return dal.Leituradecimal("select * from produtoarmazem where ID_PRODUTO = " + ID + " and ID_ARMAZEM = '" + Escapar(Id_Armazem) + "'", "PRECO");
        }
        /// <summary>
        /// Empties produtoarmazem for every module and warehouse. In MySQL, TRUNCATE commits
        /// implicitly and cannot be rolled back inside a transaction.
        /// </summary>
        public bool limparDados()
        {
            return dal.executarComando("TRUNCATE produtoarmazem");
        }
        /// <summary>
        /// Returns every carrinho row whose codigo equals the argument exactly.
        /// </summary>
        public DataTable VerificarCarrinho(string CODIGO)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM carrinho where codigo = '" + Escapar(CODIGO) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads one column of the product row as a double. campo names the result column to read,
        /// for example "CUSTO", and is not part of the SQL.
        /// </summary>
        public double dadosProdutos(int ID_PRODUTO, string campo)
        {
            return dal.LeituraDouble("select * from produto where id_PRODUTO = " + ID_PRODUTO + "", campo);
        }
        /// <summary>
        /// Returns true when produtomodulo has at least one row for the product. The query always
        /// yields one row holding 1 or 0.
        /// </summary>
        public bool alterarProduto(int ID_PRODUTO)
        {
            if (dal.LeituraBool("select IF(count(*) > 0, true, false) as statuss from produtomodulo where ID_PRODUTO = " + ID_PRODUTO))
                return true;
            return false;
        }

        /// <summary>
        /// Purchase entry built on AddCompra. After seExiste resolves the product, a missing stock
        /// row leads straight to AddCompra. When a row exists, seExisteCompraFornecedor checks the
        /// product in the module: if rows exist the quantity is summed into them, otherwise
        /// AddCompra runs. Only a failed AddCompra in the first branch shows the error message; the
        /// other failures return false without one.
        /// </summary>
        public bool RegistarEntradaCompra(DTO_Compra_fornecedor dto_compra_fornecedor)
        {
            try
            {
                if (!seExiste(dto_compra_fornecedor.ID_PRODUTO, dto_compra_fornecedor.DESCRICAO, dto_compra_fornecedor.ID_MODULO, dto_compra_fornecedor.ID_ARMAZEM, dto_compra_fornecedor.TIPO))
                {

                    if (AddCompra(dto_compra_fornecedor))
                        return true;
                    dal.msgInformacao(msg.erro_inesperado);
                }
                else
                {

                    // This check ignores the warehouse, so a row for the same module in any
                    // warehouse leads to the summing path.
                    if (seExisteCompraFornecedor(dto_compra_fornecedor).Rows.Count > 0)
                    {
                        // AdicionarQtdSeExisteProdutoCompra overwrites dto.QTD with the new stock
                        // total, so the caller's DTO comes back changed.
                        if (AdicionarQtdSeExisteProdutoCompra(dto_compra_fornecedor))
                            return true;
                    }
                    else
                    {
                        if (AddCompra(dto_compra_fornecedor))
                            return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Registers a purchase with new_compra_registar and, only if that succeeds, adds it to
        /// stock with new_compra_addprodut_stock. Both receive the same 20 values. It returns false
        /// when the first call fails and the second call's result otherwise. ID_PRODUTO is the
        /// resolved field, and ID_MODULO comes from the global DTO_configura.IDMUDULO, not from the
        /// DTO.
        /// </summary>
        public bool AddCompra(DTO_Compra_fornecedor dto_compra_fornecedor)
        {
            try
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[0].Value = dto_compra_fornecedor.ID_FORNECEDOR;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = dto_compra_fornecedor.PRECO;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_VENDA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[2].Value = dto_compra_fornecedor.PRECO_VENDA;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[3].Value = dto_compra_fornecedor.PRECO_BASE;
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[4].Value = idProdutomoduloCompra;
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[5].Value = dto_compra_fornecedor.DESCRICAO;
                dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[6].Value = dto_compra_fornecedor.QTD;
                dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL_COMPRA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[7].Value = dto_compra_fornecedor.TOTAL_COMPRA;
                dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[8].Value = dto_compra_fornecedor.ID_UTILIZADOR;
                dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[9].Value = dto_compra_fornecedor.TIPO;
                dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DATA_COMPRA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[10].Value = dto_compra_fornecedor.DATA_COMPRA;
                dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("LOTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[11].Value = dto_compra_fornecedor.LOTE;
                dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("DATA_FABRICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[12].Value = dto_compra_fornecedor.DATA_FABRICO;
                dal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dal.Parameters[13].Value = dto_compra_fornecedor.DATA_VENCIMENTO;
                dal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("USAR_ANTES_DE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[14].Value = dto_compra_fornecedor.USAR_ANTES_DE;
                dal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("ID_ARMAZEM", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[15].Value = dto_compra_fornecedor.ID_ARMAZEM;
                dal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("NUMERO_FATURA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The invoice slot is filled from DOCUMENTO, not from NUMERO_FATURA as the other
                // entry paths do.
                dal.Parameters[16].Value = dto_compra_fornecedor.DOCUMENTO;                
                dal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[17].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                dal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // IVA is sent per unit: the DTO's IVA divided by its quantity. For example, IVA 30
                // on QTD 10 binds 3.
                dal.Parameters[18].Value = dto_compra_fornecedor.IVA/dto_compra_fornecedor.QTD;
                dal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("IVA_DEDUTIVEL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[19].Value = dto_compra_fornecedor.IVA_DEDUTIVEL;              
                // The CALL text names no arguments, so how the 20 values reach the procedures is
                // decided inside executarComandoParamentro.
                if (dal.executarComandoParamentro("CALL new_compra_registar", dal.Parameters))
                {
                    return dal.executarComandoParamentro("CALL new_compra_addprodut_stock", dal.Parameters);
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// Unless tipo is "INVENTARIO", it first calls Modulo to set idProdutomoduloCompra from the
        /// product id, module and description. For "INVENTARIO" the field keeps its earlier value,
        /// which is 0 on a fresh instance. The string test is ordinal and case-sensitive, so
        /// "inventario" still goes through Modulo. Callers rely on this side effect as much as on
        /// the returned answer.
        /// </summary>
        public bool seExiste(int ID, string DESCRICAO, int ID_MODULO, int ID_ARMAZEM,string tipo)
        {
          if(tipo!="INVENTARIO")
                Modulo(ID, ID_MODULO, DESCRICAO);
            // The query uses the resolved id, not the ID argument, and filters by warehouse as
            // well, unlike seExisteAldaria5 and seExisteCompraFornecedor.
            if (dal.LeituraBool("select IF(count(*) > 0, true, false) as statuss from produtoarmazem where ID_PRODUTO = " + idProdutomoduloCompra + "  and ID_MODULO= " + ID_MODULO + "  and ID_ARMAZEM = " + ID_ARMAZEM))
            {
                return true;
            }           
            return false;
        }
        /// <summary>
        /// Sets idProdutomoduloCompra. When no produto row with this description belongs to the
        /// module, it takes the id from blProdutos.ProdutoModulo(ID, ID_MODULO). Otherwise it reads
        /// ID_PRODUTO from the matching row. The test reads a count through LeituraBool.
        /// </summary>
        public void Modulo(int ID, int ID_MODULO, string DESCRICAO)
        {
            if (!dal.LeituraBool("select count(DESCRICAO) as `status` from produto where `DESCRICAO` = '"+ Escapar(DESCRICAO) + "' and DESCRICAO = '"+Escapar(DESCRICAO)+"' and `ID_MODULO` = "+ID_MODULO+""))
            {
                idProdutomoduloCompra = blProdutos.ProdutoModulo(ID, ID_MODULO);
            }
            else
            {
                idProdutomoduloCompra = dal.LeituraInt("select ID_PRODUTO from produto where `DESCRICAO` = '" + Escapar(DESCRICAO) + "' and DESCRICAO = '" + Escapar(DESCRICAO) + "' and `ID_MODULO` = " + ID_MODULO + "", "ID_PRODUTO");
            }
        }
        /// <summary>
        /// Returns the produtoarmazem rows for the resolved product in the module across all
        /// warehouses, or an empty table when none exist. Modulo, usually through seExiste, must
        /// have run first.
        /// </summary>
        public DataTable seExisteCompraFornecedor(DTO_Compra_fornecedor dto)
        {

            return dal.retDadosTabela("select * from produtoarmazem where ID_PRODUTO = " + idProdutomoduloCompra + " and ID_MODULO = "+dto.ID_MODULO+"");

        }


        /// <summary>
        /// Reads the current QTD of the resolved product in the module, adds the purchased amount,
        /// stores the total in the DTO and lets EditarQTD write it. It then reads QTD again and
        /// returns false when it equals the old value. For example, with 8 in stock and 4 bought,
        /// dto.QTD becomes 12, the new read gives 12, which differs from 8, so the result is true.
        /// A purchase of 0 leaves 8 and returns false.
        /// </summary>
        public bool AdicionarQtdSeExisteProdutoCompra(DTO_Compra_fornecedor tO_Compra_Fornecedor)
        {
            double QTD_antes = dal.LeituraDouble("select * from produtoarmazem where ID_PRODUTO = " + idProdutomoduloCompra + " and ID_MODULO = "+tO_Compra_Fornecedor.ID_MODULO+"", "QTD");
            double qtdA = QTD_antes + tO_Compra_Fornecedor.QTD;
            // EditarQTD takes QTD from the DTO, so the total must be stored there before that
            // call.
            tO_Compra_Fornecedor.QTD = qtdA;
            EditarQTD(tO_Compra_Fornecedor);
            // Compares with ==, so any change at all to the stored quantity counts as success.
            if (QTD_antes == dal.LeituraDouble("select * from produtoarmazem where ID_PRODUTO = " + idProdutomoduloCompra + " and ID_MODULO = " + tO_Compra_Fornecedor.ID_MODULO + "", "QTD"))
                return false;
            return true;
        }
        /// <summary>
        /// Converts a base price with two configuration values: it divides by MOEDA_ID_PRECO and
        /// then multiplies by FATOR_CONVERSAO. For example, 1000 / 2 * 3 = 1500. Any exception,
        /// including a zero MOEDA_ID_PRECO or a missing setting, is passed on to the caller.
        /// </summary>
        private decimal ConverterPrecoCambio(decimal preco)
        {
            try
            {
                preco = preco / (blConfig.Decimal("MOEDA_ID_PRECO"));
                return preco * (blConfig.Decimal("FATOR_CONVERSAO"));

            }
            catch
            {

                throw;
            }
        }
        /// <summary>
        /// Re-prices every product of the current module after a currency rate change. PRECO_BASE
        /// is converted through ConverterPrecoCambio, the sale price is that base plus FATOR_MARGEM percent, and
        /// MARGEM is stored as base minus CUSTO. CUSTO is written back unchanged.
        /// </summary>
        public bool updateprodutoCambio()
        {
            // Loads every product of the current module once, then issues one UPDATE per row. Rows
            // already written stay written if a later one fails or throws.
            foreach (DataRow row in dal.retDadosTabela("SELECT produto.ID_PRODUTO ,produto.DESCRICAO,produto.CUSTO,produto.PRECO,produto.PRECO_BASE,produto.FATOR_MARGEM from produto where ID_MODULO = " + MODEL.Configuracao.DTO_configura.IDMUDULO + "").Rows)
            {

                // Values go through ToString and Parse, both using the current culture. A NULL
                // column gives an empty string, and Parse then throws, which ends the loop with
                // that exception.
                int ID_PRODUTO = int.Parse(row["ID_PRODUTO"].ToString());
                double CUSTO;
                double PRECO = double.Parse(row["PRECO"].ToString());
                CUSTO = double.Parse(row["CUSTO"].ToString());
                double novoP = double.Parse(row["PRECO_BASE"].ToString());
                // Round-trips through decimal for ConverterPrecoCambio. For example, PRECO_BASE
                // 1000 with divisor 2 and factor 3 becomes 1500.
                novoP = double.Parse(ConverterPrecoCambio(Convert.ToDecimal(novoP.ToString())).ToString());
                double Margem = double.Parse(row["FATOR_MARGEM"].ToString());
                // FATOR_MARGEM is a percentage of the converted base. With novoP 1500 and
                // FATOR_MARGEM 20, f is 300 and PRECO_V is 1800. MARGEM is novoP minus CUSTO, so
                // with CUSTO 1200 it is 300.
                double f = (novoP * Margem / 100);
                double PRECO_V = novoP + f;
                double MARGEM;

                MARGEM = novoP - CUSTO;

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];

                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[0].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[1].Value = PRECO_V;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("CUSTO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[2].Value = CUSTO;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[3].Value = novoP;
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[4].Value = ID_PRODUTO;
                dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("MARGEM", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[5].Value = MARGEM;
                // Stops at the first UPDATE that reports failure and returns false, so true means
                // every row was written. ID_MODULO is written back with the same value it was
                // selected by.
                if (!dal.executarComandoParamentro("update produto set  ID_MODULO = @ID_MODULO, PRECO = @PRECO, CUSTO = @CUSTO, PRECO_BASE = @PRECO_BASE, MARGEM = @MARGEM  where ID_PRODUTO = @ID_PRODUTO ", dal.Parameters))
                    return false;
            }
            return true;

        }
        /// <summary>
        /// Writes sale price, cost, base price and module for one product by id. Unlike
        /// updateprodutoCambio, it leaves MARGEM untouched. The double arguments are bound to
        /// Decimal parameters.
        /// </summary>
        public bool updateproduto(double Preco_venda, int id_modulo, double custo, double preco_base, int id_produto)
        {
            dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

            dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[0].Value = id_modulo;
            dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[1].Value = Preco_venda;
            dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("CUSTO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[2].Value = custo;
            dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dal.Parameters[3].Value = preco_base;
            dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dal.Parameters[4].Value = id_produto;
            return dal.executarComandoParamentro("update produto set  ID_MODULO = @ID_MODULO, PRECO = @PRECO, CUSTO = @CUSTO, PRECO_BASE = @PRECO_BASE   where ID_PRODUTO = @ID_PRODUTO ", dal.Parameters);

        }
        /// <summary>
        /// Sets QTD to the DTO's value on every produtoarmazem row of the resolved product in the
        /// module, whatever the warehouse; this is an absolute value, not an increment. If that
        /// succeeds and the produto row exists, it calls new_compra_addprodut_stock. It returns
        /// false when the update fails or the product row is missing.
        /// </summary>
        public bool EditarQTD(DTO_Compra_fornecedor tO_Compra_Fornecedor)
        {
            try
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dal.Parameters[0].Value = tO_Compra_Fornecedor.QTD;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = idProdutomoduloCompra;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[2].Value = tO_Compra_Fornecedor.ID_MODULO;
                if (dal.executarComandoParamentro("update produtoarmazem  set QTD = @QTD where ID_PRODUTO = @ID_PRODUTO and ID_MODULO = @ID_MODULO ", dal.Parameters))
                {
                    DataTable dt = dal.retDadosTabela("select * from produto where ID_PRODUTO = " + idProdutomoduloCompra + "");
                    // The produto row supplies supplier, prices, id, description and lot, so these
                    // follow the product master and not the purchase in the DTO.
                    if (dt.Rows.Count > 0)
                    {
                        dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                        dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_FORNECEDOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        // Convert.ToInt32 and Convert.ToDecimal throw InvalidCastException on a
                        // NULL column, and the catch passes that exception to the caller.
                        dal.Parameters[0].Value = Convert.ToInt32(dt.Rows[0]["ID_FORNECEDOR"]);
                        dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRECO", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[1].Value = Convert.ToDecimal(dt.Rows[0]["PRECO"]);
                        dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_VENDA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[2].Value = Convert.ToDecimal(dt.Rows[0]["PRECO_VENDA"]);
                        dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("PRECO_BASE", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[3].Value = Convert.ToDecimal(dt.Rows[0]["PRECO_BASE"]);
                        dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_PRODUTO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dal.Parameters[4].Value = Convert.ToInt32(dt.Rows[0]["ID_PRODUTO"]);
                        dal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[5].Value = dt.Rows[0]["DESCRICAO"].ToString();
                        dal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        // When the call comes from AdicionarQtdSeExisteProdutoCompra, this QTD is
                        // the new stock total, not the purchased amount.
                        dal.Parameters[6].Value = tO_Compra_Fornecedor.QTD;
                        dal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("TOTAL_COMPRA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[7].Value = tO_Compra_Fornecedor.TOTAL_COMPRA;
                        dal.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        // The user comes from the static ClienteFacturaDTO.IDUSUARIOFACTURA, not
                        // from the DTO's ID_UTILIZADOR.
                        dal.Parameters[8].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;
                        dal.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[9].Value = tO_Compra_Fornecedor.TIPO; ;
                        dal.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("DATA_COMPRA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[10].Value = tO_Compra_Fornecedor.DATA_COMPRA;
                        dal.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("LOTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[11].Value = dt.Rows[0]["LOTE"].ToString();
                        dal.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("DATA_FABRICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[12].Value = tO_Compra_Fornecedor.DATA_FABRICO;
                        dal.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("DATA_VENCIMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[13].Value = tO_Compra_Fornecedor.DATA_VENCIMENTO;
                        dal.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("USAR_ANTES_DE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dal.Parameters[14].Value = tO_Compra_Fornecedor.USAR_ANTES_DE;
                        dal.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("ID_ARMAZEM", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        // The warehouse is fixed at 1 here, not taken from the DTO.
                        dal.Parameters[15].Value = 1;
                        dal.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("NUMERO_FATURA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dal.Parameters[16].Value = tO_Compra_Fornecedor.NUMERO_FATURA;
                        dal.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("ID_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dal.Parameters[17].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                        dal.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        // Unlike AddCompra, IVA is passed whole, not divided by quantity.
                        dal.Parameters[18].Value = tO_Compra_Fornecedor.IVA;
                        dal.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("IVA_DEDUTIVEL", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dal.Parameters[19].Value = tO_Compra_Fornecedor.IVA_DEDUTIVEL;
                        // Only the stock procedure runs on this path; new_compra_registar, which
                        // AddCompra calls first, is not called here.
                        return dal.executarComandoParamentro("CALL new_compra_addprodut_stock", dal.Parameters);
                    }
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
            return false;

        }
        /// <summary>
        /// Empties the whole carrinho table with TRUNCATE whatever code is passed, so every cart is
        /// cleared. As with limparDados, this commits implicitly in MySQL.
        /// </summary>
        public bool EliminarCarrinho(string Codigo)
        {
            try
            {
                return dal.executarComando("TRUNCATE carrinho");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
