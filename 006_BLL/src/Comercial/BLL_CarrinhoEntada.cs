/*
 * Keeps per-user working carts in MySQL for stock entries (carrinho_entrada), purchases
 * (carrinho_compra) and supplier orders (carrinho_encomenda_para_fornecedor). Each Registar method
 * first runs an existence query on ID_PRODUTO. When no row is found it fills the shared DAL
 * object's Parameters array and runs a parameterised INSERT. When a row is found it hands off to
 * an Adicionar method, which reads the stored QTD, adds the incoming one and writes the sum back.
 * The Buscar methods return the cart rows for a user and module as a DataTable, and the Limpar and
 * Anular methods delete them. Every method goes through the single OBJCategoria instance.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Comercial
{
    public class BLL_CarrinhoEntada
    {
        /// <summary>
        /// Single data-access object used by every method. Each Registar call replaces its
        /// Parameters array and then passes that same array to executarComandoParamentro, so
        /// building the array and executing it must stay together, with no other call on this
        /// instance in between.
        /// </summary>
        DAL_create_BD OBJCategoria = new DAL_create_BD();

        /// <summary>
        /// Adds a product to the entry cart or increases its quantity. The insert path writes 17
        /// columns, including batch, dates, tax and the ALTERAR flag. Both branches end at the
        /// final return false, so a failed insert shows up only through the message box.
        /// </summary>
        public bool RegistarEntradaCarrinho(DTO_CarrinhoEntrada  dTO_CarrinhoEntrada)
        {

            // The existence check matches on ID_PRODUTO alone, not on user, module or AREA, so a
            // row anywhere in carrinho_entrada for this product sends the call down the merge
            // branch.
            if (!seExisteEntrada(dTO_CarrinhoEntrada.ID_PRODUTO))
            {
                // The array size must equal the number of slots filled below, and each slot's name
                // must match a placeholder in the INSERT text. If a new column is added, enlarge
                // the array and add the column in both places.
                OBJCategoria.Parameters = new MySqlParameter[
                     17];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                // The table's PRECO column takes the DTO's PRECO_Venda value, not PRECO_BASE.
                // PRECO_BASE is stored separately in slot 2.
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                OBJCategoria.Parameters[6].Value = dTO_CarrinhoEntrada.ID_MODULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                OBJCategoria.Parameters[9] = new MySqlParameter("AREA", MySqlDbType.VarChar);
                OBJCategoria.Parameters[9].Value = dTO_CarrinhoEntrada.AREA;

                OBJCategoria.Parameters[10] = new MySqlParameter("LOTE", MySqlDbType.VarChar);
                OBJCategoria.Parameters[10].Value = dTO_CarrinhoEntrada.LOTE;


                // The manufacture and expiry dates are bound as VarChar, so they are stored in
                // whatever string format the DTO carries; no date parsing happens here.
                OBJCategoria.Parameters[11] = new MySqlParameter("DATA_FABRICO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[11].Value = dTO_CarrinhoEntrada.DATA_FABRICO;
               

                OBJCategoria.Parameters[12] = new MySqlParameter("DATA_VENCIMENTO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[12].Value = dTO_CarrinhoEntrada.DATA_VENCIMENTO;

                OBJCategoria.Parameters[13] = new MySqlParameter("USAR_ANTES_DE", MySqlDbType.Int32);
                OBJCategoria.Parameters[13].Value = dTO_CarrinhoEntrada.USAR_ANTES_DE;

                OBJCategoria.Parameters[14] = new MySqlParameter("ID_IMPOSTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[14].Value = dTO_CarrinhoEntrada.ID_IMPOSTO;

                OBJCategoria.Parameters[15] = new MySqlParameter("ID_MOTIVO_ISENCAO", MySqlDbType.Int32);
                OBJCategoria.Parameters[15].Value = dTO_CarrinhoEntrada.ID_MOTIVO_ISENCAO;

                OBJCategoria.Parameters[16] = new MySqlParameter("ALTERAR", MySqlDbType.Int32);
                OBJCategoria.Parameters[16].Value = dTO_CarrinhoEntrada.ALTERAR;


                // Nothing happens on success. Only the failure branch produces a visible effect.
                if (OBJCategoria.executarComandoParamentro("INSERT INTO carrinho_entrada(DESCRICAO,CUSTO,PRECO_BASE,PRECO,QTD,TOTAL,ID_MODULO,ID_UTILIZADOR,ID_PRODUTO,AREA,LOTE,DATA_FABRICO,DATA_VENCIMENTO,USAR_ANTES_DE,ID_IMPOSTO,ID_MOTIVO_ISENCAO,ALTERAR)VALUES(@DESCRICAO,@CUSTO,@PRECO_BASE,@PRECO,@QTD,@TOTAL,@ID_MODULO,@ID_UTILIZADOR,@ID_PRODUTO,@AREA,@LOTE,@DATA_FABRICO,@DATA_VENCIMENTO,@USAR_ANTES_DE,@ID_IMPOSTO,@ID_MOTIVO_ISENCAO,@ALTERAR)",
                    OBJCategoria.Parameters))
                {

                }
                else
                {
                    // A failed insert is reported to the user through the DAL's information
                    // message and is not thrown.
                    OBJCategoria.msgInformacao("Dados não foram salvos");
                }
            }
            else
            {

                // On the merge branch a 9-slot array is built on OBJCategoria. The quantity change
                // itself is made by AdicionarQtdSeExisteCarrinho through its own concatenated
                // UPDATE.
                OBJCategoria.Parameters = new MySqlParameter[
                   9];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                OBJCategoria.Parameters[6].Value = dTO_CarrinhoEntrada.ID_MODULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                // Adds the incoming QTD to the stored one and also writes the sum into
                // dTO_CarrinhoEntrada.QTD. For example, with 5 stored and 3 incoming, the row and
                // the caller's DTO both end with 8.
                AdicionarQtdSeExisteCarrinho(dTO_CarrinhoEntrada);
            }






            // Reached after both the insert and the merge paths.
            return false;
        }
      
        /// <summary>
        /// Returns product rows whose ID lies between the two bounds, inclusive. Both bounds arrive
        /// as text.
        /// </summary>
        public DataTable ListaEntrada(string  inicial , string final)
        {


            try
            {
                // A bound that fails to parse becomes 0 through TryParse. For example, "10" and
                // "abc" give BETWEEN 10 AND 0, and MySQL returns no rows when the lower bound
                // exceeds the upper.
                long.TryParse(inicial, out long idInicial);
                long.TryParse(final, out long idFinal);

                // Only the parsed long values are concatenated into the query, so the SQL text
                // receives numeric strings rather than the raw input.
                return OBJCategoria.retDadosTabela("SELECT produtos.ID,ID_ESPECIALIDADE_LABORATORIAL,Referencia,COD_BARRA,COD_BARRA_UNIDADE,COD_BARRA_CAIXA,Descricao,GRUPO,Item_Controlado,TIPO_HPB,Especialidade,Aprovado,Medico,Caixa,Custo,kiz,preco_venda,PRECO_DOLAR,TAXA_DOLAR_VENDA FROM produtos WHERE ID BETWEEN " + idInicial.ToString() + " AND " + idFinal.ToString() + "");

            }
            catch (Exception e)
            {

                // Passes the same exception object on to the caller; nothing is logged or
                // converted here.
                throw e;
            }



        }


        /// <summary>
        /// Variant of RegistarEntradaCarrinho that inserts only the 10 basic columns. Lote, dates,
        /// tax, exemption and ALTERAR are left out of the INSERT. It also always returns false.
        /// </summary>
        public bool RegistarEntradaCarrinhBAIXA(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {

            // seExisteEntradaBaixa runs the same carrinho_entrada query as seExisteEntrada, so
            // both register paths see the same product as already present.
            if (!seExisteEntradaBaixa(dTO_CarrinhoEntrada.ID_PRODUTO))
            {
                // Ten slots, one for each column in the INSERT below. AREA is the last slot.
                OBJCategoria.Parameters = new MySqlParameter[
                     10];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                OBJCategoria.Parameters[6].Value = dTO_CarrinhoEntrada.ID_MODULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                OBJCategoria.Parameters[9] = new MySqlParameter("AREA", MySqlDbType.VarChar);
                OBJCategoria.Parameters[9].Value = dTO_CarrinhoEntrada.AREA;

              


                // Same target table as the full entry insert, with a shorter column list.
                if (OBJCategoria.executarComandoParamentro("INSERT INTO carrinho_entrada(DESCRICAO,CUSTO,PRECO_BASE,PRECO,QTD,TOTAL,ID_MODULO,ID_UTILIZADOR,ID_PRODUTO,AREA)VALUES(@DESCRICAO,@CUSTO,@PRECO_BASE,@PRECO,@QTD,@TOTAL,@ID_MODULO,@ID_UTILIZADOR,@ID_PRODUTO,@AREA)",
                    OBJCategoria.Parameters))
                {

                }
                else
                {
                    // A failed insert is reported through the DAL message rather than through the
                    // return value.
                    OBJCategoria.msgInformacao("Dados não foram salvos");
                }
            }
            else
            {

                // Merge branch. The quantity update is done by AdicionarQtdSeExisteCarrinho,
                // exactly as in the full entry path.
                OBJCategoria.Parameters = new MySqlParameter[
                   9];

            
                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                OBJCategoria.Parameters[6].Value = dTO_CarrinhoEntrada.ID_MODULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;



                // After this call, dTO_CarrinhoEntrada.QTD holds the stored quantity plus the
                // incoming one.
                AdicionarQtdSeExisteCarrinho(dTO_CarrinhoEntrada);
            }






            return false;
        }


        /// <summary>
        /// Adds a product to the purchase cart or increases its quantity. The insert carries
        /// supplier, IVA and ALTERAR. The merge path goes through
        /// AdicionarQtdSeExisteCarrinhoCompra, which also filters by user and supplier.
        /// </summary>
        public bool RegistarCompraCarrinho(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {

            // Existence in carrinho_compra is checked on ID_PRODUTO only.
            if (!seExisteCompra(dTO_CarrinhoEntrada.ID_PRODUTO))
            {
                OBJCategoria.Parameters = new MySqlParameter[
                     13];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                OBJCategoria.Parameters[6].Value = dTO_CarrinhoEntrada.ID_MODULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                // The supplier is stored per row. The merge UPDATE later uses it to pick which row
                // receives the added quantity.
                OBJCategoria.Parameters[9] = new MySqlParameter("ID_FORNECEDOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[9].Value = dTO_CarrinhoEntrada.ID_FORNECEDOR;

                OBJCategoria.Parameters[10] = new MySqlParameter("AREA", MySqlDbType.VarChar);
                OBJCategoria.Parameters[10].Value = dTO_CarrinhoEntrada.AREA;

                // IVA is stored exactly as the DTO gives it. The supplier-order and purchase-entry
                // inserts further down store IVA multiplied by QTD instead.
                OBJCategoria.Parameters[11] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                OBJCategoria.Parameters[11].Value = dTO_CarrinhoEntrada.IVA;

                OBJCategoria.Parameters[12] = new MySqlParameter("ALTERAR", MySqlDbType.Int32);
                OBJCategoria.Parameters[12].Value = dTO_CarrinhoEntrada.ALTERAR;


                // Thirteen placeholders, matching the thirteen slots above.
                if (OBJCategoria.executarComandoParamentro("INSERT INTO  carrinho_compra (DESCRICAO,CUSTO,PRECO_BASE,PRECO,QTD,TOTAL,ID_MODULO,ID_UTILIZADOR,ID_PRODUTO,ID_FORNECEDOR,AREA,IVA,ALTERAR)VALUES(@DESCRICAO,@CUSTO,@PRECO_BASE,@PRECO,@QTD,@TOTAL,@ID_MODULO,@ID_UTILIZADOR,@ID_PRODUTO,@ID_FORNECEDOR,@AREA,@IVA,@ALTERAR)",
                    OBJCategoria.Parameters))
                {

                }
                else
                {
                    // Failure is reported to the user; the method still returns false.
                    OBJCategoria.msgInformacao("Dados não foram salvos");
                }
            }
            else
            {

                // Merge branch. The 10-slot array includes ID_FORNECEDOR, mirroring the values the
                // compra merge filters on.
                OBJCategoria.Parameters = new MySqlParameter[
                   10];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                OBJCategoria.Parameters[6].Value = dTO_CarrinhoEntrada.ID_MODULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                OBJCategoria.Parameters[9] = new MySqlParameter("ID_FORNECEDOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[9].Value = dTO_CarrinhoEntrada.ID_FORNECEDOR;

                // Reads the stored purchase QTD for this product, user and supplier, adds the
                // incoming QTD and writes the sum back, updating the DTO as well.
                AdicionarQtdSeExisteCarrinhoCompra(dTO_CarrinhoEntrada);
            }

            // Returned after both the insert and the merge paths.
            return false;
        }



        /// <summary>
        /// Tells whether carrinho_entrada already holds a row for this product, through LeituraBool
        /// over that query. The int is quoted in the SQL, and MySQL compares the string to the
        /// numeric column by value.
        /// </summary>
        public bool seExisteEntrada (int ID )
        {


            return OBJCategoria.LeituraBool("SELECT *FROM carrinho_entrada WHERE ID_PRODUTO ='" + ID.ToString() + "'");
        }
        /// <summary>
        /// Same query and table as seExisteEntrada. It exists separately for the BAIXA register
        /// path.
        /// </summary>
        public bool seExisteEntradaBaixa(int ID)
        {


            return OBJCategoria.LeituraBool("SELECT *FROM carrinho_entrada WHERE ID_PRODUTO ='" + ID.ToString() + "'");
        }

        /// <summary>
        /// Existence check against the purchase cart, filtered by product only.
        /// </summary>
        public bool seExisteCompra(int ID)
        {


            return OBJCategoria.LeituraBool("SELECT *FROM carrinho_compra WHERE ID_PRODUTO ='" + ID.ToString() + "'");
        }

        /// <summary>
        /// Sets the QTD of one carrinho_entrada_pos row, chosen by its cart row ID and by the user
        /// held in the static ClienteFacturaDTO.IDUSUARIOFACTURA. Unlike the other Adicionar
        /// methods, it does not read the stored quantity first; the DTO value replaces it.
        /// </summary>
        public bool AdicionarQtdSeExisteCarrinhoPos(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {

            return OBJCategoria.executarComando("UPDATE carrinho_entrada_pos SET QTD='" + dTO_CarrinhoEntrada.QTD.ToString() + "' WHERE ID ='" + dTO_CarrinhoEntrada.ID_CARRINHO_ENTRADA.ToString() + "' AND ID_UTILIZADOR='" + ClienteFacturaDTO.IDUSUARIOFACTURA + "'");
        }

        /// <summary>
        /// Read-add-write merge for carrinho_entrada. LeituraDouble reads the QTD column for the
        /// product, and the UPDATE filters on ID_PRODUTO alone, so every carrinho_entrada row for
        /// that product receives the new total.
        /// </summary>
        public bool AdicionarQtdSeExisteCarrinho(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {
            // The sum is assigned to the DTO before the UPDATE, so the new value is what gets
            // written and the caller's object keeps it. For example, 2 stored plus 1.5 incoming
            // gives 3.5 in both places.
            dTO_CarrinhoEntrada.QTD = dTO_CarrinhoEntrada.QTD + OBJCategoria.LeituraDouble("SELECT *FROM carrinho_entrada WHERE ID_PRODUTO ='" + dTO_CarrinhoEntrada.ID_PRODUTO.ToString() + "'", "QTD");
          // Returns executarComando's result. The Registar callers ignore it.
          return  OBJCategoria.executarComando("UPDATE carrinho_entrada SET QTD='" + dTO_CarrinhoEntrada.QTD.ToString() + "' WHERE ID_PRODUTO ='" + dTO_CarrinhoEntrada.ID_PRODUTO.ToString() + "'");
        }



        /// <summary>
        /// Purchase-cart merge. The read filters by product and by ID_UTILIZADOR compared with the
        /// static DTO_configura.IDMUDULO. The UPDATE additionally requires the DTO's ID_FORNECEDOR,
        /// so only that supplier's row is changed.
        /// </summary>
        public bool AdicionarQtdSeExisteCarrinhoCompra(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {
            // For example, 4 stored plus 6 incoming makes DTO.QTD 10 before the UPDATE runs.
            dTO_CarrinhoEntrada.QTD = dTO_CarrinhoEntrada.QTD + OBJCategoria.LeituraDouble("SELECT *FROM carrinho_compra WHERE ID_PRODUTO ='" + dTO_CarrinhoEntrada.ID_PRODUTO.ToString() + "' AND ID_UTILIZADOR='" + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + "'", "QTD"); 
            return OBJCategoria.executarComando("UPDATE carrinho_compra SET QTD='" + dTO_CarrinhoEntrada.QTD.ToString() + "' WHERE ID_PRODUTO ='" + dTO_CarrinhoEntrada.ID_PRODUTO.ToString() + "' AND ID_UTILIZADOR='" + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + "' AND ID_FORNECEDOR=" + dTO_CarrinhoEntrada.ID_FORNECEDOR.ToString());
        }
        /// <summary>
        /// Lists the entry cart for one user, module and AREA.
        /// </summary>
        public DataTable BuscarCarrinhoEntrada(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {


            try
            {
                // A null or empty AREA is replaced by "NORMAL" and written back into the DTO, so
                // the caller's object is changed too and later calls see "NORMAL".
                if (dTO_CarrinhoEntrada.AREA == "" || dTO_CarrinhoEntrada.AREA == null)
                    dTO_CarrinhoEntrada.AREA = "NORMAL";

                // AREA is escaped with MySqlHelper.EscapeString. The user and module IDs are
                // concatenated directly from the DTO.
                return OBJCategoria.retDadosTabela("SELECT * FROM carrinho_entrada WHERE ID_UTILIZADOR='" + dTO_CarrinhoEntrada.ID_UTILIZADOR + "' AND ID_MODULO='" + dTO_CarrinhoEntrada.ID_MODULO + "' AND AREA='" + MySqlHelper.EscapeString(dTO_CarrinhoEntrada.AREA) + "'");
            }
            catch (Exception e)
            {
                throw e;
            }


        }
        /// <summary>
        /// Lists the purchase cart for a user and module. There is no AREA or supplier filter, so
        /// all of that user's purchase rows in the module come back.
        /// </summary>
        public DataTable BuscarCarrinhoEntradaCompra(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {


            try
            {
                // Any exception from retDadosTabela is passed on unchanged by the catch below.
                return OBJCategoria.retDadosTabela("SELECT * FROM carrinho_compra WHERE ID_UTILIZADOR='" + dTO_CarrinhoEntrada.ID_UTILIZADOR + "' AND ID_MODULO='" + dTO_CarrinhoEntrada.ID_MODULO + "'");
            }
            catch (Exception e)
            {
                throw e;
            }


        }


        /// <summary>
        /// Empties the entry cart for a user and module across every AREA.
        /// </summary>
        public bool LimparCarrihoEntrada(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {


            return OBJCategoria.executarComando("DELETE FROM carrinho_entrada WHERE ID_UTILIZADOR='" + dTO_CarrinhoEntrada.ID_UTILIZADOR + "' AND ID_MODULO='" + dTO_CarrinhoEntrada.ID_MODULO + "'");
        }
        /// <summary>
        /// Deletes a single entry-cart row by its own ID (ID_CARRINHO_ENTRADA), restricted to the
        /// user and AREA. A null AREA becomes '', so it then matches only rows whose AREA is empty.
        /// </summary>
        public bool LimparCarrihoEntradaPorProduto(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {


            return OBJCategoria.executarComando("DELETE FROM carrinho_entrada WHERE ID_UTILIZADOR='" + dTO_CarrinhoEntrada.ID_UTILIZADOR + "' AND ID='" + dTO_CarrinhoEntrada.ID_CARRINHO_ENTRADA + "' AND AREA='" + MySqlHelper.EscapeString(dTO_CarrinhoEntrada.AREA ?? "") + "' ");


        }
        /// <summary>
        /// Deletes this product's entry-cart rows for the user within one AREA. This differs from
        /// the previous method, which selects by the cart row's own ID rather than by product.
        /// </summary>
        public bool LimparCarrihoEntradaNormalPorProduto(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {


            return OBJCategoria.executarComando("DELETE FROM carrinho_entrada WHERE ID_UTILIZADOR='" + dTO_CarrinhoEntrada.ID_UTILIZADOR + "' AND ID_PRODUTO='" + dTO_CarrinhoEntrada.ID_PRODUTO + "' AND AREA='" + MySqlHelper.EscapeString(dTO_CarrinhoEntrada.AREA ?? "") + "' ");


        }
        /// <summary>
        /// Empties a user's purchase cart in one module for a single supplier, which is passed
        /// separately from the DTO.
        /// </summary>
        public bool LimparCarrihoEntradaCompra(DTO_CarrinhoEntrada dTO_CarrinhoEntrada, int ID_FORNECEDOR)
        {


            return OBJCategoria.executarComando("DELETE FROM carrinho_compra WHERE ID_UTILIZADOR='" + dTO_CarrinhoEntrada.ID_UTILIZADOR + "' AND ID_MODULO='" + dTO_CarrinhoEntrada.ID_MODULO + "' AND ID_FORNECEDOR='" + ID_FORNECEDOR + "'");
        }


        /// <summary>
        /// Adds a line to the supplier-order cart. Unlike the other register methods, it returns
        /// true when the insert succeeds and false when it fails. The merge branch also ends in
        /// false.
        /// </summary>
        public bool RegistarEntradaCarrinhoEncomenda(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {

            // The existence test used here is seExisteEntrada, which queries carrinho_entrada,
            // while the INSERT below targets carrinho_encomenda_para_fornecedor.
            if (!seExisteEntrada(dTO_CarrinhoEntrada.ID_PRODUTO))
            {
                OBJCategoria.Parameters = new MySqlParameter[
                     19];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                // ID_MODULO comes from the static DTO_configura.IDMUDULO rather than from the DTO,
                // so inserted rows carry the configured module whatever the caller set.
                OBJCategoria.Parameters[6].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                OBJCategoria.Parameters[9] = new MySqlParameter("AREA", MySqlDbType.VarChar);
                OBJCategoria.Parameters[9].Value = dTO_CarrinhoEntrada.AREA;

                OBJCategoria.Parameters[10] = new MySqlParameter("LOTE", MySqlDbType.VarChar);
                OBJCategoria.Parameters[10].Value = dTO_CarrinhoEntrada.LOTE;


                OBJCategoria.Parameters[11] = new MySqlParameter("DATA_FABRICO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[11].Value = dTO_CarrinhoEntrada.DATA_FABRICO;


                OBJCategoria.Parameters[12] = new MySqlParameter("DATA_VENCIMENTO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[12].Value = dTO_CarrinhoEntrada.DATA_VENCIMENTO;

                OBJCategoria.Parameters[13] = new MySqlParameter("USAR_ANTES_DE", MySqlDbType.Int32);
                OBJCategoria.Parameters[13].Value = dTO_CarrinhoEntrada.USAR_ANTES_DE;

                OBJCategoria.Parameters[14] = new MySqlParameter("IVA_PER", MySqlDbType.Decimal);
                // IVA_PER takes the supplier rate from IVA_FORNECEDOR.
                OBJCategoria.Parameters[14].Value = dTO_CarrinhoEntrada.IVA_FORNECEDOR;


                OBJCategoria.Parameters[15] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                // Stored IVA is the unit IVA multiplied by the quantity. For example, IVA 2.5 and
                // QTD 4 give 10.
                OBJCategoria.Parameters[15].Value = (dTO_CarrinhoEntrada.IVA * dTO_CarrinhoEntrada.QTD);

                OBJCategoria.Parameters[16] = new MySqlParameter("ID_FORNECEDOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[16].Value = dTO_CarrinhoEntrada.ID_FORNECEDOR;

                OBJCategoria.Parameters[17] = new MySqlParameter("REFERENCIA", MySqlDbType.VarChar);
                OBJCategoria.Parameters[17].Value = dTO_CarrinhoEntrada.REFERENCIA;
                OBJCategoria.Parameters[18] = new MySqlParameter("QTD_DOCUMENTO", MySqlDbType.Decimal);
                // QTD_DOCUMENTO takes the DTO's QTDDOC, kept separately from the cart QTD.
                OBJCategoria.Parameters[18].Value = dTO_CarrinhoEntrada.QTDDOC;

                // Nineteen placeholders, matching slots 0 to 18 above.
                if (OBJCategoria.executarComandoParamentro("INSERT INTO carrinho_encomenda_para_fornecedor(DESCRICAO,CUSTO,PRECO_BASE,PRECO,QTD,TOTAL,ID_MODULO,ID_UTILIZADOR,ID_PRODUTO,AREA,LOTE,DATA_FABRICO,DATA_VENCIMENTO,USAR_ANTES_DE,IVA_PER,IVA,ID_FORNECEDOR,REFERENCIA,QTD_DOCUMENTO)VALUES(@DESCRICAO,@CUSTO,@PRECO_BASE,@PRECO,@QTD,@TOTAL,@ID_MODULO,@ID_UTILIZADOR,@ID_PRODUTO,@AREA,@LOTE,@DATA_FABRICO,@DATA_VENCIMENTO,@USAR_ANTES_DE,@IVA_PER,@IVA,@ID_FORNECEDOR,@REFERENCIA,@QTD_DOCUMENTO)",
                    OBJCategoria.Parameters))
                {
                    return true;

                }
                else
                {
                    OBJCategoria.msgInformacao("Dados não foram salvos");
                    // Reports the failure to the user and gives false to the caller.
                    return false;
                }
            }
            else
            {

                // Merge branch. The nine slots mirror the other merge paths.
                OBJCategoria.Parameters = new MySqlParameter[
                   9];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                OBJCategoria.Parameters[6].Value = dTO_CarrinhoEntrada.ID_MODULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                // The quantity merge goes through AdicionarQtdSeExisteCarrinho, which reads and
                // updates carrinho_entrada.
                AdicionarQtdSeExisteCarrinho(dTO_CarrinhoEntrada);
            }
            // Reached only on the merge branch, because both insert outcomes return earlier.
            return false;
        }

        /// <summary>
        /// Lists the supplier-order cart for a user and module, with no AREA filter.
        /// </summary>
        public DataTable BuscarCarrinhoEntradaEncomenda(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {


            try
            {
                return OBJCategoria.retDadosTabela("SELECT * FROM carrinho_encomenda_para_fornecedor WHERE ID_UTILIZADOR='" + dTO_CarrinhoEntrada.ID_UTILIZADOR + "' AND ID_MODULO='" + dTO_CarrinhoEntrada.ID_MODULO + "'");
            }
            catch (Exception e)
            {
                throw e;
            }


        }


        /// <summary>
        /// Deletes the purchase cart for a user, module and area, but only after the user confirms
        /// the dialog. Declining returns false without touching the database.
        /// </summary>
        public bool AnularCompra(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {
            // The area to delete comes from ELIMINARAREA, not AREA. A null value becomes '', so it
            // then matches only rows whose AREA is empty.
            if (OBJCategoria.msgConfirmacao("Deseja Anular todos Items listados na compra ??"))
                return OBJCategoria.executarComando("DELETE FROM carrinho_compra WHERE ID_UTILIZADOR='" + dTO_CarrinhoEntrada.ID_UTILIZADOR + "' AND ID_MODULO='" + dTO_CarrinhoEntrada.ID_MODULO + "' AND AREA='" + MySqlHelper.EscapeString(dTO_CarrinhoEntrada.ELIMINARAREA ?? "") + "'");
            else return false;
        }

        /// <summary>
        /// Adds a line to carrinho_compra with batch, dates and tax columns. It returns true only
        /// when the insert succeeds. A failed insert shows the message and falls through to the
        /// final false.
        /// </summary>
        public bool RegistarEntradaCarrinhoCOmpra(DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {

            // Existence is tested with seExisteEntrada, which queries carrinho_entrada, although
            // this insert goes to carrinho_compra.
            if (!seExisteEntrada(dTO_CarrinhoEntrada.ID_PRODUTO))
            {
                OBJCategoria.Parameters = new MySqlParameter[
                     17];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                // As in the supplier-order insert, the module comes from the static
                // DTO_configura.IDMUDULO.
                OBJCategoria.Parameters[6].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                OBJCategoria.Parameters[9] = new MySqlParameter("AREA", MySqlDbType.VarChar);
                OBJCategoria.Parameters[9].Value = dTO_CarrinhoEntrada.AREA;

                OBJCategoria.Parameters[10] = new MySqlParameter("LOTE", MySqlDbType.VarChar);
                OBJCategoria.Parameters[10].Value = dTO_CarrinhoEntrada.LOTE;


                OBJCategoria.Parameters[11] = new MySqlParameter("DATA_FABRICO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[11].Value = dTO_CarrinhoEntrada.DATA_FABRICO;


                OBJCategoria.Parameters[12] = new MySqlParameter("DATA_VENCIMENTO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[12].Value = dTO_CarrinhoEntrada.DATA_VENCIMENTO;

                OBJCategoria.Parameters[13] = new MySqlParameter("USAR_ANTES_DE", MySqlDbType.Int32);
                OBJCategoria.Parameters[13].Value = dTO_CarrinhoEntrada.USAR_ANTES_DE;
                OBJCategoria.Parameters[14] = new MySqlParameter("IVA_PER", MySqlDbType.Decimal);
                OBJCategoria.Parameters[14].Value = dTO_CarrinhoEntrada.IVA_FORNECEDOR;


                OBJCategoria.Parameters[15] = new MySqlParameter("IVA", MySqlDbType.Decimal);
                // IVA is stored as unit IVA times QTD. For example, 1.2 times 5 gives 6.
                OBJCategoria.Parameters[15].Value = (dTO_CarrinhoEntrada.IVA * dTO_CarrinhoEntrada.QTD);

                OBJCategoria.Parameters[16] = new MySqlParameter("ID_FORNECEDOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[16].Value = dTO_CarrinhoEntrada.ID_FORNECEDOR;


                // Seventeen placeholders, matching slots 0 to 16. Unlike RegistarCompraCarrinho,
                // this column list carries LOTE, the dates and IVA_PER.
                if (OBJCategoria.executarComandoParamentro("INSERT INTO carrinho_compra(DESCRICAO,CUSTO,PRECO_BASE,PRECO,QTD,TOTAL,ID_MODULO,ID_UTILIZADOR,ID_PRODUTO,AREA,LOTE,DATA_FABRICO,DATA_VENCIMENTO,USAR_ANTES_DE,IVA_PER,IVA,ID_FORNECEDOR)VALUES(@DESCRICAO,@CUSTO,@PRECO_BASE,@PRECO,@QTD,@TOTAL,@ID_MODULO,@ID_UTILIZADOR,@ID_PRODUTO,@AREA,@LOTE,@DATA_FABRICO,@DATA_VENCIMENTO,@USAR_ANTES_DE,@IVA_PER,@IVA,@ID_FORNECEDOR)",
                    OBJCategoria.Parameters))
                {
                    return true;
                }
                else
                {
                    // After the message, control continues to the final return false.
                    OBJCategoria.msgInformacao("Dados não foram salvos");
                }
            }
            else
            {

                // Merge branch. The nine slots mirror the other entry merges.
                OBJCategoria.Parameters = new MySqlParameter[
                   9];

                OBJCategoria.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar);
                OBJCategoria.Parameters[0].Value = dTO_CarrinhoEntrada.DESCRICAO;

                OBJCategoria.Parameters[1] = new MySqlParameter("CUSTO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[1].Value = dTO_CarrinhoEntrada.CUSTO;

                OBJCategoria.Parameters[2] = new MySqlParameter("PRECO_BASE", MySqlDbType.Decimal);
                OBJCategoria.Parameters[2].Value = dTO_CarrinhoEntrada.PRECO_BASE;

                OBJCategoria.Parameters[3] = new MySqlParameter("PRECO", MySqlDbType.Decimal);
                OBJCategoria.Parameters[3].Value = dTO_CarrinhoEntrada.PRECO_Venda;

                OBJCategoria.Parameters[4] = new MySqlParameter("QTD", MySqlDbType.Decimal);
                OBJCategoria.Parameters[4].Value = dTO_CarrinhoEntrada.QTD;

                OBJCategoria.Parameters[5] = new MySqlParameter("TOTAL", MySqlDbType.Decimal);
                OBJCategoria.Parameters[5].Value = dTO_CarrinhoEntrada.TOTAL;

                OBJCategoria.Parameters[6] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32);
                OBJCategoria.Parameters[6].Value = dTO_CarrinhoEntrada.ID_MODULO;

                OBJCategoria.Parameters[7] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32);
                OBJCategoria.Parameters[7].Value = dTO_CarrinhoEntrada.ID_UTILIZADOR;

                OBJCategoria.Parameters[8] = new MySqlParameter("ID_PRODUTO", MySqlDbType.Int32);
                OBJCategoria.Parameters[8].Value = dTO_CarrinhoEntrada.ID_PRODUTO;

                // The merge goes through AdicionarQtdSeExisteCarrinho, so the quantity is added in
                // carrinho_entrada.
                AdicionarQtdSeExisteCarrinho(dTO_CarrinhoEntrada);
            }






            // Covers a failed insert and every merge.
            return false;
        }
    }
}
