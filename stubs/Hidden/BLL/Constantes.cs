// Stand-in for `Constantes`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Armazem/BLL_Prateleira.cs, Armazem/BLL_Prazo.cs, Armazem/BLL_Sector.cs, Armazem/BLL_Zona.cs.
namespace BLL.Armazem
{
    internal static class Constantes
    {
        public static string Cs_BLL_Armazem_1() => string.Empty;
        public static string Cs_BLL_Prateleira_1() => string.Empty;
        public static string Cs_BLL_Prateleira_10() => string.Empty;
        public static string Cs_BLL_Prateleira_11() => string.Empty;
        public static string Cs_BLL_Prateleira_12() => string.Empty;
        public static string Cs_BLL_Prateleira_2() => string.Empty;
        public static string Cs_BLL_Prateleira_3() => string.Empty;
        public static string Cs_BLL_Prateleira_4() => string.Empty;
        public static string Cs_BLL_Prateleira_5() => string.Empty;
        public static string Cs_BLL_Prateleira_6() => string.Empty;
        public static string Cs_BLL_Prateleira_7() => string.Empty;
        public static string Cs_BLL_Prateleira_8() => string.Empty;
        public static string Cs_BLL_Prateleira_9() => string.Empty;
        public static string Cs_BLL_Prazo_1() => string.Empty;
        public static string Cs_BLL_Sector_1() => string.Empty;
        public static string Cs_BLL_Sector_10() => string.Empty;
        public static string Cs_BLL_Sector_11() => string.Empty;
        public static string Cs_BLL_Sector_2() => string.Empty;
        public static string Cs_BLL_Sector_3() => string.Empty;
        public static string Cs_BLL_Sector_4() => string.Empty;
        public static string Cs_BLL_Sector_5() => string.Empty;
        public static string Cs_BLL_Sector_6() => string.Empty;
        public static string Cs_BLL_Sector_7() => string.Empty;
        public static string Cs_BLL_Sector_8() => string.Empty;
        public static string Cs_BLL_Sector_9() => string.Empty;
        public static string Cs_BLL_Zona_1() => string.Empty;
        public static string Cs_BLL_Zona_2() => string.Empty;
        public static string Cs_BLL_Zona_3() => string.Empty;
        public static string Cs_BLL_Zona_5() => string.Empty;
        public static string Cs_BLL_Zona_6() => string.Empty;
        public static string Cs_BLL_Zona_7() => string.Empty;
        public static string Cs_BLL_Zona_8() => string.Empty;
        public static string Cs_BLL_Zona_9() => string.Empty;
        public static string Cs_cus_Imp_80() => string.Empty;
        public static string Cs_cusImpE_71() => string.Empty;
        public static string Cs_cusImpE_72() => string.Empty;
        public static string Cs_DAL_create_BD_4() => string.Empty;
        public static string Cs_DAL_Ficheiro_2() => string.Empty;
        public static string Cs_DTO_LogSistema_16() => string.Empty;
        public static string Cs_DTO_LogSistema_8() => string.Empty;
    }
}
