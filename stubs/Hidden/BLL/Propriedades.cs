// Stand-in for `Propriedades`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: tordavel/POS_Tordavel.cs.
namespace BLL.tordavel
{
    /// <summary>
    /// Each member is a parameterless static method rather than a field, so callers write
    /// Propriedades.Name() with parentheses. In this stub every call returns string.Empty, so every
    /// query, column or parameter name taken from here is the same empty text.
    /// </summary>
    internal static class Propriedades
    {
        public static string BdPreco() => string.Empty;
        public static string cardId() => string.Empty;
        public static string ClientidColuna() => string.Empty;
        public static string CllientColumn() => string.Empty;
        public static string Cod_ColumnColuna() => string.Empty;
        public static string CodeColuna() => string.Empty;
        public static string CodigoColumn() => string.Empty;
        public static string CodigoFaturaColumn() => string.Empty;
        public static string ColumnColuna() => string.Empty;
        public static string ColumnIva() => string.Empty;
        public static string ColumnIvaTaxa() => string.Empty;
        public static string ColumnPagaColuna() => string.Empty;
        public static string ConsultaCliente() => string.Empty;
        public static string ConsultaClienteId() => string.Empty;
        public static string ConsultaCodigonegocio() => string.Empty;
        public static string ConsultaEstoqueCategoria() => string.Empty;
        public static string ConsultaEstoqueCategoria2() => string.Empty;
        public static string ConsultaEstoquenegociodadostabela() => string.Empty;
        public static string ConsultaLiItens() => string.Empty;
        public static string ConsultaMesanegocio() => string.Empty;
        public static string ConsultapagamentoTexto() => string.Empty;
        public static string ConsultaProduto() => string.Empty;
        public static string ConsultaprodutoEmpresa() => string.Empty;
        public static string Consultaprodutos() => string.Empty;
        public static string Consultaproprietario() => string.Empty;
        public static string ConsultaSaldo() => string.Empty;
        public static string ConsultaTabelaProduto() => string.Empty;
        public static string ConsultaTaxaIva() => string.Empty;
        public static string ConsultaTaxasproduto() => string.Empty;
        public static string ConsultaTaxaVenda() => string.Empty;
        public static string ConsultaUtilizador() => string.Empty;
        public static string Copiar() => string.Empty;
        public static string Copiarvenda() => string.Empty;
        public static string CostColuna() => string.Empty;
        public static string costNomeColumn() => string.Empty;
        public static string CustoColumn() => string.Empty;
        public static string DatecreatecColumn() => string.Empty;
        public static string Datex() => string.Empty;
        public static string Delivery_DateColuna() => string.Empty;
        public static string DeliveryColumn() => string.Empty;
        public static string DesignationColumn() => string.Empty;
        public static string Hash_ColumnColuna() => string.Empty;
        public static string Idcarrinho() => string.Empty;
        public static string IdFornecedorColumn() => string.Empty;
        public static string IdVendaColumn() => string.Empty;
        public static string IMOLUC() => string.Empty;
        public static string ImportoColumn() => string.Empty;
        public static string InserirCarrrinho() => string.Empty;
        public static string Insert_Into() => string.Empty;
        public static string InsertfatureIDColumn() => string.Empty;
        public static string InventarioStockColuna() => string.Empty;
        public static string KeyvendaHash_ColumnColuna() => string.Empty;
        public static string Leitudedadostabela() => string.Empty;
        public static string logsalderproductos() => string.Empty;
        public static string Logslider() => string.Empty;
        public static string LUC() => string.Empty;
        public static string LucroProductoColumnNome() => string.Empty;
        public static string LucroVendaColumn() => string.Empty;
        public static string Moduleid_ColumnColuna() => string.Empty;
        public static string NamecpclientColuna() => string.Empty;
        public static string Nomedelaemrelaocompra() => string.Empty;
        public static string Nomedermasdemedicao() => string.Empty;
        public static string NomeVendaColumn() => string.Empty;
        public static string NTColuna_Apagar() => string.Empty;
        public static string PagamentodafaturaColumn() => string.Empty;
        public static string PagatDataLeituracolumn() => string.Empty;
        public static string Paymentdeposit_ColumnColuna() => string.Empty;
        public static string PesquisaBarras() => string.Empty;
        public static string Prec_1ColumnColuna() => string.Empty;
        public static string Prec_ColumnColuna() => string.Empty;
        public static string Preco_diaColuna() => string.Empty;
        public static string Precoiva_ColumnColuna() => string.Empty;
        public static string PriceColumn() => string.Empty;
        public static string Prodasc() => string.Empty;
        public static string ProductdescriptionColumn() => string.Empty;
        public static string ProdutoColumn() => string.Empty;
        public static string Proprietyproductmasterdta() => string.Empty;
        public static string QUANT_purpose() => string.Empty;
        public static string query() => string.Empty;
        public static string SaleTotalColumn() => string.Empty;
        public static string ScontoColonna() => string.Empty;
        public static string tabeladocliente() => string.Empty;
        public static string TaxcNomeColumn() => string.Empty;
        public static string TelColuna() => string.Empty;
        public static string Textwhere() => string.Empty;
        public static string This_Id() => string.Empty;
        public static string Tipoalopcoa() => string.Empty;
        public static string Troco_ColumnColuna() => string.Empty;
        public static string TYPEColuna() => string.Empty;
        public static string UpdatedatecreatecColumn() => string.Empty;
        public static string User_id() => string.Empty;
        public static string User_IDColuna() => string.Empty;
        public static string ValorLUC() => string.Empty;
        public static string VendaDispositivoColuna() => string.Empty;
        public static string Vendas_Inv_ColumnColuna() => string.Empty;
        public static string where() => string.Empty;
    }
}
