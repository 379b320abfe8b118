// Stand-in for `Base`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_contabilista.cs.
namespace BLL.Contabilidade
{
    internal static class Base
    {
        public static readonly string COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__ACEITE_EXISTE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__ACTUALIZAR_ESTADO = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__ACTUALIZAR_SEGUNDO = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_BD_BD_BD_COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_BD_COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_BD_COMANDO_BD_CONTABILIDADE__ID = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_BD_CONTABILIDADE_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_BD_COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_COMANDO_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE__ID = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE__BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__CCOMANDO_BD_CONTABILIDADE__BD_CONTABILIDADE_BD_COMANDO_BD_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_BD_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_COMANDO_BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_COMANDO_BD_CONTABILIDADE_COMANDO_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD_BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE__BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE__BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__DATA_VALIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__ESTADO_FIM = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__ESTADO_INICIO = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__ID_CONTABILISTA = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__LOGOTIPO = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__REGISTAR_EMPRESA = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__STRING = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE__TELEFONE_CLIENTE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_BD_COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_CADASTRO = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_COMANDO_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_COMANDO_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE__BD_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE__O = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_BD_BD_BD = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_COMANDO_BD_CONTABILIDADE_COMANDO_BD_ = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_EMPRESA = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_LISTA_EMPRESA = string.Empty;
        public static readonly string COMANDO_BD_CONTABILIDADE_SOLICITACAO_EXISTE = string.Empty;
    }
}
