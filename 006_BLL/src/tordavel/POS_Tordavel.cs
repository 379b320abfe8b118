/*
 * Builds point-of-sale data for the Tordavel screens from MySQL through DAL_create_BD and records
 * a sale. Each list query clears one of two shared BindingSource fields, points it at a fresh
 * list, and fills it with DTOs built from several single-value reads per row. If an exception
 * occurs, the loop stops and the method returns whatever rows were already added.
 * VenderFT_FR_Tordavel writes the invoice header, then calls DadosVendaTordavel to get the product
 * line it inserts, and may call Deposito afterwards. Every statement shares create_BD.Parameters,
 * so each command's array is rebuilt just before that command runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using MODEL.Configuracao;
using MODEL.Comercial;
using MODEL.Restaurante;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using MODEL;

namespace BLL.tordavel
{
    /// <summary>
    /// Instance state is reused across calls. Two calls on the same object share fields such as
    /// EscondertudoDatabase, EntPos, lista_pos and dtb, so the object should be used by one caller
    /// at a time.
    /// </summary>
    public class POS_Tordavel
    {
        /// <summary>
        /// Backs ConsultaCategorias only. Its Clear empties the list returned by the previous call,
        /// because that list is still its DataSource at that moment.
        /// </summary>
        BindingSource Escondermesa = new BindingSource();

        /// <summary>
        /// Initialized here but not read by any method below.
        /// </summary>
        mesa_DTO EntMesa = new mesa_DTO();

        /// <summary>
        /// Runs every read and write in this class. Its Parameters property is overwritten by each
        /// insert method.
        /// </summary>
        DAL_create_BD create_BD = new DAL_create_BD();
        DAL_suporte create_suporte = new DAL_suporte();
        /// <summary>
        /// Receives the ids read by ConsultaCategorias. It is cleared at the start of that method
        /// so ids from an earlier call do not repeat.
        /// </summary>
        List<string> fornecedorLista = new List<string>();
        /// <summary>
        /// Supplies the hash and the Sinplificarchave value stored with each invoice.
        /// </summary>
        DAL_RSA DAL_RSA = new DAL_RSA();
        /// <summary>
        /// Reused for every sale line VenderFT_FR_Tordavel writes. Its properties are overwritten
        /// on each line rather than replaced with a new object.
        /// </summary>
        VendaDTO EntVenda = new VendaDTO();

        /// <summary>
        /// Shared by DadosVendaTordavel, ConsultaTodosStock_tordavel, ConsultaPosProdutos_Tordavel,
        /// ConsultaPosProduto and ConsultaPos_Tordavel. Calling any one of them clears the list
        /// another one returned earlier.
        /// </summary>
        BindingSource EscondertudoDatabase = new BindingSource();
        /// <summary>
        /// Holds the last table returned by ReadProdutoStock or CarregarCategoria. The same table
        /// is also handed to the caller.
        /// </summary>
        DataTable dtb;
        /// <summary>
        /// Reused by A() as the column list for ConsultaPosProduto. It is cleared and refilled on
        /// every call.
        /// </summary>
        List<string> lista_produto_codigo = new List<string>();
        /// <summary>
        /// Rebuilt as a new POSDTO for each row before it is added, so rows in a returned list are
        /// distinct objects.
        /// </summary>
        POSDTO EntPos = new POSDTO();
        /// <summary>
        /// Collects raw string values for the POS list methods. It is cleared at the start of each
        /// of them.
        /// </summary>
        List<string> lista_pos = new List<string>();
        Ent_fornecedor ent_categoria = new Ent_fornecedor();



        //========================consulta Fornecedor





        public List<Ent_fornecedor> ConsultaCategorias()
        {
            // Issues one query for the ids and then two more per id. With three ids, that is seven
            // queries.
            try
            {
                // Empties the previously returned list before the new list replaces it as
                // DataSource.
                Escondermesa.Clear();
                fornecedorLista.Clear();
                Escondermesa.DataSource = new List<Ent_fornecedor>();

                create_BD.LeituraListaSimple(fornecedorLista, Propriedades.ConsultaCliente(), Propriedades.IdFornecedorColumn());
                for (int i = 0; i < fornecedorLista.Count; i++)
                {
                    ent_categoria = new Ent_fornecedor();
                    // An id that is not a valid Int32 throws here. The catch below then returns
                    // only the entries added before it.
                    ent_categoria.Id = Convert.ToInt32(fornecedorLista[i].ToString());
                    // Name and value come from the same row, selected by the numeric id. The id is
                    // concatenated without Escapar because it has already been converted to an
                    // int.
                    ent_categoria.Name = create_BD.Leitura(Propriedades.ConsultaClienteId() + ent_categoria.Id.ToString() + Propriedades.where(), Propriedades.ProductdescriptionColumn());
                    ent_categoria.Valor = create_BD.Leituradecimal(Propriedades.ConsultaClienteId() + ent_categoria.Id.ToString() + Propriedades.where(), Propriedades.Prec_ColumnColuna());
                    Escondermesa.Add(ent_categoria);
                }

            }
            catch { }

            // Never null here: DataSource is assigned a List<Ent_fornecedor> before any statement
            // that could throw.
            return Escondermesa.DataSource as List<Ent_fornecedor>;
        }

        public bool PrecoAtendimento(string IDPRODUTO)
        {
            // Not wrapped in try, so a read failure propagates to the caller instead of becoming
            // false.
            return create_BD.LeituraBool(Propriedades.ConsultaTaxasproduto() + Escapar(IDPRODUTO) + Propriedades.Textwhere());

        }

        public decimal taxaIVA(string IDPRODUTO)
        {
            // Also not wrapped in try. The product id is escaped before being appended to the
            // query text.
            return create_BD.Leituradecimal(Propriedades.ConsultaTaxaIva() + Escapar(IDPRODUTO), Propriedades.TaxcNomeColumn());

        }

        //==============================Venda

        public List<POSDTO> DadosVendaTordavel(string id_produto, string id_cliente)
        {
            // Builds exactly one line for the product with quantity 1 and no discount. It makes
            // five product reads plus one type read.
            try
            {
                // Clearing here empties any list this field returned earlier, including one from
                // the other POS list methods.
                EscondertudoDatabase.Clear();
                lista_pos.Clear();
                EscondertudoDatabase.DataSource = new List<POSDTO>();
                EntPos = new POSDTO();
                // The cart id comes from Propriedades.Idcarrinho(), while the client id is the
                // caller's value.
                EntPos.IDCARRINHO = Propriedades.Idcarrinho();
                EntPos.IDCLIENTE = id_cliente;
                EntPos.CODIGO = id_produto;
                // Price, name, tax and total come from separate reads of the same product query,
                // each taking a different column.
                EntPos.PRECO = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + Escapar(EntPos.CODIGO), Propriedades.PriceColumn());
                EntPos.PRODUTO = create_BD.Leitura(Propriedades.Consultaprodutos() + Escapar(EntPos.CODIGO), Propriedades.DesignationColumn());
                EntPos.QUANTIDADE = 1;
                EntPos.IVA = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + Escapar(EntPos.CODIGO), Propriedades.LUC());
                EntPos.DESCONTO = 0;
                EntPos.TOTAL = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + Escapar(EntPos.CODIGO), Propriedades.IMOLUC());
                EntPos.TIPO = create_BD.Leitura(Propriedades.ConsultaprodutoEmpresa() + Escapar(EntPos.CODIGO) + Propriedades.ConsultaLiItens(), Propriedades.TYPEColuna());

                // The row is added only after all reads succeed. A failure in any read leaves the
                // returned list empty, which VenderFT_FR_Tordavel treats as failure.
                EscondertudoDatabase.Add(EntPos);


            }
            catch { }

            return EscondertudoDatabase.DataSource as List<POSDTO>;
        }

        public DataTable ReadProdutoStock(string pesquisar)
        {            

            // No try here: a failed query propagates to the caller. The search text is escaped
            // before the barcode-search suffix is appended.
            dtb = create_BD.retDadosTabela(Propriedades.ConsultaEstoquenegociodadostabela() + Escapar(pesquisar) + Propriedades.PesquisaBarras());
            return dtb; 
        }
        public DataTable CarregarCategoria()
        {

            // Loads the category table with a fixed query and no caller input.
            dtb = create_BD.retDadosTabela(Propriedades.ConsultaEstoqueCategoria());
            return dtb;
        }
        public List<POSDTO> ConsultaTodosStock_tordavel(string Fornecedor)
        {
            // Lists the products for a supplier using only the code and name columns of one table
            // read. Price and quantity start at zero.
            try
            {
                EscondertudoDatabase.Clear();
                lista_pos.Clear();
                EscondertudoDatabase.DataSource = new List<POSDTO>();

                // A single table query serves every row, unlike the other list methods, which run
                // extra queries per product.
                DataTable dt = create_BD.retDadosTabela(Propriedades.Consultaproprietario() + Escapar(Fornecedor) + Propriedades.ConsultaEstoqueCategoria2());

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    EntPos = new POSDTO();
                    EntPos.CODIGO = dt.Rows[i][Propriedades.CodigoColumn()].ToString();                    
                    EntPos.PRODUTO = dt.Rows[i][Propriedades.ProdutoColumn()].ToString();
                    EntPos.PRECO = 0;
                    EntPos.QUANTIDADE = 0;
                    // TIPO is set to the same Propriedades value that VenderFT_FR_Tordavel
                    // compares against the payment field.
                    EntPos.TIPO = Propriedades.costNomeColumn();
                    EscondertudoDatabase.Add(EntPos);
                }

            }catch { }

            return EscondertudoDatabase.DataSource as List<POSDTO>;
        }
        /// <summary>
        /// Returns true without writing anything when EntFactura.Pagamento equals costNomeColumn().
        /// It returns false if the invoice insert fails, if no product line can be built, if the
        /// line insert fails, or if any exception occurs.
        /// </summary>
        public bool VenderFT_FR_Tordavel(FaturaDTO EntFactura, string id_produto)
        {
            try
            {
                // Every step below, including stamping date and time on EntFactura, happens only
                // in this branch.
                if (EntFactura.Pagamento != Propriedades.costNomeColumn())
                {
                    // Data and Hora are written onto the caller's object, so the caller sees the
                    // stored timestamp after the call.
                    EntFactura.Data = create_suporte.data_BD();
                    EntFactura.Hora = create_suporte.hora_BD();

                    // For these three types, Credito is set equal to Debito. For example, a debit
                    // of 50.00 stores a credit of 50.00.
                    if (EntFactura.Tipo == Propriedades.Insert_Into() || EntFactura.Tipo == Propriedades.Tipoalopcoa() || EntFactura.Tipo == Propriedades.tabeladocliente())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = Propriedades.ValorLUC();
                    }
                    else if (EntFactura.Tipo == Propriedades.NTColuna_Apagar())
                        EntFactura.Descricao = Propriedades.Nomedelaemrelaocompra();
                    else
                        EntFactura.Descricao = Propriedades.costNomeColumn();
                    // Thirty-one positional parameters. Each index must pair the column name with
                    // its value, and the array is replaced later by the line insert and by
                    // Deposito.
                    create_BD.Parameters = new MySqlParameter[31];
                    create_BD.Parameters[0] = new MySqlParameter(Propriedades.Vendas_Inv_ColumnColuna(), MySqlDbType.VarChar);
                    create_BD.Parameters[0].Value = EntFactura.Codigo;
                    create_BD.Parameters[1] = new MySqlParameter(Propriedades.TYPEColuna(), MySqlDbType.LongText);
                    create_BD.Parameters[1].Value = EntFactura.Tipo;
                    create_BD.Parameters[2] = new MySqlParameter(Propriedades.ClientidColuna(), MySqlDbType.Int32);
                    create_BD.Parameters[2].Value = EntFactura.ClienteID;
                    create_BD.Parameters[3] = new MySqlParameter(Propriedades.DeliveryColumn(), MySqlDbType.LongText);
                    create_BD.Parameters[3].Value = EntFactura.Lugar_entrega;
                    create_BD.Parameters[4] = new MySqlParameter(Propriedades.DatecreatecColumn(), MySqlDbType.Datetime);
                    create_BD.Parameters[4].Value = EntFactura.Data;
                    create_BD.Parameters[5] = new MySqlParameter(Propriedades.Delivery_DateColuna(), MySqlDbType.Datetime);
                    create_BD.Parameters[5].Value = EntFactura.Data_entrega;
                    create_BD.Parameters[6] = new MySqlParameter(Propriedades.Prec_ColumnColuna(), MySqlDbType.Decimal);
                    create_BD.Parameters[6].Value = EntFactura.Valor;
                    create_BD.Parameters[7] = new MySqlParameter(Propriedades.Nomedelaemrelaocompra(), MySqlDbType.Decimal);
                    create_BD.Parameters[7].Value = EntFactura.Debito;
                    create_BD.Parameters[8] = new MySqlParameter(Propriedades.ValorLUC(), MySqlDbType.Decimal);
                    create_BD.Parameters[8].Value = EntFactura.Credito;
                    create_BD.Parameters[9] = new MySqlParameter(Propriedades.ImportoColumn(), MySqlDbType.Decimal);
                    create_BD.Parameters[9].Value = EntFactura.Iva;
                    create_BD.Parameters[10] = new MySqlParameter(Propriedades.ScontoColonna(), MySqlDbType.Decimal);
                    create_BD.Parameters[10].Value = EntFactura.Desconto;
                    create_BD.Parameters[11] = new MySqlParameter(Propriedades.PagamentodafaturaColumn(), MySqlDbType.LongText);
                    create_BD.Parameters[11].Value = EntFactura.Pagamento;
                    create_BD.Parameters[12] = new MySqlParameter(Propriedades.Hash_ColumnColuna(), MySqlDbType.LongText);
                    // The hash input includes the invoice code, debit, type, date combined with
                    // time, and the date. Changing any of these fields after this point would
                    // leave the stored hash not matching them.
                    create_BD.Parameters[12].Value = DAL_RSA.Hash(EntFactura.Codigo,
                        EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + Propriedades.Preco_diaColuna() + EntFactura.Hora, EntFactura.Data);
                    create_BD.Parameters[13] = new MySqlParameter(Propriedades.KeyvendaHash_ColumnColuna(), MySqlDbType.LongText);
                    // Read only after the Hash call above, so swapping these two assignments would
                    // change the order of those calls on DAL_RSA.
                    create_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    create_BD.Parameters[14] = new MySqlParameter(Propriedades.InventarioStockColuna(), MySqlDbType.LongText);
                    create_BD.Parameters[14].Value = EntFactura.Codigo;
                    create_BD.Parameters[15] = new MySqlParameter(Propriedades.UpdatedatecreatecColumn(), MySqlDbType.VarChar);
                    create_BD.Parameters[15].Value = create_suporte.data_hora_BD();
                    create_BD.Parameters[16] = new MySqlParameter(Propriedades.Paymentdeposit_ColumnColuna(), MySqlDbType.Decimal);
                    create_BD.Parameters[16].Value = EntFactura.Pago;
                    create_BD.Parameters[17] = new MySqlParameter(Propriedades.Troco_ColumnColuna(), MySqlDbType.Decimal);
                    create_BD.Parameters[17].Value = EntFactura.Troco;
                    create_BD.Parameters[18] = new MySqlParameter(Propriedades.VendaDispositivoColuna(), MySqlDbType.VarChar);
                    create_BD.Parameters[18].Value = Propriedades.Nomedermasdemedicao();
                    create_BD.Parameters[19] = new MySqlParameter(Propriedades.ColumnColuna(), MySqlDbType.VarChar);
                    create_BD.Parameters[19].Value = EntFactura.Endereco;
                    create_BD.Parameters[20] = new MySqlParameter(Propriedades.Prec_1ColumnColuna(), MySqlDbType.VarChar);
                    create_BD.Parameters[20].Value = EntFactura.Municipio;
                    create_BD.Parameters[21] = new MySqlParameter(Propriedades.NamecpclientColuna(), MySqlDbType.VarChar);
                    create_BD.Parameters[21].Value = EntFactura.Pais;
                    create_BD.Parameters[22] = new MySqlParameter(Propriedades.CllientColumn(), MySqlDbType.VarChar);
                    create_BD.Parameters[22].Value = EntFactura.Cliente;
                    create_BD.Parameters[23] = new MySqlParameter(Propriedades.User_IDColuna(), MySqlDbType.Int32);
                    create_BD.Parameters[23].Value = EntFactura.Id_Utilizador;
                    create_BD.Parameters[24] = new MySqlParameter(Propriedades.Logslider(), MySqlDbType.VarChar);
                    create_BD.Parameters[24].Value = Propriedades.logsalderproductos();
                    create_BD.Parameters[25] = new MySqlParameter(Propriedades.DesignationColumn(), MySqlDbType.VarChar);
                    create_BD.Parameters[25].Value = EntFactura.Descricao;
                    create_BD.Parameters[26] = new MySqlParameter(Propriedades.ColumnPagaColuna(), MySqlDbType.VarChar);
                    create_BD.Parameters[26].Value = EntFactura.Observacao;
                    create_BD.Parameters[27] = new MySqlParameter(Propriedades.PagatDataLeituracolumn(), MySqlDbType.Int32);
                    // The user value is looked up from the static
                    // ClienteFacturaDTO.IDUSUARIOFACTURA rather than from
                    // EntFactura.Id_Utilizador, which feeds parameter 23.
                    create_BD.Parameters[27].Value = create_BD.LeituraInt(Propriedades.ConsultaSaldo() + ClienteFacturaDTO.IDUSUARIOFACTURA, Propriedades.User_id());
                    create_BD.Parameters[28] = new MySqlParameter(Propriedades.LucroProductoColumnNome(), MySqlDbType.Decimal);
                    create_BD.Parameters[28].Value = EntFactura.Retencao;
                    create_BD.Parameters[29] = new MySqlParameter(Propriedades.Moduleid_ColumnColuna(), MySqlDbType.Int32);
                    // Module id and taxpayer number come from static DTO fields, so they must be
                    // set before this method runs.
                    create_BD.Parameters[29].Value = DTO_configura.IDMUDULO;
                    create_BD.Parameters[30] = new MySqlParameter(Propriedades.ColumnIva(), MySqlDbType.VarChar);
                    create_BD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    // Nothing below undoes this insert. If a later step returns false, the invoice
                    // header written here stays.
                    if (create_BD.executarComandoParamentro(Propriedades.Copiar(), create_BD.Parameters))
                    {

                        // DadosVendaTordavel resets the shared EscondertudoDatabase and EntPos
                        // fields and returns at most one row. This loop therefore writes a single
                        // line for id_produto with quantity 1, priced from the invoice totals
                        // rather than the product price.
                        List<POSDTO> linhas = DadosVendaTordavel(id_produto,EntFactura.ClienteID.ToString());
                        // An empty result here means DadosVendaTordavel hit an exception before
                        // adding its row.
                        if (linhas == null || linhas.Count == 0)
                            return false;
                        foreach (POSDTO EntPos in linhas)
                        {

                            EntVenda.Codigo = id_produto;
                            EntVenda.Nome = EntPos.PRODUTO;
                            // The line takes its unit price and amount from the invoice value.
                            // With a value of 120.00, both the unit price and the amount are
                            // stored as 120.00 for quantity 1.
                            EntVenda.Preco_unitario = EntFactura.Valor.ToString();
                            EntVenda.Quantidade = 1;
                            EntVenda.Valor_imposto = EntFactura.Iva;
                            EntVenda.Montante = EntFactura.Valor;
                            EntVenda.Desconto = decimal.Zero;
                            EntVenda.Quantidade_atualizada = 1;

                            // The previous thirty-one-parameter array is discarded here. That is
                            // why the header insert must run before this line is built.
                            create_BD.Parameters = new MySqlParameter[14];
                            create_BD.Parameters[0] = new MySqlParameter(Propriedades.NomeVendaColumn(), MySqlDbType.VarChar);
                            create_BD.Parameters[0].Value = EntVenda.Nome;
                            create_BD.Parameters[1] = new MySqlParameter(Propriedades.QUANT_purpose(), MySqlDbType.Int32);
                            create_BD.Parameters[1].Value = EntVenda.Quantidade;
                            create_BD.Parameters[2] = new MySqlParameter(Propriedades.CodeColuna(), MySqlDbType.VarChar);
                            create_BD.Parameters[2].Value = EntVenda.Codigo;
                            create_BD.Parameters[3] = new MySqlParameter(Propriedades.InsertfatureIDColumn(), MySqlDbType.VarChar);
                            create_BD.Parameters[3].Value = EntFactura.Codigo;
                            create_BD.Parameters[4] = new MySqlParameter(Propriedades.PagatDataLeituracolumn(), MySqlDbType.Int32);
                            // Uses the same lookup as header parameter 27, so both rows carry the
                            // same value.
                            create_BD.Parameters[4].Value = create_BD.LeituraInt(Propriedades.ConsultaSaldo() + ClienteFacturaDTO.IDUSUARIOFACTURA, Propriedades.User_id());
                            create_BD.Parameters[5] = new MySqlParameter(Propriedades.User_IDColuna(), MySqlDbType.Int32);
                            create_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            create_BD.Parameters[6] = new MySqlParameter(Propriedades.DatecreatecColumn(), MySqlDbType.DateTime);
                            create_BD.Parameters[6].Value = create_suporte.data_BD();
                            create_BD.Parameters[7] = new MySqlParameter(Propriedades.Prec_ColumnColuna(), MySqlDbType.Decimal);
                            create_BD.Parameters[7].Value = EntVenda.Preco_unitario;
                            create_BD.Parameters[8] = new MySqlParameter(Propriedades.ImportoColumn(), MySqlDbType.Decimal);
                            create_BD.Parameters[8].Value = EntVenda.Valor_imposto;
                            create_BD.Parameters[9] = new MySqlParameter(Propriedades.Precoiva_ColumnColuna(), MySqlDbType.Decimal);
                            create_BD.Parameters[9].Value = EntVenda.Montante;
                            create_BD.Parameters[10] = new MySqlParameter(Propriedades.ScontoColonna(), MySqlDbType.Decimal);
                            create_BD.Parameters[10].Value = EntVenda.Desconto;
                            create_BD.Parameters[11] = new MySqlParameter(Propriedades.LucroVendaColumn(), MySqlDbType.Decimal);
                            create_BD.Parameters[11].Value = 0;
                            create_BD.Parameters[12] = new MySqlParameter(Propriedades.CostColuna(), MySqlDbType.VarChar);
                            // Cost and tax rate are each fetched with a query on the escaped
                            // product code, run while the parameter array is being built.
                            create_BD.Parameters[12].Value = create_BD.Leitura(Propriedades.Proprietyproductmasterdta() + Escapar(EntVenda.Codigo), Propriedades.CustoColumn());
                            create_BD.Parameters[13] = new MySqlParameter(Propriedades.ColumnIvaTaxa(), MySqlDbType.Decimal);
                            create_BD.Parameters[13].Value = create_BD.Leitura(Propriedades.ConsultaTaxaVenda() + Escapar(EntVenda.Codigo), Propriedades.TaxcNomeColumn());

                            if (create_BD.executarComandoParamentro(Propriedades.Copiarvenda(), create_BD.Parameters))
                            {



                                //inserir de banco 
                                if (EntFactura.Tipo_Pagamento == Propriedades.cardId())
                                {
                                    Deposito(EntFactura);
                                }

                            }
                            else
                                return false;

                        }

                    }
                    else
                        return false;

                }
            }
            catch { return false; }
            // Also reached when the initial payment check skips the whole sale.
            return true;
        }



        //desposito 

        public bool Deposito(FaturaDTO EntFactura)
        {

            // Replaces the shared parameter array. Within VenderFT_FR_Tordavel it runs only after
            // the line insert has executed, so nothing pending is lost.
            create_BD.Parameters = new MySqlParameter[5];
            create_BD.Parameters[0] = new MySqlParameter(Propriedades.TelColuna(), MySqlDbType.VarChar);
            create_BD.Parameters[0].Value = EntFactura.Tipo_Pagamento;
            create_BD.Parameters[1] = new MySqlParameter(Propriedades.BdPreco(), MySqlDbType.Decimal);
            // The amount is read from the database by the escaped invoice code rather than taken
            // from EntFactura, so the header must already be stored.
            create_BD.Parameters[1].Value = create_BD.Leituradecimal(Propriedades.ConsultaProduto() + Escapar(EntFactura.Codigo) + Propriedades.ConsultaLiItens(), Propriedades.ValorLUC());
            create_BD.Parameters[2] = new MySqlParameter(Propriedades.CodigoFaturaColumn(), MySqlDbType.VarChar);
            create_BD.Parameters[2].Value = EntFactura.Codigo;
            create_BD.Parameters[3] = new MySqlParameter(Propriedades.PagatDataLeituracolumn(), MySqlDbType.Int32);
            // The user lookup uses EntFactura.Id_Utilizador, unlike the sale line, which uses the
            // static client-invoice user id.
            create_BD.Parameters[3].Value = create_BD.LeituraInt(Propriedades.ConsultaUtilizador() + EntFactura.Id_Utilizador.ToString(), Propriedades.User_id());
            create_BD.Parameters[4] = new MySqlParameter(Propriedades.TYPEColuna(), MySqlDbType.VarChar);
            create_BD.Parameters[4].Value = Propriedades.Insert_Into();


            return create_BD.executarComandoParamentro(Propriedades.InserirCarrrinho(), create_BD.Parameters);
        }

        /// <summary>
        /// Lists every product code for a package with quantity 0. Each code costs one list query
        /// plus five further reads.
        /// </summary>
        public List<POSDTO> ConsultaPosProdutos_Tordavel(string pacote)
        {
            try
            {
                EscondertudoDatabase.Clear();
                lista_pos.Clear();
                EscondertudoDatabase.DataSource = new List<POSDTO>();

                // The package value is escaped. The codes read back are then appended to later
                // queries without Escapar.
                create_BD.LeituraListaSimple(lista_pos, Propriedades.query() + Escapar(pacote) + Propriedades.Datex(), Propriedades.Cod_ColumnColuna());
                for (int i = 0; i < lista_pos.Count; i++)
                {
                    EntPos = new POSDTO();
                    // Both IDCARRINHO and CODIGO hold the product code. IDCLIENTE gets
                    // Idcarrinho(), the reverse of DadosVendaTordavel.
                    EntPos.IDCARRINHO = lista_pos[i].ToString();
                    EntPos.IDCLIENTE = Propriedades.Idcarrinho();
                    EntPos.CODIGO = lista_pos[i].ToString();
                    EntPos.PRECO = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + EntPos.CODIGO, Propriedades.PriceColumn());
                    EntPos.PRODUTO = create_BD.Leitura(Propriedades.ConsultaprodutoEmpresa() + EntPos.CODIGO + Propriedades.ConsultaLiItens(), Propriedades.DesignationColumn());
                    EntPos.QUANTIDADE = 0;
                    EntPos.IVA = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + EntPos.CODIGO, Propriedades.LUC());
                    EntPos.DESCONTO = 0;
                    EntPos.TOTAL = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + EntPos.CODIGO, Propriedades.IMOLUC());
                    EntPos.TIPO = create_BD.Leitura(Propriedades.ConsultaprodutoEmpresa() + EntPos.CODIGO + Propriedades.ConsultaLiItens(), Propriedades.TYPEColuna());
                    EscondertudoDatabase.Add(EntPos);
                }

            }
            catch { }

            return EscondertudoDatabase.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// Builds cart lines from one query filtered by POS code, the static table id, the escaped
        /// type and the static client id.
        /// </summary>
        public List<POSDTO> ConsultaPosProduto(string CodPos, string tipo)
        {
            try
            {
                EscondertudoDatabase.Clear();
                lista_pos.Clear();
                EscondertudoDatabase.DataSource = new List<POSDTO>();
                // A() supplies six column names. The loop below treats lista_pos as six
                // consecutive values per line, in that column order.
                create_BD.LeituraLista(lista_pos, Propriedades.ConsultaTabelaProduto() +
                    Escapar(CodPos) + Propriedades.ConsultaCodigonegocio() +
                    MODEL.Restaurante.mesa_DTO.ID_MESA + Propriedades.ConsultaMesanegocio() +
                    Escapar(tipo) + Propriedades.ConsultapagamentoTexto() +
                    ClienteFacturaDTO.CLIENTEID.ToString() + Propriedades.ConsultaLiItens(), A());
                // Each pass consumes six entries. Starting at index k, it reads id at k, name at
                // k+1, quantity at k+2, tax at k+3, discount at k+4 and total at k+5; the for-step
                // then moves to k+6. A count that is not a multiple of six throws out of range,
                // and the catch returns the lines completed so far.
                for (int i = 0; i < lista_pos.Count; i++)
                {
                    EntPos = new POSDTO();
                    EntPos.IDCARRINHO = lista_pos[i].ToString();
                    // Client and code are looked up again by the line id at index k. Only the
                    // product code is then used for the price read.
                    EntPos.IDCLIENTE = create_BD.Leitura(Propriedades.Prodasc() + lista_pos[i].ToString(), Propriedades.ClientidColuna());
                    EntPos.CODIGO = create_BD.Leitura(Propriedades.Prodasc() + lista_pos[i++].ToString(), Propriedades.CodeColuna());
                    EntPos.PRECO = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + EntPos.CODIGO, Propriedades.PriceColumn());
                    EntPos.PRODUTO = lista_pos[i++].ToString();
                    // Convert.ToDecimal and decimal.Parse use the current culture, so the stored
                    // text must match its decimal separator.
                    EntPos.QUANTIDADE = Convert.ToDecimal(lista_pos[i++].ToString());
                    EntPos.IVA = decimal.Parse(lista_pos[i++].ToString());
                    EntPos.DESCONTO = decimal.Parse(lista_pos[i++].ToString());
                    EntPos.TOTAL = decimal.Parse(lista_pos[i].ToString());
                    EntPos.TIPO = create_BD.Leitura(Propriedades.ConsultaprodutoEmpresa() + EntPos.CODIGO + Propriedades.ConsultaLiItens(), Propriedades.TYPEColuna());
                    EscondertudoDatabase.Add(EntPos);
                }

            }catch { }

            return EscondertudoDatabase.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// Returns the same shared list instance on every call, refilled in a fixed order.
        /// ConsultaPosProduto depends on that order when it steps through lista_pos.
        /// </summary>
        List<string> A()
        {
            lista_produto_codigo.Clear();
            lista_produto_codigo.Add(Propriedades.IdVendaColumn());
            lista_produto_codigo.Add(Propriedades.NomeVendaColumn());
            lista_produto_codigo.Add(Propriedades.QUANT_purpose());
            lista_produto_codigo.Add(Propriedades.ImportoColumn());
            lista_produto_codigo.Add(Propriedades.ScontoColonna());
            lista_produto_codigo.Add(Propriedades.SaleTotalColumn());
            return lista_produto_codigo;
        }


        /// <summary>
        /// Same shape as ConsultaPosProdutos_Tordavel, but the codes come from the
        /// supplier-filtered query.
        /// </summary>
        public List<POSDTO> ConsultaPos_Tordavel(string Fornecedor)
        {

            try
            {
                EscondertudoDatabase.Clear();
                lista_pos.Clear();
                EscondertudoDatabase.DataSource = new List<POSDTO>();


                // Only the supplier value is escaped. The codes returned here are later appended
                // to queries as they are.
                create_BD.LeituraListaSimple(lista_pos, Propriedades.Leitudedadostabela() + Escapar(Fornecedor) + Propriedades.This_Id(), Propriedades.Cod_ColumnColuna());


                for (int i = 0; i < lista_pos.Count; i++)
                {
                    EntPos = new POSDTO();
                    EntPos.IDCARRINHO = lista_pos[i].ToString();
                    EntPos.IDCLIENTE = Propriedades.Idcarrinho();
                    EntPos.CODIGO = lista_pos[i].ToString();
                    // PRECO and TOTAL both read the IMOLUC column here, while DadosVendaTordavel
                    // reads the price from PriceColumn.
                    EntPos.PRECO = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + EntPos.CODIGO, Propriedades.IMOLUC());
                    EntPos.PRODUTO = create_BD.Leitura(Propriedades.ConsultaprodutoEmpresa() + EntPos.CODIGO + Propriedades.ConsultaLiItens(), Propriedades.DesignationColumn());
                    EntPos.QUANTIDADE = 0;
                    EntPos.IVA = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + EntPos.CODIGO, Propriedades.LUC());
                    EntPos.DESCONTO = 0;
                    EntPos.TOTAL = create_BD.Leituradecimal(Propriedades.Consultaprodutos() + EntPos.CODIGO, Propriedades.IMOLUC());
                    EntPos.TIPO = create_BD.Leitura(Propriedades.ConsultaprodutoEmpresa() + EntPos.CODIGO + Propriedades.ConsultaLiItens(), Propriedades.TYPEColuna());
                    EscondertudoDatabase.Add(EntPos);
                }

            }catch { }

            return EscondertudoDatabase.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// Returns an empty string for null before escaping, so callers can pass null without an
        /// exception from this helper.
        /// </summary>
        string Escapar(string valor)
        {
            return MySqlHelper.EscapeString(valor ?? string.Empty);
        }
    }
}
