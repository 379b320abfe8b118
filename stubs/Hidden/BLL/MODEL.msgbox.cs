// Stand-in for `MODEL.msgbox`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_servicointerno.cs, Condominio/BLL_taxacondominio.cs, Condominio/BLL_visitante.cs.
namespace MODEL
{
    internal static class msgbox
    {
        public static class mensagens
        {
            public static string dadosvazios() => string.Empty;
            public static string sucesso() => string.Empty;
            public static string sucessoupdate() => string.Empty;
            public static string vazioDesc() => string.Empty;
        }
        public static class pergunta
        {
            public static string confirmaranular() => string.Empty;
            public static string confirmarSaida() => string.Empty;
        }
        public static class voidMessage
        {
            public static string listaservicointerno() => string.Empty;
            public static string listaservicointernoexecutado() => string.Empty;
            public static string listataxa() => string.Empty;
            public static string mensagemexisteconfirmacaodesaida() => string.Empty;
            public static string nomeVazio() => string.Empty;
            public static string validardescricaoetc() => string.Empty;
            public static string validarnotanota() => string.Empty;
            public static string validarResponsavelMoradorCondominio() => string.Empty;
            public static string validarResponsavelMV() => string.Empty;
            public static string validarResponsavelNomeRecebeu() => string.Empty;
            public static string validarResponsavelNomeSoliciitou() => string.Empty;
            public static string validarTaxa() => string.Empty;
            public static string validarTipoServico() => string.Empty;
        }
    }
}
