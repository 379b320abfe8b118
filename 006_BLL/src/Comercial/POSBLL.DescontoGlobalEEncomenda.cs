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
            // Loads every product row tied to this sale; each row is rewritten below with the
            // discount applied to its unit price.
            DataTable dtT = dic.retDadosTabela("Select * from produto where idpos='" + ID + "'");

            for (int i = 0; i < dtT.Rows.Count; i++)
            {

                // Escaped because these values are concatenated into the lookups that follow.
                string codigoSql = MySqlHelper.EscapeString(dtT.Rows[i]["codigo"].ToString());
                string idposSql = MySqlHelper.EscapeString(dtT.Rows[i]["idpos"].ToString());

                dhz.QUANTIDADESTOCK = dic.Leituradecimal("select quantidadestock from produto where codigo='" + codigoSql + "' ", "quantidadestock");

                dhz.QUANTIDADE = dic.Leituradecimal("Select quantidade from itenspos where produto='" + codigoSql + "' and idpos='" + idposSql + "'", "quantidade");

                dhz.TIPO = dic.Leitura("select tipo from produto where codigo='" + codigoSql + "' ", "tipo");

                dhz.CODIGOPRODUTO = dtT.Rows[i]["codigo"].ToString();

                dhz.IVA = dic.Leituradecimal("select produto.iva from produto where codigo='" + codigoSql + "'", "iva");
                // The TOTAL and DESCONTO computed here are kept on dhz but are not the values sent
                // to the procedure below.
                dhz.TOTAL = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * Convert.ToDecimal(dtT.Rows[i]["quantidade"].ToString());
                dhz.DESCONTO = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * Convert.ToDecimal(descontoPercentual) / 100;

                if (dhz.TIPO == "Bem")
                {
                    // Goods ("Bem") are re-posted only while stock is strictly greater than the
                    // quantity on the sale, so a row whose stock equals its quantity keeps its old
                    // values. Other types skip the stock check.
                    if (dhz.QUANTIDADESTOCK > dhz.QUANTIDADE)
                    {
                        // Discounted unit price. Example: preco 200 with 10% gives 200 - 20 = 180.
                        decimal total = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) - Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * descontoPercentual / 100;
                        dic.Parameters = new MySqlParameter[6];
                        //Adicionando valores a os parametros 

                        dic.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                        dic.Parameters[0].Value = Convert.ToDecimal(dtT.Rows[i]["quantidade"].ToString());

                        dic.Parameters[1] = new MySqlParameter("total", MySqlDbType.Decimal);
                        // The total parameter receives the undiscounted unit price; the discounted
                        // value is sent only through totaliva and desconto.
                        dic.Parameters[1].Value = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString());

                        dic.Parameters[2] = new MySqlParameter("totaliva", MySqlDbType.Decimal);
                        // VAT is taken on the discounted unit price, not on preco times quantity.
                        // Example: 180 at 14% IVA gives 25.2.
                        dic.Parameters[2].Value = total * dhz.IVA / 100;

                        dic.Parameters[3] = new MySqlParameter("desconto", MySqlDbType.Decimal);
                        // Discount per unit, not per line. Example: preco 200 at 10% gives 20
                        // whatever the quantity.
                        dic.Parameters[3].Value = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * descontoPercentual / 100;

                        dic.Parameters[4] = new MySqlParameter("produto", MySqlDbType.VarChar);
                        dic.Parameters[4].Value = dtT.Rows[i]["codigo"].ToString();

                        dic.Parameters[5] = new MySqlParameter("IDArmazem", MySqlDbType.VarChar);
                        // The warehouse id is fixed at "1" here, whatever warehouse the screen is
                        // showing.
                        dic.Parameters[5].Value = "1";

                        dic.executarComandoParamentro("CALL spItensPOS_Novo(NULL, @IDArmazem, @produto, @quantidade, @total, @totaliva, @desconto);", dic.Parameters);
                    }
                }
                else
                {
                    // Same computation as the goods branch; services and other types are re-posted
                    // with no stock condition.
                    decimal total = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) - Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * descontoPercentual / 100;
                    dic.Parameters = new MySqlParameter[6];
                    //Adicionando valores a os parametros 

                    dic.Parameters[0] = new MySqlParameter("quantidade", MySqlDbType.Decimal);
                    dic.Parameters[0].Value = Convert.ToDecimal(dtT.Rows[i]["quantidade"].ToString());

                    dic.Parameters[1] = new MySqlParameter("total", MySqlDbType.Decimal);
                    dic.Parameters[1].Value = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString());

                    dic.Parameters[2] = new MySqlParameter("totaliva", MySqlDbType.Decimal);
                    dic.Parameters[2].Value = total * dhz.IVA / 100;

                    dic.Parameters[3] = new MySqlParameter("desconto", MySqlDbType.Decimal);
                    dic.Parameters[3].Value = Convert.ToDecimal(dtT.Rows[i]["preco"].ToString()) * descontoPercentual / 100;

                    dic.Parameters[4] = new MySqlParameter("produto", MySqlDbType.VarChar);
                    dic.Parameters[4].Value = dtT.Rows[i]["codigo"].ToString();

                    dic.Parameters[5] = new MySqlParameter("IDArmazem", MySqlDbType.VarChar);
                    dic.Parameters[5].Value = "1";

                    dic.executarComandoParamentro("CALL spItensPOS_Novo(NULL, @IDArmazem, @produto, @quantidade, @total, @totaliva, @desconto);", dic.Parameters);
                }
            }
        }
        /// consulta pelos produtos do POS
        public List<POSDTO> ConsultaStock(string pesquisar, string armazem)
        {
            DataTable auxTable = null;
            try
            {
                // The shared lists are cleared and a fresh list is attached, so the result never
                // carries rows from an earlier query.
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<POSDTO>();
                auxTable = ReadProdutoStock(pesquisar, armazem);
                for (int i = 0; i < auxTable.Rows.Count; i++)
                {
                    dhz = new POSDTO();
                    dhz.CODIGO = auxTable.Rows[i]["codigo"].ToString();
                    dhz.PRODUTO = auxTable.Rows[i]["nome"].ToString();
                    // An empty price falls back to the product's own price, which requires codigo
                    // to parse as an int; a non-numeric code throws and ends the loop.
                    dhz.PRECO = auxTable.Rows[i]["preco"].ToString() == "" ? buscarPrecoNoProduto(Convert.ToInt32(auxTable.Rows[i]["codigo"].ToString())) : decimal.Parse(auxTable.Rows[i]["preco"].ToString());
                    dhz.QUANTIDADE = auxTable.Rows[i]["quantidadedestock"].ToString() == "" ? 0 : decimal.Parse(auxTable.Rows[i]["quantidadedestock"].ToString());

                    dhx.Add(dhz);
                }
            }
            catch { }
            return dhx.DataSource as List<POSDTO>;
        }
        /// consulta todos os produtos
        public List<POSDTO> ConsultaTodosStock(string armazem)
        {
            try
            {
                DataTable auxTable;
                string id = "";
                // With a category selected, this fragment is appended to the WHERE clause; with 0
                // no category filter applies.
                if (DTO_pagination.IDCATEGORIA1 != 0) id = "and produto.idcategoria=" + DTO_pagination.IDCATEGORIA1;
                string armazemSql = armazem == null ? null : MySqlHelper.EscapeString(armazem);

                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<POSDTO>();
                // With lot control on, stock is the sum of active lots per product, which is why
                // this query groups by idproduto; the restauracao variant only adds ordering by
                // name.
                if (dhu.Bool("controlo_com_lotes"))
                    auxTable = dic.retDadosTabela("select produto.codigo,produto.nome,produto.idproduto,precovenda AS preco,sum(lote.quantidade) AS qtdatual,produto.tipo from produto inner join produtostockarmazem on produtostockarmazem.idproduto = produto.idproduto inner join lote on produto.idproduto=lote.idproduto where lote.estado='1' and produtostockarmazem.idarmazem='" + armazemSql + "' and produtostockarmazem.idmodulo='" + DTO_configura.IDMUDULO + "' and produto.servicopos='1' and produto.activo='1' " + id + " and (produto.idmodulo='" + DTO_configura.IDMUDULO + "' or '" + DTO_configura.IDMUDULO + "'='0') group by produto.idproduto");
                else if (dhu.Bool("restauracao"))
                    auxTable = dic.retDadosTabela("select produto.codigo,produto.nome,produto.idproduto,precovenda AS preco,produtostockarmazem.quantidadedestock AS qtdatual,produto.tipo from produto inner join produtostockarmazem on produtostockarmazem.idproduto = produto.idproduto where produtostockarmazem.idarmazem='" + armazemSql + "' and produtostockarmazem.idmodulo='" + DTO_configura.IDMUDULO + "' and produto.servicopos='1' and produto.activo='1' " + id + " and (produto.idmodulo='" + DTO_configura.IDMUDULO + "' or '" + DTO_configura.IDMUDULO + "'='0') order by produto.nome");
                else auxTable = dic.retDadosTabela("select produto.codigo,produto.nome,produto.idproduto,precovenda AS preco,produtostockarmazem.quantidadedestock AS qtdatual,produto.tipo from produto inner join produtostockarmazem on produtostockarmazem.idproduto = produto.idproduto where produtostockarmazem.idarmazem='" + armazemSql + "' and produtostockarmazem.idmodulo='" + DTO_configura.IDMUDULO + "' and produto.servicopos='1' and produto.activo='1' " + id + " and (produto.idmodulo='" + DTO_configura.IDMUDULO + "' or '" + DTO_configura.IDMUDULO + "'='0')");
                for (int i = 0; i < auxTable.Rows.Count; i++)
                {
                    dhz = new POSDTO();
                    dhz.CODIGO = auxTable.Rows[i]["codigo"].ToString();
                    dhz.PRODUTO = auxTable.Rows[i]["nome"].ToString();
                    dhz.PRECO = auxTable.Rows[i]["preco"].ToString() == "" ? buscarPrecoNoProduto(Convert.ToInt32(auxTable.Rows[i]["codigo"].ToString())) : decimal.Parse(auxTable.Rows[i]["preco"].ToString());
                    dhz.QUANTIDADE = auxTable.Rows[i]["qtdatual"].ToString() == "" ? 0 : decimal.Parse(auxTable.Rows[i]["qtdatual"].ToString());
                    // The type is looked up by idproduto using the value of codigo, so the two
                    // columns must hold the same value for a type to be found.
                    dhz.TIPO = dic.Leitura("select tipo from produto where idproduto ='" + MySqlHelper.EscapeString(dhz.CODIGO) + "' ", "tipo");
                    dhx.Add(dhz);

                }
            }
            catch { }
            return dhx.DataSource as List<POSDTO>;
        }
        public bool VenderEncomenda(FaturaDTO EntFactura)
        {
            try
            {
                // An order is recorded only when a payment method is set; an empty Pagamento makes
                // the method return true without writing anything.
                if (EntFactura.Pagamento != "")
                {
                    // Date and time come from the database server so the stored values and the
                    // hash below share one clock.
                    EntFactura.Data = did.data_BD();
                    EntFactura.Hora = did.hora_BD();
                    dic.Parameters = new MySqlParameter[31];
                    //Adicionando valores a os parametros 
                    dic.Parameters[0] = new MySqlParameter("codigo", MySqlDbType.VarChar);
                    dic.Parameters[0].Value = EntFactura.Codigo;

                    dic.Parameters[1] = new MySqlParameter("tipo", MySqlDbType.LongText);
                    dic.Parameters[1].Value = EntFactura.Tipo;

                    dic.Parameters[2] = new MySqlParameter("idcliente", MySqlDbType.Int32);
                    dic.Parameters[2].Value = EntFactura.ClienteID;

                    dic.Parameters[3] = new MySqlParameter("lugarentrega", MySqlDbType.LongText);
                    dic.Parameters[3].Value = EntFactura.Lugar_entrega;

                    dic.Parameters[4] = new MySqlParameter("data", MySqlDbType.DateTime);
                    dic.Parameters[4].Value = EntFactura.Data;



                    dic.Parameters[5] = new MySqlParameter("dataentrega", MySqlDbType.DateTime);
                    dic.Parameters[5].Value = EntFactura.Data_entrega;

                    dic.Parameters[6] = new MySqlParameter("valor", MySqlDbType.Decimal);
                    dic.Parameters[6].Value = EntFactura.Valor;

                    dic.Parameters[7] = new MySqlParameter("debito", MySqlDbType.Decimal);
                    dic.Parameters[7].Value = EntFactura.Debito;

                    dic.Parameters[8] = new MySqlParameter("credito", MySqlDbType.Decimal);
                    dic.Parameters[8].Value = EntFactura.Credito;

                    dic.Parameters[9] = new MySqlParameter("iva", MySqlDbType.Decimal);
                    dic.Parameters[9].Value = EntFactura.Iva;

                    dic.Parameters[10] = new MySqlParameter("desconto", MySqlDbType.Decimal);
                    dic.Parameters[10].Value = EntFactura.Desconto;

                    dic.Parameters[11] = new MySqlParameter("pagamento", MySqlDbType.LongText);
                    dic.Parameters[11].Value = EntFactura.Pagamento;

                    dic.Parameters[12] = new MySqlParameter("hashkey", MySqlDbType.LongText);
                    // The invoice hash is built from code, debit, type, and date plus time; these
                    // same values must be stored unchanged or the hash no longer matches the
                    // record.
                    dic.Parameters[12].Value = dhv.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);

                    dic.Parameters[13] = new MySqlParameter("keygenerator", MySqlDbType.LongText);
                    dic.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    dic.Parameters[14] = new MySqlParameter("numfatura", MySqlDbType.LongText);
                    dic.Parameters[14].Value = EntFactura.Codigo;

                    dic.Parameters[15] = new MySqlParameter("hora", MySqlDbType.DateTime);
                    // Hora must be a string Convert.ToDateTime can parse, otherwise the whole call
                    // fails and false is returned.
                    dic.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                    dic.Parameters[16] = new MySqlParameter("pago", MySqlDbType.Decimal);
                    dic.Parameters[16].Value = EntFactura.Pago;

                    dic.Parameters[17] = new MySqlParameter("troco", MySqlDbType.Decimal);
                    dic.Parameters[17].Value = EntFactura.Troco;

                    dic.Parameters[18] = new MySqlParameter("pedidoonline", MySqlDbType.VarChar);
                    dic.Parameters[18].Value = "0";

                    dic.Parameters[19] = new MySqlParameter("endereco", MySqlDbType.VarChar);
                    dic.Parameters[19].Value = EntFactura.Endereco;

                    dic.Parameters[20] = new MySqlParameter("municipio", MySqlDbType.VarChar);
                    dic.Parameters[20].Value = EntFactura.Municipio;

                    dic.Parameters[21] = new MySqlParameter("pais", MySqlDbType.VarChar);
                    dic.Parameters[21].Value = EntFactura.Pais;

                    dic.Parameters[22] = new MySqlParameter("utilizador", MySqlDbType.VarChar);
                    dic.Parameters[22].Value = EntFactura.Cliente;

                    dic.Parameters[23] = new MySqlParameter("idutilizador", MySqlDbType.Int32);
                    dic.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dic.Parameters[24] = new MySqlParameter("contacto", MySqlDbType.VarChar);
                    dic.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dic.Parameters[25] = new MySqlParameter("email", MySqlDbType.VarChar);
                    dic.Parameters[25].Value = "geral@empresa.example";

                    dic.Parameters[26] = new MySqlParameter("observacao", MySqlDbType.VarChar);
                    dic.Parameters[26].Value = EntFactura.Observacao;


                    dic.Parameters[27] = new MySqlParameter("idvendedor", MySqlDbType.Int32);
                    // The seller id is looked up from the pos table by the same id used as
                    // idutilizador.
                    dic.Parameters[27].Value = dic.LeituraInt("select poschaveid from pos where idcliente='" + MySqlHelper.EscapeString(Convert.ToString(ClienteFacturaDTO.IDUSUARIOFACTURA)) + "'", "poschaveid");

                    dic.Parameters[28] = new MySqlParameter("retencao", MySqlDbType.Decimal);
                    dic.Parameters[28].Value = EntFactura.Retencao;

                    dic.Parameters[29] = new MySqlParameter("modulo", MySqlDbType.Int32);
                    dic.Parameters[29].Value = DTO_configura.IDMUDULO;

                    dic.Parameters[30] = new MySqlParameter("contribuinte", MySqlDbType.VarChar);
                    dic.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;


                    // Items are marked as ordered only after the order row is created; if the
                    // procedure reports failure nothing is updated, yet the method still returns
                    // true.
                    if (dic.executarComandoParamentro("CALL spOrdemVenda_Novo(NULL, @codigo, @tipo, @idcliente, @lugarentrega, @data, @dataentrega, @valor, @debito, @credito, @iva, @desconto, @pagamento, @hashkey, @keygenerator ,@numfatura,  @hora, @pago, @troco, @pedidoonline, @endereco, @municipio, @pais, @utilizador, @idutilizador, @contacto,@email,@observacao,@idvendedor,@retencao, @modulo, @contribuinte)", dic.Parameters))
                    {

                        // Items are picked by the invoicing user's id and the invoice type, so all
                        // pending items for that pos and product are flagged together.
                        List<POSDTO> ListPosItem = ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                        foreach (POSDTO pos in ListPosItem)
                        {
                            MySqlParameter[] itemParameters = new MySqlParameter[2];
                            itemParameters[0] = new MySqlParameter("pos", MySqlDbType.VarChar);
                            itemParameters[0].Value = Convert.ToString(ClienteFacturaDTO.IDUSUARIOFACTURA);
                            itemParameters[1] = new MySqlParameter("produto", MySqlDbType.VarChar);
                            itemParameters[1].Value = pos.CODIGO;
                            // The result of each update is ignored; a failed item update does not
                            // stop the loop or change the return value.
                            if (dic.executarComandoParamentro("update itensordemvenda set activo='1',ordemvenda='1' where pos = @pos and produto = @produto", itemParameters))
                            {

                            }
                        }
                    }
                }
            }
            catch { return false; }
            return true;
        }
    }
}
