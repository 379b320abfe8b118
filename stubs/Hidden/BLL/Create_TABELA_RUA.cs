// Stand-in for `Create_TABELA_RUA`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_rua.cs.
namespace BLL.Condominio
{
    internal static class Create_TABELA_RUA
    {
        public static readonly string ADD = string.Empty;
        public static readonly string ADD_ANDAR = string.Empty;
        public static readonly string ADD_ANIMAL = string.Empty;
        public static readonly string ADD_BLOCO = string.Empty;
        public static readonly string ADD_EDIFICIO = string.Empty;
        public static readonly string ADD_OCORRENCIA = string.Empty;
        public static readonly string ADD_RUA = string.Empty;
        public static readonly string ADD_TIPOLOGIA = string.Empty;
        public static readonly string BLOCO_DESCRICAO = string.Empty;
        public static readonly string CODIGO = string.Empty;
        public static readonly string CONDOMINIO_DESCRICAO = string.Empty;
        public static readonly string DELETE = string.Empty;
        public static readonly string DELETE_AREA = string.Empty;
        public static readonly string DELETE_TABELA_ANDAR = string.Empty;
        public static readonly string DELETE_TABELA_ANIMAIS = string.Empty;
        public static readonly string DELETE_TABELA_BLOCO = string.Empty;
        public static readonly string DELETE_TABELA_EDIFICIO = string.Empty;
        public static readonly string DELETE_TABELA_OCORRENCIA = string.Empty;
        public static readonly string DELETE_TABELA_TIPOLOGIA = string.Empty;
        public static readonly string Descricao = string.Empty;
        public static readonly string EXISTE_DESCRICAO_RUA = string.Empty;
        public static readonly string ID_Bloco = string.Empty;
        public static readonly string ID_TABELA_RESPONSAVEL = string.Empty;
        public static readonly string IDCONDOMINIO = string.Empty;
        public static readonly string OBS = string.Empty;
        public static readonly string RESULT_TABELA_ANDAR = string.Empty;
        public static readonly string RESULT_TABELA_ANIMAIS = string.Empty;
        public static readonly string RESULT_TABELA_BLOCO = string.Empty;
        public static readonly string RESULT_TABELA_EDIFICIO = string.Empty;
        public static readonly string RESULT_TABELA_OCORRENCIA = string.Empty;
        public static readonly string RESULT_TABELA_TIPOLOGIA = string.Empty;
        public static readonly string SELECT_WHERE = string.Empty;
        public static readonly string SELECT_WHERE_AREA = string.Empty;
        public static readonly string SELECT_WHERE_TABELA_ANDAR = string.Empty;
        public static readonly string SELECT_WHERE_TABELA_ANIMAIS = string.Empty;
        public static readonly string SELECT_WHERE_TABELA_EDIFICIO = string.Empty;
        public static readonly string SELECT_WHERE_TABELA_OCORRENCIA = string.Empty;
        public static readonly string SELECT_WHERE_TABELA_TIPOLOGIA = string.Empty;
        public static readonly string TIPO = string.Empty;
        public static readonly string Tipo = string.Empty;
        public static readonly string UPDATE = string.Empty;
        public static readonly string UPDATE_RUA = string.Empty;
        public static readonly string UPDATE_TABELA_ANDAR = string.Empty;
        public static readonly string UPDATE_TABELA_ANIMAIS = string.Empty;
        public static readonly string UPDATE_TABELA_BLOCO = string.Empty;
        public static readonly string UPDATE_TABELA_EDIFICIO = string.Empty;
        public static readonly string UPDATE_TABELA_OCORRENCIA = string.Empty;
        public static readonly string UPDATE_TABELA_TIPOLOGIA = string.Empty;
        public static readonly string VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA = string.Empty;
        public static readonly string VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_ = string.Empty;
        public static readonly string VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_ANDAR = string.Empty;
        public static readonly string VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_BLOCO = string.Empty;
        public static readonly string VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_EDIFICIO = string.Empty;
        public static readonly string VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_OCORRENCIA = string.Empty;
        public static readonly string VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_TIPOLOGIA = string.Empty;
    }
}
