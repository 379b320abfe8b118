// Stand-in for `Global`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Igreja/BLL_pastoral.cs, Igreja/BLL_patrimonio.cs, Igreja/BLL_secretaria.cs.
namespace BLL.Igreja
{
    internal static class Global
    {
        public static readonly string addconvidados = string.Empty;
        public static readonly string addlistaplano = string.Empty;
        public static readonly string addlistasecretaria = string.Empty;
        public static readonly string addpatrimonio = string.Empty;
        public static readonly string consultadepartamento = string.Empty;
        public static readonly string consultapalano = string.Empty;
        public static readonly string consultapatrimonio = string.Empty;
        public static readonly string consultasecretaria = string.Empty;
        public static readonly string consultestado = string.Empty;
        public static readonly string consultorganizador = string.Empty;
        public static readonly string consultresponsalvel = string.Empty;
        public static readonly string data = string.Empty;
        public static readonly string data_formato_com = string.Empty;
        public static readonly string delconvidados = string.Empty;
        public static readonly string dellistaplano = string.Empty;
        public static readonly string dellistasecretaria = string.Empty;
        public static readonly string delpatrimonio = string.Empty;
        public static readonly string departamentoobrigatorio = string.Empty;
        public static readonly string descricao = string.Empty;
        public static readonly string descricaobemobrigatorio = string.Empty;
        public static readonly string descricaoobrigatorio = string.Empty;
        public static readonly string estadoobrigatorio = string.Empty;
        public static readonly string id = string.Empty;
        public static readonly string id_palano = string.Empty;
        public static readonly string iddepartamento = string.Empty;
        public static readonly string idestado = string.Empty;
        public static readonly string idmembro = string.Empty;
        public static readonly string idorganizadorevento = string.Empty;
        public static readonly string idresponsavel = string.Empty;
        public static readonly string idSecretaria = string.Empty;
        public static readonly string idsecretaria = string.Empty;
        public static readonly string listamembro = string.Empty;
        public static readonly string listaplanopregacao = string.Empty;
        public static readonly string listasecretaria = string.Empty;
        public static readonly string local = string.Empty;
        public static readonly string localobrigatorio = string.Empty;
        public static readonly string modulo = string.Empty;
        public static readonly string momento = string.Empty;
        public static readonly string multipo = string.Empty;
        public static readonly string nbem = string.Empty;
        public static readonly string nbemobrigatorio = string.Empty;
        public static readonly string numeropatrimonio = string.Empty;
        public static readonly string pastoral = string.Empty;
        public static readonly string prazo = string.Empty;
        public static readonly string prazoobrigatorio = string.Empty;
        public static readonly string questaoaresposta = string.Empty;
        public static readonly string questaoobrigatorio = string.Empty;
        public static readonly string registoalterado = string.Empty;
        public static readonly string registoapagar = string.Empty;
        public static readonly string registogravado = string.Empty;
        public static readonly string responsalvelobrigatorio = string.Empty;
        public static readonly string retlistapatrimonio = string.Empty;
        public static readonly string ruaobrigatorio = string.Empty;
        public static readonly string telefone = string.Empty;
        public static readonly string tema = string.Empty;
        public static readonly string tipoobrigatorio = string.Empty;
        public static readonly string updlistaplano = string.Empty;
        public static readonly string updlistasecretaria = string.Empty;
        public static readonly string updpatrimonio = string.Empty;
        public static readonly string vazio = string.Empty;
    }
}
