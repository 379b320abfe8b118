// Stand-in for `config_PREFIXO`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_POS.cs.
namespace BLL.Condominio
{
    internal static class config_PREFIXO
    {
        public static string Add() => string.Empty;
        public static string AddCollum() => string.Empty;
        public static string ap() => string.Empty;
        public static string ART() => string.Empty;
        public static string BarraCasa() => string.Empty;
        public static string CHECKIN() => string.Empty;
        public static string CHECKOUT() => string.Empty;
        public static string Condicao() => string.Empty;
        public static string Contribuinte1() => string.Empty;
        public static string Credito() => string.Empty;
        public static string Dado_pago() => string.Empty;
        public static string Dado_troco() => string.Empty;
        public static string Dataentrega() => string.Empty;
        public static string DataFim() => string.Empty;
        public static string Debito() => string.Empty;
        public static string DESCONTOcounsme() => string.Empty;
        public static string Descricao() => string.Empty;
        public static string DescricaoEmp() => string.Empty;
        public static string Designa() => string.Empty;
        public static string DOIA() => string.Empty;
        public static string Endereco() => string.Empty;
        public static string Fecha_colchetes() => string.Empty;
        public static string Fecho() => string.Empty;
        public static string Formapagament() => string.Empty;
        public static string GetDoc() => string.Empty;
        public static string GetDocOri() => string.Empty;
        public static string Hash() => string.Empty;
        public static string ID() => string.Empty;
        public static string IDCLIENTE() => string.Empty;
        public static string IDMESA() => string.Empty;
        public static string IDPRODUTO() => string.Empty;
        public static string IDRESPONSAVEL() => string.Empty;
        public static string IDUTILIZADOR() => string.Empty;
        public static string Localentrega() => string.Empty;
        public static string Municipio() => string.Empty;
        public static string NISstock() => string.Empty;
        public static string Nistrado() => string.Empty;
        public static string Nome() => string.Empty;
        public static string NOMEContrib() => string.Empty;
        public static string Num() => string.Empty;
        public static string NumFac() => string.Empty;
        public static string Observacao() => string.Empty;
        public static string OBSERVACOE() => string.Empty;
        public static string Pais() => string.Empty;
        public static string Parcelado() => string.Empty;
        public static string Pedido() => string.Empty;
        public static string Preco() => string.Empty;
        public static string Quantidade() => string.Empty;
        public static string QuantidadeAtualizada() => string.Empty;
        public static string RETENÇÃO() => string.Empty;
        public static string SISSEGR() => string.Empty;
        public static string Tarifanome() => string.Empty;
        public static string Tipodocumento() => string.Empty;
        public static string TipoServicoID() => string.Empty;
        public static string TOTAL() => string.Empty;
        public static string Valor() => string.Empty;
        public static string ValorSouIva() => string.Empty;
        public static string Vazio() => string.Empty;
    }
}
