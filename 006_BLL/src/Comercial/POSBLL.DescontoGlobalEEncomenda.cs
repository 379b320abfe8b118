/*
 * Point-of-sale business logic with three jobs: re-inserting the lines of a sale with a percentage
 * discount, building product lists with price and stock for a warehouse, and turning the current
 * user's sale lines into a sales order. Reads go through acessoDados using SQL built by string
 * concatenation, with some values escaped by MySqlHelper.EscapeString, while writes go through
 * stored procedures or updates with MySqlParameter arrays. The methods share the partial class's
 * linhaPOS, listaLinhasPOS, valoresLidos and acessoDados.Parameters and overwrite them, so values
 * from one call do not survive the next.
 */
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// consulta Desconto geral
        public void decontoGlobal(int ID, decimal descontoPercentual)
        {
            // Each product row whose idpos matches ID drives one loop pass, and an ID with no rows
            // writes nothing. ID is an int, so the concatenation cannot carry quotes.
            DataTable dtT = acessoDados.retDadosTabela("Select * from produto where idpos='" + ID + "'");

            for (int i = 0; i < dtT.Rows.Count; i++)
            {

                // codigo and idpos are escaped because they go into the quoted SQL literals of the
                // lookups below. The procedure parameter later receives the unescaped codigo.
                string codigoSql = MySqlHelper.EscapeString(dtT.Rows[i]["codigo"].ToString());
                string idposSql = MySqlHelper.EscapeString(dtT.Rows[i]["idpos"].ToString());

                // Stock, line quantity, type and IVA each come from a separate single-value query.
                // Only goods compare the stock value with the line quantity.
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal("select quantidadestock from produto where codigo='" + codigoSql + "' ", "quantidadestock");

                linhaPOS.QUANTIDADE = acessoDados.Leituradecimal("Select quantidade from itenspos where produto='" + codigoSql + "' and idpos='" + idposSql + "'", "quantidade");

                linhaPOS.TIPO = acessoDados.Leitura("select tipo from produto where codigo='" + codigoSql + "' ", "tipo");

                linhaPOS.CODIGOPRODUTO = dtT.Rows[i]["codigo"].ToString();

                linhaPOS.IVA = acessoDados.Leituradecimal("select produto.iva from produto where codigo='" + codigoSql + "'", "iva");
                // The TOTAL and DESCONTO computed here are kept on linhaPOS but are not the values sent
                // to the procedure below.
                linhaPOS.TOTAL = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * Convert.ToDecimal(dtT.Rows[i]["quantidade"].ToString());
                linhaPOS.DESCONTO = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * Convert.ToDecimal(descontoPercentual) / 100;

                // The comparison with "Bem" is exact and case-sensitive. Only that type is checked
                // against stock, and every other type is re-inserted without a stock check.
                if (linhaPOS.TIPO == "Bem")
                {
                    // The comparison is strictly greater: with stock 5 and quantity 5 the line is
                    // skipped and nothing is written for it.
                    if (linhaPOS.QUANTIDADESTOCK > linhaPOS.QUANTIDADE)
                    {
                        // The discounted unit price is used only for the IVA amount. With preco
                        // 200 and descontoPercentual 10, total = 200 - 20 = 180. With IVA 14,
                        // totaliva = 180 * 14 / 100 = 25.2, while @total gets the undiscounted 200
                        // and @desconto gets 20. All three are per-unit values, and the row's
                        // quantidade is passed on its own.
                        decimal total = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) - Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * descontoPercentual / 100;
                        acessoDados.Parameters = new MySqlParameter[6];
                        //Adicionando valores a os parametros 

                        acessoDados.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                        acessoDados.Parameters[0].Value = Convert.ToDecimal(dtT.Rows[i]["quantidade"].ToString());

                        acessoDados.Parameters[1] = new MySqlParameter("total", MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString());

                        acessoDados.Parameters[2] = new MySqlParameter("totaliva", MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = total * linhaPOS.IVA / 100;

                        acessoDados.Parameters[3] = new MySqlParameter("desconto", MySqlDbType.Decimal);
                        acessoDados.Parameters[3].Value = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * descontoPercentual / 100;

                        acessoDados.Parameters[4] = new MySqlParameter("produto", MySqlDbType.VarChar);
                        acessoDados.Parameters[4].Value = dtT.Rows[i]["codigo"].ToString();

                        acessoDados.Parameters[5] = new MySqlParameter("IDArmazem", MySqlDbType.VarChar);
                        // The warehouse id is the constant "1" in both branches.
                        acessoDados.Parameters[5].Value = "1";

                        // Parameters bind to the @ placeholders by name, and the first procedure
                        // argument is NULL. The result of the call is not checked, so the loop
                        // moves on to the next row either way.
                        acessoDados.executarComandoParamentro("CALL spItensPOS_Novo(NULL, @IDArmazem, @produto, @quantidade, @total, @totaliva, @desconto);", acessoDados.Parameters);
                    }
                }
                else
                {
                    // Same computation and call as the goods branch above, without the stock
                    // condition.
                    decimal total = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) - Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * descontoPercentual / 100;
                    acessoDados.Parameters = new MySqlParameter[6];
                    //Adicionando valores a os parametros 

                    acessoDados.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = Convert.ToDecimal(dtT.Rows[i]["quantidade"].ToString());

                    acessoDados.Parameters[1] = new MySqlParameter("total", MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString());

                    acessoDados.Parameters[2] = new MySqlParameter("totaliva", MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = total * linhaPOS.IVA / 100;

                    acessoDados.Parameters[3] = new MySqlParameter("desconto", MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * descontoPercentual / 100;

                    acessoDados.Parameters[4] = new MySqlParameter("produto", MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = dtT.Rows[i]["codigo"].ToString();

                    acessoDados.Parameters[5] = new MySqlParameter("IDArmazem", MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = "1";

                    acessoDados.executarComandoParamentro("CALL spItensPOS_Novo(NULL, @IDArmazem, @produto, @quantidade, @total, @totaliva, @desconto);", acessoDados.Parameters);
                }
            }
        }
        /// consulta pelos produtos do POS
        public List<POSDTO> ConsultaStock(string pesquisar, string armazem)
        {
            DataTable auxTable = null;
            try
            {
                // The list and valoresLidos are emptied and given a fresh List<POSDTO> before
                // reading, so each call returns only this query's rows.
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<POSDTO>();
                // The rows must carry codigo, nome, preco and quantidadedestock columns, because
                // the loop reads them by those names.
                auxTable = ReadProdutoStock(pesquisar, armazem);
                for (int i = 0; i < auxTable.Rows.Count; i++)
                {
                    // A new POSDTO is created for each row, so the list holds distinct objects.
                    // linhaPOS is left pointing at the last row read.
                    linhaPOS = new POSDTO();
                    linhaPOS.CODIGO = auxTable.Rows[i]["codigo"].ToString();
                    linhaPOS.PRODUTO = auxTable.Rows[i]["nome"].ToString();
                    // An empty preco, as from a NULL column, falls back to buscarPrecoNoProduto,
                    // which needs codigo to be an integer string. A non-numeric codigo throws, and
                    // the empty catch ends the loop there.
                    linhaPOS.PRECO = auxTable.Rows[i]["preco"].ToString() == "" ? buscarPrecoNoProduto(Convert.ToInt32(auxTable.Rows[i]["codigo"].ToString())) : decimal.Parse(auxTable.Rows[i]["preco"].ToString());
                    // A missing stock value counts as 0 instead of failing the parse.
                    linhaPOS.QUANTIDADE = auxTable.Rows[i]["quantidadedestock"].ToString() == "" ? 0 : decimal.Parse(auxTable.Rows[i]["quantidadedestock"].ToString());

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch { }
            // The catch swallows every error, so the caller gets whatever the list holds at that
            // point rather than an exception. The as-cast yields null if DataSource is not a
            // List<POSDTO>.
            return listaLinhasPOS.DataSource as List<POSDTO>;
        }
        /// consulta todos os produtos
        public List<POSDTO> ConsultaTodosStock(string armazem)
        {
            try
            {
                DataTable auxTable;
                string id = "";
                // A category of 0 means no category filter. Otherwise an extra clause is appended
                // to whichever query runs; for example, IDCATEGORIA1 = 3 gives "and
                // produto.idcategoria=3".
                if (DTO_pagination.IDCATEGORIA1 != 0) id = "and produto.idcategoria=" + DTO_pagination.IDCATEGORIA1;
                // A null armazem stays null and concatenates as an empty string, so the query then
                // matches idarmazem=''.
                string armazemSql = armazem == null ? null : MySqlHelper.EscapeString(armazem);

                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<POSDTO>();
                // Lot control is checked first, so it wins when both settings are on. In this mode
                // quantity is the sum of lote.quantidade over lots with estado '1', grouped per
                // product. The inner join leaves out any product with no such lot.
                if (leitorConfiguracoes.Bool("controlo_com_lotes"))
                    auxTable = acessoDados.retDadosTabela("select produto.codigo,produto.nome,produto.idproduto,precovenda AS preco,sum(lote.quantidade) AS qtdatual,produto.tipo from produto inner join produtostockarmazem on produtostockarmazem.idproduto = produto.idproduto inner join lote on produto.idproduto=lote.idproduto where lote.estado='1' and produtostockarmazem.idarmazem='" + armazemSql + "' and produtostockarmazem.idmodulo='" + DTO_configura.IDMUDULO + "' and produto.servicopos='1' and produto.activo='1' " + id + " and (produto.idmodulo='" + DTO_configura.IDMUDULO + "' or '" + DTO_configura.IDMUDULO + "'='0') group by produto.idproduto");
                else if (leitorConfiguracoes.Bool("restauracao"))
                    auxTable = acessoDados.retDadosTabela("select produto.codigo,produto.nome,produto.idproduto,precovenda AS preco,produtostockarmazem.quantidadedestock AS qtdatual,produto.tipo from produto inner join produtostockarmazem on produtostockarmazem.idproduto = produto.idproduto where produtostockarmazem.idarmazem='" + armazemSql + "' and produtostockarmazem.idmodulo='" + DTO_configura.IDMUDULO + "' and produto.servicopos='1' and produto.activo='1' " + id + " and (produto.idmodulo='" + DTO_configura.IDMUDULO + "' or '" + DTO_configura.IDMUDULO + "'='0') order by produto.nome");
                else auxTable = acessoDados.retDadosTabela("select produto.codigo,produto.nome,produto.idproduto,precovenda AS preco,produtostockarmazem.quantidadedestock AS qtdatual,produto.tipo from produto inner join produtostockarmazem on produtostockarmazem.idproduto = produto.idproduto where produtostockarmazem.idarmazem='" + armazemSql + "' and produtostockarmazem.idmodulo='" + DTO_configura.IDMUDULO + "' and produto.servicopos='1' and produto.activo='1' " + id + " and (produto.idmodulo='" + DTO_configura.IDMUDULO + "' or '" + DTO_configura.IDMUDULO + "'='0')");
                for (int i = 0; i < auxTable.Rows.Count; i++)
                {
                    linhaPOS = new POSDTO();
                    linhaPOS.CODIGO = auxTable.Rows[i]["codigo"].ToString();
                    linhaPOS.PRODUTO = auxTable.Rows[i]["nome"].ToString();
                    linhaPOS.PRECO = auxTable.Rows[i]["preco"].ToString() == "" ? buscarPrecoNoProduto(Convert.ToInt32(auxTable.Rows[i]["codigo"].ToString())) : decimal.Parse(auxTable.Rows[i]["preco"].ToString());
                    // Here the quantity comes from the qtdatual alias, and the product type is
                    // copied too, unlike ConsultaStock.
                    linhaPOS.QUANTIDADE = auxTable.Rows[i]["qtdatual"].ToString() == "" ? 0 : decimal.Parse(auxTable.Rows[i]["qtdatual"].ToString());
                    linhaPOS.TIPO = auxTable.Rows[i]["tipo"].ToString();
                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch { }
            return listaLinhasPOS.DataSource as List<POSDTO>;
        }
        /// <summary>
        /// Creates a sales order from EntFactura through spOrdemVenda_Novo, then flags the current
        /// user's POS lines as ordered. Returns false when the procedure reports failure or
        /// anything throws. Returns true otherwise, including when Pagamento is empty and nothing
        /// is written.
        /// </summary>
        public bool VenderEncomenda(FaturaDTO EntFactura)
        {
            try
            {
                // An empty Pagamento skips all work, yet the method still returns true. A null
                // Pagamento passes this test.
                if (EntFactura.Pagamento != "")
                {
                    // Date and time come from the database, not the local clock, and are written
                    // back into EntFactura. The caller therefore sees the same values that are
                    // hashed and stored.
                    EntFactura.Data = dalSuporte.data_BD();
                    EntFactura.Hora = dalSuporte.hora_BD();
                    acessoDados.Parameters = new MySqlParameter[31];
                    //Adicionando valores a os parametros 
                    acessoDados.Parameters[0] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = EntFactura.Codigo;

                    acessoDados.Parameters[1] = new MySqlParameter("tipo", MySqlDbType.LongText);
                    acessoDados.Parameters[1].Value = EntFactura.Tipo;

                    acessoDados.Parameters[2] = new MySqlParameter("idcliente", MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = EntFactura.ClienteID;

                    acessoDados.Parameters[3] = new MySqlParameter("lugarentrega", MySqlDbType.LongText);
                    acessoDados.Parameters[3].Value = EntFactura.Lugar_entrega;

                    acessoDados.Parameters[4] = new MySqlParameter("data", MySqlDbType.DateTime);
                    acessoDados.Parameters[4].Value = EntFactura.Data;



                    acessoDados.Parameters[5] = new MySqlParameter("dataentrega", MySqlDbType.DateTime);
                    acessoDados.Parameters[5].Value = EntFactura.Data_entrega;

                    acessoDados.Parameters[6] = new MySqlParameter("valor", MySqlDbType.Decimal);
                    acessoDados.Parameters[6].Value = EntFactura.Valor;

                    acessoDados.Parameters[7] = new MySqlParameter("debito", MySqlDbType.Decimal);
                    acessoDados.Parameters[7].Value = EntFactura.Debito;

                    acessoDados.Parameters[8] = new MySqlParameter("credito", MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = EntFactura.Credito;

                    acessoDados.Parameters[9] = new MySqlParameter("iva", MySqlDbType.Decimal);
                    acessoDados.Parameters[9].Value = EntFactura.Iva;

                    acessoDados.Parameters[10] = new MySqlParameter("desconto", MySqlDbType.Decimal);
                    acessoDados.Parameters[10].Value = EntFactura.Desconto;

                    acessoDados.Parameters[11] = new MySqlParameter("pagamento", MySqlDbType.LongText);
                    acessoDados.Parameters[11].Value = EntFactura.Pagamento;

                    acessoDados.Parameters[12] = new MySqlParameter("hashkey", MySqlDbType.LongText);
                    // The hash is built from Codigo, Debito, Tipo, the "Data;Hora" string and Data
                    // as set above, so those fields must be final before this line.
                    acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);

                    acessoDados.Parameters[13] = new MySqlParameter("keygenerator", MySqlDbType.LongText);
                    acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    acessoDados.Parameters[14] = new MySqlParameter("numfatura", MySqlDbType.LongText);
                    // numfatura repeats the order code.
                    acessoDados.Parameters[14].Value = EntFactura.Codigo;

                    acessoDados.Parameters[15] = new MySqlParameter("hora", MySqlDbType.DateTime);
                    // Hora is parsed with Convert.ToDateTime. An unparseable string throws, and
                    // the method then returns false.
                    acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                    acessoDados.Parameters[16] = new MySqlParameter("pago", MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = EntFactura.Pago;

                    acessoDados.Parameters[17] = new MySqlParameter("troco", MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = EntFactura.Troco;

                    acessoDados.Parameters[18] = new MySqlParameter("pedidoonline", MySqlDbType.VarChar);
                    acessoDados.Parameters[18].Value = "0";

                    acessoDados.Parameters[19] = new MySqlParameter("endereco", MySqlDbType.VarChar);
                    acessoDados.Parameters[19].Value = EntFactura.Endereco;

                    acessoDados.Parameters[20] = new MySqlParameter("municipio", MySqlDbType.VarChar);
                    acessoDados.Parameters[20].Value = EntFactura.Municipio;

                    acessoDados.Parameters[21] = new MySqlParameter("pais", MySqlDbType.VarChar);
                    acessoDados.Parameters[21].Value = EntFactura.Pais;

                    acessoDados.Parameters[22] = new MySqlParameter("utilizador", MySqlDbType.VarChar);
                    acessoDados.Parameters[22].Value = EntFactura.Cliente;

                    acessoDados.Parameters[23] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                    acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    acessoDados.Parameters[24] = new MySqlParameter("contacto", MySqlDbType.VarChar);
                    // contacto receives the same user id as idutilizador.
                    acessoDados.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    acessoDados.Parameters[25] = new MySqlParameter("email", MySqlDbType.VarChar);
                    // The email is a fixed string, not a value taken from the order.
                    acessoDados.Parameters[25].Value = "geral@empresa.example";

                    acessoDados.Parameters[26] = new MySqlParameter("observacao", MySqlDbType.VarChar);
                    acessoDados.Parameters[26].Value = EntFactura.Observacao;


                    acessoDados.Parameters[27] = new MySqlParameter("idvendedor", MySqlDbType.Int32);
                    // The seller id is read from pos by the current user id, which is converted to
                    // a string and escaped before it enters the literal.
                    acessoDados.Parameters[27].Value = acessoDados.LeituraInt("select poschaveid from pos where idcliente='" + MySqlHelper.EscapeString(Convert.ToString(ClienteFacturaDTO.IDUSUARIOFACTURA)) + "'", "poschaveid");

                    acessoDados.Parameters[28] = new MySqlParameter("retencao", MySqlDbType.Decimal);
                    acessoDados.Parameters[28].Value = EntFactura.Retencao;

                    acessoDados.Parameters[29] = new MySqlParameter("modulo", MySqlDbType.Int32);
                    acessoDados.Parameters[29].Value = DTO_configura.IDMUDULO;

                    acessoDados.Parameters[30] = new MySqlParameter("contribuinte", MySqlDbType.VarChar);
                    acessoDados.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;


                    // Items are marked as ordered only after the order row is created; if the
                    // procedure reports failure nothing is updated and the method returns false.
                    if (acessoDados.executarComandoParamentro("CALL spOrdemVenda_Novo(NULL, @codigo, @tipo, @idcliente, @lugarentrega, @data, @dataentrega, @valor, @debito, @credito, @iva, @desconto, @pagamento, @hashkey, @keygenerator ,@numfatura,  @hora, @pago, @troco, @pedidoonline, @endereco, @municipio, @pais, @utilizador, @idutilizador, @contacto,@email,@observacao,@idvendedor,@retencao, @modulo, @contribuinte)", acessoDados.Parameters))
                    {

                        // The lines are read only after the order row exists, for the current user
                        // id and the order type.
                        List<POSDTO> ListPosItem = ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                        foreach (POSDTO pos in ListPosItem)
                        {
                            MySqlParameter[] itemParameters = new MySqlParameter[2];
                            itemParameters[0] = new MySqlParameter("pos", MySqlDbType.VarChar);
                            itemParameters[0].Value = Convert.ToString(ClienteFacturaDTO.IDUSUARIOFACTURA);
                            itemParameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                            itemParameters[1].Value = pos.CODIGO;
                            // Each line is matched by pos and produto and set to activo='1',
                            // ordemvenda='1'. A false result for one line neither stops the loop
                            // nor changes the return value.
                            if (acessoDados.executarComandoParamentro("update itensordemvenda set activo='1',ordemvenda='1' where pos = @pos and produto = @produto", itemParameters))
                            {

                            }
                        }
                    }
                    else
                        return false;
                }
            }
            catch { return false; }
            return true;
        }
    }
}
