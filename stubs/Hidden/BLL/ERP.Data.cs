// Stand-in for `ERP.Data`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Comercial/BLL_GuiaRemessa.cs, Comercial/BLL_Habilitacao.cs, Comercial/BLL_Imposto.cs, Comercial/BLL_grafico.cs.
namespace ERP
{
    /// <summary>
    /// Members are reached through three nested static classes, as in Data.database.Variavel.aU,
    /// and only Variavel holds values: static readonly fields fixed when the type is initialized
    /// and never reassigned. Names that differ only in case, such as BpBT and BpBt or Bz and bz,
    /// are separate fields.
    /// </summary>
    internal static class Data
    {
        public static class database
        {
            public static class Variavel
            {
                public static readonly string aU = string.Empty;
                public static readonly string aW = string.Empty;
                public static readonly string bA = string.Empty;
                public static readonly string Bab = string.Empty;
                public static readonly string Bb = string.Empty;
                public static readonly string Bf = string.Empty;
                public static readonly string Bj = string.Empty;
                public static readonly string bjz = string.Empty;
                public static readonly string Bp = string.Empty;
                public static readonly string BpBA = string.Empty;
                public static readonly string BpBB = string.Empty;
                public static readonly string BpBC = string.Empty;
                public static readonly string BpBD = string.Empty;
                public static readonly string BpBE = string.Empty;
                public static readonly string BpBF = string.Empty;
                public static readonly string BpBG = string.Empty;
                public static readonly string BpBH = string.Empty;
                public static readonly string BpBI = string.Empty;
                public static readonly string BpBJ = string.Empty;
                public static readonly string BpBK = string.Empty;
                public static readonly string BpBL = string.Empty;
                public static readonly string BpBM = string.Empty;
                public static readonly string BpBN = string.Empty;
                public static readonly string BpBO = string.Empty;
                public static readonly string BpBP = string.Empty;
                public static readonly string BpBQ = string.Empty;
                public static readonly string BpBR = string.Empty;
                public static readonly string BpBS = string.Empty;
                public static readonly string BpBT = string.Empty;
                public static readonly string BpBt = string.Empty;
                public static readonly string BpBU = string.Empty;
                public static readonly string BpBu = string.Empty;
                public static readonly string BpBV = string.Empty;
                public static readonly string BpBv = string.Empty;
                public static readonly string BpBW = string.Empty;
                public static readonly string BpBw = string.Empty;
                public static readonly string BpBx = string.Empty;
                public static readonly string BpBY = string.Empty;
                public static readonly string BpBy = string.Empty;
                public static readonly string BpBZ = string.Empty;
                public static readonly string BpBz = string.Empty;
                public static readonly string BpCa = string.Empty;
                public static readonly string BpCb = string.Empty;
                public static readonly string BpCc = string.Empty;
                public static readonly string BpCd = string.Empty;
                public static readonly string BpCe = string.Empty;
                public static readonly string BpCf = string.Empty;
                public static readonly string BpCg = string.Empty;
                public static readonly string BpCh = string.Empty;
                public static readonly string BpCi = string.Empty;
                public static readonly string BpCj = string.Empty;
                public static readonly string BpCk = string.Empty;
                public static readonly string BpCl = string.Empty;
                public static readonly string BpCm = string.Empty;
                public static readonly string BpCn = string.Empty;
                public static readonly string BpCo = string.Empty;
                public static readonly string BpCp = string.Empty;
                public static readonly string BpCq = string.Empty;
                public static readonly string BpCr = string.Empty;
                public static readonly string BpCs = string.Empty;
                public static readonly string BpCt = string.Empty;
                public static readonly string BpCu = string.Empty;
                public static readonly string BpCv = string.Empty;
                public static readonly string BpCw = string.Empty;
                public static readonly string BpCx = string.Empty;
                public static readonly string BpCy = string.Empty;
                public static readonly string BpCz = string.Empty;
                public static readonly string BpDa = string.Empty;
                public static readonly string BpDb = string.Empty;
                public static readonly string BpDc = string.Empty;
                public static readonly string BpDd = string.Empty;
                public static readonly string BpDe = string.Empty;
                public static readonly string BpDf = string.Empty;
                public static readonly string BpDg = string.Empty;
                public static readonly string BpDh = string.Empty;
                public static readonly string BpDi = string.Empty;
                public static readonly string BpDj = string.Empty;
                public static readonly string Bpy = string.Empty;
                public static readonly string Bpz = string.Empty;
                public static readonly string bR = string.Empty;
                public static readonly string Bsb = string.Empty;
                public static readonly string bT = string.Empty;
                public static readonly string BZ = string.Empty;
                public static readonly string Bz = string.Empty;
                public static readonly string bz = string.Empty;
                public static readonly string CR = string.Empty;
                public static readonly string dT = string.Empty;
                public static readonly string EI = string.Empty;
                public static readonly string HH = string.Empty;
                public static readonly string Ht = string.Empty;
                public static readonly string KF = string.Empty;
                public static readonly string KG = string.Empty;
                public static readonly string KH = string.Empty;
                public static readonly string KI = string.Empty;
                public static readonly string KJ = string.Empty;
                public static readonly string KK = string.Empty;
                public static readonly string l = string.Empty;
                public static readonly string lA = string.Empty;
                public static readonly string lB = string.Empty;
                public static readonly string lf = string.Empty;
                public static readonly string lg = string.Empty;
                public static readonly string Lh = string.Empty;
                public static readonly string lh = string.Empty;
                public static readonly string lj = string.Empty;
                public static readonly string lk = string.Empty;
                public static readonly string ll = string.Empty;
                public static readonly string lm = string.Empty;
                public static readonly string ln = string.Empty;
                public static readonly string lO = string.Empty;
                public static readonly string lo = string.Empty;
                public static readonly string lp = string.Empty;
                public static readonly string lq = string.Empty;
                public static readonly string lr = string.Empty;
                public static readonly string ls = string.Empty;
                public static readonly string lt = string.Empty;
                public static readonly string lu = string.Empty;
                public static readonly string lv = string.Empty;
                public static readonly string lw = string.Empty;
                public static readonly string lx = string.Empty;
                public static readonly string ly = string.Empty;
                public static readonly string lz = string.Empty;
                public static readonly string mE = string.Empty;
                public static readonly string mG = string.Empty;
                public static readonly string mI = string.Empty;
                public static readonly string mJ = string.Empty;
                public static readonly string mL = string.Empty;
                public static readonly string mo = string.Empty;
                public static readonly string mP = string.Empty;
                public static readonly string mS = string.Empty;
                public static readonly string mU = string.Empty;
                public static readonly string mV = string.Empty;
                public static readonly string mY = string.Empty;
                public static readonly string mZ = string.Empty;
                public static readonly string mz = string.Empty;
                public static readonly string Np = string.Empty;
                public static readonly string nt = string.Empty;
                public static readonly string nu = string.Empty;
                public static readonly string O = string.Empty;
                public static readonly string P = string.Empty;
                public static readonly string p = string.Empty;
                public static readonly string Q = string.Empty;
                public static readonly string R = string.Empty;
                public static readonly string S = string.Empty;
                public static readonly string T = string.Empty;
                public static readonly string U = string.Empty;
                public static readonly string UD = string.Empty;
                public static readonly string UE = string.Empty;
                public static readonly string UF = string.Empty;
                public static readonly string UG = string.Empty;
                public static readonly string UH = string.Empty;
                public static readonly string UI = string.Empty;
                public static readonly string UU = string.Empty;
                public static readonly string UV = string.Empty;
                public static readonly string V = string.Empty;
                public static readonly string VARIAVEL = string.Empty;
                public static readonly string X = string.Empty;
                public static readonly string Y = string.Empty;
                public static readonly string ya = string.Empty;
                public static readonly string Z = string.Empty;
            }
        }
    }
}
