// Stand-in for `MysqlComando`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/POSBLL.ReciboCompraEAnulacaoItens.cs.
namespace BLL.Comercial
{
    internal static class MysqlComando
    {
        public static readonly string ANULACAO_PARCIAL_COM_REGISTO = string.Empty;
        public static readonly string GerarRG_Compra = string.Empty;
        public static readonly string InsertAnulacao = string.Empty;
        public static readonly string Pos_Inventario = string.Empty;
        public static readonly string Pos_Pagar = string.Empty;
        public static readonly string Pos_Produto_Pagar = string.Empty;
        public static readonly string Pos_Utilizadores = string.Empty;
        public static readonly string Update_LanccamentoMesAno = string.Empty;
    }
}
