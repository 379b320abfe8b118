/*
 * Runs the point-of-sale and stock database writes and reads: entry documents and their items,
 * write-off documents and their items, invoices, and lines of a temporary transport guide, plus
 * lookups of debt, tax, stock and line quantities. Each write method puts a new parameter array on
 * the shared dalc object and then runs a SQL statement taken from Referencia.configURLComercial,
 * so calls on one instance must not interleave. Several methods use the pos and EntVenda objects
 * as scratch state and overwrite their fields on every call. Most read queries are built by
 * joining configured SQL fragments with string values passed through EscaparSql.
 */
using DAL;
using DAL.Comercial;
using DAL.Configuracao;
using MODEL.Comercial;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {

        /// <summary>
        /// Holds the table returned by formaPagamentoSemSollazo. It is replaced on every call, so
        /// the caller gets the same object that this field points to.
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Returns null when valor is null. Otherwise it calls ToString and then
        /// MySqlHelper.EscapeString, which backslash-escapes quotes and similar characters so the
        /// text can sit inside quotes in a concatenated query. When a null result is concatenated
        /// into a query it adds nothing, because C# turns a null string into an empty one.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor.ToString());
        }

        /// <summary>
        /// Inserts the entry header first and then one item for each row of the entry cart. It
        /// returns true only when the header insert succeeds, every item insert succeeds and the
        /// cart has at least one row. If an item fails, the method returns false at once, and the
        /// header and any earlier items have already been executed.
        /// </summary>
        public Boolean CriarDocumentoEntrada(FaturaDTO EntFactura, DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {
            #region Criar Documento Entrada

            //Chamar as identificacoes
            dalc.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
            // The parameter order and names must match the placeholders in Txt_Qr_Entrada. The
            // array holds exactly eight entries.
            dalc.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?_Factura", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalc.Parameters[0].Value = EntFactura.Codigo;
            dalc.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?_Utilizador", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalc.Parameters[1].Value = EntFactura.Id_Utilizador;
            dalc.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("?_Data", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalc.Parameters[2].Value = EntFactura.Data;
            dalc.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("?_Hora", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalc.Parameters[3].Value = EntFactura.Hora;
            dalc.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("?_Tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalc.Parameters[4].Value = EntFactura.Tipo;
            dalc.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("?_Debito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // Debito and Credito are always written as 0 for an entry document. Only Valor carries
            // an amount.
            dalc.Parameters[5].Value = 0;
            dalc.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("?_Credito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalc.Parameters[6].Value = 0;
            dalc.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("?_Valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalc.Parameters[7].Value = EntFactura.Valor;

            // The cart is read only after the header insert reports success. If the header insert
            // fails, no items are attempted and the method returns false.
            if (dalc.executarComandoParamentro(Referencia.configURLComercial.Txt_Qr_Entrada, dalc.Parameters))
            {

                // The cart is looked up with the DTO the caller passes in. The rows it returns
                // drive the item loop below.
                DataTable dtCarrinhoEntrada = carrinhoEntrada.BuscarCarrinhoEntrada(dTO_CarrinhoEntrada);

                for (int i = 0; i < dtCarrinhoEntrada.Rows.Count; i++)
                {

                    // EntVenda is a single shared object that each row overwrites. After the loop
                    // it holds the values of the last row.
                    EntVenda.Codigo = dtCarrinhoEntrada.Rows[i][Referencia.configURLComercial.Txt_CodigoProduto].ToString();
                    EntVenda.Nome = dtCarrinhoEntrada.Rows[i][Referencia.configURLComercial.txt_designacao].ToString();
                    // The cell goes through ToString before Convert.ToDecimal, which parses with
                    // the current culture. A DBNull cell becomes an empty string, so
                    // Convert.ToDecimal throws a FormatException, and nothing here catches it.
                    EntVenda.Motante = Convert.ToDecimal(dtCarrinhoEntrada.Rows[i][Referencia.configURLComercial.txt_preconormal].ToString());
                    EntVenda.Quantidade = Convert.ToDecimal(dtCarrinhoEntrada.Rows[i][Referencia.configURLComercial.Txt_Quantidade].ToString());


                    #region Gravacao na base de dados das identificacoes

                    //Adquirir as informacoes
                    dalc.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    // Each item gets a new seven-entry array, which replaces the header's array on
                    // dalc.
                    dalc.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?_Nome", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[0].Value = EntVenda.Nome;

                    // The decimal Quantidade is sent through a parameter declared as Int32.
                    dalc.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?_Quantidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalc.Parameters[1].Value = EntVenda.Quantidade;

                    dalc.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("?_Codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalc.Parameters[2].Value = EntVenda.Codigo;

                    dalc.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("?_Documento", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // Each item is linked to its document through the header's Codigo.
                    dalc.Parameters[3].Value = EntFactura.Codigo;

                    dalc.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("?_Motante", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[4].Value = EntVenda.Motante;

                    dalc.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("?_Idutlizador", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // Runs one extra query for every cart row to read cont_utilizador for the
                    // invoice's user. Id_Utilizador is concatenated into the SQL as it is.
                    dalc.Parameters[5].Value = dalc.LeituraInt("select cont_utilizador from utilizador where id_utilizador = " + EntFactura.Id_Utilizador, "cont_utilizador");

                    dalc.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("?_Data", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[6].Value = EntFactura.Data;

                    // The first failed item insert stops the loop and makes the method return
                    // false.
                    if (!dalc.executarComandoParamentro(Referencia.configURLComercial.Txt_Qr_createItemEntrada, dalc.Parameters))
                        return false;
                    #endregion

                }

                // An empty cart returns false even though the header row was already inserted.
                return dtCarrinhoEntrada.Rows.Count > 0;
            }
            #endregion

            // Reached only when the header insert fails.
            return false;
        }

        /// <summary>
        /// Builds a numbering query from configured fragments, the year from data_BD_ANO and the
        /// country indicator for Tipo and the level id. It passes that query, Tipo and the series
        /// to CodigoFactura, which returns the next document code.
        /// </summary>
        public string NOrdem(string Tipo)
        {
            //Atribuicao do nr do recibo
            return dalsuporte.CodigoFactura(Referencia.configURLComercial.GerarNEnt + dalsuporte.data_BD_ANO() + Referencia.configURLComercial.nr + dalsuporte.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, Tipo) + Referencia.configURLComercial.GerarN, Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }

        //METODO PARA CRIAR DOCUMENTO DE BAIXA
        public Boolean CriarDocumentoBaixa(FaturaDTO EntFactura)
        {

            #region Criar Documento Entrada

            //condicionar
            if (dalc.executarComando(Referencia.configURLComercial.Txt_Qr_CreateDocBaixa + EscaparSql(EntFactura.Codigo) + Referencia.configURLComercial.aspeFig + 1 + Referencia.configURLComercial.V_vigula_aspasimples + EscaparSql(EntFactura.Data) + Referencia.configURLComercial.a_aspparentese + EscaparSql(EntFactura.Hora) + Referencia.configURLComercial.a_aspparentese + EscaparSql(EntFactura.Tipo) + Referencia.configURLComercial.V_apaspardiretat1))
            {
                // The write-off header is a single concatenated statement. It holds the escaped
                // Codigo, a literal 1, the escaped Data, Hora and Tipo, and configured quote and
                // bracket fragments between them. The method returns true when executarComando
                // reports success.
                return true;
            }


            #endregion

            // Reached when the write-off statement reports failure.
            return false;
        }


        //METODO DE CONULTA DE DEBITOS
        public decimal buscarDebitoCliente(FaturaDTO EntFactura)
        {
            // Puts ClienteID directly between Txt_Qr_ReurnDebito and fecP and reads the decimal
            // under the credito column name. The result is whatever Leituradecimal returns for
            // that query.
            return dalc.Leituradecimal(Referencia.configURLComercial.Txt_Qr_ReurnDebito + EntFactura.ClienteID + Referencia.configURLComercial.fecP, Referencia.configURLComercial.credito);
        }




        //METODO PARA CRIAR ITEN BAIXA
        public Boolean CriarItenBaixa(VendaDTO EntVenda, string IdDocumento)
        {

            #region Gravacao na base de dados das identificacoes

            //Adquirir as informacoes
            dalc.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            // A write-off item has five parameters: name, quantity, product code, document and
            // amount. Unlike an entry item, it has no user or date. IdDocumento is written to
            // ?_Documento, which ties the line to a write-off header by its code.
            dalc.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?_Nome", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalc.Parameters[0].Value = EntVenda.Nome;

            // Quantidade is a decimal sent through a parameter declared as Int32, as in the entry
            // items.
            dalc.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?_Quantidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalc.Parameters[1].Value = EntVenda.Quantidade;

            dalc.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("?_Codigo", MySql.Data.MySqlClient.MySqlDbType.Int32);
            dalc.Parameters[2].Value = EntVenda.Codigo;

            dalc.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("?_Documento", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalc.Parameters[3].Value = IdDocumento;

            dalc.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("?_Motante", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalc.Parameters[4].Value = EntVenda.Motante;

            // True means the configured item insert reported success. Any other outcome returns
            // false, and no exception handling is added here.
            if (dalc.executarComandoParamentro(Referencia.configURLComercial.Txt_Qr_CreateItenDocBaixa, dalc.Parameters))
            {
                return true;
            }

            #endregion

            return false;
        }

        /// <summary>
        /// Returns the rows of the configured payment-method query.
        /// </summary>
        public DataTable formaPagamentoSemSollazo()
        {
            dt = new DataTable();
            // The table from retDadosTabela replaces the one created on the line above and is also
            // kept in dt.
            dt = dalc.retDadosTabela(Referencia.configURLComercial.Txt_Qr_RetornarformaPagamento);
            return dt;


        }

        #region ESCOLHA DE COLUNAS DATATABLE ACUMULADO

        /// <summary>
        /// Every column-list helper clears and refills the same ColunaDatatable list and returns
        /// that instance. A caller that keeps a list from one helper will see its contents change
        /// when another helper runs. This one leaves two entries.
        /// </summary>
        List<string> acumulado()
        {
            ColunaDatatable.Clear();
            ColunaDatatable.Add(Referencia.configURLComercial.i);

            ColunaDatatable.Add(Referencia.configURLComercial.e);
            return ColunaDatatable;
        }
        #endregion

        #region ESCOLHA DE COLUNAS DATATABLE VENDA
        /// <summary>
        /// Fills the shared list with the product code, the designation and two more configured
        /// column names.
        /// </summary>
        List<string> venda()
        {
            ColunaDatatable.Clear();
            ColunaDatatable.Add(Referencia.configURLComercial.Txt_CodigoProduto);
            ColunaDatatable.Add(Referencia.configURLComercial.txt_designacao);
            ColunaDatatable.Add(Referencia.configURLComercial.w);
            ColunaDatatable.Add(Referencia.configURLComercial.x);
            return ColunaDatatable;
        }
        /// <summary>
        /// Produces the same four entries, in the same order, as venda.
        /// </summary>
        List<string> vendaEntrada()
        {
            ColunaDatatable.Clear();
            ColunaDatatable.Add(Referencia.configURLComercial.Txt_CodigoProduto);
            ColunaDatatable.Add(Referencia.configURLComercial.txt_designacao);
            ColunaDatatable.Add(Referencia.configURLComercial.w);
            ColunaDatatable.Add(Referencia.configURLComercial.x);
            return ColunaDatatable;
        }
        /// <summary>
        /// Fills the shared list with six names: code, product, quantity, IVA, discount and total.
        /// </summary>
        List<string> vendaTemporaria()
        {
            ColunaDatatable.Clear();
            ColunaDatatable.Add(Referencia.configURLComercial.codigo);
            ColunaDatatable.Add(Referencia.configURLComercial.produto);
            ColunaDatatable.Add(Referencia.configURLComercial.quantidade);
            ColunaDatatable.Add(Referencia.configURLComercial.iva);
            ColunaDatatable.Add(Referencia.configURLComercial.desconto);
            ColunaDatatable.Add(Referencia.configURLComercial.total);
            return ColunaDatatable;
        }

        #endregion

        //METODO DEVOLVE O TAXA DO PRODUTO ATRAVEZ DO CODIGO DO PRODUTO
        public decimal taxaproduto(string IDproduto)
        {
            // Places the escaped product id between Txt_Qr_ReturnTaxa and fecP and reads the iva
            // column as a decimal.
            return dalc.Leituradecimal(Referencia.configURLComercial.Txt_Qr_ReturnTaxa + EscaparSql(IDproduto) + Referencia.configURLComercial.fecP, Referencia.configURLComercial.iva);
        }


        /// <summary>
        /// Metodo que retorna a qunatidade existente do produto no stock 18122024
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        private decimal retQuantidadeStock(string codigo)
        {
            // Adds 1 to the stored stock figure.
            return dalc.Leituradecimal(Referencia.configURLComercial.o + EscaparSql(codigo) + Referencia.configURLComercial.p, Referencia.configURLComercial.x) + 1;
        }

        //METODO DE LOAD DA INFORMACAO DE QUANTIDADE DO PRODUTO DE UMA DETERNINADA FACTURA 22022025 CONDICIONAMENTO QUE VERIFICAR A ULTIMA QUANDIDADE COM A QUANTIAN ADICIONADA
        public decimal QTDATUAL(string ID, decimal quantidade)
        {

            // When the PermitirStockNegativo setting is false, it returns the quantity already
            // stored for item ID and the current invoicing user plus the new quantidade. For
            // example, 3 stored plus 2 returns 5. When negative stock is allowed, it returns
            // quantidade unchanged, so 2 stays 2 and no query runs.
            if (!obj_Configuracao.Bool(Referencia.configURLComercial.PermitirStockNegativo))
                return dalc.Leituradecimal(Referencia.configURLComercial.Txt_Qr_ReceberQuantidadeItem + EscaparSql(ID) + Referencia.configURLComercial.and + ClienteFacturaDTO.IDUSUARIOFACTURA + Referencia.configURLComercial.AndClientIDI, Referencia.configURLComercial.x) + quantidade;
            else
                return quantidade;
        }

        /// <summary>
        /// Reads one decimal for the escaped invoice id, using the configured pegarQuantidade query
        /// and the x column.
        /// </summary>
        public decimal quantidadestock(string IDfactura)
        {
            return dalc.Leituradecimal(Referencia.configURLComercial.txt_Qr_pegarQuantidade + EscaparSql(IDfactura) + Referencia.configURLComercial.fecP, Referencia.configURLComercial.x);
        }
        /// <summary>
        /// Metodo que soma a quantidade que foi informada pelo utilizador na factura caso ja exista na base de dado indenpendete do CONDICIONAMENTO DE NEGATIVO,
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="quantidade"></param>
        /// <returns></returns>
        private decimal AQTDMais(string codigo, decimal quantidade)
        {
            // Returns the stored quantity for this code and user plus quantidade. For example, 4 stored
            // plus quantidade = 2 returns 6.
            return dalc.Leituradecimal(Referencia.configURLComercial.o + EscaparSql(codigo) + Referencia.configURLComercial.VapVv + ClienteFacturaDTO.IDUSUARIOFACTURA + Referencia.configURLComercial.p, Referencia.configURLComercial.x) + quantidade;
        }
        //METODO DE FACTURACAO 
        public Boolean GerarRG(FaturaDTO EntFactura)
        {
            // Every exception is turned into a false return. A failed insert that does not throw
            // also returns false.
            try
            {
                // When Pagamento equals the configured Nulo value, no insert runs and the method
                // still returns true. Callers cannot tell a skipped invoice from a created one.
                if (EntFactura.Pagamento != Referencia.configURLComercial.Nulo)
                {
                    List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();

                    // Twenty-seven parameters. Their names must match the placeholders in
                    // Txt_Qr_CreateFactura.
                    dalc.Parameters = new MySql.Data.MySqlClient.MySqlParameter[27];

                    dalc.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?_Factura", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[0].Value = EntFactura.Codigo;
                    dalc.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?_Tipo", MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalc.Parameters[1].Value = EntFactura.Tipo;
                    dalc.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("?_ClientIDID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalc.Parameters[2].Value = EntFactura.ClienteID;
                    dalc.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("?_LugarEntrega", MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalc.Parameters[3].Value = EntFactura.Lugar_entrega;
                    dalc.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("?_Data", MySql.Data.MySqlClient.MySqlDbType.Datetime);
                    // The stored Data comes from dalsuporte.data_BD() and not from
                    // EntFactura.Data, while the hash below is built from EntFactura.Data and
                    // Hora.
                    dalc.Parameters[4].Value = dalsuporte.data_BD();
                    dalc.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("?_DataEntrega", MySql.Data.MySqlClient.MySqlDbType.Datetime);
                    dalc.Parameters[5].Value = EntFactura.Data_entrega;
                    dalc.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("?_Valor", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[6].Value = EntFactura.Valor;
                    dalc.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("?_Debito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[7].Value = EntFactura.Debito;
                    dalc.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter("?_Credito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[8].Value = EntFactura.Credito;
                    dalc.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter("?_IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[9].Value = EntFactura.Iva;
                    dalc.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter("?_Desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[10].Value = EntFactura.Desconto;
                    dalc.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter("?_txtFormaPagamento", MySql.Data.MySqlClient.MySqlDbType.LongText);
                    dalc.Parameters[11].Value = EntFactura.Pagamento;
                    dalc.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter("?_txtHash", MySql.Data.MySqlClient.MySqlDbType.LongText);
                    // The hash input is the invoice code, the debit, the type, the date and hour
                    // joined by the DJV separator, and the date again. Changing any of these after
                    // the hash is built would make the stored hash disagree with the row.
                    dalc.Parameters[12].Value = dal_rsa.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + Referencia.configURLComercial.DJV + EntFactura.Hora, EntFactura.Data);
                    dalc.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter("?_txtFatura", MySql.Data.MySqlClient.MySqlDbType.LongText);
                    // Takes the static DAL_RSA.Sinplificarchave value as it stands right after the
                    // Hash call on the line above. Array elements are filled in this order.
                    dalc.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    dalc.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter("?_txtLido", MySql.Data.MySqlClient.MySqlDbType.LongText);
                    // The invoice code is stored a second time in the txtLido field.
                    dalc.Parameters[14].Value = EntFactura.Codigo;
                    dalc.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter("?_Hora", MySql.Data.MySqlClient.MySqlDbType.Datetime);
                    // Hora must parse as a date or time. Otherwise Convert.ToDateTime throws, and
                    // the catch below turns that into false.
                    dalc.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    dalc.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter("?_Pago", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[16].Value = EntFactura.Pago;
                    dalc.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter("?_Troco", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[17].Value = EntFactura.Troco;
                    dalc.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter("?_txtEstadoEntrega", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // The delivery state always comes from configuration, whatever the DTO holds.
                    dalc.Parameters[18].Value = Referencia.configURLComercial.EstadoEntrega;
                    dalc.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter("?_Endereco", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[19].Value = EntFactura.Endereco;
                    dalc.Parameters[20] = new MySql.Data.MySqlClient.MySqlParameter("?_Municipio", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[20].Value = EntFactura.Municipio;
                    dalc.Parameters[21] = new MySql.Data.MySqlClient.MySqlParameter("?_Pais", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[21].Value = EntFactura.Pais;
                    dalc.Parameters[22] = new MySql.Data.MySqlClient.MySqlParameter("?_txtCliente", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[22].Value = EntFactura.Cliente;
                    dalc.Parameters[23] = new MySql.Data.MySqlClient.MySqlParameter("?_IDUtilizador", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalc.Parameters[23].Value = EntFactura.Id_Utilizador;
                    dalc.Parameters[24] = new MySql.Data.MySqlClient.MySqlParameter("?_IDUtilizador1", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // Looks up cont_utilizador for the same user id that parameter 23 holds. It
                    // runs before the insert and inside the try, so a failed lookup that throws
                    // also returns false.
                    dalc.Parameters[24].Value = dalc.LeituraInt($"select cont_utilizador from utilizador where id_utilizador = {EntFactura.Id_Utilizador}", "cont_utilizador");
                    dalc.Parameters[25] = new MySql.Data.MySqlClient.MySqlParameter("?_MOEDA", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[25].Value = Referencia.configURLComercial.MOEDA;
                    dalc.Parameters[26] = new MySql.Data.MySqlClient.MySqlParameter("?_MODULO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalc.Parameters[26].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                    // A failed insert that does not throw returns false here.
                    if (!dalc.executarComandoParamentro(Referencia.configURLComercial.Txt_Qr_CreateFactura, dalc.Parameters ))
                    {
                        return false;
                    }
                }
            }
            catch
            {
                // Every exception in building or executing the invoice becomes false, and the
                // exception is discarded.
                return false;
            }
            // Reached after a successful insert or when the Pagamento check skipped the insert.
            return true;
        }



        /// <summary>
        /// Uses EntFactura.Status as the user id. It adds the sum of valor over that user's
        /// invoices with non-zero credit to EntFactura.Credito, which changes the caller's DTO. It
        /// then writes the new total to Credito on every invoice row for that user. For example,
        /// Credito 10 plus a sum of 50 writes 60 to all of them.
        /// </summary>
        public Boolean AlterarOCreditoNaFActuar(FaturaDTO EntFactura)
        {
            // The quote before the escaped Status is closed by the configured fecP fragment, so
            // the id is compared as quoted text.
            EntFactura.Credito += dalc.Leituradecimal("select sum(valor) from facturas where credito != 0  and id_utilizador = '" + EscaparSql(EntFactura.Status) + Referencia.configURLComercial.fecP, Referencia.configURLComercial.credito);
            dalc.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            dalc.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?_Utilizador", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dalc.Parameters[0].Value = EntFactura.Status;
            dalc.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?_Credito", MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dalc.Parameters[1].Value = EntFactura.Credito;

            // Returns the update's success flag. The read above and this write run as two separate
            // statements.
            return dalc.executarComandoParamentro("UPDATE facturas  SET Credito = ?_Credito where id_utilizador = ?_Utilizador", dalc.Parameters);

        }

        /// <summary>
        /// Metodo que verifica se a quantidade ja existe na temporaria anteriormente
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="Tipo"></param>
        /// <returns></returns>
        /// //18122024 foi acrescentado o controle de quantidade do produto e tambem adicionado uma condicao 
        public Boolean VerificarQuantidade(string codigo, string Tipo, string Doc)
        {
            // Fills pos with the line's existing quantity and discount for this code, user and
            // document, the product's IVA and its stock. Only the quantity and stock affect the
            // result. The line lookups use the trimmed code, but the stock lookup uses codigo as
            // it was passed in.
            pos.CODIGO = codigo.Trim();
            pos.QUANTIDADE = dalc.Leituradecimal(Referencia.configURLComercial.oL + EscaparSql(pos.CODIGO) + Referencia.configURLComercial.and + ClienteFacturaDTO.IDUSUARIOFACTURA + Referencia.configURLComercial.Vap + EscaparSql(Doc) + Referencia.configURLComercial.CF, "quantidade");
            pos.DESCONTO = dalc.Leituradecimal(Referencia.configURLComercial.KL + EscaparSql(pos.CODIGO) + Referencia.configURLComercial.and + ClienteFacturaDTO.IDUSUARIOFACTURA + Referencia.configURLComercial.Vap + EscaparSql(Doc) + Referencia.configURLComercial.CF, Referencia.configURLComercial.desconto);
            pos.IVA = dalc.Leituradecimal(Referencia.configURLComercial.IVAProduto + EscaparSql(pos.CODIGO), Referencia.configURLComercial.iva);
            pos.QUANTIDADESTOCK = dalc.Leituradecimal(Referencia.configURLComercial.o + EscaparSql(codigo) + Referencia.configURLComercial.p, Referencia.configURLComercial.x);

            // Only the type "A Pagar" is checked against stock, and every other type returns true
            // without comparing. For example, stock 5 with 4 already on the line gives 5, so the
            // method returns true. With 5 on the line it gives 6, so it returns false.
            if (Tipo == "A Pagar")
            {
                // pos.QUANTIDADE is incremented here to include the unit being added.
                pos.QUANTIDADE++;

                // Compares stock with the incremented pos.QUANTIDADE.
                if (pos.QUANTIDADESTOCK >= pos.QUANTIDADE)
                {
                    return true;
                }
            }
            else
            {
                // Types other than "A Pagar" are accepted whatever the stock.
                return true;

            }
            // Reached only for "A Pagar" when the incremented quantity exceeds the stock.
            return false;
        }

        /// <summary>
        /// metodo usado para adcionar as guias de transporte
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="QTD"></param>
        /// <param name="Doc"></param>
        /// <returns></returns>
        public bool AddQuantidadeProdutoGUIATRASPORTE(string codigo, decimal QTD, string Doc)
        {
            // Loads the same line data as VerificarQuantidade, except that the lookups end with
            // the p fragment instead of CF. It also reads the product's price into pos.TOTAL. It
            // then inserts a new temporary line or updates the existing one for this code, user
            // and document.
            pos.CODIGO = codigo.Trim();
            pos.QUANTIDADE = dalc.Leituradecimal(Referencia.configURLComercial.oL + EscaparSql(pos.CODIGO) + Referencia.configURLComercial.and + ClienteFacturaDTO.IDUSUARIOFACTURA + Referencia.configURLComercial.Vap + EscaparSql(Doc) + Referencia.configURLComercial.p, Referencia.configURLComercial.quantidade);
            pos.DESCONTO = dalc.Leituradecimal(Referencia.configURLComercial.KL + EscaparSql(pos.CODIGO) + Referencia.configURLComercial.and + ClienteFacturaDTO.IDUSUARIOFACTURA + Referencia.configURLComercial.Vap + EscaparSql(Doc) + Referencia.configURLComercial.p, Referencia.configURLComercial.desconto);
            // pos.TOTAL holds the unit price at this point. The branches below multiply it by the
            // resulting quantity.
            pos.TOTAL = dalc.Leituradecimal(Referencia.configURLComercial.Txt_Qr_ReturnWarranty + EscaparSql(pos.CODIGO), Referencia.configURLComercial.preco);
            pos.IVA = dalc.Leituradecimal(Referencia.configURLComercial.IVAProduto + EscaparSql(pos.CODIGO), Referencia.configURLComercial.iva);
            pos.QUANTIDADESTOCK = dalc.Leituradecimal(Referencia.configURLComercial.o + EscaparSql(codigo) + Referencia.configURLComercial.p, Referencia.configURLComercial.x);

            // The stock must cover the quantity already on the line plus QTD.
            if (pos.QUANTIDADESTOCK >= pos.QUANTIDADE + QTD)
            {

                // A quantity of zero is treated as no line yet, so a new row is inserted.
                if (pos.QUANTIDADE == 0)
                {

                    // For a new line, for example, a price of 100, QTD 3 and IVA 14 give TOTAL 300
                    // and an IVA amount of 42. The discount read above is not applied in this
                    // branch.
                    pos.QUANTIDADE = QTD;
                    pos.TOTAL = pos.TOTAL * pos.QUANTIDADE;

                    // When the rate is zero or below, pos.IVA keeps the rate as read and that
                    // value is stored.
                    if (pos.IVA > 0)
                        pos.IVA = pos.TOTAL * pos.IVA / 100;

                    // The product name is looked up only for new lines. Updates leave the stored
                    // name unchanged.
                    pos.PRODUTO = dalc.Leitura(Referencia.configURLComercial.txt_Qr_returnCodSTR + EscaparSql(pos.CODIGO), Referencia.configURLComercial.txt_designacao);

                    dalc.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                    dalc.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?_Produto", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[0].Value = pos.PRODUTO;

                    dalc.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?_QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[1].Value = pos.QUANTIDADE;
                    dalc.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("?_IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[2].Value = pos.IVA;
                    dalc.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("?_Total", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[3].Value = pos.TOTAL;
                    dalc.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("?_Codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[4].Value = pos.CODIGO;
                    dalc.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("?_IDUTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dalc.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dalc.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("?_Tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[6].Value = Doc;
                    dalc.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("?_CLIENTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // The insert records the client from ClienteFacturaDTO.CLIENTEID.
                    dalc.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;

                    if (dalc.executarComandoParamentro(Referencia.configURLComercial.Txt_Qr_InsertEntTempp, dalc.Parameters))
                    {
                        return true;
                    }
                }
                else
                {

                    // For an existing line, the stored discount and the price are both multiplied
                    // by the new total quantity. For example, 2 on the line plus QTD 3 gives 5, so
                    // a discount of 1 becomes 5 and a price of 100 becomes 500. IVA at 14 becomes
                    // (500 - 5) × 14 / 100 = 69.3.
                    pos.QUANTIDADE = pos.QUANTIDADE + QTD;
                    pos.DESCONTO = pos.DESCONTO * pos.QUANTIDADE;
                    pos.TOTAL = pos.TOTAL * pos.QUANTIDADE;

                    if (pos.IVA > 0)
                        pos.IVA = ((pos.TOTAL - pos.DESCONTO) * pos.IVA / 100);

                    // The update sends seven parameters and no discount value.
                    dalc.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    dalc.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("?_QTD", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[0].Value = pos.QUANTIDADE;
                    dalc.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("?_IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[1].Value = pos.IVA;
                    dalc.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("?_Total", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dalc.Parameters[2].Value = pos.TOTAL;
                    dalc.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("?_Codigo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[3].Value = pos.CODIGO;
                    dalc.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("?_IDUTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dalc.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("?_Tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dalc.Parameters[5].Value = Doc;
                    dalc.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("?_ClIENTE", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // The update's client value comes from Referencia.configURLComercial.Cliente,
                    // while the insert uses ClienteFacturaDTO.CLIENTEID.
                    dalc.Parameters[6].Value = Referencia.configURLComercial.Cliente;

                    if (dalc.executarComandoParamentro(Referencia.configURLComercial.Txt_Qr_UpdateEntTempp, dalc.Parameters))
                    {
                        return true;
                    }
                }

            }
            else
            {

                // When the stock cannot cover the existing quantity plus QTD, a message is shown
                // and nothing is written.
                dalc.msgInformacao(Referencia.configURLComercial.Txt_Qr_InsuficienteProduto);
            }
            // Also reached when the insert or update reports failure, so false does not tell
            // whether stock or the database caused it.
            return false;
        }

    }
}
