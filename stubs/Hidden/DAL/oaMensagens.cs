// Stand-in for the hidden-text holder oaMensagens, which the first commit calls but does not hold.
// The texts are not in this source and are not restored: every member returns an empty string.
// Callers: DAL_idiomas.cs, Dal_importa.cs.

internal static class oaMensagens
{
    internal static string Aspas() => string.Empty;
    internal static string AspasImporta() => string.Empty;
    internal static string intbasImporta() => string.Empty;
    internal static readonly string intbasMySql = string.Empty;
    internal static string msgConteudo() => string.Empty;
    internal static string msgErro_titulo() => string.Empty;
    internal static string msgErroComandoSQL() => string.Empty;
    internal static string msgErroDado() => string.Empty;
    internal static string msgErroDataBase() => string.Empty;
    internal static string msgErrodirigaSuporte() => string.Empty;
    internal static string msgInformacao() => string.Empty;
    internal static string QuestionConfirmaExclusao() => string.Empty;
    internal static readonly string strbaseMySql = string.Empty;
    internal static string strCLoseParenteses() => string.Empty;
    internal static string strconexaoDefine() => string.Empty;
    internal static string strconexaoImporta() => string.Empty;
    internal static readonly string strconexaoMySql = string.Empty;
    internal static string strCURRENT_DATE() => string.Empty;
    internal static string strDataTablelimit1() => string.Empty;
    internal static string strEquancionaVbaritotal() => string.Empty;
    internal static string strErrodeImportacao() => string.Empty;
    internal static string strFormatoData() => string.Empty;
    internal static string strInserirNew() => string.Empty;
    internal static readonly string strNada = string.Empty;
    internal static string strnomeTabelacomprediretas() => string.Empty;
    internal static readonly string strnotdetect = string.Empty;
    internal static readonly string strnotfun = string.Empty;
    internal static string strOpenParentesesValues() => string.Empty;
    internal static string strParatroConsulta() => string.Empty;
    internal static string strportaImporta() => string.Empty;
    internal static readonly string strportaMySql = string.Empty;
    internal static string strSelectFrola() => string.Empty;
    internal static string strSelectNow() => string.Empty;
    internal static string strsenhaImporta() => string.Empty;
    internal static readonly string strsenhaInvalida = string.Empty;
    internal static readonly string strsenhaMySql = string.Empty;
    internal static string strVia() => string.Empty;
    internal static string strWithComprar() => string.Empty;
    internal static string VerifiqueHost() => string.Empty;
    internal static string VerifiquePorta() => string.Empty;
}
