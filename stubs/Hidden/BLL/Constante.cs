// Stand-in for `Constante`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Contabilidade/BLL_lancamentoManual.ReciboEXML.cs.
namespace BLL.Contabilidade
{
    internal static class Constante
    {
        public static readonly string AECONTABILIDADE = string.Empty;
        public static readonly string BCONTABILIDADE = string.Empty;
        public static readonly string BCONTABILIDADECONTABILIDADE = string.Empty;
        public static readonly string BCONTABILIDADECONTABILISTICA = string.Empty;
        public static readonly string BCONTABILIDADECREDITO = string.Empty;
        public static readonly string BCONTABILIDADEDEBITO = string.Empty;
        public static readonly string BCONTABILIDADEDOCTO = string.Empty;
        public static readonly string BCONTABILIDADEENTIDADE = string.Empty;
        public static readonly string BCONTABILIDADEESTATISTICAS = string.Empty;
        public static readonly string BCONTABILIDADEGLOBAL = string.Empty;
        public static readonly string BCONTABILIDADEINTERNO = string.Empty;
        public static readonly string BCONTABILIDADEPOS = string.Empty;
        public static readonly string BCONTABILIDADERECIBOCONTA = string.Empty;
        public static readonly string BCONTABILIDADERECIBOPENDENTE = string.Empty;
        public static readonly string BCONTABILIDADERECIBORECEBIDO = string.Empty;
        public static readonly string BCONTABILIDADETESOURARIA = string.Empty;
        public static readonly string BCONTABILIDADETIPO = string.Empty;
        public static readonly string CLIENTEREF = string.Empty;
        public static readonly string CONTABILIDADECONTA = string.Empty;
        public static readonly string CONTABILIDADEFR = string.Empty;
        public static readonly string CONTABILIDADEREMS = string.Empty;
        public static readonly string CONTABILIDADEVD = string.Empty;
        public static readonly string LANCAMENTOPOS = string.Empty;
        public static readonly string MODEFACTURA = string.Empty;
        public static readonly string NUMERO = string.Empty;
        public static readonly string PARAMANOLNCCONTABIL = string.Empty;
        public static readonly string PARAMANOMDLNCCONTABIL = string.Empty;
        public static readonly string PARAMAUTOLNCCONTABIL = string.Empty;
        public static readonly string PARAMCONTABILIDADELANCA = string.Empty;
        public static readonly string PARAMCREDITO = string.Empty;
        public static readonly string PARAMDATAECONTABIL = string.Empty;
        public static readonly string PARAMDATALCONTABIL = string.Empty;
        public static readonly string PARAMDEBITO = string.Empty;
        public static readonly string PARAMDOC = string.Empty;
        public static readonly string PARAMDOCLNCCONTABIL = string.Empty;
        public static readonly string PARAMESTADOREGCONTABIL = string.Empty;
        public static readonly string PARAMMESLNCCONTABIL = string.Empty;
        public static readonly string PARAMMOEDA = string.Empty;
        public static readonly string PARAMMONTANTEC = string.Empty;
        public static readonly string PARAMMONTANTED = string.Empty;
        public static readonly string PARAMMSLNCCONTABIL = string.Empty;
        public static readonly string PARAMNCONTA = string.Empty;
        public static readonly string PARAMNTRANS = string.Empty;
        public static readonly string PARAMREFCONTABIL = string.Empty;
        public static readonly string PARAMUSERCONTABIL = string.Empty;
        public static readonly string QLANCAMCONTABILIDADEM = string.Empty;
        public static readonly string R = string.Empty;
        public static readonly string RString = string.Empty;
        public static readonly string SELECTCONTABILIDADECOA = string.Empty;
        public static readonly string TIPO = string.Empty;
        public static readonly string TOTAL = string.Empty;
        public static readonly string UTILIZADOR = string.Empty;
        public static readonly string VALORAFORMAT = string.Empty;
    }
}
