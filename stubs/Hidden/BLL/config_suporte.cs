// Stand-in for `config_suporte`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_POS.cs.
namespace BLL.Condominio
{
    internal static class config_suporte
    {
        public static string AddDivida2() => string.Empty;
        public static string ApeiToom() => string.Empty;
        public static string ApresentarVisualCasa2() => string.Empty;
        public static string Arquiar() => string.Empty;
        public static string CasaProduto1() => string.Empty;
        public static string CasaProduto2() => string.Empty;
        public static string Condominio_emp() => string.Empty;
        public static string DataCsharp() => string.Empty;
        public static string DataMesDiaPT() => string.Empty;
        public static string DIA() => string.Empty;
        public static string DividaCarr() => string.Empty;
        public static string Eddifisis() => string.Empty;
        public static string Erro1() => string.Empty;
        public static string Erro2() => string.Empty;
        public static string Erro3() => string.Empty;
        public static string ExUlt() => string.Empty;
        public static string fat() => string.Empty;
        public static string fat2() => string.Empty;
        public static string fat3() => string.Empty;
        public static string Fecha_colchetes() => string.Empty;
        public static string H00() => string.Empty;
        public static string Hifen() => string.Empty;
        public static string IDCollum() => string.Empty;
        public static string imagemcarrocasa() => string.Empty;
        public static string Leitcarrinhoclient() => string.Empty;
        public static string lISTADASCONDOMINIO() => string.Empty;
        public static string lISTADASCONDOMINIO1() => string.Empty;
        public static string MES() => string.Empty;
        public static string ncf() => string.Empty;
        public static string NES() => string.Empty;
        public static string NewDate() => string.Empty;
        public static string NovaLinVendas() => string.Empty;
        public static string Novavendas() => string.Empty;
        public static string Novavendas_Reserva() => string.Empty;
        public static string O2() => string.Empty;
        public static string PODE6() => string.Empty;
        public static string Precopreenchido1() => string.Empty;
        public static string PrecoPreenchido3() => string.Empty;
        public static string Predefinopreferencia() => string.Empty;
        public static string ProdutoCasa1() => string.Empty;
        public static string ProdutoCasa2() => string.Empty;
        public static string qq() => string.Empty;
        public static string qq10() => string.Empty;
        public static string qq2() => string.Empty;
        public static string qq20() => string.Empty;
        public static string qq21() => string.Empty;
        public static string qq22() => string.Empty;
        public static string qq23() => string.Empty;
        public static string qq24() => string.Empty;
        public static string qq25() => string.Empty;
        public static string qq3() => string.Empty;
        public static string qq30() => string.Empty;
        public static string qq31() => string.Empty;
        public static string qq32() => string.Empty;
        public static string qq33() => string.Empty;
        public static string qq33xx() => string.Empty;
        public static string qq34() => string.Empty;
        public static string qq35() => string.Empty;
        public static string qq4() => string.Empty;
        public static string qq40() => string.Empty;
        public static string qq41() => string.Empty;
        public static string qq41xx() => string.Empty;
        public static string qq42() => string.Empty;
        public static string qq43() => string.Empty;
        public static string qq44() => string.Empty;
        public static string qq45() => string.Empty;
        public static string qq46() => string.Empty;
        public static string qq47() => string.Empty;
        public static string qq48() => string.Empty;
        public static string qq50() => string.Empty;
        public static string qq55() => string.Empty;
        public static string qq59() => string.Empty;
        public static string qq60() => string.Empty;
        public static string qq70() => string.Empty;
        public static string qq71() => string.Empty;
        public static string qq72() => string.Empty;
        public static string qq74() => string.Empty;
        public static string qq75() => string.Empty;
        public static string qq76() => string.Empty;
        public static string Reservado2() => string.Empty;
        public static string StrcasaUltima() => string.Empty;
        public static string Strcodominio() => string.Empty;
        public static string Strong1() => string.Empty;
        public static string Strong3() => string.Empty;
        public static string Strong4() => string.Empty;
        public static string TaxaemposEDifisio() => string.Empty;
        public static string TBemp_casa_Coll() => string.Empty;
        public static string TBResponsavel() => string.Empty;
        public static string teste1() => string.Empty;
        public static string TipoBlock() => string.Empty;
        public static string TipoBlock2() => string.Empty;
        public static string TipoBlock3() => string.Empty;
        public static string TipoBlock4() => string.Empty;
        public static string Tiponumero() => string.Empty;
        public static string Tiponumero2() => string.Empty;
        public static string Tiponumero3() => string.Empty;
        public static string Tipopesquizacasa() => string.Empty;
        public static string TRIMESTRE() => string.Empty;
        public static string Trimestre2() => string.Empty;
        public static string Unidademedidaemp1() => string.Empty;
        public static string Vazio() => string.Empty;
        public static string Voufator() => string.Empty;
        public static string Whenları() => string.Empty;
        public static string xSPACE() => string.Empty;
    }
}
