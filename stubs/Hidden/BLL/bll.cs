// Stand-in for `bll`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: RH/BLL_Processamento_Salario.cs.
namespace BLL.RH
{
    /// <summary>
    /// Static holder of read-only string fields, all fixed at string.Empty. Some names differ only
    /// by letter case, such as DATA and data. They are separate members, but here they hold the
    /// same empty value, so code that relies on them differing cannot tell them apart.
    /// </summary>
    internal static class bll
    {
        public static readonly string _anual = string.Empty;
        public static readonly string _extra = string.Empty;
        public static readonly string ABONO = string.Empty;
        public static readonly string ANO = string.Empty;
        public static readonly string D = string.Empty;
        public static readonly string DATA = string.Empty;
        public static readonly string data = string.Empty;
        public static readonly string Dddd = string.Empty;
        public static readonly string Diaaasemana = string.Empty;
        public static readonly string diaSemana = string.Empty;
        public static readonly string DOM = string.Empty;
        public static readonly string Domingo = string.Empty;
        public static readonly string Entrada = string.Empty;
        public static readonly string ENTRADA_EXTRA = string.Empty;
        public static readonly string ESCALA_TRABALHO = string.Empty;
        public static readonly string ESCALAO = string.Empty;
        public static readonly string FALTAS = string.Empty;
        public static readonly string HH_mm = string.Empty;
        public static readonly string HORA = string.Empty;
        public static readonly string HORA_ENTRADA = string.Empty;
        public static readonly string HORA_SAIDA = string.Empty;
        public static readonly string HORA_SEMANA = string.Empty;
        public static readonly string HORAS_NAO_TRABALHADAS = string.Empty;
        public static readonly string HORAS_TRABALHADAS = string.Empty;
        public static readonly string ID = string.Empty;
        public static readonly string ID_CONTRATO = string.Empty;
        public static readonly string ID_ESCALA_TRABALHO = string.Empty;
        public static readonly string ID_RESPONSAVEL = string.Empty;
        public static readonly string IRT = string.Empty;
        public static readonly string MES = string.Empty;
        public static readonly string NOME = string.Empty;
        public static readonly string NOME_FUNCIONARIO = string.Empty;
        public static readonly string NumeroDeHoras = string.Empty;
        public static readonly string OBSERVACOES = string.Empty;
        public static readonly string Preto = string.Empty;
        public static readonly string PRM_Alimentação = string.Empty;
        public static readonly string PRM_casamento = string.Empty;
        public static readonly string PRM_descendente_a_cargo = string.Empty;
        public static readonly string PRM_Ferias = string.Empty;
        public static readonly string PRM_Festividade = string.Empty;
        public static readonly string PRM_meninos_meninas = string.Empty;
        public static readonly string PRM_natalidade = string.Empty;
        public static readonly string PRM_subsidio_natal = string.Empty;
        public static readonly string PROCESSADO = string.Empty;
        public static readonly string Q = string.Empty;
        public static readonly string QUA = string.Empty;
        public static readonly string Quarta = string.Empty;
        public static readonly string QUI = string.Empty;
        public static readonly string Quinta = string.Empty;
        public static readonly string R = string.Empty;
        public static readonly string SAB = string.Empty;
        public static readonly string Sabado = string.Empty;
        public static readonly string Saida = string.Empty;
        public static readonly string SALARIO_BASE = string.Empty;
        public static readonly string SEG = string.Empty;
        public static readonly string Segunda = string.Empty;
        public static readonly string SEX = string.Empty;
        public static readonly string Sexta = string.Empty;
        public static readonly string Sim = string.Empty;
        public static readonly string SS = string.Empty;
        public static readonly string SUBSIDIO_ALIMENTACAO = string.Empty;
        public static readonly string SUBSIDIO_CASAMENTO = string.Empty;
        public static readonly string SUBSIDIO_DESCENDENTE_A_CARGO = string.Empty;
        public static readonly string SUBSIDIO_FERIAS = string.Empty;
        public static readonly string SUBSIDIO_FESTIVIDADE = string.Empty;
        public static readonly string SUBSIDIO_MENINOS_MENINAS = string.Empty;
        public static readonly string SUBSIDIO_NATAL = string.Empty;
        public static readonly string SUBSIDIO_NATALIDADE = string.Empty;
        public static readonly string SUBSIDIO_TRANSPORTE = string.Empty;
        public static readonly string TempoHoras = string.Empty;
        public static readonly string TER = string.Empty;
        public static readonly string Terca = string.Empty;
        public static readonly string TIPO_REGISTRO = string.Empty;
        public static readonly string TOTAL_A_PAGAR = string.Empty;
        public static readonly string TOTAL_DESCONTO = string.Empty;
        public static readonly string TOTAL_LIQIUDO = string.Empty;
        public static readonly string VALOR = string.Empty;
        public static readonly string VALOR_HORA = string.Empty;
    }
}
