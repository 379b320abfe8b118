// Stand-in for the hidden-text holder oDTO_ReadLineLenguage, which the first commit calls but does not hold.
// The texts are not in this source and are not restored: every member returns an empty string.
// Callers: DAL_create_BD.cs.

internal static class oDTO_ReadLineLenguage
{
    internal static string A_s_para_eliminar_() => string.Empty;
    internal static string Backup() => string.Empty;
    internal static string BackupTemp() => string.Empty;
    internal static string Bd() => string.Empty;
    internal static string CaminhoConfigServidor() => string.Empty;
    internal static string CharacterSet() => string.Empty;
    internal static string CharacterSetRestauro() => string.Empty;
    internal static string Confirmacao() => string.Empty;
    internal static string ConnectionString() => string.Empty;
    internal static string ConnectionStringPORT() => string.Empty;
    internal static string ConnectionStringPWD() => string.Empty;
    internal static string ConnectionStringUID() => string.Empty;
    internal static string ConversorIgnoreReplace() => string.Empty;
    internal static string CreateDatabase() => string.Empty;
    internal static string Database() => string.Empty;
    internal static string DatabaseConfigError() => string.Empty;
    internal static string DatabaseConfigException() => string.Empty;
    internal static string DatabaseIsALteSE() => string.Empty;
    internal static string DatabaseNoReturn() => string.Empty;
    internal static string DatabaseSetup() => string.Empty;
    internal static string dd_MM_yyyy() => string.Empty;
    internal static string DefaultCharactor() => string.Empty;
    internal static string Drop() => string.Empty;
    internal static string DROPDATABASE() => string.Empty;
    internal static string Eliminado() => string.Empty;
    internal static string Eliminado_() => string.Empty;
    internal static string EncryptionError() => string.Empty;
    internal static string End() => string.Empty;
    internal static string Energy() => string.Empty;
    internal static string ERRO() => string.Empty;
    internal static string Erro() => string.Empty;
    internal static string Erro2() => string.Empty;
    internal static string ErroConexao() => string.Empty;
    internal static string ErroDatabaseException() => string.Empty;
    internal static string ErroReginal() => string.Empty;
    internal static string ErrorPermission() => string.Empty;
    internal static string FunctionCode() => string.Empty;
    internal static string HH_mm() => string.Empty;
    internal static string Informacao() => string.Empty;
    internal static string LiceKey() => string.Empty;
    internal static string LogicaMysqlLoginPassSetPos() => string.Empty;
    internal static string LogicaServidor() => string.Empty;
    internal static string Name() => string.Empty;
    internal static string OpcoesRestauro() => string.Empty;
    internal static string OpcoesSemBd() => string.Empty;
    internal static string Password() => string.Empty;
    internal static string PastaBackup() => string.Empty;
    internal static string PastaBackupTemp() => string.Empty;
    internal static string PastaRestoreBd() => string.Empty;
    internal static string PTPortugal() => string.Empty;
    internal static string RestoreBd() => string.Empty;
    internal static string SELECT4() => string.Empty;
    internal static string SelectAutoCommit() => string.Empty;
    internal static string Sem() => string.Empty;
    internal static string SeparadorFicheiro() => string.Empty;
    internal static string SeparadorHora() => string.Empty;
    internal static string ServidorPwd() => string.Empty;
    internal static string SetAutocommit() => string.Empty;
    internal static string ShowDatabases() => string.Empty;
    internal static string SlashSlash() => string.Empty;
    internal static string SoliNewLine() => string.Empty;
    internal static string Sql() => string.Empty;
    internal static string SqlFilterAllFilesFilterAllFilesAllFiles() => string.Empty;
    internal static string Sucesso() => string.Empty;
    internal static string SufixoBackup() => string.Empty;
    internal static string SufixoBackupEscolhido() => string.Empty;
    internal static string SystemErrorPermisao() => string.Empty;
    internal static string SystemErrorPermisaoRestore() => string.Empty;
    internal static string Tem() => string.Empty;
    internal static string TemPos() => string.Empty;
    internal static string UidServidor() => string.Empty;
}
