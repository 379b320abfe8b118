// Stand-in for `ISBLLCondominio`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Condominio/BLL_condominio.cs.
namespace BLL.Condominio
{
    internal static class ISBLLCondominio
    {
        public static readonly string Apostrofavigula = string.Empty;
        public static readonly string Asplica = string.Empty;
        public static readonly string Asplicado = string.Empty;
        public static readonly string BD = string.Empty;
        public static readonly string Codigo = string.Empty;
        public static readonly string deletecondominio = string.Empty;
        public static readonly string Descricao = string.Empty;
        public static readonly string ENdereco = string.Empty;
        public static readonly string EnderecoTCondominioInvalido = string.Empty;
        public static readonly string InformacaoTCondominioguardada = string.Empty;
        public static readonly string insertcondominio = string.Empty;
        public static readonly string Listacondominio = string.Empty;
        public static readonly string ListacondominioUnico = string.Empty;
        public static readonly string MensagempretendeEliminar = string.Empty;
        public static readonly string MensagenupdateCondominio = string.Empty;
        public static readonly string NCasaIDIDXOndeIdrua = string.Empty;
        public static readonly string NCasaIDrua = string.Empty;
        public static readonly string NCasaValor = string.Empty;
        public static readonly string NCasaValorRua = string.Empty;
        public static readonly string NIF = string.Empty;
        public static readonly string NifCondominioInfantesIN = string.Empty;
        public static readonly string NIFInvalidoTCondominioInvalido = string.Empty;
        public static readonly string NIFTCondominioInvalido = string.Empty;
        public static readonly string nomeResponsavel = string.Empty;
        public static readonly string nomeResponsavelTCondominioInvalido = string.Empty;
        public static readonly string NomeTCondominioInvalido = string.Empty;
        public static readonly string NULL = string.Empty;
        public static readonly string OBSERVACAOTCondominioJaExise = string.Empty;
        public static readonly string SELECRTFROMCondominioWHERENIF = string.Empty;
        public static readonly string SELECTCasaValor = string.Empty;
        public static readonly string SELECTCondominio = string.Empty;
        public static readonly string SELECTCountCondominio = string.Empty;
        public static readonly string SELECTDadosCasa = string.Empty;
        public static readonly string SELECTFROMcondominioID = string.Empty;
        public static readonly string SELECTFROMcondominioWHEREDescricao = string.Empty;
        public static readonly string UPDATECondominio = string.Empty;
        public static readonly string updatecondominio = string.Empty;
    }
}
