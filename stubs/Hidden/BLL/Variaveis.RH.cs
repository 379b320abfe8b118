// Stand-in for `Variaveis`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: RH/BLL_Doencas_Profissionais.cs, RH/BLL_Entidade_Juridica.cs, RH/BLL_Experiencia_Funcionario.cs, RH/BLL_Formacao.cs, RH/BLL_Formacao_Funcionario.cs, RH/BLL_Funcao.cs, RH/BLL_Funcionario.cs.
namespace BLL.RH
{
    /// <summary>
    /// Static holder of read-only string fields, all fixed at string.Empty and so all equal to one
    /// another, whatever text the callers expect under each name. A separate, smaller class with
    /// the same simple name sits in BLL.Tesouraria. The namespaces keep the two apart, so a field
    /// declared in one is not reachable through the other.
    /// </summary>
    internal static class Variaveis
    {
        public static readonly string add_Experiencia = string.Empty;
        public static readonly string add_Formacao_Func = string.Empty;
        public static readonly string And = string.Empty;
        public static readonly string cessar_Contrato = string.Empty;
        public static readonly string CONFIRMACAO_DELETE = string.Empty;
        public static readonly string DadosContratoEntidade = string.Empty;
        public static readonly string DadosFuncionario = string.Empty;
        public static readonly string DadosFuncionario_hot = string.Empty;
        public static readonly string del_DoencasProfissionais = string.Empty;
        public static readonly string del_EntidadeJuridica = string.Empty;
        public static readonly string del_Experiencia = string.Empty;
        public static readonly string del_Formacao = string.Empty;
        public static readonly string del_FormacaoFunc = string.Empty;
        public static readonly string del_Funcao = string.Empty;
        public static readonly string demitir_funcionario = string.Empty;
        public static readonly string DESCRICAO = string.Empty;
        public static readonly string edit_Experiencia = string.Empty;
        public static readonly string edit_FormacaoFunc = string.Empty;
        public static readonly string finalizar_contrato = string.Empty;
        public static readonly string FormatoHora2 = string.Empty;
        public static readonly string ID_CARGO = string.Empty;
        public static readonly string ID_DOENCA = string.Empty;
        public static readonly string ID_DOENCAS_PROFISSIONAIS = string.Empty;
        public static readonly string ID_ENTIDADE = string.Empty;
        public static readonly string ID_ENTIDADE_JURIDICA = string.Empty;
        public static readonly string ID_FORMACAO = string.Empty;
        public static readonly string ID_PROFISSIONAL = string.Empty;
        public static readonly string leit_SalarioCargo = string.Empty;
        public static readonly string leitura_Salario_Func = string.Empty;
        public static readonly string LIM_1 = string.Empty;
        public static readonly string lis_Cargo = string.Empty;
        public static readonly string lis_Conta = string.Empty;
        public static readonly string lis_DoencasProfissionais = string.Empty;
        public static readonly string lis_EntidadeJuridica = string.Empty;
        public static readonly string lis_Experiencias = string.Empty;
        public static readonly string lis_Formacao = string.Empty;
        public static readonly string lis_FormcaoFunc = string.Empty;
        public static readonly string lis_Funcao = string.Empty;
        public static readonly string lis_Funcionarios = string.Empty;
        public static readonly string lis_Motivos = string.Empty;
        public static readonly string ListarFuncionariosContratados = string.Empty;
        public static readonly string ListarFuncionariosDemitidos = string.Empty;
        public static readonly string ListarFuncionariosRenovacao = string.Empty;
        public static readonly string listMoedas = string.Empty;
        public static readonly string max_cargo = string.Empty;
        public static readonly string nome_banco = string.Empty;
        public static readonly string reg_DoencasProfissionais = string.Empty;
        public static readonly string reg_EntidadeJuridica = string.Empty;
        public static readonly string reg_Formacao = string.Empty;
        public static readonly string reg_Funcao = string.Empty;
        public static readonly string SALARIO_BASE = string.Empty;
        public static readonly string sele_idEntidade = string.Empty;
        public static readonly string sele_taxaIUR = string.Empty;
        public static readonly string Sucess_Delete = string.Empty;
        public static readonly string Sucess_Registar = string.Empty;
        public static readonly string Sucess_Update = string.Empty;
        public static readonly string TB_BANCO = string.Empty;
        public static readonly string UANTIGUDADE = string.Empty;
        public static readonly string UAUSENCIA = string.Empty;
        public static readonly string UDATA = string.Empty;
        public static readonly string UDATACONCLUSAO = string.Empty;
        public static readonly string UDATAINICIO = string.Empty;
        public static readonly string UDATAPROCESSAMENTO = string.Empty;
        public static readonly string UDATATERMINO = string.Empty;
        public static readonly string UDESCRICAO = string.Empty;
        public static readonly string UDETALHES = string.Empty;
        public static readonly string UENDERECO = string.Empty;
        public static readonly string UENTIDADE = string.Empty;
        public static readonly string UFUNCAO = string.Empty;
        public static readonly string UID_CONTRATO = string.Empty;
        public static readonly string UID_EXPERIENCIA = string.Empty;
        public static readonly string UID_FUNCAO = string.Empty;
        public static readonly string UID_MOTIVO = string.Empty;
        public static readonly string UIMG = string.Empty;
        public static readonly string up_EntidadeJuridica = string.Empty;
        public static readonly string up_Formacao = string.Empty;
        public static readonly string up_Funcao = string.Empty;
        public static readonly string USALARIO_BASE = string.Empty;
        public static readonly string USER_NAME = string.Empty;
        public static readonly string USERNAME = string.Empty;
        public static readonly string USUBSIDIO = string.Empty;
        public static readonly string UVALOR_RECEBER = string.Empty;
    }
}
