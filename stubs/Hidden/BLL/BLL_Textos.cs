// Stand-in for `BLL_Textos`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_morador.cs, Condominio/BLL_ocorrencia.cs.
namespace BLL.Condominio
{
    internal static class BLL_Textos
    {
        public static string AddocorrenciaSQL() => string.Empty;
        public static string AndCodigo() => string.Empty;
        public static string AndDIF() => string.Empty;
        public static string Campo1() => string.Empty;
        public static string Campo10() => string.Empty;
        public static string Campo11() => string.Empty;
        public static string Campo13() => string.Empty;
        public static string Campo14() => string.Empty;
        public static string Campo2() => string.Empty;
        public static string Campo21() => string.Empty;
        public static string Campo3() => string.Empty;
        public static string Campo4() => string.Empty;
        public static string Campo5() => string.Empty;
        public static string Campo6() => string.Empty;
        public static string Campo7() => string.Empty;
        public static string Campo8() => string.Empty;
        public static string Campo9() => string.Empty;
        public static string CampoCodigoOcorrencia() => string.Empty;
        public static string CampoData() => string.Empty;
        public static string CampoDescricaoOcorrencia() => string.Empty;
        public static string CampoIdTipoOcorrencia() => string.Empty;
        public static string CASAS() => string.Empty;
        public static string ConfirmacaoTabela() => string.Empty;
        public static string CountMordor() => string.Empty;
        public static string CP() => string.Empty;
        public static string DeleteocorrenciaSQL() => string.Empty;
        public static string DescricaoMenssagem() => string.Empty;
        public static string ExcluirMordorCORRENTE() => string.Empty;
        public static string IDCasado() => string.Empty;
        public static string IDOcorrencia() => string.Empty;
        public static string IFDescricao() => string.Empty;
        public static string IFFim() => string.Empty;
        public static string IFFimAlterar() => string.Empty;
        public static string ListamoradorBloqueados() => string.Empty;
        public static string Listamoradors() => string.Empty;
        public static string ListamoradorsPOS() => string.Empty;
        public static string Listaocorrencias() => string.Empty;
        public static string MsgCasa() => string.Empty;
        public static string MsgNIF() => string.Empty;
        public static string MsgNOME() => string.Empty;
        public static string MsgOCORRENCIA() => string.Empty;
        public static string MsgOcorrenciaAlterada() => string.Empty;
        public static string MsgOcorrenciaGuardada() => string.Empty;
        public static string MsgRegistoAlterado() => string.Empty;
        public static string MsgRegistoExistente() => string.Empty;
        public static string MsgRegistoGuardado() => string.Empty;
        public static string MsgSITUACAO() => string.Empty;
        public static string MsgTELEFONE() => string.Empty;
        public static string MsgTIPOOCORRENCIA() => string.Empty;
        public static string RestarurarCasa() => string.Empty;
        public static string RestarurarCasa2() => string.Empty;
        public static string TIPOOCORRENCIAS() => string.Empty;
        public static string UpdocorrenciaSQL() => string.Empty;
        public static string Zero() => string.Empty;
    }
}
