// Stand-in for `Referencia`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/bll_POSServico.cs.
namespace BLL.Comercial
{
    /// <summary>
    /// The members sit in the nested static class configURLComercial, so callers reach them as
    /// Referencia.configURLComercial.Name. The outer Referencia declares nothing else here, and
    /// every field is string.Empty.
    /// </summary>
    internal static class Referencia
    {
        public static class configURLComercial
        {
            public static readonly string a_aspparentese = string.Empty;
            public static readonly string and = string.Empty;
            public static readonly string AndClientIDI = string.Empty;
            public static readonly string aspeFig = string.Empty;
            public static readonly string CF = string.Empty;
            public static readonly string Cliente = string.Empty;
            public static readonly string codigo = string.Empty;
            public static readonly string credito = string.Empty;
            public static readonly string desconto = string.Empty;
            public static readonly string DJV = string.Empty;
            public static readonly string e = string.Empty;
            public static readonly string EstadoEntrega = string.Empty;
            public static readonly string fecP = string.Empty;
            public static readonly string GerarN = string.Empty;
            public static readonly string GerarNEnt = string.Empty;
            public static readonly string i = string.Empty;
            public static readonly string iva = string.Empty;
            public static readonly string IVAProduto = string.Empty;
            public static readonly string KL = string.Empty;
            public static readonly string MOEDA = string.Empty;
            public static readonly string nr = string.Empty;
            public static readonly string Nulo = string.Empty;
            public static readonly string o = string.Empty;
            public static readonly string oL = string.Empty;
            public static readonly string p = string.Empty;
            public static readonly string PermitirStockNegativo = string.Empty;
            public static readonly string preco = string.Empty;
            public static readonly string produto = string.Empty;
            public static readonly string quantidade = string.Empty;
            public static readonly string total = string.Empty;
            public static readonly string Txt_CodigoProduto = string.Empty;
            public static readonly string txt_designacao = string.Empty;
            public static readonly string txt_preconormal = string.Empty;
            public static readonly string Txt_Qr_CreateDocBaixa = string.Empty;
            public static readonly string Txt_Qr_CreateFactura = string.Empty;
            public static readonly string Txt_Qr_createItemEntrada = string.Empty;
            public static readonly string Txt_Qr_CreateItenDocBaixa = string.Empty;
            public static readonly string Txt_Qr_Entrada = string.Empty;
            public static readonly string Txt_Qr_InsertEntTempp = string.Empty;
            public static readonly string Txt_Qr_InsuficienteProduto = string.Empty;
            public static readonly string txt_Qr_pegarQuantidade = string.Empty;
            public static readonly string Txt_Qr_ReceberQuantidadeItem = string.Empty;
            public static readonly string Txt_Qr_RetornarformaPagamento = string.Empty;
            public static readonly string txt_Qr_returnCodSTR = string.Empty;
            public static readonly string Txt_Qr_ReturnTaxa = string.Empty;
            public static readonly string Txt_Qr_ReturnWarranty = string.Empty;
            public static readonly string Txt_Qr_ReurnDebito = string.Empty;
            public static readonly string Txt_Qr_UpdateEntTempp = string.Empty;
            public static readonly string Txt_Quantidade = string.Empty;
            public static readonly string V_apaspardiretat1 = string.Empty;
            public static readonly string V_vigula_aspasimples = string.Empty;
            public static readonly string Vap = string.Empty;
            public static readonly string VapVv = string.Empty;
            public static readonly string w = string.Empty;
            public static readonly string x = string.Empty;
        }
    }
}
