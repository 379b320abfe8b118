// Stand-in for `Helper.GetsoHelp`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Escolar/BLL_Getso_Notas.cs.
namespace Helper
{
    internal static class GetsoHelp
    {
        public static readonly string buscarFormula_SQL1 = string.Empty;
        public static readonly string buscarFormula_SQL2 = string.Empty;
        public static readonly string buscarFormula_SQL3 = string.Empty;
        public static readonly string BuscarIDCriterioAvaliacao_SQL1 = string.Empty;
        public static readonly string BuscarIDCriterioAvaliacao_SQL2 = string.Empty;
        public static readonly string BuscarIDCriterioAvaliacao_SQL3 = string.Empty;
        public static readonly string EditarMediaReprovacao_SQL_1 = string.Empty;
        public static readonly string EditarMediaReprovacao_SQL_2 = string.Empty;
        public static readonly string EditarMediaTransicao_SQL_1 = string.Empty;
        public static readonly string EditarMediaTransicao_SQL_2 = string.Empty;
        public static readonly string ListarAlunosMatriculados_SQL = string.Empty;
        public static readonly string ListarAlunosMatriculados_SQL_2 = string.Empty;
        public static readonly string ListarDisciplinas_SQL = string.Empty;
        public static readonly string ListarDisciplinas_SQL_2 = string.Empty;
        public static readonly string ListarMinipautasPorDiscipilnas_SQL_1 = string.Empty;
        public static readonly string ListarMinipautasPorDiscipilnas_SQL_2 = string.Empty;
        public static readonly string ListarMinipautasPorDiscipilnas_SQL_3 = string.Empty;
        public static readonly string ListarMinipautasPorDiscipilnas_SQL_4 = string.Empty;
        public static readonly string ListarMinipautasPorDiscipilnasRelatorio_SQL_1 = string.Empty;
        public static readonly string ListarMinipautasPorDiscipilnasRelatorio_SQL_2 = string.Empty;
        public static readonly string ListarMinipautasPorDiscipilnasRelatorio_SQL_3 = string.Empty;
        public static readonly string ListarMinipautasPorDiscipilnasRelatorio_SQL_4 = string.Empty;
        public static readonly string ListarPautasPorDiscipilnas_SQL_1 = string.Empty;
        public static readonly string ListarPautasPorDiscipilnas_SQL_2 = string.Empty;
        public static readonly string ListarPautasPorDiscipilnas_SQL_3 = string.Empty;
        public static readonly string ListarPautasPorDiscipilnasRelatorio_SQL_1 = string.Empty;
        public static readonly string ListarPautasPorDiscipilnasRelatorio_SQL_2 = string.Empty;
        public static readonly string ListarPautasPorDiscipilnasRelatorio_SQL_3 = string.Empty;
        public static readonly string ListarProvas_SQL = string.Empty;
        public static readonly string ListarProvas_SQL_2 = string.Empty;
        public static readonly string NOTA_PERMITIDA_SQL1 = string.Empty;
        public static readonly string NOTA_PERMITIDA_SQL3 = string.Empty;
        public static readonly string NOTA_PERMITIDA_SQL4 = string.Empty;
        public static readonly string NOTA_PERMITIDA_SQL5 = string.Empty;
        public static readonly string RegistarMiniPautas_SQL = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_1_TRIM = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_2_TRIM = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Add_Exame = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Add_Nota = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Add_Reprovaca_Aluno = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Add_Reprovacao = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Add_Transicao_1 = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Add_Transicao_2 = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Add_Transicao_3 = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Ano = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Classe = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Curso = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Data = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Disciplina = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_ID = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_M1 = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_M1_Nota = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_M2 = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_M3 = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_MAC = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Matricula = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_MF = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_NE = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Nome = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_NPP = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_NPT = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Pautas = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Reprovacao = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Turno = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Update = string.Empty;
        public static readonly string RegistarMiniPautas_SQL_Utilizador = string.Empty;
        public static readonly string ValidarNotaMiniPautaAluno_SQL_1 = string.Empty;
        public static readonly string ValidarNotaMiniPautaAluno_SQL_2 = string.Empty;
    }
}
