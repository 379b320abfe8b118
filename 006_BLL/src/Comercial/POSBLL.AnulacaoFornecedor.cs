/*
 * Records a partial cancellation of a supplier invoice and serves the lookups a cancellation
 * screen needs. AnulacaoParcialFornecedor builds a new factura row from the original invoice,
 * reading it back one column per query, and links the two through ID_Factura. Only after that
 * insert succeeds does it hand the products to AnularItensParcial_Fornecedor.
 * ConsultaProdutoItensFornecedor lists items that still have quantity left to cancel, and the
 * small methods run single-row checks on products, categories, exemption reasons and customer
 * discount. Every write goes through the shared bd field, whose Parameters array each write method
 * replaces before executing, so calls on one instance must not overlap.
 */
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using BLL.Configuracao;
using MODEL.Comercial;
using MODEL.Stocks;
using MODEL.Configuracao;
using DAL;
using BLL.Stocks;


namespace BLL.Comercial
{
  public partial class POSBLL
    {
        // Registar anulação de itens dpois de ser feita a venda fiscal emitido a factura ao Fornecedor sem associar se quer o IVA
        public bool AnulacaoParcialFornecedor(FaturaDTO EntFactura, string IDFACTURA, decimal Total, List<DTO_Produto> produtos)
        {
            // Any exception, including one thrown inside AnularItensParcial_Fornecedor, ends in
            // false, and rows already written before the failure are not removed here.
            try
            {
                List<MySql.Data.MySqlClient.MySqlParameter> lsitaSql = new List<MySql.Data.MySqlClient.MySqlParameter>();
                // The escaped ID is only spliced into the read queries below; the ID parameter
                // takes IDFACTURA unchanged because it is bound, not concatenated.
                string idFactura = Escapar(IDFACTURA);

                #region Anular item na factura ativo  //anulaequanto for ativo

                // Data and Hora are refreshed from the database clock on the caller's own DTO, so
                // the object passed in is changed, and these values feed both the Data and Hora
                // columns and the hash below.
                EntFactura.Data = suporte.data_BD();
                EntFactura.Hora = suporte.hora_BD();
                bd.Parameters = new MySql.Data.MySqlClient.MySqlParameter[29];
                bd.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("Codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[0].Value = EntFactura.Codigo;
                bd.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("Tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[1].Value = EntFactura.Tipo;
                bd.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Credito", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // From here most columns are copied from the original invoice, each through its
                // own select on the same ID, so the new row inherits its credit, state, currency,
                // cost centre and payment method.
                bd.Parameters[2].Value = bd.Leitura($"select Credito from factura  where ID='{idFactura}'", "Credito");
                bd.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("I_Debito", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[3].Value = bd.Leitura($"select I_Debito from factura  where ID='{idFactura}'", "I_Debito");
                bd.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("Data", MySql.Data.MySqlClient.MySqlDbType.Datetime);
                bd.Parameters[4].Value = EntFactura.Data;
                bd.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("DataENTREGA", MySql.Data.MySqlClient.MySqlDbType.Datetime);
                // The "HH" pattern is a 24-hour clock, so 15:30 is written as 15:30; the date part
                // is kept as read.
                bd.Parameters[5].Value = Convert.ToDateTime(bd.Leitura($"select Data from factura  where ID='{idFactura}'", "Data")).ToString("yyyy-MM-dd HH:mm");
                bd.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("Debitorestante", MySql.Data.MySqlClient.MySqlDbType.Double);
                bd.Parameters[6].Value = bd.Leituradecimal($"select Debitorestante from factura  where ID='{idFactura}'", "Debitorestante");
                bd.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("Entregue", MySql.Data.MySqlClient.MySqlDbType.Double);
                // Entregue receives the original invoice's Debito while Debito receives the Total
                // passed in; an invoice of 10000 cancelled for 2500 gives Entregue 10000 and
                // Debito 2500.
                bd.Parameters[7].Value = bd.Leituradecimal($"select Debito from factura  where ID='{idFactura}'", "Debito");
                bd.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("Debito", MySql.Data.MySqlClient.MySqlDbType.Double);
                bd.Parameters[8].Value = Total;
                bd.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("Troco", MySql.Data.MySqlClient.MySqlDbType.Double);
                bd.Parameters[9].Value = bd.Leituradecimal($"select Troco from factura  where ID='{idFactura}'", "Troco");
                bd.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("Desconto", MySql.Data.MySqlClient.MySqlDbType.Double);
                bd.Parameters[10].Value = bd.Leituradecimal($"select Desconto from factura  where ID='{idFactura}'", "Desconto");
                bd.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("Estado", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[11].Value = bd.Leitura($"select Estado from factura  where ID='{idFactura}'", "Estado");
                bd.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("HASH", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The hash covers the code, the DTO's Debito, the type, date and time joined by
                // ";" and the date again; it reads EntFactura.Debito rather than Total, so what is
                // signed depends on that field.
                bd.Parameters[12].Value = rsa.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);
                bd.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("Chave", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                bd.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("ID", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // This value binds @ID, which the insert writes into ID_Factura, not ID; the new
                // row's own key comes from UUID().
                bd.Parameters[14].Value = IDFACTURA;
                bd.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("Hora", MySql.Data.MySqlClient.MySqlDbType.Datetime);  // aqui mudo a data da factura porque esta indo de volta a data da venda
                // A Hora string that Convert.ToDateTime cannot parse throws, and the method
                // returns false.
                bd.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                bd.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("Impresso", MySql.Data.MySqlClient.MySqlDbType.Double);
                bd.Parameters[16].Value = bd.Leituradecimal($"select Impresso from factura  where ID='{idFactura}'", "Impresso");
                bd.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("Cambio", MySql.Data.MySqlClient.MySqlDbType.Double);
                bd.Parameters[17].Value = bd.Leituradecimal($"select Cambio from factura  where ID='{idFactura}'", "Cambio");
                bd.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("IDLOJA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // IDLOJA comes from the current configuration instead of the original invoice.
                bd.Parameters[18].Value = configuracao.Idloja;
                bd.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("CENTROCUSTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[19].Value = bd.Leitura($"select CENTROCUSTO from factura  where ID='{idFactura}'", "CENTROCUSTO");
                bd.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("Moeda", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[20].Value = bd.Leitura($"select Moeda from factura  where ID='{idFactura}'", "Moeda");
                bd.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("CONTACONTABILIDADE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[21].Value = bd.Leitura($"select CONTACONTABILIDADE from factura  where ID='{idFactura}'", "CONTACONTABILIDADE");
                bd.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("MEIOPAGAMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar); // indo de volta o meio de Pagamento
                bd.Parameters[22].Value = bd.Leitura($"select MEIOPAGAMENTO from factura  where ID='{idFactura}'", "MEIOPAGAMENTO");
                bd.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("IDUTILIZADORMOEDA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The user-currency id and, further down, the user number both derive from the
                // static ClienteFacturaDTO.IDUSUARIOFACTURA, the latter resolved through
                // FuncUsuario.
                bd.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                bd.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("CODIGOUNICO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[24].Value = string.Empty;
                bd.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("MULTICAIXAMOVEL", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[25].Value = suporte.criptografia();
                bd.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("OBSERVACAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                bd.Parameters[26].Value = EntFactura.Observacao;
                bd.Parameters[27] = new MySql.Data.MySqlClient.MySqlParameter("UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                bd.Parameters[27].Value = bd.LeituraInt($"select USUARIO from FuncUsuario where IDUSUARIO ={ClienteFacturaDTO.IDUSUARIOFACTURA}", "USUARIO");
                bd.Parameters[28] = new MySql.Data.MySqlClient.MySqlParameter("IDMODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                bd.Parameters[28].Value = DTO_configura.IDMUDULO;
                // Column and value lists must stay in the same order; the SQL stores the discount
                // negated, so an original Desconto of 150 lands as -150 in the cancellation row.
                if (bd.executarComandoParamentro("INSERT INTO factura (ID,Codigo,Tipo,Credito,I_Debito,Data,DataENTREGA,Debitorestante, Entregue , Debito, Troco, Desconto , Estado, HASH , Chave, ID_Factura,Hora,Impresso ,Cambio,IDLOJA,CENTROCUSTO,Moeda,CONTACONTABILIDADE,MEIOPAGAMENTO,IDUTILIZADORMOEDA,CODIGOUNICO,MULTICAIXAMOVEL,OBSERVACAO,UTILIZADOR,IDMODULO) value" +
                                                                       " ( UUID(),@Codigo,@Tipo, @Credito, @I_Debito,@Data,@DataENTREGA,@Debitorestante,@Entregue,@Debito, @Troco, -@Desconto , @Estado, @HASH ,@Chave,@ID,@Hora, @Impresso ,@Cambio,@IDLOJA,@CENTROCUSTO,@Moeda,@CONTACONTABILIDADE,@MEIOPAGAMENTO,@IDUTILIZADORMOEDA,@CODIGOUNICO,@MULTICAIXAMOVEL,@OBSERVACAO,@UTILIZADOR,@IDMODULO)", bd.Parameters))
                {
                    // Only when the insert succeeds is the result of cancelling the items
                    // returned; if the insert reports failure, the method falls through and
                    // returns false.
                    return AnularItensParcial_Fornecedor(EntFactura, IDFACTURA, produtos);
                }
                #endregion
            }
            catch
            {
                return false;
            }
            // Reached only when executarComandoParamentro reports that the insert did not go
            // through.
            return false;
        }


        /// <summary>
        /// These instances are created once per POSBLL and reused across calls, so lists such as
        /// leituras, colunas and listaPOS keep their contents until the next method clears them.
        /// </summary>
        private DAL_ecomendasOnlineDrarorix ecomendasOnline = new DAL_ecomendasOnlineDrarorix();
        private BLL.Configuracao.config_BLL configBLL = new config_BLL();
        private DAL.Configuracao.DAL_RSA rsa = new DAL.Configuracao.DAL_RSA();
        private VendaDTO venda = new VendaDTO();
        /// <summary>
        /// listaPOS wraps the list returned by ConsultaProdutoItensFornecedor, so clearing it
        /// clears that list.
        /// </summary>
        private System.Windows.Forms.BindingSource listaPOS = new System.Windows.Forms.BindingSource();
        private List<string> leituras = new List<string>();
        private POSDTO pos = new POSDTO();
        /// <summary>
        /// bd carries the Parameters array used by every write here; each write method replaces the
        /// array before executing.
        /// </summary>
        private bd bd = new bd();
        private DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        private List<string> colunas = new List<string>();
        private BLL_CarrinhoEntada carrinhoEntrada = new BLL_CarrinhoEntada();
        private bll_POSServico posServico = new bll_POSServico();
        private BLL.SMS.BLL__Sms sms = new BLL.SMS.BLL__Sms();
        private MODEL.SMS.DTO_SMS dadosSms = new MODEL.SMS.DTO_SMS();
        private MODEL.Sollazo.DTO_Acesso acesso = new MODEL.Sollazo.DTO_Acesso();
        private BLL.Sollazo.bllPagamentosSollazo pagamentos = new BLL.Sollazo.bllPagamentosSollazo();


        // Itens da factura do fornecedor que ainda podem ser anulados
        public List<POSDTO> ConsultaProdutoItensFornecedor(string CodPos)
        {
            try
            {
                // Clearing the binding source empties the list the previous call returned, since
                // that list was its DataSource; a caller keeping an earlier result sees it
                // emptied.
                listaPOS.Clear();
                leituras.Clear();
                // A fresh list becomes the DataSource, so Add below appends into it and the final
                // cast returns exactly this list.
                listaPOS.DataSource = new List<POSDTO>();
                // Only items with quantity left to cancel are read: QUANTIDADE 5 and ANULAR 2
                // appear with 3 in the ANULAR column, while a fully cancelled item (5 and 5) is
                // left out.
                bd.LeituraLista(leituras, $"SELECT I.CODIGOPRODUTO,I.PRODUTONOME,I.QUANTIDADE,I.PRECO,I.IVA,I.DESCONTO,I.TOTAL,(I.QUANTIDADE-I.ANULAR) AS ANULAR,I.ID_COMPRA_FORNECEDOR from itensfactura AS I WHERE I.ID_FACTURA = '{Escapar(CodPos)}' and (I.QUANTIDADE-I.ANULAR)>0;", ColunasItens());
                
                
                // The body reads one item's values in the select's column order, advancing i as it
                // goes.
                for (int i = 0; i < leituras.Count; i++)
                {
                    pos = new POSDTO();
                    pos.CODIGO = leituras[i++].ToString();
                    pos.PRODUTO = leituras[i++].ToString();
                    pos.QUANTIDADE = Convert.ToDecimal( leituras[i++].ToString());
                    pos.PRECO = Convert.ToDecimal(leituras[i++].ToString());
                    // The fifth column (I.IVA) is the VAT rate stored on the item.
                    pos.IVA = Convert.ToDecimal(leituras[i++].ToString());
                    pos.DESCONTO = Convert.ToDecimal(leituras[i++].ToString());
                    pos.TOTAL = Convert.ToDecimal(leituras[i++].ToString());
                    // ANULARQTD therefore holds the quantity still available for cancellation, not
                    // the quantity already cancelled.
                    pos.ANULARQTD = Convert.ToDecimal(leituras[i++].ToString());
                    // A conversion failure stops the loop, and the empty catch then returns the
                    // items added so far.
                    pos.ID_COMPRA_FORNECEDOR =Convert.ToInt32(leituras[i++].ToString());

                        listaPOS.Add(pos);
                }
            }
            catch
            {
            }
            // Returns the list attached at the start, empty when the query found nothing.
            return listaPOS.DataSource as List<POSDTO>;
        }

        
        /// <summary>
        /// Refills the shared colunas field and returns that same reference, so a held result
        /// changes on the next call.
        /// </summary>
        private List<string> ColunasItens()
        {
            colunas.Clear();
            colunas.Add("I.TAMANHO");
            colunas.Add("I.PRODUTONOME");
            colunas.Add("I.OBSERVACAO");
            colunas.Add("I.N_SERIE");
            colunas.Add("I.TAMANHO");
            colunas.Add("I.DESCONTO");
            colunas.Add("I.ID_ITEMFACTURA");
            colunas.Add("I.FUNCIONARIO");
            colunas.Add("I.N_SERVIO");

            return colunas;

        }

        

        // PESQUISA SE A CATEGORIA DO PRODUTO NÃO PODE SER COLOCADA EM INVENTARIO
        public bool CategoriaEnventario(string ID)
        {
            // The query matches a row only when the category has type 'Serviço' or 'Diplomata',
            // and bd.LeituraBool turns that query into the result.
            return bd.LeituraBool($"SELECT TIPOPRODUTO FROM produtocategoria where ID ='{Escapar(ID)}' and TIPOPRODUTO IN ('Serviço','Diplomata');");
        }
        // PESQUISA PRODUTOS INATIVOS PARA NÃO COLOCAR EM STOCK
        public bool ProdutoEnventario(string ID)
        {
            // Matches only when the product's LEITURA is 'Serviço' or 'Inativo'.
            return bd.LeituraBool($"SELECT LEITURA FROM produto where ID ='{Escapar(ID)}' and LEITURA IN ('Serviço','Inativo');");
        }
        // ESTADO DE VENDER 
        public bool EstadoVender_Produto(string ID)
        {
            // Matches only when ESTADOVENDER is 'Inativo'.
            return bd.LeituraBool($"SELECT ESTADOVENDER FROM produto where ID ='{Escapar(ID)}' and ESTADOVENDER IN ('Inativo');");
        }
        //Causa do movimento motivo
        public bool Motivoisessao(string ID)
        {
            // Runs exactly the same SQL as MotivoIva, so both give the same result for the same
            // code.
            return bd.LeituraBool($"select motivo_isen from motivo_isen where COD = '{Escapar(ID)}'");
        }

        public bool RegimeGeral()
        {
            return bd.LeituraBool("select Nom_motiv from motivo_isen where COD = '65'");
        }
        // SE NÃO TIVER IVA A ZERO
        public bool MotivoIva(string ID)
        {
            return bd.LeituraBool($"select motivo_isen from motivo_isen where COD = '{Escapar(ID)}'");
        }
       // OBSERVAÇÃO DO PRODUTO
        public string ProdutoOBS(int ID)
        {
         // The three observation methods run the same query on the same column, read back as
         // OBSERVACAO; the integer ID goes straight into the SQL.
         return   bd.Leitura($"select observacao from produto where ID = {ID}","OBSERVACAO");
        }
        public string ProdutoOBSFG(int ID)
        {
            return bd.Leitura($"select OBSERVACAO from produto where ID = {ID}", "OBSERVACAO");
        }

        public string ProdutoOBSServico(int ID)
        {
            return bd.Leitura($"select OBSERVACAO from produto where ID = {ID}", "OBSERVACAO");
        }

        

        // Pegar o desconto Global do cliente
        public decimal DescontoGlobalCliente(int ID_Entidade)
        {
           // Reads the entity's DESCONTO column, with the integer ID placed directly in the SQL.
           return bd.Leituradecimal($"select DESCONTO from entidade where ID = {ID_Entidade}", "DESCONTO");
        }

        // Colocar itens no NotaPagamento
        public bool CadItensNotaPagamento(List<string> lista , string doc)
        {
            // An odd-length list or a quantity that decimal.Parse rejects throws and returns
            // false, but rows inserted for earlier pairs stay in itensNota_Pagamento.
            try
            {
                // The list alternates product and quantity: the i++ in the body plus the loop step
                // move two places per pass, so ["A","2","B","1.5"] gives two inserts.
                for (var i = 0; i < lista.Count; i++)
                {
                    bd.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                    bd.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DOCUMENTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    bd.Parameters[0].Value = doc;
                    bd.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("PRODUTO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    bd.Parameters[1].Value = lista[i++];
                    bd.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("Quantidade", MySql.Data.MySqlClient.MySqlDbType.Double);
                    bd.Parameters[2].Value = decimal.Parse(lista[i]);

                    // The insert result is ignored, so a row that fails without throwing neither
                    // stops the loop nor changes the return value.
                    if (bd.executarComandoParamentro("INSERT INTO itensNota_Pagamento(DOCUMENTO,PRODUTO,Quantidade) VALUES(@DOCUMENTO,@PRODUTO,@Quantidade);", bd.Parameters))
                    {
                        //não faz Nada 
                    }
                }
            }
            catch (Exception )
            {
                return false;
            }
            return true;
        }



    }
}
