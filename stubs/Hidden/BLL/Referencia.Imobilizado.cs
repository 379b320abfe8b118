// Stand-in for `Referencia`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Imobilizado/BLL_Amortizar.cs, Imobilizado/BLL_Bens.cs.
namespace BLL.Imobilizado
{
    /// <summary>
    /// This class shares the name Referencia with the one in BLL.Comercial but lives in
    /// BLL.Imobilizado, so the two are distinct types chosen by namespace. Here the fields sit
    /// directly on Referencia with no nested class, and all are set to string.Empty.
    /// </summary>
    internal static class Referencia
    {
        public static readonly string AddBemST = string.Empty;
        public static readonly string AmrtzInstrv = string.Empty;
        public static readonly string ANO = string.Empty;
        public static readonly string AnUSL = string.Empty;
        public static readonly string ASINST = string.Empty;
        public static readonly string BemAdd = string.Empty;
        public static readonly string BENS = string.Empty;
        public static readonly string BENSP = string.Empty;
        public static readonly string BVSTRING = string.Empty;
        public static readonly string C = string.Empty;
        public static readonly string CodAmortizacao = string.Empty;
        public static readonly string CODBEMP = string.Empty;
        public static readonly string CodBenStr = string.Empty;
        public static readonly string CODP = string.Empty;
        public static readonly string CodVlrAmrtz = string.Empty;
        public static readonly string CONTAIMOBSTR = string.Empty;
        public static readonly string CONTAPRODUTOSTR = string.Empty;
        public static readonly string CONTATRANSPADRAO = string.Empty;
        public static readonly string DataCompraStrx = string.Empty;
        public static readonly string DCTSYSTEMNISMOAMRT = string.Empty;
        public static readonly string DELAMIST = string.Empty;
        public static readonly string DeleteST = string.Empty;
        public static readonly string DESCRICAO = string.Empty;
        public static readonly string DRDTTD = string.Empty;
        public static readonly string DRTTA = string.Empty;
        public static readonly string DRTTIN = string.Empty;
        public static readonly string DTC = string.Empty;
        public static readonly string DTCMLS = string.Empty;
        public static readonly string ErrCad = string.Empty;
        public static readonly string ErrorDetalhes = string.Empty;
        public static readonly string ErUpdST = string.Empty;
        public static readonly string fimQRyAmrtST = string.Empty;
        public static readonly string FineLisST = string.Empty;
        public static readonly string FormatoDatadb = string.Empty;
        public static readonly string FuncST = string.Empty;
        public static readonly string GWT = string.Empty;
        public static readonly string IDENTIFICACAOP = string.Empty;
        public static readonly string IDFST = string.Empty;
        public static readonly string IDP = string.Empty;
        public static readonly string idRRST = string.Empty;
        public static readonly string IDUSR = string.Empty;
        public static readonly string IDUSRBEM = string.Empty;
        public static readonly string INSMOEDAST = string.Empty;
        public static readonly string LTsSST = string.Empty;
        public static readonly string LTSTCI = string.Empty;
        public static readonly string MFST1 = string.Empty;
        public static readonly string MFST2 = string.Empty;
        public static readonly string MFSTTA = string.Empty;
        public static readonly string MFSTTA1 = string.Empty;
        public static readonly string MMSAddsaMRTZST = string.Empty;
        public static readonly string MsGDelete = string.Empty;
        public static readonly string MsGDeleteBem = string.Empty;
        public static readonly string MsgDeletedAlt = string.Empty;
        public static readonly string MsgDeletedAltBem = string.Empty;
        public static readonly string MsGErrorDetalhes = string.Empty;
        public static readonly string MsgInsert0 = string.Empty;
        public static readonly string MsgJaAmortizou = string.Empty;
        public static readonly string msgUpdate = string.Empty;
        public static readonly string MsgValorQtd = string.Empty;
        public static readonly string Q = string.Empty;
        public static readonly string qrAmrst = string.Empty;
        public static readonly string QTD = string.Empty;
        public static readonly string qtdInvalida = string.Empty;
        public static readonly string R = string.Empty;
        public static readonly string SEAMORT = string.Empty;
        public static readonly string SELAMORTCODST = string.Empty;
        public static readonly string SELCBNSAMRTIST = string.Empty;
        public static readonly string SELCPROFAT = string.Empty;
        public static readonly string SELCTALLAMIST = string.Empty;
        public static readonly string SELCTXRMD = string.Empty;
        public static readonly string SELCTXSAMRTIST = string.Empty;
        public static readonly string SelecioaPerido = string.Empty;
        public static readonly string SelecioBen = string.Empty;
        public static readonly string SelecioBenBem = string.Empty;
        public static readonly string SELECTALLST = string.Empty;
        public static readonly string SELECTAMORTIST = string.Empty;
        public static readonly string SelectBens = string.Empty;
        public static readonly string SelectIDFMAXST = string.Empty;
        public static readonly string selectPeriodo = string.Empty;
        public static readonly string SELPROD = string.Empty;
        public static readonly string SELTXCONT = string.Empty;
        public static readonly string SELTXRA1 = string.Empty;
        public static readonly string SELTXRA2 = string.Empty;
        public static readonly string SEPCONTA = string.Empty;
        public static readonly string T = string.Empty;
        public static readonly string T1 = string.Empty;
        public static readonly string TGIMFST = string.Empty;
        public static readonly string TH = string.Empty;
        public static readonly string ToUpdateAmrtzDSYSTEN = string.Empty;
        public static readonly string TPC = string.Empty;
        public static readonly string Trsnssamrt = string.Empty;
        public static readonly string TrsSt = string.Empty;
        public static readonly string UpdBemST = string.Empty;
        public static readonly string updST = string.Empty;
        public static readonly string UTLZASTP = string.Empty;
        public static readonly string VALORDEPRECIADO = string.Empty;
        public static readonly string VALORDESPRECIADO = string.Empty;
        public static readonly string VlrDPST = string.Empty;
        public static readonly string VlrRTL = string.Empty;
        public static readonly string VlrST = string.Empty;
        public static readonly string vq = string.Empty;
    }
}
