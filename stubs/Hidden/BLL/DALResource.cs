// Stand-in for `DALResource`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Igreja/BLL_culto.cs, Igreja/BLL_hinos.cs, Igreja/BLL_membro.cs, Igreja/BLL_orfao.cs.
namespace BLL.Igreja
{
    internal static class DALResource
    {
        public static readonly string SQL1282 = string.Empty;
        public static readonly string SQLbu = string.Empty;
        public static readonly string SQLC050 = string.Empty;
        public static readonly string SQLC23 = string.Empty;
        public static readonly string SQLC235 = string.Empty;
        public static readonly string SQLC24 = string.Empty;
        public static readonly string SQLC25 = string.Empty;
        public static readonly string SQLC31 = string.Empty;
        public static readonly string SQLC314 = string.Empty;
        public static readonly string SQLC44 = string.Empty;
        public static readonly string SQLC45 = string.Empty;
        public static readonly string SQLC46 = string.Empty;
        public static readonly string SQLC47 = string.Empty;
        public static readonly string SQLC48 = string.Empty;
        public static readonly string SQLC51 = string.Empty;
        public static readonly string SQLC52 = string.Empty;
        public static readonly string SQLC53 = string.Empty;
        public static readonly string SQLC54 = string.Empty;
        public static readonly string SQLC55 = string.Empty;
        public static readonly string SQLC56 = string.Empty;
        public static readonly string SQLC95 = string.Empty;
        public static readonly string SQLConfirmacao = string.Empty;
        public static readonly string SQLCU015 = string.Empty;
        public static readonly string SQLCU16 = string.Empty;
        public static readonly string SQLCU17 = string.Empty;
        public static readonly string SQLCU18 = string.Empty;
        public static readonly string SQLCU19 = string.Empty;
        public static readonly string SQLCU20 = string.Empty;
        public static readonly string SQLCU21 = string.Empty;
        public static readonly string SQLE49 = string.Empty;
        public static readonly string SQLE8 = string.Empty;
        public static readonly string SQLEmpty = string.Empty;
        public static readonly string SQLEX = string.Empty;
        public static readonly string SQLF009 = string.Empty;
        public static readonly string SQLF014 = string.Empty;
        public static readonly string SQLF12 = string.Empty;
        public static readonly string SQLF13 = string.Empty;
        public static readonly string SQLF138 = string.Empty;
        public static readonly string SQLF428 = string.Empty;
        public static readonly string SQLF431 = string.Empty;
        public static readonly string SQLH1 = string.Empty;
        public static readonly string SQLH10 = string.Empty;
        public static readonly string SQLH11 = string.Empty;
        public static readonly string SQLH12 = string.Empty;
        public static readonly string SQLH13 = string.Empty;
        public static readonly string SQLH14 = string.Empty;
        public static readonly string SQLH15 = string.Empty;
        public static readonly string SQLH2 = string.Empty;
        public static readonly string SQLH3 = string.Empty;
        public static readonly string SQLH4 = string.Empty;
        public static readonly string SQLH5 = string.Empty;
        public static readonly string SQLH6 = string.Empty;
        public static readonly string SQLH7 = string.Empty;
        public static readonly string SQLH8 = string.Empty;
        public static readonly string SQLH9 = string.Empty;
        public static readonly string SQLM1 = string.Empty;
        public static readonly string SQLM10 = string.Empty;
        public static readonly string SQLM11 = string.Empty;
        public static readonly string SQLM11_1 = string.Empty;
        public static readonly string SQLM11_2 = string.Empty;
        public static readonly string SQLM12 = string.Empty;
        public static readonly string SQLM13 = string.Empty;
        public static readonly string SQLM14 = string.Empty;
        public static readonly string SQLM15 = string.Empty;
        public static readonly string SQLM16 = string.Empty;
        public static readonly string SQLM16_1 = string.Empty;
        public static readonly string SQLM17 = string.Empty;
        public static readonly string SQLM18 = string.Empty;
        public static readonly string SQLM19 = string.Empty;
        public static readonly string SQLM2 = string.Empty;
        public static readonly string SQLM20 = string.Empty;
        public static readonly string SQLM24 = string.Empty;
        public static readonly string SQLM26 = string.Empty;
        public static readonly string SQLM28 = string.Empty;
        public static readonly string SQLM28_1 = string.Empty;
        public static readonly string SQLM29 = string.Empty;
        public static readonly string SQLM3 = string.Empty;
        public static readonly string SQLM4 = string.Empty;
        public static readonly string SQLM5 = string.Empty;
        public static readonly string SQLM6 = string.Empty;
        public static readonly string SQLM7 = string.Empty;
        public static readonly string SQLM8 = string.Empty;
        public static readonly string SQLM9 = string.Empty;
        public static readonly string SQLM9_1 = string.Empty;
        public static readonly string SQLO1 = string.Empty;
        public static readonly string SQLO10 = string.Empty;
        public static readonly string SQLO11 = string.Empty;
        public static readonly string SQLO12 = string.Empty;
        public static readonly string SQLO13 = string.Empty;
        public static readonly string SQLO14 = string.Empty;
        public static readonly string SQLO15 = string.Empty;
        public static readonly string SQLO2 = string.Empty;
        public static readonly string SQLO3 = string.Empty;
        public static readonly string SQLO4 = string.Empty;
        public static readonly string SQLO5 = string.Empty;
        public static readonly string SQLO6 = string.Empty;
        public static readonly string SQLO61 = string.Empty;
        public static readonly string SQLO62 = string.Empty;
        public static readonly string SQLO7 = string.Empty;
        public static readonly string SQLO8 = string.Empty;
        public static readonly string SQLO9 = string.Empty;
        public static readonly string SQLWH_ID = string.Empty;
    }
}
