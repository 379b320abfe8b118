/*
 * Warehouse business logic over a MySQL database: each method builds SQL text, or a
 * stored-procedure call, and runs it through the one shared DAL_create_BD instance, returning a
 * DataTable, a number or a bool. Integer arguments are concatenated straight into the SQL, while
 * text arguments placed inside quotes go through Escapar first. Write methods fill dal.Parameters
 * and then call the procedure; each method replaces that array, so it must be built right before
 * the call that uses it. RegistarEntrada chains the other members: it creates an entry document,
 * moves a shelf quantity into a destination warehouse, records the transfer and deletes the shelf
 * row. Modulo, which seExiste runs unless tipo is "1", leaves a product id in idProdutoModulo, and
 * RegistarEntrada reads that value afterwards. Many queries take the current module from the
 * static DTO_configura.IDMUDULO rather than from an argument.
 */
using DAL.Configuracao;
using MODEL.Armazem;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Armazem
{
    /// <summary>
    /// Each instance creates its own data-access and helper objects when constructed. All methods
    /// share the dal field and its Parameters array, so a call that fills Parameters and then runs
    /// another method that refills it loses the first set of parameters.
    /// </summary>
    public class BLL_Armazem
    {
        /// <summary>
        /// Product logic object, called by Modulo to get the product id that belongs to a given
        /// module.
        /// </summary>
        private BLL.Comercial.BLL_Produto produtoBll = new BLL.Comercial.BLL_Produto();
        /// <summary>
        /// Gateway for every query and command in this class. Write methods replace its Parameters
        /// array before each stored-procedure call.
        /// </summary>
        DAL_create_BD dal = new DAL_create_BD();
        /// <summary>
        /// Source of the database date and time strings (data_BD, data_hora_BD) used by
        /// CriarDocumentoEntrada and AddTransfer.
        /// </summary>
        DAL_suporte suporte = new DAL_suporte();
        FaturaDTO fatura = new FaturaDTO();
        BLL.Tesouraria.bllTesouraria tesouraria = new BLL.Tesouraria.bllTesouraria();
        /// <summary>
        /// Message helper. EliminarArmazem, AddPrazo and EditarPrazo return the bool from msgErro
        /// as their own result when a check refuses the operation.
        /// </summary>
        BLL.Modulo.BLL_sms sms = new BLL.Modulo.BLL_sms();
        BLL.Comercial.POSBLL pos = new BLL.Comercial.POSBLL();
        BLL.Comercial.BLL_Compra_Fornecedor compraFornecedor = new BLL.Comercial.BLL_Compra_Fornecedor();

        int idProdutoModulo;

        /// <summary>
        /// Escapes quote and backslash characters with MySqlHelper.EscapeString so that text can
        /// sit inside a single-quoted SQL literal. A null input stays null, and string
        /// concatenation then turns it into nothing, so '%' + null + '%' becomes '%%'.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Warehouses linked to ID_MODULO that the user does not have yet. Example: module 3 links
        /// warehouses 1 and 2, and user 5 already has warehouse 2, so only warehouse 1 comes back.
        /// DISTINCT merges duplicate link rows.
        /// </summary>
        public DataTable ListarArmazemCentral(int ID_MODULO, int ID_UTILIZADOR)
        {
            try
            {
                // Each warehouse is joined to its own module links of ID_MODULO. Warehouses
                // already linked to the user in utilizador_has_armazem_central are left out.
                return dal.retDadosTabela("SELECT DISTINCT a.ID_ARMAZEM_CENTRAL, a.DESCRICAO, b.ID_MODULO FROM armazem_central a inner join modulo_has_armazem_central b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL WHERE a.ID_ARMAZEM_CENTRAL NOT IN (SELECT Distinct c.ID_ARMAZEM_CENTRAL FROM   utilizador_has_armazem_central c WHERE c.ID_UTILIZADOR ="+ID_UTILIZADOR+")  AND b.ID_MODULO =" + ID_MODULO+"");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Only the ids of warehouses linked to the module. DISTINCT removes repeats when one
        /// warehouse has several link rows for the module.
        /// </summary>
        public DataTable ListarArmazemApenasAdm(int ID_MODULO)
        {
            try
            {
                return dal.retDadosTabela("SELECT DISTINCT a.ID_ARMAZEM_CENTRAL FROM armazem_central a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL WHERE b.ID_MODULO =" + ID_MODULO);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Same filter as ListarArmazemApenasAdm but returns every armazem_central column.
        /// </summary>
        public DataTable ListarArmazemApenasAdmM(int ID_MODULO)
        {
            try
            {
                return dal.retDadosTabela("SELECT DISTINCT a.* FROM armazem_central a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL WHERE b.ID_MODULO =" + ID_MODULO);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Counts join rows between warehouses and the current module's links. A warehouse linked
        /// twice to the module therefore counts twice.
        /// </summary>
        public int VariorsArmazens()
        {
            return dal.LeituraInt("SELECT COUNT(*) as Total FROM armazem_central ac inner join modulo_has_armazem_central mac ON ac.ID_ARMAZEM_CENTRAL = mac.ID_ARMAZEM_CENTRAL Where mac.ID_MODULO = "+ MODEL.Configuracao.DTO_configura.IDMUDULO + " order by ac.ID_ARMAZEM_CENTRAL desc", "Total");
        }
        /// <summary>
        /// Adds QTD_ACTUAL over every stock row of the product, across all warehouses.
        /// </summary>
        public int TotalProdutos(int ID_PRODUTO)
        {
            return dal.LeituraInt("SELECT SUM(QTD_ACTUAL) as Total FROM stock Where ID_PRODUTO = "+ID_PRODUTO+" order by ID_PRODUTO_ARMAZEM asc","Total");
        }
        /// <summary>
        /// With an empty Produto every stock row of the warehouse is returned. Otherwise the term
        /// is matched against DESCRICAO and BARCODE joined into one string, so it can hit either
        /// one. Example: "Arroz" + "123" gives "Arroz123", which the term "z12" also matches. A
        /// null Produto passes the != "" test and becomes '%%'.
        /// </summary>
        public DataTable ListarProdutos(int ID_ARMAZEM,string Produto)
        {
            try
            {
                DataTable dt;
                // Only the exact empty string selects the unfiltered query; whitespace such as " "
                // still goes through the LIKE branch.
                if (Produto != "")
                    dt = dal.retDadosTabela("SELECT b.EQUIPAMENTO,b.PRODUTO_UNIDADE as NIUMEROS_SERIE, b.ID_ARMAZEM,a.ID_PRODUTO,b.DESCRICAO, b.PRECO_CUSTO,a.QTD_ACTUAL FROM stock a inner join produto b ON a.ID_PRODUTO = b.ID_PRODUTO WHERE a.ID_ARMAZEM = "+ID_ARMAZEM+" AND CONCAT(b.DESCRICAO,b.BARCODE) LIKE '%"+Escapar(Produto)+"%'");
                else
                    dt = dal.retDadosTabela("SELECT b.EQUIPAMENTO,b.PRODUTO_UNIDADE as NIUMEROS_SERIE, b.ID_ARMAZEM,a.ID_PRODUTO,b.DESCRICAO, b.PRECO_CUSTO,a.QTD_ACTUAL FROM stock a inner join produto b ON a.ID_PRODUTO = b.ID_PRODUTO WHERE a.ID_ARMAZEM = " + ID_ARMAZEM + "");
                return dt;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Stock row of one product in one warehouse, with the same columns as ListarProdutos.
        /// </summary>
        public DataTable ListarProdutosPorID(int ID_ARMAZEM, int ID_PRODUTO)
        {
            try
            {
                return dal.retDadosTabela("SELECT b.EQUIPAMENTO,b.PRODUTO_UNIDADE as NIUMEROS_SERIE, b.ID_ARMAZEM,a.ID_PRODUTO,b.DESCRICAO, b.PRECO_CUSTO,a.QTD_ACTUAL FROM stock a inner join produto b ON a.ID_PRODUTO = b.ID_PRODUTO WHERE a.ID_ARMAZEM = " + ID_ARMAZEM + " AND a.ID_PRODUTO = "+ID_PRODUTO);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Active sectors (ESTADO 'ATIVO') of a zone.
        /// </summary>
        public DataTable ListarSector(int ID_ZONA)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM setor WHERE ID_ZONA ="+ID_ZONA+" AND ESTADO = 'ATIVO'");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Active sectors of a zone that are tied to the given product.
        /// </summary>
        public DataTable ListarSectorPorID_Produto(int ID_ZONA, int ID_PRODUTO)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM setor WHERE ID_ZONA =" + ID_ZONA + " AND ID_PRODUTO =" + ID_PRODUTO + " AND ESTADO = 'ATIVO'");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// All zones with ESTADO 'ATIVO'.
        /// </summary>
        public DataTable ListarZonas()
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM zona WHERE ESTADO='ATIVO'");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Active zones tied to the given product.
        /// </summary>
        public DataTable ListarZonasPorProduto(int ID_PRODUTO)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM zona WHERE ID_PRODUTO ="+ID_PRODUTO+" AND ESTADO='ATIVO'");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Every shelf row of a sector, with no state filter.
        /// </summary>
        public DataTable ListarPrateleira(int ID_SECTOR)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM prateleira Where ID_Setor =" + ID_SECTOR + "");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Shelf rows of a sector that hold the given product.
        /// </summary>
        public DataTable ListarPrateleiraPorProduto(int ID_SECTOR, int ID_PRODUTO)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM prateleira Where ID_Setor = " + ID_SECTOR + " AND ID_PRODUTO="+ID_PRODUTO+"");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Active warehouses linked to the module. There is no DISTINCT, so a warehouse linked more
        /// than once appears more than once.
        /// </summary>
        public DataTable ListarArmazemCentralUtilizador(int ID_MODULO)
        {
            try
            {
                return dal.retDadosTabela("SELECT a.ID_ARMAZEM_CENTRAL, a.DESCRICAO FROM armazem_central a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL WHERE a.ESTADO='ATIVO' AND b.ID_MODULO = "+ID_MODULO+"");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Warehouses whose link to the module is marked fiscal = 1.
        /// </summary>
        public DataTable ListarArmazesModulos(int ID_MODULO)
        {
            try
            {
                return dal.retDadosTabela("SELECT DISTINCT a.* FROM armazem_central a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL WHERE b.fiscal =1  AND b.ID_MODULO = " + ID_MODULO);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The fiscal = 1 test is inside the LEFT JOIN, so active warehouses with no fiscal link
        /// get a NULL module, which IFNULL turns into 0, and they are kept. A warehouse whose only
        /// fiscal link is to ID_MODULO is dropped. One that also has a fiscal link to another
        /// module is still returned through that other row.
        /// </summary>
        public DataTable ListarArmazesModulos1(int ID_MODULO)
        {
            try
            {
                return dal.retDadosTabela("SELECT DISTINCT a.* FROM armazem_central a LEFT JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL AND b.fiscal =1 WHERE a.ESTADO ='ATIVO' AND IFNULL(b.ID_MODULO, 0) <> " + ID_MODULO);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Active modules, leaving out the fixed ids in the NOT IN list.
        /// </summary>
        public DataTable ListarModulos(int ID_MODULO)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM modulos WHERE ID_MODULO NOT IN (27,28,29,30,31)  AND ESTADO ='ATIVO'");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Same query as the overload that takes a module id.
        /// </summary>
        public DataTable ListarModulos()
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM modulos WHERE ID_MODULO NOT IN (27,28,29,30,31)  AND ESTADO ='ATIVO'");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The warehouse marked MAIN = 1 for the current module.
        /// </summary>
        public DataTable ListarArmazemCentral()
        {
            try
            {
                return dal.retDadosTabela("SELECT a.ID_ARMAZEM_CENTRAL, a.DESCRICAO FROM armazem_central a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL WHERE b.MAIN =1 AND b.ID_MODULO = "+MODEL.Configuracao.DTO_configura.IDMUDULO + "");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Warehouse id linked to the current module. Any exception returns 0, so a caller cannot
        /// tell a failed read from id 0.
        /// </summary>
        public int ID_ARMAZEM() {
            try { return dal.LeituraInt("SELECT ID_ARMAZEM_CENTRAL FROM modulo_has_armazem_central WHERE ID_MODULO=" + MODEL.Configuracao.DTO_configura.IDMUDULO + "", "ID_ARMAZEM_CENTRAL"); }
            catch { return 0; }
        }
        
        /// <summary>
        /// Every active warehouse except the given one, for choosing a transfer destination.
        /// </summary>
        public DataTable CarregarArmazenDestino(int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT ID_ARMAZEM_CENTRAL, DESCRICAO FROM armazem_central WHERE ESTADO='ATIVO' AND ID_ARMAZEM_CENTRAL <>"+ Id_Armazem);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Non-main warehouse links of the module (MAIN &lt;&gt; 1), with the warehouse id returned
        /// under the alias ID_ARMAZEM and the link's LOCALIZACAO.
        /// </summary>
        public DataTable ListarArmazemPorModulo(int ID_MODULO)
        {
            try
            {
                return dal.retDadosTabela("SELECT b.ID_ARMAZEM_CENTRAL ID_ARMAZEM, b.DESCRICAO, a.ID_MODULO, a.LOCALIZACAO FROM modulo_has_armazem_central a inner join armazem_central  b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL WHERE a.ID_MODULO =" + ID_MODULO + " AND a.MAIN<>1");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Product ids and descriptions taken directly from the warehouse's stock rows.
        /// </summary>
        public DataTable CarregarProdutosPorArmazem(int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT ID_PRODUTO, DESCRICAO FROM stock WHERE ID_ARMAZEM=" + Id_Armazem);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns the stock row only while the product has no prateleira row at all. The NOT
        /// EXISTS does not filter by warehouse, so a shelf row in any warehouse hides the result.
        /// ListarProdutosPrateleira covers the opposite case.
        /// </summary>
        public DataTable ListarProdutos(int ID_ARMAZEM, int ID_PRODUTO)
        {
            try
            {
                return dal.retDadosTabela("SELECT barcode, b.PRODUTO_UNIDADE as NIUMEROS_SERIE, a.ID_PRODUTO,b.DESCRICAO,a.QTD_ACTUAL,b.PRECO_VENDA FROM stock a INNER JOIN produto b ON a.ID_PRODUTO = b.ID_PRODUTO WHERE a.ID_PRODUTO=" + ID_PRODUTO + " AND NOT EXISTS (SELECT * FROM prateleira p WHERE p.ID_PRODUTO = "+ ID_PRODUTO + ") AND a.ID_ARMAZEM ="+ ID_ARMAZEM + "");
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Counterpart of ListarProdutos(int,int): shelf quantities in the warehouse, returned only
        /// when the product has at least one stock row somewhere.
        /// </summary>
        public DataTable ListarProdutosPrateleira(int ID_ARMAZEM, int ID_PRODUTO)
        {
            try
            {
                return dal.retDadosTabela("SELECT a.barcode,a.PRODUTO_UNIDADE as NIUMEROS_SERIE, a.ID_PRODUTO,a.DESCRICAO,b.QTD_ACTUAL,a.PRECO_VENDA FROM produto a INNER JOIN prateleira b ON a.ID_PRODUTO = b.ID_PRODUTO WHERE b.ID_PRODUTO=" + ID_PRODUTO + " AND EXISTS (SELECT * FROM stock c WHERE c.ID_PRODUTO ="+ ID_PRODUTO + ") AND b.ID_ARMAZEM =" + ID_ARMAZEM + "");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Current stock quantity of one product in one warehouse.
        /// </summary>
        public decimal QTD(int ID_ARMAZEM, int ID_PRODUTO)
        {
            try
            {
                return dal.Leituradecimal("SELECT QTD_ACTUAL FROM stock WHERE ID_ARMAZEM=" + ID_ARMAZEM + " AND ID_PRODUTO=" + ID_PRODUTO + "", "QTD_ACTUAL");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Products whose ID_ARMAZEM is the given warehouse, sorted by description.
        /// </summary>
        public DataTable ListarProdutosArmazemDestino(int ID_ARMAZEM)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM produto WHERE ID_ARMAZEM = " + ID_ARMAZEM + " ORDER BY DESCRICAO");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Active warehouses, excluding the one with id 1.
        /// </summary>
        public DataTable ListarArmazemOutrosCentral()
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM armazem_central WHERE ESTADO='ATIVO' AND ID_ARMAZEM_CENTRAL<>1");
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Two steps: first read the current module's warehouse id (only its ID_ARMAZEM_CENTRAL
        /// column is used), then list the other active warehouses linked to the same module as
        /// transfer targets.
        /// </summary>
        public DataTable ListarArmazemTransferencia()
        {
            try
            {
                int idArmazem = dal.LeituraInt("SELECT * FROM modulo_has_armazem_central WHERE ID_MODULO=" + MODEL.Configuracao.DTO_configura.IDMUDULO + "", "ID_ARMAZEM_CENTRAL");
                return dal.retDadosTabela("SELECT DISTINCT a.ID_ARMAZEM_CENTRAL,a.DESCRICAO FROM armazem_central a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM_CENTRAL = b.ID_ARMAZEM_CENTRAL WHERE a.ESTADO='ATIVO' AND a.ID_ARMAZEM_CENTRAL<>" + idArmazem + " AND b.ID_MODULO = "+ MODEL.Configuracao.DTO_configura.IDMUDULO);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Runs PInserirProdutoStock for the product and warehouse, returning the command result.
        /// </summary>
        public bool ReporProdutoStockCentral(int ID_PRODUTO, int ID_ARMAZEM)
        {
            try
            {
                dal.Parameters = new MySqlParameter[2];
                dal.Parameters[0] = new MySqlParameter("@AID_PRODUTO", MySqlDbType.Int32); dal.Parameters[0].Value = ID_PRODUTO;
                dal.Parameters[1] = new MySqlParameter("@AID_ARMAZEM", MySqlDbType.Int32); dal.Parameters[1].Value = ID_ARMAZEM;
                return dal.executarComandoParamentro("{call PInserirProdutoStock(@AID_PRODUTO, @AID_ARMAZEM)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// The procedure parameter is prepared first, then a plain query checks that the warehouse
        /// is linked to the current module. If it is not, the msgErro result is returned and the
        /// procedure is never called.
        /// </summary>
        public bool EliminarArmazem(DTO_Armazem dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[1];
                dal.Parameters[0] = new MySqlParameter("@AID_ARMAZEM", MySqlDbType.Int32); dal.Parameters[0].Value = dto.Id_Armazem;
                if (!dal.LeituraBool("SELECT ID_ARMAZEM_CENTRAL FROM modulo_has_armazem_central WHERE ID_ARMAZEM_CENTRAL=" + dto.Id_Armazem + " AND ID_MODULO = " + MODEL.Configuracao.DTO_configura.IDMUDULO))
                    return sms.msgErro("Este Armazem não pode ser removida por esta associado a um Produto");
                return dal.executarComandoParamentro("{CALL PEliminarArmazemCentral(@AID_ARMAZEM)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Moves a quantity from a shelf row in dto.ID_ARMAZEM to dto.ID_ARMAZEM_DESTINO, in this
        /// order: entry document, document id, origin shelf data, destination lookup, stock
        /// changes, transfer record, shelf deletion. Any exception, such as a missing origin row
        /// making Rows[0] fail, returns false. Nothing already written by earlier steps is undone
        /// by this method, whether it returns false or throws.
        /// </summary>
        public bool RegistarEntrada(DTO_ItemArmazem dto)
        {
            try
            {
                //Primeiro cria-se o documento entrada
                if (CriarDocumentoEntrada(dto))
                {
                    //Buscar id do documento em entrada 
                    int idEntrada = dal.LeituraInt("SELECT ID_COMPRA_FORNECEDOR FROM compras_fornecedor ORDER BY ID_COMPRA_FORNECEDOR DESC", "ID_COMPRA_FORNECEDOR");

                    //Busca os dados do produto na prateleira
                    DataTable dtPrateleira = dal.retDadosTabela("SELECT * FROM prateleira WHERE ID_PRODUTO =" + dto.ID_PRODUTO + " and ID_ARMAZEM= " + dto.ID_ARMAZEM + "");

                    //Verificar a zona da prateleira
                    DataTable dtSetor = dal.retDadosTabela("SELECT * FROM setor WHERE ID_SETOR=" + dto.ID_PRATELEIRA + "");

                    // The first matching origin shelf row supplies the product id and description
                    // used for everything that follows.
                    int ID = Convert.ToInt32(dtPrateleira.Rows[0]["ID_PRODUTO"]);
                    string DESCRICAO = dtPrateleira.Rows[0]["DESCRICAO"].ToString();
                    // Module that owns the destination warehouse; it selects which module's
                    // product id Modulo resolves.
                    int ID_MODULO = dal.LeituraInt("SELECT ID_MODULO FROM modulo_has_armazem_central WHERE ID_ARMAZEM_CENTRAL =" + Convert.ToInt32(dto.ID_ARMAZEM_DESTINO) + "", "ID_MODULO");
                    // Called for its side effect: with tipo "" it runs Modulo, which sets
                    // idProdutoModulo. The returned bool does not change the flow.
                    if (!seExiste(ID, ID_MODULO, DESCRICAO, ""))
                    {

                    }
                    //Verificar o produto no destino Armazem
                    DataTable dtProdutoDestino = dal.retDadosTabela("SELECT * FROM prateleira WHERE DESCRICAO='" + Escapar(DESCRICAO) + "' AND ID_ARMAZEM=" + dto.ID_ARMAZEM_DESTINO + "");
                    // The destination is matched by exact description. No shelf row there means
                    // the product must be created in the destination; otherwise the existing
                    // quantity is increased in the else branch.
                    if (dtProdutoDestino.Rows.Count == 0)
                    {
                        //Que é para inserir os dados do produto manda o BD fazer isso automaticamente
                        dal.Parameters = new MySqlParameter[18];
                        // All values below come from the origin shelf row. Convert.ToDecimal on
                        // BARCODE and Convert.ToDateTime on Vencimento throw on non-numeric or
                        // DBNull values, which ends the method with false.
                        dal.Parameters[0] = new MySqlParameter("@ID_UNIDADE_MEDIDA", MySqlDbType.Int32); dal.Parameters[0].Value = Convert.ToInt32(dtPrateleira.Rows[0]["ID_UNIDADE_MEDIDA"]);
                        dal.Parameters[1] = new MySqlParameter("@NIF", MySqlDbType.Decimal); dal.Parameters[1].Value = Convert.ToDecimal(dtPrateleira.Rows[0]["NIF"]);
                        dal.Parameters[2] = new MySqlParameter("@PrecoCerto", MySqlDbType.Decimal); dal.Parameters[2].Value = Convert.ToDecimal(dtPrateleira.Rows[0]["IPC"]);
                        dal.Parameters[3] = new MySqlParameter("@BARCODE", MySqlDbType.Decimal); dal.Parameters[3].Value = Convert.ToDecimal(dtPrateleira.Rows[0]["BARCODE"]);
                        // Receives the id resolved by Modulo, not dto.ID_ARMAZEM.
                        dal.Parameters[4] = new MySqlParameter("@ID_ARMAZEM", MySqlDbType.Int32); dal.Parameters[4].Value = idProdutoModulo;
                        dal.Parameters[5] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[5].Value = dtPrateleira.Rows[0]["DESCRICAO"].ToString();
                        dal.Parameters[6] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[6].Value = dto.QTD;
                        dal.Parameters[7] = new MySqlParameter("@PRECO_VENDA", MySqlDbType.Decimal); dal.Parameters[7].Value = Convert.ToDecimal(dtPrateleira.Rows[0]["PRECO_VENDA"]);
                        dal.Parameters[8] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32); dal.Parameters[8].Value = dto.ID_UTILIZADOR;
                        dal.Parameters[9] = new MySqlParameter("@EQUIPAMENTO", MySqlDbType.VarChar); dal.Parameters[9].Value = dtPrateleira.Rows[0]["EQUIPAMENTO"].ToString();
                        // The expiry date is sent as yyyy-MM-dd text.
                        dal.Parameters[10] = new MySqlParameter("@Vencimento", MySqlDbType.VarChar); dal.Parameters[10].Value = Convert.ToDateTime(dtPrateleira.Rows[0]["Vencimento"]).ToString("yyyy-MM-dd");
                        dal.Parameters[11] = new MySqlParameter("@TIPO_PRODUTO", MySqlDbType.VarChar); dal.Parameters[11].Value = dtPrateleira.Rows[0]["TIPO_PRODUTO"].ToString();
                        dal.Parameters[12] = new MySqlParameter("@Nr_Lote", MySqlDbType.VarChar); dal.Parameters[12].Value = dtPrateleira.Rows[0]["Nr_Lote"].ToString();
                        dal.Parameters[13] = new MySqlParameter("@validade", MySqlDbType.VarChar); dal.Parameters[13].Value = dtPrateleira.Rows[0]["validade"].ToString();
                        dal.Parameters[14] = new MySqlParameter("@ID_TAXA", MySqlDbType.Int32); dal.Parameters[14].Value = Convert.ToInt32(dtPrateleira.Rows[0]["ID_TAXA"]);
                        dal.Parameters[15] = new MySqlParameter("@ID_ARMAZEM_DESTINO", MySqlDbType.Int32); dal.Parameters[15].Value = dto.ID_ARMAZEM_DESTINO;
                        dal.Parameters[16] = new MySqlParameter("@ID_COMPRA_FORNECEDOR", MySqlDbType.Int32); dal.Parameters[16].Value = idEntrada;
                        //Insere o produto para o destino armazem correcto
                        dal.Parameters[17] = new MySqlParameter("@ID_MODULO", MySqlDbType.Int32); dal.Parameters[17].Value = ID_MODULO;
                        // Creates the product in the destination module's data. Only when it
                        // succeeds is the shelf row inserted, and that insert must see the same
                        // parameter values.
                        if (dal.executarComandoParamentro("{CALL PInserirProdutoMasterEntrada(@ID_UNIDADE_MEDIDA, @NIF, @PrecoCerto, @BARCODE,@ID_ARMAZEM,  @DESCRICAO, @QTD_ACTUAL, @PRECO_VENDA, @ID_UTILIZADOR, @EQUIPAMENTO, @Vencimento, @TIPO_PRODUTO, @Nr_Lote, @validade, @ID_TAXA,@ID_ARMAZEM_DESTINO,@ID_COMPRA_FORNECEDOR,@ID_MODULO)}", dal.Parameters))
                        {
                            //Inserindo tansferencia 
                            if (dal.executarComandoParamentro("{CALL PInserirProdutoPrateleira(@ID_UNIDADE_MEDIDA, @NIF, @PrecoCerto, @BARCODE,@ID_ARMAZEM,  @DESCRICAO, @QTD_ACTUAL, @PRECO_VENDA, @ID_UTILIZADOR, @EQUIPAMENTO, @Vencimento, @TIPO_PRODUTO, @Nr_Lote, @validade, @ID_TAXA,@ID_ARMAZEM_DESTINO,@ID_COMPRA_FORNECEDOR)}", dal.Parameters))
                            {
                                // New origin stock level: origin shelf quantity minus the moved
                                // amount. Example: 10 on the shelf, 3 moved, gives 7.
                                dto.QTDACTUAL = Convert.ToDecimal(dtPrateleira.Rows[0]["QTD_ACTUAL"]) - dto.QTD;
                                //Adiciona a quantidada do produto de origem em stock caso exista
                                if (AdicionarQtdSeExisteProduto(dto))
                                {
                                    //Inserir Tabela de Transferencia
                                    if (AddTransfer(dto.ID_PRATELEIRA))
                                    {
                                        //Eliminar prateleira
                                        EliminarPrateleira(dto.ID_PRATELEIRA);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                    else//Se a quantidada existe ele adiciona a mais stock
                    {
                        // Destination total: its current shelf quantity plus the moved amount.
                        // Example: 4 there, 3 moved, gives 7.
                        dto.QTDACTUAL = Convert.ToDecimal(dtProdutoDestino.Rows[0]["QTD_ACTUAL"]) + dto.QTD;
                        dal.Parameters = new MySqlParameter[3];
                        dal.Parameters[0] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[0].Value = Convert.ToInt32(dtProdutoDestino.Rows[0]["ID_PRODUTO"]);
                        dal.Parameters[1] = new MySqlParameter("@ID_ARMAZEM_CENTRAL", MySqlDbType.Int32); dal.Parameters[1].Value = Convert.ToInt32(dtProdutoDestino.Rows[0]["ID_ARMAZEM_CENTRAL"]);
                        dal.Parameters[2] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[2].Value = dto.QTDACTUAL;
                        // Updates the destination stock row, using the product and warehouse ids
                        // from the destination shelf row.
                        if (dal.executarComandoParamentro("UPDATE stock SET QTD_ACTUAL=@QTD_ACTUAL WHERE ID_PRODUTO=@ID_PRODUTO AND ID_ARMAZEM_CENTRAL=@ID_ARMAZEM_CENTRAL", dal.Parameters))
                        {
                            //Remove no stock origem
                            decimal quantidadeAtual = Convert.ToDecimal(dtPrateleira.Rows[0]["QTD_ACTUAL"]) - dto.QTD;

                            dal.Parameters = new MySqlParameter[3];
                            dal.Parameters[0] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[0].Value = dto.ID_PRODUTO;
                            dal.Parameters[1] = new MySqlParameter("@ID_ARMAZEM_CENTRAL", MySqlDbType.Int32); dal.Parameters[1].Value = Convert.ToInt32(dtPrateleira.Rows[0]["ID_ARMAZEM_CENTRAL"]);
                            dal.Parameters[2] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[2].Value = quantidadeAtual;
                            // Writes the reduced origin quantity. This runs only after the
                            // destination update succeeded.
                            if (dal.executarComandoParamentro("UPDATE stock SET QTD_ACTUAL=@QTD_ACTUAL WHERE ID_PRODUTO=@ID_PRODUTO AND ID_ARMAZEM_CENTRAL=@ID_ARMAZEM_CENTRAL", dal.Parameters))
                            {
                                //Insere no Stock de destino
                                dal.Parameters = new MySqlParameter[17];
                                dal.Parameters[0] = new MySqlParameter("@ID_UNIDADE_MEDIDA", MySqlDbType.Int32); dal.Parameters[0].Value = Convert.ToInt32(dtProdutoDestino.Rows[0]["ID_UNIDADE_MEDIDA"]);
                                dal.Parameters[1] = new MySqlParameter("@NIF", MySqlDbType.Decimal); dal.Parameters[1].Value = Convert.ToDecimal(dtProdutoDestino.Rows[0]["NIF"]);
                                dal.Parameters[2] = new MySqlParameter("@PrecoCerto", MySqlDbType.Decimal); dal.Parameters[2].Value = Convert.ToDecimal(dtProdutoDestino.Rows[0]["IPC"]);
                                dal.Parameters[3] = new MySqlParameter("@BARCODE", MySqlDbType.Decimal); dal.Parameters[3].Value = Convert.ToDecimal(dtProdutoDestino.Rows[0]["BARCODE"]);
                                // In this branch @ID_ARMAZEM is given the origin row's ID_PRODUTO
                                // rather than idProdutoModulo.
                                dal.Parameters[4] = new MySqlParameter("@ID_ARMAZEM", MySqlDbType.Int32); dal.Parameters[4].Value = Convert.ToInt32(dtPrateleira.Rows[0]["ID_PRODUTO"]);
                                dal.Parameters[5] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[5].Value = dtProdutoDestino.Rows[0]["DESCRICAO"].ToString();
                                dal.Parameters[6] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[6].Value = dto.QTD;
                                dal.Parameters[7] = new MySqlParameter("@PRECO_VENDA", MySqlDbType.Decimal); dal.Parameters[7].Value = Convert.ToDecimal(dtProdutoDestino.Rows[0]["PRECO_VENDA"]);
                                dal.Parameters[8] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32); dal.Parameters[8].Value = dto.ID_UTILIZADOR;
                                dal.Parameters[9] = new MySqlParameter("@EQUIPAMENTO", MySqlDbType.VarChar); dal.Parameters[9].Value = dtProdutoDestino.Rows[0]["EQUIPAMENTO"].ToString();
                                dal.Parameters[10] = new MySqlParameter("@Vencimento", MySqlDbType.VarChar); dal.Parameters[10].Value = Convert.ToDateTime(dtProdutoDestino.Rows[0]["Vencimento"]).ToString("yyyy-MM-dd");
                                dal.Parameters[11] = new MySqlParameter("@TIPO_PRODUTO", MySqlDbType.VarChar); dal.Parameters[11].Value = dtProdutoDestino.Rows[0]["TIPO_PRODUTO"].ToString();
                                dal.Parameters[12] = new MySqlParameter("@Nr_Lote", MySqlDbType.VarChar); dal.Parameters[12].Value = dtProdutoDestino.Rows[0]["Nr_Lote"].ToString();
                                dal.Parameters[13] = new MySqlParameter("@validade", MySqlDbType.VarChar); dal.Parameters[13].Value = dtProdutoDestino.Rows[0]["validade"].ToString();
                                dal.Parameters[14] = new MySqlParameter("@ID_TAXA", MySqlDbType.Int32); dal.Parameters[14].Value = Convert.ToInt32(dtProdutoDestino.Rows[0]["ID_TAXA"]);
                                dal.Parameters[15] = new MySqlParameter("@ID_ARMAZEM_DESTINO", MySqlDbType.Int32); dal.Parameters[15].Value = dto.ID_ARMAZEM_DESTINO;
                                dal.Parameters[16] = new MySqlParameter("@ID_COMPRA_FORNECEDOR", MySqlDbType.Int32); dal.Parameters[16].Value = idEntrada;
                                if (dal.executarComandoParamentro("{CALL PInserirProdutoPrateleira(@ID_UNIDADE_MEDIDA, @NIF, @PrecoCerto, @BARCODE,@ID_ARMAZEM,  @DESCRICAO, @QTD_ACTUAL, @PRECO_VENDA, @ID_UTILIZADOR, @EQUIPAMENTO, @Vencimento, @TIPO_PRODUTO, @Nr_Lote, @validade, @ID_TAXA,@ID_ARMAZEM_DESTINO,@ID_COMPRA_FORNECEDOR)}", dal.Parameters))
                                {
                                    // Same closing steps as the insert branch: record the transfer
                                    // while the shelf row still exists, then delete it.
                                    if (AddTransfer(dto.ID_PRATELEIRA))
                                    {
                                        EliminarPrateleira(dto.ID_PRATELEIRA);
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                // Reached when the entry document could not be created or any chained step
                // returned false.
                return false;
            }
            catch { return false; }
        }
        /// <summary>
        /// With tipo "1" only the existence check runs. Any other tipo first runs Modulo, which
        /// changes idProdutoModulo. Returns whether a shelf row with this ID exists in ID_MODULO.
        /// </summary>
        public bool seExiste(int ID, int ID_MODULO, string DESCRICAO, string tipo)
        {
            if (tipo != "1")
                Modulo(ID, ID_MODULO, DESCRICAO);
            return dal.LeituraBool("SELECT ID FROM prateleira WHERE ID=" + ID + " AND ID_MODULO = " + ID_MODULO + "");
        }
        /// <summary>
        /// If the module has no shelf row whose description contains or equals DESCRICAO, the
        /// module-specific product id comes from produtoBll.ProdutoModulo. Otherwise ID is kept.
        /// Either way the result goes to idProdutoModulo, not to a return value.
        /// </summary>
        public void Modulo(int ID, int ID_MODULO, string DESCRICAO)
        {
            // Both the LIKE match and the exact match on the description are limited to
            // ID_MODULO.
            if (!dal.LeituraBool("SELECT ID FROM prateleira WHERE (DESCRICAO LIKE '%" + Escapar(DESCRICAO) + "%' OR DESCRICAO ='" + Escapar(DESCRICAO) + "') AND ID_MODULO = " + ID_MODULO + ""))
            {
                idProdutoModulo = produtoBll.ProdutoModulo(ID, ID_MODULO);
            }
            else
                idProdutoModulo = ID;
        }
        /// <summary>
        /// Runs the delete procedure through LeituraBool, so the bool returned is that reader's
        /// answer rather than a command count.
        /// </summary>
        public bool EliminarPrateleira(int ID_PRATELEIRA)
        {
            try
            {
                return dal.LeituraBool("call PEliminarPrateleiraId(" + ID_PRATELEIRA + ")");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Creates an entry document of type "Compra" through InserirFatura, with total, exchange
        /// rate and discount all 0. It also writes TIPO, CODIGO, DATA and HORA back into the
        /// caller's dto. The chained assignment gives the same "Compra" value to both the FaturaDTO
        /// used to get the code and the item.
        /// </summary>
        public bool CriarDocumentoEntrada(DTO_ItemArmazem EntFactura)
        {
            FaturaDTO dtoFatura = new FaturaDTO();
            BLL.Comercial.POSBLL dtoBll = new BLL.Comercial.POSBLL();
            dtoFatura.Tipo = EntFactura.TIPO = "Compra";
            // The document code comes from POSBLL.ID_Factura for the "Compra" type, before
            // anything is inserted.
            EntFactura.CODIGO = dtoBll.ID_Factura(dtoFatura);
            EntFactura.DATA = suporte.data_BD();
            EntFactura.HORA = suporte.data_hora_BD();
            dal.Parameters = new MySqlParameter[8];
            dal.Parameters[0] = new MySqlParameter("@Codigo", MySqlDbType.VarChar); dal.Parameters[0].Value = EntFactura.CODIGO;
            dal.Parameters[1] = new MySqlParameter("@Id_Utilizador", MySqlDbType.Int32); dal.Parameters[1].Value = EntFactura.ID_UTILIZADOR;
            dal.Parameters[2] = new MySqlParameter("@Data", MySqlDbType.VarChar); dal.Parameters[2].Value = suporte.data_BD();
            dal.Parameters[3] = new MySqlParameter("@Hora", MySqlDbType.VarChar); dal.Parameters[3].Value = suporte.data_hora_BD();
            dal.Parameters[4] = new MySqlParameter("@Tipo", MySqlDbType.VarChar); dal.Parameters[4].Value = EntFactura.TIPO;
            dal.Parameters[5] = new MySqlParameter("@Total", MySqlDbType.Decimal); dal.Parameters[5].Value = 0;
            dal.Parameters[6] = new MySqlParameter("@Cambio", MySqlDbType.Decimal); dal.Parameters[6].Value = 0;
            dal.Parameters[7] = new MySqlParameter("@Desconto", MySqlDbType.Decimal); dal.Parameters[7].Value = 0;
            return dal.executarComandoParamentro("{CALL InserirFatura(@Codigo, @Id_Utilizador, @Data, @Hora, @Tipo, @Total, @Cambio, @Desconto)}", dal.Parameters);
        }

        /// <summary>
        /// True when the product has a stock row in any warehouse.
        /// </summary>
        public bool seExiste(int ID)
        {
            return dal.LeituraBool("SELECT ID_PRODUTO FROM stock WHERE ID_PRODUTO=" + ID + "");
        }

        /// <summary>
        /// Despite the name, this sets QTD_ACTUAL to dto.QTDACTUAL rather than adding to it, so the
        /// caller must pass the final value already computed. Only the stock row matching both the
        /// product and dto.ID_ARMAZEM is touched.
        /// </summary>
        public bool AdicionarQtdSeExisteProduto(DTO_ItemArmazem dto)
        {
            dal.Parameters = new MySqlParameter[3];
            dal.Parameters[0] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[0].Value = dto.ID_PRODUTO;
            dal.Parameters[1] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[1].Value = dto.QTDACTUAL;
            dal.Parameters[2] = new MySqlParameter("@ID_ARMAZEM_CENTRAL", MySqlDbType.Int32); dal.Parameters[2].Value = dto.ID_ARMAZEM;
            return dal.executarComandoParamentro("UPDATE stock SET QTD_ACTUAL=@QTD_ACTUAL WHERE ID_PRODUTO=@ID_PRODUTO AND ID_ARMAZEM_CENTRAL=@ID_ARMAZEM_CENTRAL", dal.Parameters);
        }

        /// <summary>
        /// The correlated subquery keeps, for this product, only the rows from its highest
        /// COMPRA_FORNECEDOR. Several items from that latest document all come back.
        /// </summary>
        public DataTable ListarUltimaEntradasProduto(int ID_PRODUTO)
        {
            try
            {
                return dal.retDadosTabela("SELECT a.* FROM item_compra_fornecedor a WHERE a.COMPRA_FORNECEDOR =(SELECT MAX(b.COMPRA_FORNECEDOR) FROM item_compra_fornecedor b WHERE b.ID_PRODUTO = a.ID_PRODUTO) AND a.ID_PRODUTO = "+ ID_PRODUTO);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Records a transfer item. QTD_ACTUAL is the destination's stock quantity read at call
        /// time. If a shelf row already exists for the same document, origin warehouse, product and
        /// TIPO, the transfer procedure is used; otherwise the item is registered without moving
        /// stock yet.
        /// </summary>
        public bool AddTransferencia(DTO_ItemArmazem ItemArmazem)
        {
            try
            {
                dal.Parameters = new MySqlParameter[9];
                dal.Parameters[0] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[0].Value = ItemArmazem.ID_PRODUTO;
                dal.Parameters[1] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[1].Value = ItemArmazem.QTD;
                dal.Parameters[2] = new MySqlParameter("@ID_ARMAZEM_CENTRAL", MySqlDbType.Int32); dal.Parameters[2].Value = ItemArmazem.ID_ARMAZEM;
                dal.Parameters[3] = new MySqlParameter("@ID_ARMAZEM_DESTINO", MySqlDbType.Int32); dal.Parameters[3].Value = ItemArmazem.ID_ARMAZEM_DESTINO;
                dal.Parameters[4] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[4].Value = dal.Leituradecimal("SELECT QTD_ACTUAL FROM stock WHERE ID_PRODUTO=" + ItemArmazem.ID_PRODUTO + " AND ID_ARMAZEM_CENTRAL=" + ItemArmazem.ID_ARMAZEM_DESTINO + "", "QTD_ACTUAL");
                dal.Parameters[5] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[5].Value = ItemArmazem.DESCRICAO;
                dal.Parameters[6] = new MySqlParameter("@ID_COMPRA_FORNECEDOR", MySqlDbType.Int32); dal.Parameters[6].Value = ItemArmazem.ID_COMPRA_FORNECEDOR;
                dal.Parameters[7] = new MySqlParameter("@TIPO", MySqlDbType.VarChar); dal.Parameters[7].Value = ItemArmazem.TIPO;
                dal.Parameters[8] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32); dal.Parameters[8].Value = ItemArmazem.ID_UTILIZADOR;
                //Verficar se Existe na prateleira a quatidade de itens---
                if (dal.LeituraBool("SELECT ID_PRODUTO FROM prateleira WHERE ID_COMPRA_FORNECEDOR=" + ItemArmazem.ID_COMPRA_FORNECEDOR + " AND ID_ARMAZEM= "+ ItemArmazem.ID_ARMAZEM + " AND ID_PRODUTO=" + ItemArmazem.ID_PRODUTO + " AND TIPO='"+Escapar(ItemArmazem.TIPO)+"';"))
                {
                    //Inserir a Transferencia de Item...
                    return dal.executarComandoParamentro("{CALL PInserirItemCompraFornecedorTransferencia(@ID_PRODUTO, @QTD, @ID_ARMAZEM_CENTRAL, @ID_ARMAZEM_DESTINO, @QTD_ACTUAL, @DESCRICAO, @ID_COMPRA_FORNECEDOR, @TIPO, @ID_UTILIZADOR)}", dal.Parameters);
                }
                // Inserir no item Compra Fornecedor mas ainda sem tranferir---
                return dal.executarComandoParamentro("{CALL PInserirItemCompraFornecedor(@ID_PRODUTO, @QTD, @ID_ARMAZEM_CENTRAL, @ID_ARMAZEM_DESTINO, @QTD_ACTUAL, @DESCRICAO, @ID_COMPRA_FORNECEDOR, @TIPO, @ID_UTILIZADOR)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Shelf-local variant of AddTransferencia: there is no origin warehouse and no branching,
        /// so the local procedure always runs. The sector parameter is filled from ID_PISO.
        /// </summary>
        public bool AddTransferenciaLocal(DTO_ItemArmazem ItemArmazem)
        {
            try
            {
                dal.Parameters = new MySqlParameter[10];
                dal.Parameters[0] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[0].Value = ItemArmazem.ID_PRODUTO;
                dal.Parameters[1] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[1].Value = ItemArmazem.QTD;
                dal.Parameters[2] = new MySqlParameter("@ID_ARMAZEM_DESTINO", MySqlDbType.Int32); dal.Parameters[2].Value = ItemArmazem.ID_ARMAZEM_DESTINO;
                dal.Parameters[3] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[3].Value = dal.Leituradecimal("SELECT QTD_ACTUAL FROM stock WHERE ID_PRODUTO=" + ItemArmazem.ID_PRODUTO + " AND ID_ARMAZEM_CENTRAL=" + ItemArmazem.ID_ARMAZEM_DESTINO + "", "QTD_ACTUAL");
                dal.Parameters[4] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[4].Value = ItemArmazem.DESCRICAO;
                dal.Parameters[5] = new MySqlParameter("@ID_COMPRA_FORNECEDOR", MySqlDbType.Int32); dal.Parameters[5].Value = ItemArmazem.ID_COMPRA_FORNECEDOR;
                dal.Parameters[6] = new MySqlParameter("@TIPO", MySqlDbType.VarChar); dal.Parameters[6].Value = ItemArmazem.TIPO;
                dal.Parameters[7] = new MySqlParameter("@ID_SETOR", MySqlDbType.Int32); dal.Parameters[7].Value = ItemArmazem.ID_PISO;
                dal.Parameters[8] = new MySqlParameter("@ID_PRATELEIRA", MySqlDbType.Int32); dal.Parameters[8].Value = ItemArmazem.ID_PRATELEIRA;
                dal.Parameters[9] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32); dal.Parameters[9].Value = ItemArmazem.ID_UTILIZADOR;
                // Inserir no item Compra Fornecedor mas ainda sem tranferir---
                return dal.executarComandoParamentro("{CALL PInserirItemCompraFornecedorTransferenciaPrateleiraLocal(@ID_PRODUTO, @QTD, @ID_ARMAZEM_DESTINO, @QTD_ACTUAL, @DESCRICAO, @ID_COMPRA_FORNECEDOR, @TIPO,@ID_SETOR, @ID_PRATELEIRA, @ID_UTILIZADOR)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Stock rows of the warehouse with a positive quantity; rows at 0 or below are hidden.
        /// </summary>
        public DataTable ListarProdutoPorArmazem(int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM stock WHERE ID_ARMAZEM=" + Id_Armazem + " AND QTD_ACTUAL > 0");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Shelf rows of the warehouse holding a positive quantity.
        /// </summary>
        public DataTable ListarProdutoPorPrateleiraArmazem(int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM prateleira WHERE ID_ARMAZEM=" + Id_Armazem + " AND QTD_ACTUAL > 0");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Active products of the current module that sit in a warehouse linked to the module given
        /// as Id_Armazem; the argument is compared with b.ID_MODULO.
        /// </summary>
        public DataTable ListarProduto(int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT DISTINCT a.ID_PRODUTO,a.DESCRICAO,a.ESTADO FROM produto a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM = b.ID_ARMAZEM_CENTRAL WHERE a.ESTADO='ATIVO' AND a.ID_MODULO ="+MODEL.Configuracao.DTO_configura.IDMUDULO+" AND b.ID_MODULO = " + Id_Armazem);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Same filter as ListarProduto plus a description substring search.
        /// </summary>
        public DataTable ListarProdutoPesquisa(int Id_Armazem, string pesquisa)
        {
            try
            {
                return dal.retDadosTabela("SELECT DISTINCT a.ID_PRODUTO,a.DESCRICAO,a.ESTADO FROM produto a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM = b.ID_ARMAZEM_CENTRAL WHERE a.DESCRICAO LIKE '%"+Escapar(pesquisa)+"%' AND a.ESTADO='ATIVO' AND a.ID_MODULO ="+ MODEL.Configuracao.DTO_configura.IDMUDULO + " AND b.ID_MODULO = " + Id_Armazem);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Same filter as ListarProduto, but the barcode must match exactly instead of a
        /// description substring.
        /// </summary>
        public DataTable ListarProdutoBarra(int Id_Armazem, string pesquisa)
        {
            try
            {
                return dal.retDadosTabela("SELECT DISTINCT a.ID_PRODUTO,a.DESCRICAO,a.ESTADO FROM produto a INNER JOIN modulo_has_armazem_central b ON a.ID_ARMAZEM = b.ID_ARMAZEM_CENTRAL WHERE  a.BARCODE = '" + Escapar(pesquisa) + "' AND a.ESTADO ='ATIVO' AND a.ID_MODULO ="+ MODEL.Configuracao.DTO_configura.IDMUDULO + " AND b.ID_MODULO = " + Id_Armazem);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Shelf rows of the warehouse with a positive quantity.
        /// </summary>
        public DataTable ListarProdutoPorArmazemPrateleira(int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM prateleira WHERE ID_ARMAZEM=" + Id_Armazem + " AND QTD_ACTUAL > 0");
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Products stored in the warehouse whose own QTD_ACTUAL is positive.
        /// </summary>
        public DataTable ListarProdutoArmazemCentral(int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM produto WHERE ID_ARMAZEM=" + Id_Armazem + " AND QTD_ACTUAL > 0");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Every transfer row still in the 'Transitando' situation, from any warehouse.
        /// </summary>
        public DataTable ListarProdutoEmTransferencia()
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM transferencia_armazem WHERE SITUACAO IN ('Transitando')");
            }
            catch (Exception ex) { throw ex; }
        }
        
        /// <summary>
        /// Active products of the warehouse whose description contains the text, in alphabetical
        /// order.
        /// </summary>
        public DataTable ListarProdutoPorArmazem(string Codicao,int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT ID_PRODUTO, DESCRICAO, ESTADO, ID_ARMAZEM FROM produto WHERE ID_ARMAZEM ="+ Id_Armazem + " AND DESCRICAO LIKE '%"+ Escapar(Codicao) + "%' AND ESTADO = 'ATIVO' order by DESCRICAO ASC");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Works as a check: it returns the one warehouse only if it is active and linked to the
        /// module, and an empty table otherwise.
        /// </summary>
        public DataTable CarregarArmazemDestino(int ID_MODULO, int id_armzem)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM armazem_central WHERE ESTADO ='ATIVO' AND ID_ARMAZEM_CENTRAL IN (SELECT ID_ARMAZEM_CENTRAL FROM modulo_has_armazem_central WHERE ID_MODULO ="+ ID_MODULO + ") AND ID_ARMAZEM_CENTRAL="+ id_armzem);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns the ID_SETOR of the shelf row with the given id.
        /// </summary>
        public int Nr_Piso(int ID_PRATELEIRA)
        {
            try
            {
                return dal.LeituraInt("SELECT ID_SETOR FROM prateleira WHERE ID = " + ID_PRATELEIRA + "", "ID_SETOR");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The document id and current quantity come from the product row, not from the item. Only
        /// after PInserirPrateleira succeeds is the user's cart row marked 'ADICIONADO'. If the
        /// procedure fails, false is returned and the cart row stays as it was.
        /// </summary>
        public bool AddItemPrateleira(DTO_ItemArmazem ItemArmazem)
        {
            try
            {
                dal.Parameters = new MySqlParameter[8];
                dal.Parameters[0] = new MySqlParameter("@ID_COMPRA_FORNECEDOR", MySqlDbType.Int32); dal.Parameters[0].Value = dal.LeituraInt("SELECT ID_COMPRA_FORNECEDOR FROM produto WHERE ID_PRODUTO =" + ItemArmazem.ID_PRODUTO + "", "ID_COMPRA_FORNECEDOR");
                dal.Parameters[1] = new MySqlParameter("@ID", MySqlDbType.Int32); dal.Parameters[1].Value = ItemArmazem.ID_PRATELEIRA;
                dal.Parameters[2] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[2].Value = ItemArmazem.DESCRICAO;
                dal.Parameters[3] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[3].Value = ItemArmazem.QTD;
                dal.Parameters[4] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[4].Value = dal.Leituradecimal("SELECT QTD_ACTUAL FROM produto WHERE ID_PRODUTO =" + ItemArmazem.ID_PRODUTO + "", "QTD_ACTUAL");
                dal.Parameters[5] = new MySqlParameter("@ID_SETOR", MySqlDbType.Int32); dal.Parameters[5].Value = ItemArmazem.PISO;
                dal.Parameters[6] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[6].Value = ItemArmazem.ID_PRODUTO;
                dal.Parameters[7] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32); dal.Parameters[7].Value = ItemArmazem.ID_UTILIZADOR;
                if (dal.executarComandoParamentro("{CALL PInserirPrateleira(@ID_COMPRA_FORNECEDOR, @ID, @DESCRICAO, @QTD, @QTD_ACTUAL, @ID_SETOR, @ID_PRODUTO, @ID_UTILIZADOR)}", dal.Parameters))
                    return dal.executarComando("UPDATE prateleira_carrinho SET ESTADO = 'ADICIONADO' WHERE ID = " + ItemArmazem.ID_PRATELEIRA_CARRINHO + " and ID_UTILIZADOR = " + ItemArmazem.ID_UTILIZADOR + "");

            }
            catch (Exception ex) { throw ex; }
            return false;
        }
        /// <summary>
        /// True when any user has a cart row still in 'ADICIONANDO'. Errors also return false.
        /// </summary>
        public bool VerificarProdutoEmPrateleira()
        {
            try
            {
                return dal.LeituraBool("SELECT * FROM prateleira_carrinho WHERE ESTADO = 'ADICIONANDO'");
            }
            catch { return false; }
        }
        /// <summary>
        /// Clears only this user's pending 'ADICIONANDO' cart rows. Errors return false.
        /// </summary>
        public bool ElimiarItensPrateleira(int ID_UTILIZADOR)
        {
            try
            {
                return dal.executarComando("DELETE FROM prateleira_carrinho WHERE ESTADO = 'ADICIONANDO' and ID_UTILIZADOR = " + ID_UTILIZADOR + "");
            }
            catch { return false; }
        }

        public bool Add_Armazem(DTO_Armazem dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[3];
                dal.Parameters[0] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[0].Value = dto.Descricao;
                dal.Parameters[1] = new MySqlParameter("@LOCALIZACAO", MySqlDbType.Int32); dal.Parameters[1].Value = dto.id_Modulo;
                dal.Parameters[2] = new MySqlParameter("@ESTADO", MySqlDbType.VarChar); dal.Parameters[2].Value = dto.localizacao;
                return dal.executarComandoParamentro("{call PInserirArmazem(@DESCRICAO,@LOCALIZACAO,@ESTADO)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Links the warehouse with the highest id to the current module, so it must run right
        /// after Add_Armazem. A warehouse inserted by someone else in between would get the link
        /// instead.
        /// </summary>
        public bool Add_Armazem_Modulo(DTO_Armazem dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[2];
                dal.Parameters[0] = new MySqlParameter("@ID_ARMAZEM_CENTRAL", MySqlDbType.Int32); dal.Parameters[0].Value = GetLastID();
                dal.Parameters[1] = new MySqlParameter("@ID_MODULO", MySqlDbType.Int32); dal.Parameters[1].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                return dal.executarComandoParamentro("{call PInserirArmazemCentralModulo(@ID_ARMAZEM_CENTRAL,@ID_MODULO)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        public int GetLastID()
        {
            // Returns the highest warehouse id in armazem_central.
            try { return dal.LeituraInt("SELECT MAX(a.ID_ARMAZEM_CENTRAL) AS ID_ARMAZEM_CENTRAL FROM armazem_central a", "ID_ARMAZEM_CENTRAL"); }
            catch (Exception ex) { throw ex; }
        }

        public bool Editar_Armazem(DTO_Armazem dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[4];
                dal.Parameters[0] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[0].Value = dto.Descricao;
                dal.Parameters[1] = new MySqlParameter("@ESTADO", MySqlDbType.VarChar); dal.Parameters[1].Value = dto.localizacao;
                dal.Parameters[2] = new MySqlParameter("@ID_ARMAZEM", MySqlDbType.Int32); dal.Parameters[2].Value = dto.Id_Armazem;
                dal.Parameters[3] = new MySqlParameter("@ID_MODULO", MySqlDbType.Int32); dal.Parameters[3].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                return dal.executarComandoParamentro("{call PEditarArmazem(@DESCRICAO,@ESTADO,@ID_ARMAZEM, @ID_MODULO)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns the ID_COMPRA_FORNECEDOR of an ESTADO = 1 shelf row of the product, read from
        /// the SELECT * result.
        /// </summary>
        public int Verifcar_ProdutoEmPrateleira(int ID_PRODUTO)
        {
            try
            {
                return dal.LeituraInt("SELECT * FROM prateleira WHERE ESTADO = 1 AND ID_PRODUTO =" + ID_PRODUTO, "ID_COMPRA_FORNECEDOR");
            }
            catch (Exception ex) { throw ex; }
        }
        
        /// <summary>
        /// Moves a product to another home warehouse by rewriting produto.ID_ARMAZEM.
        /// </summary>
        public bool AddArmazemDestino(int ID_PRODUTO,int ID_ARMAZEM)
        {
            try
            {
                return dal.executarComando("UPDATE produto SET ID_ARMAZEM = "+ID_ARMAZEM+" WHERE ID_PRODUTO = "+ID_PRODUTO+"");
            }
            catch (Exception ex) { throw ex; }
        }

        ////----------------
        // -- PRAZO ENTREGA
        //----------------
        public DataTable ListarPrazo()
        {
            // Rows marked 'Eliminado' by EliminarPrazo are hidden, so deleting a term is a status
            // change, not a row removal.
            try
            {
                return dal.retDadosTabela("SELECT * FROM prazo_entrega WHERE ESTADO <> 'Eliminado'");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Refuses a description already used by a row in state 'ACTIVO', returning the msgErro
        /// result. Rows in other states do not block reuse.
        /// </summary>
        public bool AddPrazo(DTO_Prazo dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[2];
                dal.Parameters[0] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[0].Value = dto.DESCRICAO;
                dal.Parameters[1] = new MySqlParameter("@DIAS", MySqlDbType.Int32); dal.Parameters[1].Value = dto.DIAS;
                if (dal.LeituraBool("SELECT * FROM prazo_entrega WHERE (DESCRICAO ='" + Escapar(dto.DESCRICAO) + "') AND ESTADO='ACTIVO'"))
                    return sms.msgErro("Ola Usuario ja' existe um prazo com a descricao " + dto.DESCRICAO);
                return dal.executarComandoParamentro("{CALL PInserirPrazo(@DESCRICAO, @DIAS)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Refuses when any row, including deleted ones and the row being edited, already has the
        /// same description and days. Submitting the values a row already holds therefore takes the
        /// error path.
        /// </summary>
        public bool EditarPrazo(DTO_Prazo dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[3];
                dal.Parameters[0] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[0].Value = dto.DESCRICAO;
                dal.Parameters[1] = new MySqlParameter("@DIAS", MySqlDbType.Int32); dal.Parameters[1].Value = dto.DIAS;
                dal.Parameters[2] = new MySqlParameter("@ID_PRAZO", MySqlDbType.Int32); dal.Parameters[2].Value = dto.ID_PRAZO;
                if (dal.LeituraBool("SELECT * FROM prazo_entrega WHERE DESCRICAO ='" + Escapar(dto.DESCRICAO) + "' AND DIAS=" + dto.DIAS))
                    return sms.msgErro("Ola Usuario ja' existe um prazo com a descricao " + dto.DESCRICAO + " com " + dto.DIAS + " regitados.");
                return dal.executarComandoParamentro("{CALL PEditarPrazo(@DESCRICAO,@DIAS,@ID_PRAZO)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Marks the term 'Eliminado' through the procedure instead of deleting it.
        /// </summary>
        public bool EliminarPrazo(DTO_Prazo dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[2];
                dal.Parameters[0] = new MySqlParameter("@ID_PRAZO", MySqlDbType.Int32); dal.Parameters[0].Value = dto.ID_PRAZO;
                dal.Parameters[1] = new MySqlParameter("@ESTADO", MySqlDbType.VarChar); dal.Parameters[1].Value = "Eliminado";
                return dal.executarComandoParamentro("{CALL PEliminarPrazo(@ID_PRAZO, @ESTADO)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }
        //CLASSE CATEGORIA
        public DataTable CarregarCategoria()
        {
            try
            {
                // All categories, id and name only.
                return dal.retDadosTabela("SELECT ID_CATEGORIA,NOME FROM categoria");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The branch depends on the argument combination. ("",0,"") gives summed stock of
        /// non-service products. ("",3,"") adds a category filter through HAVING. ("",0,"x") gives
        /// service products with no quantities. Any other combination runs the description search.
        /// For example ("",3,"x") ends there with '%%', matching every grouped description.
        /// Grouping is by DESCRICAO, so products that share a description have their quantities
        /// summed together.
        /// </summary>
        public DataTable ListarProdutos(string Operacao, int Id_Categoria,string Servico)
        {
            try
            {
                DataTable dt;
                if (Operacao == "" && Id_Categoria == 0 && Servico=="")
                    dt = dal.retDadosTabela("SELECT b.ID_PRODUTO,b.DESCRICAO, SUM(a.QTD_ACTUAL) AS QTD_ACTUAL,b.PRECO_CUSTO  FROM Stock a INNER JOIN produto b ON a.ID_PRODUTO = b.ID_PRODUTO WHERE b.Servico ='Nao' GROUP BY b.DESCRICAO");
                else if (Operacao == "" && Id_Categoria>0 && Servico =="")
                    dt = dal.retDadosTabela("SELECT b.ID_PRODUTO,b.DESCRICAO, SUM(a.QTD_ACTUAL) AS QTD_ACTUAL,b.PRECO_CUSTO FROM Stock a INNER JOIN produto b ON a.ID_PRODUTO = b.ID_PRODUTO WHERE b.Servico ='Nao' GROUP BY b.DESCRICAO HAVING MAX(b.ID_CATEGORIA) = " + Id_Categoria);
                else if (Operacao == "" && Id_Categoria == 0 && Servico != "")
                    dt = dal.retDadosTabela("SELECT b.ID_PRODUTO,b.DESCRICAO FROM produto b WHERE  b.Servico ='Sim'");
                else
                dt = dal.retDadosTabela("SELECT b.ID_PRODUTO,b.DESCRICAO, SUM(a.QTD_ACTUAL) AS QTD_ACTUAL,b.PRECO_CUSTO FROM Stock a INNER JOIN produto b ON a.ID_PRODUTO = b.ID_PRODUTO GROUP BY b.DESCRICAO HAVING b.DESCRICAO like '%"+Escapar(Operacao)+"%'");
                return dt;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// SUBTOTAL is computed here as PRECO times QTD. Example: 2.50 × 4 = 10.00. The due date is
        /// parsed with Convert.ToDateTime under the current culture and sent as yyyy/MM/dd.
        /// </summary>
        public bool AddEncomendaFornecedor(DTO_EncomendaFornecedor dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[11];
                dal.Parameters[0] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[0].Value = dto.ID_PRODUTO;
                dal.Parameters[1] = new MySqlParameter("@PRODUTO", MySqlDbType.VarChar); dal.Parameters[1].Value = dto.PRODUTO;
                dal.Parameters[2] = new MySqlParameter("@PRECO", MySqlDbType.Decimal); dal.Parameters[2].Value = dto.PRECO;
                dal.Parameters[3] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[3].Value = dto.QTD;
                dal.Parameters[4] = new MySqlParameter("@SUBTOTAL", MySqlDbType.Decimal); dal.Parameters[4].Value = dto.PRECO * dto.QTD;
                dal.Parameters[5] = new MySqlParameter("@CAMBIO", MySqlDbType.Decimal); dal.Parameters[5].Value = dto.CAMBIO;
                dal.Parameters[6] = new MySqlParameter("@PRAZO", MySqlDbType.Decimal); dal.Parameters[6].Value = dto.PRAZO;
                dal.Parameters[7] = new MySqlParameter("@FORNECEDOR", MySqlDbType.VarChar); dal.Parameters[7].Value = dto.FORNECEDOR;
                dal.Parameters[8] = new MySqlParameter("@ID_ENCOMENDA", MySqlDbType.Int32); dal.Parameters[8].Value = dto.ID_ENCOMENDA;
                dal.Parameters[9] = new MySqlParameter("@PRAZO_EXTENSO", MySqlDbType.VarChar); dal.Parameters[9].Value = dto.PRAZO_EXTENSO;
                dal.Parameters[10] = new MySqlParameter("@DATAVENCIMENTO", MySqlDbType.VarChar); dal.Parameters[10].Value = Convert.ToDateTime(dto.DATAVENCIMENTO).ToString("yyyy/MM/dd");                
                return dal.executarComandoParamentro("{CALL PInserirItemEncomendaFornecedor(@ID_PRODUTO, @PRODUTO, @PRECO, @QTD, @SUBTOTAL, @CAMBIO, @PRAZO, @FORNECEDOR, @ID_ENCOMENDA, @PRAZO_EXTENSO, @DATAVENCIMENTO)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Recomputes the subtotal for the new price using the QTD of the first item row of the
        /// order. Example: QTD 4 and new price 3 give 12. With no items nothing is updated and
        /// false is returned.
        /// </summary>
        public bool AtualizarCustoEncomendaFornecedor(DTO_EncomendaFornecedor dto)
        {
            try
            {
                DataTable dtTotalItem = dal.retDadosTabela("SELECT * FROM item_encomenda_fornecedor WHERE ID_ENCOMENDA=" + dto.ID_ENCOMENDA + "");
                if (dtTotalItem.Rows.Count > 0)
                {
                    dal.Parameters = new MySqlParameter[3];
                    dal.Parameters[0] = new MySqlParameter("@ID_ENCOMENDA", MySqlDbType.Int32); dal.Parameters[0].Value = dto.ID_ENCOMENDA;
                    dal.Parameters[1] = new MySqlParameter("@PRECO", MySqlDbType.Decimal); dal.Parameters[1].Value = dto.PRECO;
                    dal.Parameters[2] = new MySqlParameter("@SUBTOTAL", MySqlDbType.Decimal); dal.Parameters[2].Value = Convert.ToDecimal(dtTotalItem.Rows[0]["QTD"]) * dto.PRECO;
                    return dal.executarComandoParamentro("{CALL PAtualizarEncomendaFornecedor(@ID_ENCOMENDA, @PRECO, @SUBTOTAL)}", dal.Parameters);
                }
            }
            catch (Exception ex) { throw ex; }
            return false;
        }

        /// <summary>
        /// Mirror of the price update: the first item's PRECO times the new quantity. Example: 2.5
        /// × 6 = 15. Returns false when the order has no items.
        /// </summary>
        public bool AtualizarQTDEncomendaFornecedor(DTO_EncomendaFornecedor dto)
        {
            try
            {
                DataTable dtTotalItem = dal.retDadosTabela("SELECT * FROM item_encomenda_fornecedor WHERE ID_ENCOMENDA=" + dto.ID_ENCOMENDA + "");
                if (dtTotalItem.Rows.Count > 0)
                {
                    dal.Parameters = new MySqlParameter[3];
                    dal.Parameters[0] = new MySqlParameter("@ID_ENCOMENDA", MySqlDbType.Int32); dal.Parameters[0].Value = dto.ID_ENCOMENDA;
                    dal.Parameters[1] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[1].Value = dto.QTD;
                    dal.Parameters[2] = new MySqlParameter("@SUBTOTAL", MySqlDbType.Decimal); dal.Parameters[2].Value = Convert.ToDecimal(dtTotalItem.Rows[0]["PRECO"]) * dto.QTD;
                    return dal.executarComandoParamentro("{CALL PAtualizarEncomendaFornecedorQTD(@ID_ENCOMENDA, @QTD, @SUBTOTAL)}", dal.Parameters);
                }
            }
            catch (Exception ex) { throw ex; }
            return false;
        }
        /// <summary>
        /// Deletes every item line of the order; the order header is left in place.
        /// </summary>
        public bool EliminarEncomenda(DTO_EncomendaFornecedor dto)
        {
            try
            {
                return dal.executarComando("DELETE FROM item_encomenda_fornecedor WHERE ID_ENCOMENDA="+ dto.ID_ENCOMENDA);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Inserts the order header with its due date in yyyy/MM/dd form, supplier, exchange rate,
        /// term and id.
        /// </summary>
        public bool AddEncomenda(DTO_EncomendaFornecedor dto)
        {
            try
            {
                dal.Parameters = new MySqlParameter[5];                
                dal.Parameters[0] = new MySqlParameter("@DATAVENCIMENTO", MySqlDbType.VarChar); dal.Parameters[0].Value = Convert.ToDateTime(dto.DATAVENCIMENTO).ToString("yyyy/MM/dd");
                dal.Parameters[1] = new MySqlParameter("@FORNECEDOR", MySqlDbType.VarChar); dal.Parameters[1].Value =dto.FORNECEDOR;
                dal.Parameters[2] = new MySqlParameter("@CAMBIO", MySqlDbType.Decimal); dal.Parameters[2].Value = dto.CAMBIO;
                dal.Parameters[3] = new MySqlParameter("@PRAZO", MySqlDbType.VarChar); dal.Parameters[3].Value = dto.PRAZO;
                dal.Parameters[4] = new MySqlParameter("@ID_ENCOMENDA", MySqlDbType.Int32); dal.Parameters[4].Value = dto.ID_ENCOMENDA;
                return dal.executarComandoParamentro("{CALL PInserirEncomendaFornecedor(@DATAVENCIMENTO, @FORNECEDOR, @CAMBIO,@PRAZO,@ID_ENCOMENDA)}", dal.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Reads the id from encomenda_fornecedor ordered newest first.
        /// </summary>
        public int ID_encomenda()
        {
            try
            {
                return dal.LeituraInt("SELECT ID_ENCOMENDA FROM Encomenda_Fornecedor ORDER BY ID_ENCOMENDA DESC","ID_ENCOMENDA");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Every order item line of every order.
        /// </summary>
        public DataTable ListarNotaEncomenda()
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM item_encomenda_fornecedor");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Item lines of one order that are still 'Pendente'.
        /// </summary>
        public DataTable ListarNotaEncomendaPendente(int id_encomenda)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM item_encomenda_fornecedor Where ID_ENCOMENDA ="+ id_encomenda + " AND ESTADO ='Pendente'");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Order headers, newest first.
        /// </summary>
        public DataTable ListarNotaEncomenda_Fornecedor()
        {
            try
            {
                return dal.retDadosTabela("SELECT ID_ENCOMENDA, FORNECEDOR, DATA, SUBTOTAL FROM encomenda_fornecedor ORDER BY ID_ENCOMENDA DESC");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Payment methods, leaving out ids 17 and 18.
        /// </summary>
        public DataTable formaPagamento()
        {
            try
            {
                return dal.retDadosTabela("SELECT ID_FORMA_PAGAMENTO, DESCRICAO, VALOR,CONDICAO, GOLBAL FROM forma_pagamento WHERE ID_FORMA_PAGAMENTO NOT IN(17, 18)");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Every payment method with no id filter.
        /// </summary>
        public DataTable formaPagamentoSemSollazo()
        {
            try
            {
                return dal.retDadosTabela("SELECT ID_FORMA_PAGAMENTO, DESCRICAO, VALOR,CONDICAO, GOLBAL FROM forma_pagamento");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Shelf rows of the product with a positive quantity, with the sector name and product
        /// description joined in.
        /// </summary>
        public DataTable ListarProdutoEmPrateleira(int ID_PRODUTO)
        {
            try
            {
                return dal.retDadosTabela("SELECT a.ID,a.PRODUTO_UNIDADE as NIUMEROS_SERIE, a.barcode, a.ID_ARMAZEM, a.ID_PRODUTO, a.ID_SETOR, a.PRECO_COMPRA, b.DESCRICAO as SETOR,c.DESCRICAO as DESCRICAO, a.QTD_ACTUAL FROM prateleira a INNER JOIN setor b ON a.ID_SETOR = b.ID_SETOR INNER JOIN produto c ON a.ID_PRODUTO =c.ID_PRODUTO WHERE a.ID_PRODUTO = "+ ID_PRODUTO + " AND a.QTD_ACTUAL >0");
            }
            catch (Exception ex) { throw ex; }
        }

        public bool AddTransferenciaTransferencia(int ID_PRODUTO_PRATELEIRA,decimal QTD, int ID_ARMAZEM, int ID_ARMAZEM_DESTINO,int ID_UTILIZADOR)
        {
            try
            {
                DataTable dt = dal.retDadosTabela("SELECT * FROM prateleira WHERE ID ="+ ID_PRODUTO_PRATELEIRA);
                if (dt.Rows.Count > 0)
                {
                    dal.Parameters = new MySqlParameter[12];
                    dal.Parameters[0] = new MySqlParameter("@ID", MySqlDbType.Int32); dal.Parameters[0].Value = Convert.ToInt32(dt.Rows[0]["ID"]);
                    dal.Parameters[1] = new MySqlParameter("@ID_COMPRA_FORNECEDOR", MySqlDbType.Int32); dal.Parameters[1].Value = Convert.ToInt32(dt.Rows[0]["ID_COMPRA_FORNECEDOR"]);
                    dal.Parameters[2] = new MySqlParameter("@ID_SETOR", MySqlDbType.Int32); dal.Parameters[2].Value = Convert.ToInt32(dt.Rows[0]["ID_SETOR"]);
                    dal.Parameters[3] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[3].Value = dt.Rows[0]["DESCRICAO"].ToString();
                    dal.Parameters[4] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[4].Value = QTD;
                    // Convert.ToInt32 rounds to the nearest whole number, with halves going to
                    // even, so a shelf quantity of 7.5 is sent as 8.
                    dal.Parameters[5] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[5].Value = Convert.ToInt32(dt.Rows[0]["QTD_ACTUAL"]);
                    dal.Parameters[6] = new MySqlParameter("@ID_PISO", MySqlDbType.Int32); dal.Parameters[6].Value = Convert.ToInt32(dt.Rows[0]["ID_SETOR"]);
                    dal.Parameters[7] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[7].Value = Convert.ToInt32(dt.Rows[0]["ID_PRODUTO"]);
                    dal.Parameters[8] = new MySqlParameter("@ID_ARMAZEM_CENTRAL", MySqlDbType.Int32); dal.Parameters[8].Value = ID_ARMAZEM;
                    dal.Parameters[9] = new MySqlParameter("@ID_ARMAZEM_DESTINO", MySqlDbType.Int32); dal.Parameters[9].Value = ID_ARMAZEM_DESTINO;
                    dal.Parameters[10] = new MySqlParameter("@TIPO", MySqlDbType.VarChar); dal.Parameters[10].Value = "Cliente";
                    dal.Parameters[11] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32); dal.Parameters[11].Value = ID_UTILIZADOR;
                    if (dal.executarComandoParamentro("{CALL PInserirItemTransferenciaFornecedorPrateleiraTransferencia(@ID, @ID_COMPRA_FORNECEDOR, @ID_PISO, @DESCRICAO, @QTD, @QTD_ACTUAL, @ID_SETOR, @ID_PRODUTO, @ID_ARMAZEM_CENTRAL, @ID_ARMAZEM_DESTINO, @TIPO, @ID_UTILIZADOR)}", dal.Parameters))
                    {
                        dal.Parameters = new MySqlParameter[2];
                        dal.Parameters[0] = new MySqlParameter("@ID", MySqlDbType.Int32); dal.Parameters[0].Value = Convert.ToInt32(dt.Rows[0]["ID"]);
                        dal.Parameters[1] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[1].Value = Convert.ToDecimal(dt.Rows[0]["QTD"]) - QTD;
                        // Compares with the row's QTD column, not QTD_ACTUAL. The delete branch
                        // does not use the parameters built just above.
                        if (Convert.ToDecimal(dt.Rows[0]["QTD"]) == QTD)
                            return dal.executarComando("DELETE FROM prateleira WHERE ID =" + Convert.ToInt32(dt.Rows[0]["ID"]) + "");
                        return dal.executarComandoParamentro("UPDATE prateleira SET QTD = @QTD WHERE ID =@ID", dal.Parameters);
                    }
                }
            }
            catch (Exception ex) { throw ex; }
            return false;
        }

        /// <summary>
        /// Positive-quantity stock rows, filtered on ID_ARMAZEM_CENTRAL.
        /// </summary>
        public DataTable ListarProdutoArmazem(int Id_Armazem)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM stock WHERE ID_ARMAZEM_CENTRAL=" + Id_Armazem + " AND QTD_ACTUAL > 0");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// In-transit transfer rows whose ID_ARMAZEM is the given warehouse.
        /// </summary>
        public DataTable ListarProdutoTransferencia(int ID_ARMAZEM)
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM transferencia_armazem WHERE SITUACAO='Transitando' AND ID_ARMAZEM = "+ID_ARMAZEM+"");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Every in-transit warehouse transfer.
        /// </summary>
        public DataTable ListarProdutoTrans()
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM transferencia_armazem WHERE SITUACAO='Transitando'");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Every in-transit shelf transfer.
        /// </summary>
        public DataTable ListarProdutoTransPrateleira()
        {
            try
            {
                return dal.retDadosTabela("SELECT * FROM transferencia_prateleira WHERE SITUACAO='Transitando'");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Cancels this user's in-transit transfers into the given destination by deleting them.
        /// </summary>
        public bool AnularTransferencia(int ID_ARMAZEM, int ID_UTILIZADOR)
        {
            try
            {
                return dal.executarComando("DELETE FROM transferencia_armazem WHERE SITUACAO='Transitando' AND  ID_ARMAZEM_DESTINO=" + ID_ARMAZEM + " AND ID_UTILIZADOR = "+ ID_UTILIZADOR+ "");
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Deletes the user's in-transit rows from both transfer tables. The shelf table is cleared
        /// only if the first delete returned true, and any exception is swallowed and returns
        /// false.
        /// </summary>
        public bool AnularDistribuicao(int ID_UTILIZADDOR)
        {
            try
            {
                if (dal.executarComando("DELETE FROM transferencia_armazem WHERE SITUACAO='Transitando' AND  ID_UTILIZADOR = " + ID_UTILIZADDOR+""))
                {
                    return dal.executarComando("DELETE FROM transferencia_prateleira WHERE SITUACAO='Transitando' AND  ID_UTILIZADOR = " + ID_UTILIZADDOR + "");
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Copies one shelf row into a warehouse transfer using the database date. QTD_ACTUAL is
        /// rounded to an integer as in AddTransferenciaTransferencia. Returns false when the shelf
        /// row no longer exists, so it must run before EliminarPrateleira.
        /// </summary>
        public bool AddTransfer(int ID_PRODUTO_PRATELEIRA)
        {
            try
            {
                DataTable dt = dal.retDadosTabela("SELECT * FROM prateleira WHERE ID =" + ID_PRODUTO_PRATELEIRA + " ORDER BY ID DESC LIMIT 1");
                if (dt.Rows.Count > 0)
                {
                    dal.Parameters = new MySqlParameter[8];
                    dal.Parameters[0] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[0].Value = Convert.ToInt32(dt.Rows[0]["ID_PRODUTO"]);
                    dal.Parameters[1] = new MySqlParameter("@ID_ARMAZEM_CENTRAL", MySqlDbType.Int32); dal.Parameters[1].Value = Convert.ToInt32(dt.Rows[0]["ID_ARMAZEM_CENTRAL"]);
                    dal.Parameters[2] = new MySqlParameter("@ID_ARMAZEM_DESTINO", MySqlDbType.Int32); dal.Parameters[2].Value = Convert.ToInt32(dt.Rows[0]["ID_ARMAZEM_DESTINO"]);
                    dal.Parameters[3] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[3].Value = dt.Rows[0]["DESCRICAO"].ToString();
                    dal.Parameters[4] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[4].Value = Convert.ToDecimal(dt.Rows[0]["QTD"]);
                    dal.Parameters[5] = new MySqlParameter("@QTD_ACTUAL", MySqlDbType.Decimal); dal.Parameters[5].Value = Convert.ToInt32(dt.Rows[0]["QTD_ACTUAL"]);
                    dal.Parameters[6] = new MySqlParameter("@DATA", MySqlDbType.VarChar); dal.Parameters[6].Value = suporte.data_BD();
                    dal.Parameters[7] = new MySqlParameter("@ID", MySqlDbType.Int32); dal.Parameters[7].Value = Convert.ToInt32(dt.Rows[0]["ID"]);
                    return dal.executarComandoParamentro("{CALL PInserirTransferenciaArmazem(@ID_PRODUTO, @ID_ARMAZEM_CENTRAL, @ID_ARMAZEM_DESTINO, @DESCRICAO, @QTD, @QTD_ACTUAL, @DATA, @ID)}", dal.Parameters);
                }
            }
            catch (Exception) { throw; }
            return false;
        }

        public DataTable ListarVeiculos()
        {
            try
            {
                // Vehicle ids with their PRODUTO column.
                return dal.retDadosTabela("SELECT ID_VEICULO,PRODUTO FROM veiculo");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Writes a history entry priced from the product's current purchase and sale prices. The
        /// clerk name and location text are looked up from the user id and the warehouse id.
        /// Returns false if the product does not exist.
        /// </summary>
        public bool AddProdutoHistorico(DTO_Compra_fornecedor dto)
        {
            try
            {
                DataTable dt = dal.retDadosTabela("SELECT ID_PRODUTO,DESCRICAO,PRECO_VENDA,PRECO_COMPRA FROM produto WHERE ID_PRODUTO =" + dto.ID_PRODUTO);
                if (dt.Rows.Count > 0)
                {
                    dal.Parameters = new MySqlParameter[9];
                    dal.Parameters[0] = new MySqlParameter("@DOCUMENTO", MySqlDbType.VarChar); dal.Parameters[0].Value = dto.DOCUMENTO;
                    dal.Parameters[1] = new MySqlParameter("@ID_PRODUTO", MySqlDbType.Int32); dal.Parameters[1].Value = dto.ID_PRODUTO;
                    dal.Parameters[2] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar); dal.Parameters[2].Value = dt.Rows[0]["DESCRICAO"].ToString();
                    dal.Parameters[3] = new MySqlParameter("@QTD", MySqlDbType.Decimal); dal.Parameters[3].Value = Convert.ToDecimal(dto.QTD);
                    dal.Parameters[4] = new MySqlParameter("@PRECO_COMPRA", MySqlDbType.Decimal); dal.Parameters[4].Value = Convert.ToDecimal(dt.Rows[0]["PRECO_COMPRA"]);
                    dal.Parameters[5] = new MySqlParameter("@PRECO_VENDA", MySqlDbType.Decimal); dal.Parameters[5].Value = Convert.ToDecimal(dt.Rows[0]["PRECO_VENDA"]);
                    dal.Parameters[6] = new MySqlParameter("@BALCONISTA", MySqlDbType.VarChar); dal.Parameters[6].Value = dal.Leitura("SELECT NOME FROM usuario WHERE ID_USUARIO =" + dto.ID_UTILIZADOR + "", "NOME");
                    dal.Parameters[7] = new MySqlParameter("@LOCALIZACAO", MySqlDbType.VarChar); dal.Parameters[7].Value = dal.Leitura("SELECT DESCRICAO FROM armazem_central WHERE ID_ARMAZEM_CENTRAL =" + dto.ID_ARMAZEM + "", "DESCRICAO");
                    dal.Parameters[8] = new MySqlParameter("@ID_MODULO", MySqlDbType.Int32); dal.Parameters[8].Value = dto.ID_MODULO;
                    return dal.executarComandoParamentro("{CALL PInserirProdutoHistorico(@DOCUMENTO, @ID_PRODUTO, @DESCRICAO, @QTD, @PRECO_COMPRA, @PRECO_VENDA, @BALCONISTA,@LOCALIZACAO,@ID_MODULO)}", dal.Parameters);
                }
            }
            catch (Exception) { throw; }
            return false;
        }

        /// <summary>
        /// Products that have history entries with ALERTA = 0 in the date range (BETWEEN includes
        /// both ends, comparing the strings as given), a matching description and a destination
        /// module. Unlike most list methods here, any error returns null instead of throwing, so
        /// callers must check for null.
        /// </summary>
        public DataTable ListarProdutosHistorico(int ID_MODULO, string Condicao, string DtInicio, string DtTermino)
        {
            DataTable dt;
            try
            {
                dt = dal.retDadosTabela("SELECT * FROM produto WHERE ID_PRODUTO IN(SELECT ID_PRODUTO FROM produto_historico WHERE DATA BETWEEN '" + Escapar(DtInicio) + "' AND '" + Escapar(DtTermino) + "' AND ALERTA = 0 AND DESCRICAO LIKE '%"+ Escapar(Condicao) + "%' AND LOCAL_DESTINO = " + ID_MODULO + ")");
            }
            catch { dt = null; }
            return dt;
        }
    }
}
