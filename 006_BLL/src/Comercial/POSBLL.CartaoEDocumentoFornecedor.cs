/*
 * Answers point-of-sale lookups and records supplier documents in a MySQL store through the shared
 * objectbd accessor. Most methods place caller text, passed through EscaparSql, between fixed
 * query fragments from MODEL.Comercial.Variaveis and return one boolean, decimal, int or string
 * read from the result. AddDocumentoFornecedor writes a document header carrying a hash. It then
 * calls AddDocumentoFornecedorProdutoStok and inserts one line for each staged item that
 * ConsultaPosProdutoFornecedor reads back. Several methods read static context from
 * ClienteFacturaDTO, such as the selected customer and the invoicing user, so that context must be
 * set before they are called. The numbering methods only compose filter strings and leave code
 * generation to DB_NUMERO_DOCs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Net.Http;
using System.Management;
using MySql.Data.MySqlClient;
using DAL.Configuracao.Formulario;
using DAL.Configuracao;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Reads the BS column for the product matched by the escaped barcode. The query text is
        /// the CD_BARRAS_PROD prefix, then the value, then the closing fragment CU.
        /// </summary>
        public string BarraProdutoTipo(string Barra )
        {
            return objectbd.Leitura(MODEL.Comercial.Variaveis.CD_BARRAS_PROD + EscaparSql(Barra) + MODEL.Comercial.Variaveis.CU, MODEL.Comercial.Variaveis.BS);
        }
        /// <summary>
        /// borderoExiste and borderoExisteDescricao build the same CD_BARRAS_FAC condition. The
        /// first reduces it to a boolean, and the second reads OBSERVACAO from it.
        /// </summary>
        public Boolean borderoExiste(string bordero)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.CD_BARRAS_FAC + EscaparSql(bordero));
        }
        public string borderoExisteDescricao(string bordero)
        {
            return objectbd.Leitura(MODEL.Comercial.Variaveis.CD_BARRAS_FAC + EscaparSql(bordero), MODEL.Comercial.Variaveis.OBSERVACAO);
        }
        /// <summary>
        /// The DATA_VALIDADE fragment follows the product id, so the boolean reflects the
        /// expiry-date clause as well as the product.
        /// </summary>
        public Boolean Lote(string IDPRODUTO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.ID_PRODUTO + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.DATA_VALIDADE); 
        }
        /// <summary>
        /// VericiarCodigoCartão and IDENTIDADECodigoCartão run the same BARRA_CARTAO condition.
        /// This one reduces it to a boolean, while the other reads the CARTAO_ID column as an int.
        /// </summary>
        public Boolean VericiarCodigoCartão(string CODIGOCARTAO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.BARRA_CARTAO + EscaparSql(CODIGOCARTAO) + MODEL.Comercial.Variaveis.CU); 
        }
        /// <summary>
        /// Both values are escaped and joined into a single condition string, PIN first and card
        /// code second, with PIN_CODIGO_CODIGOCARTAO between them.
        /// </summary>
        public Boolean CodigoPINCartão(string CODIGOPIN, string CODIGOCARTAO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.PIN_CODIGO + EscaparSql(CODIGOPIN) + MODEL.Comercial.Variaveis.PIN_CODIGO_CODIGOCARTAO + EscaparSql(CODIGOCARTAO) + MODEL.Comercial.Variaveis.CU);
        }
        /// <summary>
        /// Unlike the other card checks, this condition appends the static
        /// ClienteFacturaDTO.CLIENTEID after the card code. The answer for a given card therefore
        /// depends on which customer is selected at the time of the call.
        /// </summary>
        public Boolean VericiarCodigoCartãoID_ENTIDADE(string CODIGOCARTAO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.BARRA_CARTAO + EscaparSql(CODIGOCARTAO) + MODEL.Comercial.Variaveis.PIN_CODIGO_IDENTIDADE + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID); 
        }
        /// <summary>
        /// The int is concatenated without EscaparSql because it can only render as digits and an
        /// optional minus sign.
        /// </summary>
        public decimal SaldoCodigoCartão(int IDENTIDADE)
        {
            return objectbd.Leituradecimal(MODEL.Comercial.Variaveis.CARTAO_SALDO + IDENTIDADE, MODEL.Comercial.Variaveis.SALDO);
        }
        public string NomeCodigoCartão(int IDENTIDADE)
        {
            return objectbd.Leitura(MODEL.Comercial.Variaveis.CARTAO_NOME + IDENTIDADE, MODEL.Comercial.Variaveis.NOME);
        }
        public int IDENTIDADECodigoCartão(string CODIGOCARTAO)
        {
            return objectbd.LeituraInt(MODEL.Comercial.Variaveis.BARRA_CARTAO + EscaparSql(CODIGOCARTAO) + MODEL.Comercial.Variaveis.CU, MODEL.Comercial.Variaveis.CARTAO_ID);
        }
        public decimal Custo(string IDPRODUTO)
        {
            return objectbd.Leituradecimal(MODEL.Comercial.Variaveis.ID_PRODUTO + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.CU, MODEL.Comercial.Variaveis.CUSTO);
        }
        /// <summary>
        /// IDLIMITE must be integer text. int.Parse throws on null, empty or non-numeric input, and
        /// that exception reaches the caller. An id of 1 returns 100 without any query. Any other
        /// id, for example 3, reads the PRECO column of the matching limit row.
        /// </summary>
        public decimal limiteDesconto(string IDLIMITE)
        {
            int idLimite = int.Parse(IDLIMITE);
            if (idLimite != 1)
                return objectbd.Leituradecimal(MODEL.Comercial.Variaveis.LIMITE_DESCONTO_IDLIMITE + idLimite + MODEL.Comercial.Variaveis.CU, MODEL.Comercial.Variaveis.PRECO);
            else
                return 100;

        }
        /// <summary>
        /// No CU suffix follows the product id here, so the PRODUTOSUBSTITUTO fragment and the id
        /// form the whole condition.
        /// </summary>
        public Boolean Substitutos(string IDPRODUTO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.PRODUTOSUBSTITUTO + EscaparSql(IDPRODUTO)); 
        }
        /// <summary>
        /// ConsultaSaldo, CartaoSaldo and CartaoID share the CARTAO_REFERENCIA condition. They
        /// differ only in what they read: a boolean, the SALDO decimal or the ID_CARTAO string.
        /// </summary>
        public Boolean ConsultaSaldo(string REFERENCIA)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.CARTAO_REFERENCIA + EscaparSql(REFERENCIA) + MODEL.Comercial.Variaveis.CU);
        }
        public decimal CartaoSaldo(string REFERENCIA)
        {
            return objectbd.Leituradecimal(MODEL.Comercial.Variaveis.CARTAO_REFERENCIA + EscaparSql(REFERENCIA) + MODEL.Comercial.Variaveis.CU, MODEL.Comercial.Variaveis.SALDO);
        }
        public string CartaoID(string REFERENCIA)
        {
            return objectbd.Leitura(MODEL.Comercial.Variaveis.CARTAO_REFERENCIA + EscaparSql(REFERENCIA) + MODEL.Comercial.Variaveis.CU, MODEL.Comercial.Variaveis.ID_CARTAO);
        }
        public Boolean PrecoAtendimento(string IDPRODUTO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.TESTEPRECOATENDIMENTO + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.TESTEPRECOATENDIMENTO_STATUS); ; 
        }
        /// <summary>
        /// ProdutoComposto and ProdutoCompostoQuantidade use the same PRODUTO_COMPOSTO and ACTIVO
        /// query. The first answers only yes or no, and the second returns the rows.
        /// </summary>
        public Boolean ProdutoComposto(string IDPRODUTO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.PRODUTO_COMPOSTO + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.ACTIVO);  
        }
        public Boolean Medida(string IDPRODUTO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.BARRA_MEDIDA + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.BARRA_MEDIDA_IDMEDIDA); 
        }
        public Boolean ProdutoNumeroSerie(string IDPRODUTO)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.NUMERO_SERIE + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.ACTIVO); 
        }
        /// <summary>
        /// Besides the escaped product and serial, the condition embeds the static invoicing user
        /// id from ClienteFacturaDTO as held, without EscaparSql, and ends with PIN_CODIGO_SIM. The
        /// same serial can therefore give different answers for different invoicing users.
        /// </summary>
        public Boolean ProdutoNumeroSerieExist(string IDPRODUTO, String SERIE)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.NUMERO_SERIE_EXIST + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.USUARIO_ID_EXIST + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA  + MODEL.Comercial.Variaveis.NUMERO_SERIE_EXIST_NUMERO_SERIE + EscaparSql(SERIE)+ MODEL.Comercial.Variaveis.PIN_CODIGO_SIM); 
        }
        /// <summary>
        /// Checks the serial against the product through a different prefix than
        /// ProdutoNumeroSerieExist, and with no user id in the condition.
        /// </summary>
        public Boolean NumeroSerieExist(string IDPRODUTO, String NUMERO_SERIE)
        {
            return objectbd.LeituraBool(MODEL.Comercial.Variaveis.NUMERO_SERIE_PRODUTO + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.NUMERO_SERIE_EXIST_NUMERO_SERIE_IDIDE + EscaparSql(NUMERO_SERIE) + MODEL.Comercial.Variaveis.CU);
        }

        /// <summary>
        /// The result is stored in the class field dt before it is returned, so dt keeps the latest
        /// composite-product rows. The empty DataTable created first is replaced by the one
        /// retDadosTabela returns.
        /// </summary>
        public DataTable ProdutoCompostoQuantidade(string IDPRODUTO)
        {
            dt = new DataTable();
            dt = objectbd.retDadosTabela(MODEL.Comercial.Variaveis.PRODUTO_COMPOSTO + EscaparSql(IDPRODUTO) + MODEL.Comercial.Variaveis.ACTIVO);  
            return dt;
        }
        /// <summary>
        /// Builds a filter from the escaped document type and the database's current year, and lets
        /// CodigoFacturaCompra derive the code for that type. Unlike ID_FacturaCompra, it adds no
        /// country indicator and no series argument.
        /// </summary>
        public string ID_FacturaFornecedor(MODEL.Comercial.FaturaDTO EntFactura)
        {
            return DB_NUMERO_DOCs.CodigoFacturaCompra(MODEL.Comercial.Variaveis.TIPO_REQUISICAO + EscaparSql(EntFactura.Tipo) + MODEL.Comercial.Variaveis.REQ_CODIGO + DB_NUMERO_DOCs.data_BD_ANO() + MODEL.Comercial.Variaveis.DATA_CODIGO_YEAR, EntFactura.Tipo);
        }
        /// <summary>
        /// Returns true once the header insert succeeds, even if individual line inserts or
        /// quantity commands fail. Any exception yields false. No transaction is opened here, so
        /// rows written before an exception are not undone by this method.
        /// </summary>
        public Boolean AddDocumentoFornecedor(MODEL.Comercial.FaturaDTO EntFactura)
        {
            try
            {
                // Stays 0 until the document-type lookup below. That value is then bound both on
                // the header and on every item line.
                int intIdDocFat = 0;
                // Date and time come from the database helpers, not the local clock. Both feed the
                // hash and the period slot below, so they must be set first.
                EntFactura.Data = DB_NUMERO_DOCs.data_BD();
                EntFactura.Hora = DB_NUMERO_DOCs.hora_BD();
                // Sized for the Parametros enum. Each slot is filled by casting an enum member to
                // its index, and all 32 are assigned before the insert.
                objectbd.Parameters = new MySqlParameter[29 + 3];
                objectbd.Parameters[(int)Parametros.Codigo] = new MySqlParameter(MODEL.Comercial.Variaveis.CODIGO, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.Codigo].Value = EntFactura.Codigo;
                objectbd.Parameters[(int)Parametros.tipo] = new MySqlParameter(MODEL.Comercial.Variaveis.BS, MySqlDbType.Text);
                objectbd.Parameters[(int)Parametros.tipo].Value = EntFactura.Tipo;
                objectbd.Parameters[(int)Parametros.id_cliente] = new MySqlParameter(MODEL.Comercial.Variaveis.CARTAO_ID, MySqlDbType.Int32);
                // The customer id comes from static ClienteFacturaDTO context, not from
                // EntFactura.
                objectbd.Parameters[(int)Parametros.id_cliente].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;
                objectbd.Parameters[(int)Parametros.lugar_entrega] = new MySqlParameter(MODEL.Comercial.Variaveis.LUGAR_ENTREGA, MySqlDbType.Text);
                objectbd.Parameters[(int)Parametros.lugar_entrega].Value = EntFactura.Lugar_entrega;
                objectbd.Parameters[(int)Parametros.data] = new MySqlParameter(MODEL.Comercial.Variaveis.DATA, MySqlDbType.DateTime);
                objectbd.Parameters[(int)Parametros.data].Value = EntFactura.Data;
                objectbd.Parameters[(int)Parametros.data_entrega] = new MySqlParameter(MODEL.Comercial.Variaveis.DATA_ENTREGA, MySqlDbType.DateTime);
                objectbd.Parameters[(int)Parametros.data_entrega].Value = EntFactura.Data_entrega;
                objectbd.Parameters[(int)Parametros.declarado] = new MySqlParameter(MODEL.Comercial.Variaveis.PRECO, MySqlDbType.Decimal);
                objectbd.Parameters[(int)Parametros.declarado].Value = EntFactura.Valor;
                objectbd.Parameters[(int)Parametros.debito] = new MySqlParameter(MODEL.Comercial.Variaveis.DEBITO, MySqlDbType.Decimal);
                objectbd.Parameters[(int)Parametros.debito].Value = EntFactura.Debito;
                objectbd.Parameters[(int)Parametros.credito] = new MySqlParameter(MODEL.Comercial.Variaveis.CREDITO, MySqlDbType.Decimal);
                objectbd.Parameters[(int)Parametros.credito].Value = EntFactura.Credito;
                objectbd.Parameters[(int)Parametros.iva] = new MySqlParameter(MODEL.Comercial.Variaveis.DF, MySqlDbType.Decimal);
                objectbd.Parameters[(int)Parametros.iva].Value = EntFactura.Iva;
                objectbd.Parameters[(int)Parametros.desconto] = new MySqlParameter(MODEL.Comercial.Variaveis.DESCONTO, MySqlDbType.Decimal);
                objectbd.Parameters[(int)Parametros.desconto].Value = EntFactura.Desconto;
                objectbd.Parameters[(int)Parametros.pagamento] = new MySqlParameter(MODEL.Comercial.Variaveis.PAGAMENTO, MySqlDbType.Text);
                objectbd.Parameters[(int)Parametros.pagamento].Value = EntFactura.Pagamento;
                objectbd.Parameters[(int)Parametros._hash] = new MySqlParameter(MODEL.Comercial.Variaveis._HASH, MySqlDbType.Text);
                // The hash covers the code, the debit, the type, a date-time string built as date,
                // DATA_BD fragment and time, and the date. Changing any of these EntFactura values
                // after this line would leave the stored hash out of step with the stored fields.
                objectbd.Parameters[(int)Parametros._hash].Value = DALRSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + MODEL.Comercial.Variaveis.DATA_BD + EntFactura.Hora, EntFactura.Data);
                objectbd.Parameters[(int)Parametros.Hash_Control] = new MySqlParameter(MODEL.Comercial.Variaveis.H_CODIGO, MySqlDbType.Text);
                // The control value is the current DAL_RSA.Sinplificarchave, stored beside the
                // hash.
                objectbd.Parameters[(int)Parametros.Hash_Control].Value = DAL_RSA.Sinplificarchave;
                objectbd.Parameters[(int)Parametros.status] = new MySqlParameter(MODEL.Comercial.Variaveis.ANULADO, MySqlDbType.Text);
                objectbd.Parameters[(int)Parametros.status].Value = EntFactura.Status;
                objectbd.Parameters[(int)Parametros.data_periodo] = new MySqlParameter(MODEL.Comercial.Variaveis.PERIODO, MySqlDbType.DateTime);
                // The time value goes through Convert.ToDateTime. Input it cannot read throws, and
                // the catch below turns that into a false result.
                objectbd.Parameters[(int)Parametros.data_periodo].Value = Convert.ToDateTime(EntFactura.Hora);
                objectbd.Parameters[(int)Parametros.pago] = new MySqlParameter(MODEL.Comercial.Variaveis.PAGO, MySqlDbType.Decimal);
                objectbd.Parameters[(int)Parametros.pago].Value = EntFactura.Pago;
                objectbd.Parameters[(int)Parametros.troco] = new MySqlParameter(MODEL.Comercial.Variaveis.TROCO, MySqlDbType.Decimal);
                objectbd.Parameters[(int)Parametros.troco].Value = EntFactura.Troco;
                objectbd.Parameters[(int)Parametros.Loja_id] = new MySqlParameter(MODEL.Comercial.Variaveis.LOJAID, MySqlDbType.VarChar);
                // The store id is always the fixed LOJA_PADRAO value, whatever document is being
                // saved.
                objectbd.Parameters[(int)Parametros.Loja_id].Value = MODEL.Comercial.Variaveis.LOJA_PADRAO;
                objectbd.Parameters[(int)Parametros.Anuladoa] = new MySqlParameter(MODEL.Comercial.Variaveis.ANULADOA, MySqlDbType.VarChar);
                // The slots named Anuladoa and Anulado_por receive the customer's ENDERECO and
                // MUNICIPIO from ClienteFacturaDTO.
                objectbd.Parameters[(int)Parametros.Anuladoa].Value = MODEL.Comercial.ClienteFacturaDTO.ENDERECO;
                objectbd.Parameters[(int)Parametros.Anulado_por] = new MySqlParameter(MODEL.Comercial.Variaveis.ANULADO_POR, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.Anulado_por].Value = MODEL.Comercial.ClienteFacturaDTO.MUNICIPIO;
                objectbd.Parameters[(int)Parametros.DESTINO_PAIS] = new MySqlParameter(MODEL.Comercial.Variaveis.DESTINO_PAIS, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.DESTINO_PAIS].Value = MODEL.Comercial.ClienteFacturaDTO.PAIS;
                objectbd.Parameters[(int)Parametros.user_id] = new MySqlParameter(MODEL.Comercial.Variaveis.USUARIO_ID, MySqlDbType.Int32);
                objectbd.Parameters[(int)Parametros.user_id].Value = EntFactura.Id_Utilizador;
                objectbd.Parameters[(int)Parametros.user_Nome] = new MySqlParameter(MODEL.Comercial.Variaveis.USUARIO, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.user_Nome].Value = MODEL.Comercial.ClienteFacturaDTO.NOMEUSUARIOFACTURA;
                objectbd.Parameters[(int)Parametros.Nome] = new MySqlParameter(MODEL.Comercial.Variaveis.Z, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.Nome].Value = EntFactura.Descricao;
                objectbd.Parameters[(int)Parametros.Observacao] = new MySqlParameter(MODEL.Comercial.Variaveis.COZ, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.Observacao].Value = MODEL.Comercial.ClienteFacturaDTO.OBSERVACAO;                
                // Looks up the document type id for the current invoicing user. The same value is
                // bound to this header and to each item line below.
                intIdDocFat = objectbd.LeituraInt(MODEL.Armazem.Variaveis.TIPO_DOCUMENTO + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, MODEL.Comercial.Variaveis.PARTE_TIPO_DOCUMENTO_ID);
                objectbd.Parameters[(int)Parametros.TipoDocumentoId] = new MySqlParameter(MODEL.Comercial.Variaveis.ID_TIPO_DOCUMENTO, MySqlDbType.Int32);
                objectbd.Parameters[(int)Parametros.TipoDocumentoId].Value = intIdDocFat;                
                objectbd.Parameters[(int)Parametros.retencao] = new MySqlParameter(MODEL.Comercial.Variaveis.PEIDOS_ENCOMENDA, MySqlDbType.Decimal);
                objectbd.Parameters[(int)Parametros.retencao].Value = EntFactura.Retencao;
                objectbd.Parameters[(int)Parametros.ModuloIDFaturacao] = new MySqlParameter(MODEL.Comercial.Variaveis.PARAMENTRO_ID_MODULO, MySqlDbType.Int32);
                objectbd.Parameters[(int)Parametros.ModuloIDFaturacao].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                objectbd.Parameters[(int)Parametros.cliente] = new MySqlParameter(MODEL.Comercial.Variaveis.CLIENTE, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.cliente].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTE;
                objectbd.Parameters[(int)Parametros.Contribuinte] = new MySqlParameter(MODEL.Comercial.Variaveis.CONTRIBUINTE, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.Contribuinte].Value = MODEL.Comercial.ClienteFacturaDTO.CONTRIBUINTE;
                objectbd.Parameters[(int)Parametros.AREA] = new MySqlParameter(MODEL.Comercial.Variaveis.X, MySqlDbType.VarChar);
                objectbd.Parameters[(int)Parametros.AREA].Value = EntFactura.AREA;
                // Item lines, stock effects and average cost are written only when the header
                // insert reports success. On failure the method returns false.
                if (objectbd.executarComandoParamentro(MODEL.Comercial.Variaveis.FORNECEDORMG, objectbd.Parameters))
                {
                    // Tipo is overwritten with SERIE before the stock step.
                    // AddDocumentoFornecedorProdutoStok, and any later reader of EntFactura, see
                    // the series value instead of the original type.
                    EntFactura.Tipo = MODEL.Comercial.Variaveis.SERIE;
                    AddDocumentoFornecedorProdutoStok(EntFactura);
                    // Staged rows are read for the invoicing user and the document's TipoArea.
                    // Each becomes one line on the document identified by EntFactura.Codigo.
                    foreach (MODEL.Comercial.POSDTO row in ConsultaPosProdutoFornecedor(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.TipoArea))
                    {
                        // Venda is a shared object overwritten on each pass. Only the fields
                        // assigned in this loop reflect the current row.
                        Venda.Codigo = row.CODIGO;
                        Venda.Nome = row.PRODUTO;
                        Venda.Preco_unitario = row.PRECO.ToString();
                        // The line quantity is stored as an int, so the staged quantity is
                        // converted to a whole number here.
                        Venda.Quantidade = Convert.ToInt32(row.QUANTIDADE);
                        Venda.Valor_imposto = row.IVA;
                        Venda.Montante = row.TOTAL;
                        Venda.Desconto = row.DESCONTO;
                        Venda.Quantidade_nova = Venda.Quantidade_atualizada - Venda.Quantidade;
                        // A new 14-slot array, indexed by ParametroVenProducto, replaces the
                        // header parameters on objectbd for every row. All 14 slots are assigned
                        // before the insert.
                        objectbd.Parameters = new MySqlParameter[11 + 3];
                        objectbd.Parameters[(int)ParametroVenProducto.Nome] = new MySqlParameter(MODEL.Comercial.Variaveis.EE, MySqlDbType.VarChar);
                        objectbd.Parameters[(int)ParametroVenProducto.Nome].Value = Venda.Nome;
                        objectbd.Parameters[(int)ParametroVenProducto.quantidade] = new MySqlParameter(MODEL.Comercial.Variaveis.BQ, MySqlDbType.Int32);
                        objectbd.Parameters[(int)ParametroVenProducto.quantidade].Value = Venda.Quantidade;
                        objectbd.Parameters[(int)ParametroVenProducto.codigo] = new MySqlParameter(MODEL.Comercial.Variaveis.EU, MySqlDbType.VarChar);
                        objectbd.Parameters[(int)ParametroVenProducto.codigo].Value = Venda.Codigo;
                        objectbd.Parameters[(int)ParametroVenProducto.fatura_id] = new MySqlParameter(MODEL.Comercial.Variaveis.FE, MySqlDbType.VarChar);
                        objectbd.Parameters[(int)ParametroVenProducto.fatura_id].Value = EntFactura.Codigo;
                        objectbd.Parameters[(int)ParametroVenProducto.partipoDocumentoId] = new MySqlParameter(MODEL.Comercial.Variaveis.ID_TIPO_DOCUMENTO, MySqlDbType.VarChar);
                        objectbd.Parameters[(int)ParametroVenProducto.partipoDocumentoId].Value = intIdDocFat;
                        objectbd.Parameters[(int)ParametroVenProducto.UserId] = new MySqlParameter(MODEL.Comercial.Variaveis.USUARIO_ID, MySqlDbType.Int32);
                        objectbd.Parameters[(int)ParametroVenProducto.UserId].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;
                        objectbd.Parameters[(int)ParametroVenProducto.data] = new MySqlParameter(MODEL.Comercial.Variaveis.DATA, MySqlDbType.DateTime);
                        // Each line takes a fresh database date instead of the header's
                        // EntFactura.Data.
                        objectbd.Parameters[(int)ParametroVenProducto.data].Value = DB_NUMERO_DOCs.data_BD();
                        objectbd.Parameters[(int)ParametroVenProducto.preco] = new MySqlParameter(MODEL.Comercial.Variaveis.PRECO, MySqlDbType.Decimal);
                        objectbd.Parameters[(int)ParametroVenProducto.preco].Value = Venda.Preco_unitario;
                        objectbd.Parameters[(int)ParametroVenProducto.iva] = new MySqlParameter(MODEL.Comercial.Variaveis.DF, MySqlDbType.Decimal);
                        objectbd.Parameters[(int)ParametroVenProducto.iva].Value = Venda.Valor_imposto;
                        objectbd.Parameters[(int)ParametroVenProducto.total] = new MySqlParameter(MODEL.Comercial.Variaveis.VT, MySqlDbType.Decimal);
                        objectbd.Parameters[(int)ParametroVenProducto.total].Value = Venda.Montante;
                        objectbd.Parameters[(int)ParametroVenProducto.desconto] = new MySqlParameter(MODEL.Comercial.Variaveis.DESCONTO, MySqlDbType.Decimal);
                        objectbd.Parameters[(int)ParametroVenProducto.desconto].Value = Venda.Desconto;
                        objectbd.Parameters[(int)ParametroVenProducto.descontoperc] = new MySqlParameter(MODEL.Comercial.Variaveis.DESCONTO_PERCENTAGEM, MySqlDbType.Decimal);
                        // The percentage discount is always bound as 0 for these lines, while the
                        // absolute discount comes from the staged row.
                        objectbd.Parameters[(int)ParametroVenProducto.descontoperc].Value = 0;
                        objectbd.Parameters[(int)ParametroVenProducto.Unidade] = new MySqlParameter(MODEL.Comercial.Variaveis.UNIDADE, MySqlDbType.VarChar);
                        // The unit is read for each row from the product's TIPO column, matched by
                        // the escaped row code.
                        objectbd.Parameters[(int)ParametroVenProducto.Unidade].Value = objectbd.Leitura(MODEL.Comercial.Variaveis.BARRA_PRODUTO + EscaparSql(row.CODIGO), MODEL.Comercial.Variaveis.TIPO);
                        objectbd.Parameters[(int)ParametroVenProducto.CustoMedio] = new MySqlParameter(MODEL.Comercial.Variaveis.CM, MySqlDbType.Decimal);
                        // The average cost is computed before the line is inserted. It uses the
                        // code, the tax, the unit price parsed back from its string, and the
                        // quantity. For example, a row with price 12.50 and quantity 4 passes
                        // 12.50 and 4 to CalculoCustoMedio.
                        objectbd.Parameters[(int)ParametroVenProducto.CustoMedio].Value = CalculoCustoMedio(row.CODIGO, Venda.Valor_imposto, Convert.ToDecimal(Venda.Preco_unitario), Venda.Quantidade);
                        if (objectbd.executarComandoParamentro(MODEL.Comercial.Variaveis.ADD_SERVICO_PROD, objectbd.Parameters))
                        {
                            // After a line is stored, a command keyed by invoicing user and
                            // product code runs on the staged data. Its result is ignored, and a
                            // failed line insert skips this command and moves on to the next row.
                            if (objectbd.executarComando(MODEL.Comercial.Variaveis.PROSS_COMPRA_CAMPO_QUANT + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + MODEL.Comercial.Variaveis.PROSS_COMPRA_CAMPO_QUANT_AND + EscaparSql(row.CODIGO) + MODEL.Comercial.Variaveis.CU))
                            {                            }
                        }
                    }
                }
                else
                    return false;
                return true;
            }
            catch
            {
                
                // Every exception type ends here as false, with nothing logged or rethrown, so
                // callers cannot tell which step failed.
                return false;
            }
           
        }
        /// <summary>
        /// Composes a filter from the escaped payment type, the current database year, and
        /// IndicadorPais for the reference level and payment type. CodigoFactura then produces the
        /// code, given the payment type and series SERIEFE.
        /// </summary>
        public string CODIGO_CONTAS(MODEL.Tesouraria.DTO_ContasApagar paga)
        {
            return DB_NUMERO_DOCs.CodigoFactura(MODEL.Comercial.Variaveis.TIPO_PAGAMENTO_CONTAS + EscaparSql(paga.TIPO_PAGAMENTO) + MODEL.Comercial.Variaveis.ASE_ANO + DB_NUMERO_DOCs.data_BD_ANO() + MODEL.Comercial.Variaveis.MESGLOBALFAT + DB_NUMERO_DOCs.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, paga.TIPO_PAGAMENTO) + MODEL.Comercial.Variaveis.BARRA_CODE_PROD_MES, paga.TIPO_PAGAMENTO, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }
        /// <summary>
        /// Follows the same pattern as CODIGO_CONTAS, but filters on the escaped requisition type
        /// and ends with BARRA_CODE_PROD_MES_YEAR instead of BARRA_CODE_PROD_MES.
        /// </summary>
        public string ID_FacturaCompra(MODEL.Comercial.FaturaDTO EntFactura)
        {
            return DB_NUMERO_DOCs.CodigoFactura(MODEL.Comercial.Variaveis.TIPO_REQUISICAO + EscaparSql(EntFactura.Tipo) + MODEL.Comercial.Variaveis.ASE_ANO + DB_NUMERO_DOCs.data_BD_ANO() + MODEL.Comercial.Variaveis.MESGLOBALFAT + DB_NUMERO_DOCs.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + MODEL.Comercial.Variaveis.BARRA_CODE_PROD_MES_YEAR, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }
        /// <summary>
        /// Reads the X column for the escaped document number and maps ORCAMENTO to GERAL, so
        /// callers never receive the ORCAMENTO area. Any other value returned by Leitura passes
        /// through unchanged.
        /// </summary>
        public string buscarAreaDocumento(string numeroDocumento)
        {
            string area;
            area = objectbd.Leitura(MODEL.Comercial.Variaveis.DOCUMENTO_AREA + EscaparSql(numeroDocumento) + MODEL.Comercial.Variaveis.K, MODEL.Comercial.Variaveis.X);
            if (area == MODEL.Comercial.Variaveis.ORCAMENTO)
            {
                return MODEL.Comercial.Variaveis.GERAL;
            }
            return area;
        }
    }

}
