// Stand-in for `campos`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.VendaOrcamentoEAGT.cs.
namespace BLL.Comercial
{
    internal static class campos
    {
        public static readonly string adicionarFactura = string.Empty;
        public static readonly string am = string.Empty;
        public static readonly string cliente = string.Empty;
        public static readonly string ClienteID = string.Empty;
        public static readonly string CodigOf = string.Empty;
        public static readonly string ColunaIDEmpresa = string.Empty;
        public static readonly string ColunaNDias = string.Empty;
        public static readonly string credito = string.Empty;
        public static readonly string Daad = string.Empty;
        public static readonly string debito = string.Empty;
        public static readonly string Desconto = string.Empty;
        public static readonly string Estado = string.Empty;
        public static readonly string EstadoActual = string.Empty;
        public static readonly string FacturaPOS = string.Empty;
        public static readonly string FacturaPOSAGT = string.Empty;
        public static readonly string Fatura = string.Empty;
        public static readonly string footer = string.Empty;
        public static readonly string hash = string.Empty;
        public static readonly string hash4 = string.Empty;
        public static readonly string hash4num = string.Empty;
        public static readonly string Hora = string.Empty;
        public static readonly string ID_Factura = string.Empty;
        public static readonly string IDEmpresa = string.Empty;
        public static readonly string IDModulo = string.Empty;
        public static readonly string IDPRODUTO = string.Empty;
        public static readonly string iva = string.Empty;
        public static readonly string N_ordem = string.Empty;
        public static readonly string NDias = string.Empty;
        public static readonly string Nif = string.Empty;
        public static readonly string NomeA = string.Empty;
        public static readonly string NomedoPc = string.Empty;
        public static readonly string NomedoServidor = string.Empty;
        public static readonly string NomeUsuario = string.Empty;
        public static readonly string Num_Serie = string.Empty;
        public static readonly string Num_Troco = string.Empty;
        public static readonly string NumerarioEntregue = string.Empty;
        public static readonly string NumeroFactura = string.Empty;
        public static readonly string observacao = string.Empty;
        public static readonly string periodo = string.Empty;
        public static readonly string pg = string.Empty;
        public static readonly string preco_total = string.Empty;
        public static readonly string ProdCodigo = string.Empty;
        public static readonly string ProdID = string.Empty;
        public static readonly string ProdNome = string.Empty;
        public static readonly string sgb = string.Empty;
        public static readonly string TabelaFacturaPOS = string.Empty;
        public static readonly string taxa = string.Empty;
        public static readonly string td = string.Empty;
        public static readonly string TotalIEC = string.Empty;
        public static readonly string TotalRetencao = string.Empty;
        public static readonly string TotaltIva_org_seguranca = string.Empty;
        public static readonly string TotaltRetencao = string.Empty;
        public static readonly string UsuarioId = string.Empty;
        public static readonly string ValorVenda = string.Empty;
        public static readonly string VencimentoFatura = string.Empty;
        public static readonly string VendaTemporaria = string.Empty;
    }
}
