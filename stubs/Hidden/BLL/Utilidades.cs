// Stand-in for `Utilidades`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.VendaSaft.cs.
namespace BLL.Comercial
{
    internal static class Utilidades
    {
        public static readonly string appendQuantitdate = string.Empty;
        public static readonly string Aspas1 = string.Empty;
        public static readonly string CaracterCorteSaft = string.Empty;
        public static readonly string CLIENTE_CONTRIBUINTE = string.Empty;
        public static readonly string cod_armazem = string.Empty;
        public static readonly string cod_grupo = string.Empty;
        public static readonly string cod_produto = string.Empty;
        public static readonly string credito = string.Empty;
        public static readonly string custo_produto = string.Empty;
        public static readonly string data1 = string.Empty;
        public static readonly string data2 = string.Empty;
        public static readonly string data5 = string.Empty;
        public static readonly string debito = string.Empty;
        public static readonly string id_cliente = string.Empty;
        public static readonly string id_membro = string.Empty;
        public static readonly string IDLOJA = string.Empty;
        public static readonly string MoedaPadrao = string.Empty;
        public static readonly string Na = string.Empty;
        public static readonly string NC = string.Empty;
        public static readonly string nome = string.Empty;
        public static readonly string ORDEN_COMPRA = string.Empty;
        public static readonly string Our = string.Empty;
        public static readonly string Q1 = string.Empty;
        public static readonly string Quantidade = string.Empty;
        public static readonly string quantidade = string.Empty;
        public static readonly string RECIBO = string.Empty;
        public static readonly string Retencao = string.Empty;
        public static readonly string SeqFatura = string.Empty;
        public static readonly string SeqProduto = string.Empty;
        public static readonly string texto10 = string.Empty;
        public static readonly string texto11 = string.Empty;
        public static readonly string texto12 = string.Empty;
        public static readonly string texto13 = string.Empty;
        public static readonly string texto14 = string.Empty;
        public static readonly string texto15 = string.Empty;
        public static readonly string texto16 = string.Empty;
        public static readonly string texto4 = string.Empty;
        public static readonly string texto5 = string.Empty;
        public static readonly string texto53 = string.Empty;
        public static readonly string texto6 = string.Empty;
        public static readonly string texto7 = string.Empty;
        public static readonly string texto8 = string.Empty;
        public static readonly string texto9 = string.Empty;
        public static readonly string textoObs = string.Empty;
        public static readonly string valor = string.Empty;
        public static readonly string valor1 = string.Empty;
        public static readonly string valor2 = string.Empty;
        public static readonly string valor3 = string.Empty;
        public static readonly string valor4 = string.Empty;
        public static readonly string valor5 = string.Empty;
        public static readonly string valor6 = string.Empty;
    }
}
