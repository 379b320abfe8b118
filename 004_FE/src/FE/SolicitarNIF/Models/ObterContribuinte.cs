/*
 * Newtonsoft.Json model of two taxpayer lookup responses: one root wraps a single detailed record
 * next to a message, the other holds a message plus a short summary list. Nested address, contact,
 * VAT, activity-code, branch and partner sections map to their own classes, and each repeated
 * section arrives as an object wrapping an item array, hence the Lista* wrappers. Most values,
 * dates and amounts included, stay as raw strings. Three T/F flags go through TFBooleanConverter,
 * a fourth is derived by hand, and sections whose shape varies are kept as untyped JToken.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FE.SolicitarNIF.Models
{
    /// <summary>
    /// Maps text flags to bool: on read the token value is upper-cased and compared with "T" and
    /// "TRUE", so "t", "true" and a JSON true (whose value prints as "True") all give true, while
    /// "F", "0" or any other text gives false.
    /// </summary>
    public class TFBooleanConverter : JsonConverter
    {
        public override bool CanConvert(System.Type objectType) => objectType == typeof(bool) || objectType == typeof(bool?);
        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null, whose reader value is null, reads as false rather than null, even when
            // the target is bool?.
            if (reader.Value == null) return false;
            var s = reader.Value.ToString().ToUpper();
            return s == "T" || s == "TRUE";
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes back the short form, so a round trip turns "true" into "T".
            writer.WriteValue((bool)value ? "T" : "F");
        }
    }

    public class ObterContribuinteResponse
    {
        /// <summary>
        /// The whole detail response sits under this one root key; ObterResult then splits it into
        /// the message and the record.
        /// </summary>
        [JsonProperty("ObterContribuinte")]
        public ObterResult Result { get; set; }
    }

    public class ContribuinteLista
    {
        [JsonProperty("numeroNIF")]
        public string NumeroNIF { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("estadoContribuinte")]
        public string EstadoContribuinte { get; set; }

        [JsonProperty("tipoContribuinte")]
        public string TipoContribuinte { get; set; }
    }

    public class ContribuinteListaResponse
    {
        [JsonProperty("mensagem")]
        public string Mensagem { get; set; }

        /// <summary>
        /// Unlike the detail response, the list sits directly on the root next to the message, each
        /// element a four-field summary.
        /// </summary>
        [JsonProperty("ListarContribuinte")]
        public List<ContribuinteLista> ListarContribuinte { get; set; }
    }

    public class ObterResult
    {
        [JsonProperty("mensagem")]
        public string Mensagem { get; set; }

        [JsonProperty("contribuinte")]
        public ContribuinteDetalhado Contribuinte { get; set; }
    }

    // ================= principal =============================
    public class ContribuinteDetalhado
    {
        /// <summary>
        /// Every member of the detailed record names its JSON key explicitly; the nested classes
        /// without attributes bind through Newtonsoft's fallback to a case-insensitive name match,
        /// so a key such as "provincia" fills Provincia.
        /// </summary>
        [JsonProperty("tipoContribuinte")]
        public string TipoContribuinte { get; set; }

        [JsonProperty("numeroNIF")]
        public string NumeroNIF { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("designacaoComercial")]
        public string DesignacaoComercial { get; set; }

        [JsonProperty("sexo")]
        public string Sexo { get; set; }

        [JsonProperty("estadoCivil")]
        public string EstadoCivil { get; set; }

        [JsonProperty("nomePai")]
        public string NomePai { get; set; }

        [JsonProperty("nomeMae")]
        public string NomeMae { get; set; }

        [JsonProperty("reparticaoFiscal")]
        public string ReparticaoFiscal { get; set; }

        [JsonProperty("tipoDocumento")]
        public string TipoDocumento { get; set; }

        [JsonProperty("numeroDocumento")]
        public string NumeroDocumento { get; set; }

        /// <summary>
        /// Dates such as this one are kept as the service's text; nothing here parses them, so
        /// comparing or sorting them needs a parse at the call site.
        /// </summary>
        [JsonProperty("validadeDocumento")]
        public string ValidadeDocumento { get; set; }

        [JsonProperty("provinciaDocumento")]
        public string ProvinciaDocumento { get; set; }

        [JsonProperty("municipioDocumento")]
        public string MunicipioDocumento { get; set; }
    
        [JsonProperty("moradaPrincipal")]
        public MoradaPrincipal MoradaPrincipal { get; set; }

        [JsonProperty("moradaNaoResidente")]
        public MoradaNaoResidente MoradaNaoResidente { get; set; }

        /// <summary>
        /// JToken holds whatever JSON appears here (object, array, string or null) unchanged;
        /// callers must check its Type before reading items.
        /// </summary>
        [JsonProperty("ListaItemMoradasAlternativas")]
        public Newtonsoft.Json.Linq.JToken ListaItemMoradasAlternativas { get; set; }

        [JsonProperty("ListaItemListaEmail")]
        public Newtonsoft.Json.Linq.JToken ListaItemListaEmail { get; set; }

        [JsonProperty("enderecoWeb")]
        public string EnderecoWeb { get; set; }

        [JsonProperty("estadoContribuinte")]
        public string EstadoContribuinte { get; set; }

        /// <summary>
        /// The raw text is kept here and the bool view below is computed from it on each read, so
        /// the two cannot disagree.
        /// </summary>
        [JsonProperty("estadoInadimplencia")]
        public string EstadoInadimplenciaString { get; set; }

        /// <summary>
        /// Same rule as TFBooleanConverter: null gives false because null?.ToUpper() is null, "t"
        /// or "True" give true, "F" or "" give false. JsonIgnore keeps the computed value out of
        /// serialized output.
        /// </summary>
        [JsonIgnore] // Não deserializado — converte à mão
        public bool EstadoInadimplencia =>
            EstadoInadimplenciaString?.ToUpper() == "TRUE" ||
            EstadoInadimplenciaString?.ToUpper() == "T";

        [JsonProperty("estadoActividade")]
        public string EstadoActividade { get; set; }

        /// <summary>
        /// Unlike estadoInadimplencia, these flags convert during deserialization, so the original
        /// text is not kept and serializing writes "T" or "F".
        /// </summary>
        [JsonProperty("indicadorNaoResidente")]
        [JsonConverter(typeof(TFBooleanConverter))]
        public bool IndicadorNaoResidente { get; set; }

        [JsonProperty("indicadorResAusente")]
        [JsonConverter(typeof(TFBooleanConverter))]
        public bool IndicadorResAusente { get; set; }

        [JsonProperty("regimeII")]
        public string RegimeII { get; set; }

        [JsonProperty("grupoIRT")]
        public string GrupoIRT { get; set; }

        [JsonProperty("indicadorReprFiscal")]
        [JsonConverter(typeof(TFBooleanConverter))]
        public bool IndicadorReprFiscal { get; set; }

        [JsonProperty("representanteFiscal")]
        public string RepresentanteFiscal { get; set; }

        [JsonProperty("descricaoOutroTipoDocumento")]
        public string DescricaoOutroTipoDocumento { get; set; }

        [JsonProperty("codigoPaisEmissaoPass")]
        public string CodigoPaisEmissaoPass { get; set; }

        [JsonProperty("dataEmissaoDocumento")]
        public string DataEmissaoDocumento { get; set; }

        [JsonProperty("dataNascimento")]
        public string DataNascimento { get; set; }

        [JsonProperty("codigoPaisNacionalidade")]
        public string CodigoPaisNacionalidade { get; set; }

        [JsonProperty("nifEstrangeiro")]
        public string NifEstrangeiro { get; set; }

        [JsonProperty("codigoPaisNaturalidade")]
        public string CodigoPaisNaturalidade { get; set; }

        [JsonProperty("descricaoOutraNatureza")]
        public string DescricaoOutraNatureza { get; set; }

        [JsonProperty("nifBeneficiarioEfectivo")]
        public string NifBeneficiarioEfectivo { get; set; }

        [JsonProperty("indicadorFilial")]
        public string IndicadorFilial { get; set; }

        [JsonProperty("nifEmpresaMae")]
        public string NifEmpresaMae { get; set; }

        [JsonProperty("numeroDR")]
        public string NumeroDR { get; set; }

        [JsonProperty("dataDR")]
        public string DataDR { get; set; }

        [JsonProperty("dataConstituicao")]
        public string DataConstituicao { get; set; }

        /// <summary>
        /// The amount and the three percentages are strings; nothing here parses them or checks how
        /// the percentages relate to one another.
        /// </summary>
        [JsonProperty("valorCapitalSocial")]
        public string ValorCapitalSocial { get; set; }

        [JsonProperty("percCapSocPrivNac")]
        public string PercCapSocPrivNac { get; set; }

        [JsonProperty("percCapSocPublico")]
        public string PercCapSocPublico { get; set; }

        [JsonProperty("percCapSocEstrangeiro")]
        public string PercCapSocEstrangeiro { get; set; }

        [JsonProperty("paisCapitalSocial")]
        public string PaisCapitalSocial { get; set; }

        [JsonProperty("nifAdministrador")]
        public string NifAdministrador { get; set; }

        [JsonProperty("tipoRespAdministrador")]
        public string TipoRespAdministrador { get; set; }

        /// <summary>
        /// A missing section leaves this property null rather than an empty wrapper, so callers
        /// must check it before reading Itens.
        /// </summary>
        [JsonProperty("ListaItemListaReprLegal")]
        public ListaReprLegal ListaItemListaReprLegal { get; set; }

        [JsonProperty("tipoTribOrgInternacional")]
        public string TipoTribOrgInternacional { get; set; }

        [JsonProperty("informacaoVolumeNegocios")]
        public InformacaoVolumeNegocios InformacaoVolumeNegocios { get; set; }

        [JsonProperty("informacaoIVA")]
        public InformacaoIVA InformacaoIVA { get; set; }

        [JsonProperty("nifContabilista")]
        public string NifContabilista { get; set; }

        [JsonProperty("ListaItemListaNifSocios")]
        public ListaNifSocios ListaItemListaNifSocios { get; set; }

        [JsonProperty("contactoPrincipal")]
        public Contacto ContactoPrincipal { get; set; }

        [JsonProperty("ListaItemListaContactosSecundarios")]
        public ListaContactosSecundarios ListaItemListaContactosSecundarios { get; set; }

        [JsonProperty("contaPrincipal")]
        public string ContaPrincipal { get; set; }

        /// <summary>
        /// Kept as JToken like the alternative addresses and email list, leaving its shape to the
        /// caller.
        /// </summary>
        [JsonProperty("ListaItemListaContasSingulares")]
        public Newtonsoft.Json.Linq.JToken ListaItemListaContasSingulares { get; set; }

        [JsonProperty("ListaItemListaCAE")]
        public ListaCAE ListaItemListaCAE { get; set; }

        [JsonProperty("ListaItemListaAgencias")]
        public ListaAgencias ListaItemListaAgencias { get; set; }

        [JsonProperty("ListaItemListaNifAntigo")]
        public ListaNifAntigo ListaItemListaNifAntigo { get; set; }

        [JsonProperty("naturezaLegal")]
        public string NaturezaLegal { get; set; }
    }

    /// <summary>
    /// No JsonProperty attributes here, so each key binds by case-insensitive name, e.g.
    /// "codPostal" or "CodPostal" both fill CodPostal.
    /// </summary>
    public class MoradaPrincipal
    {
        public string Provincia { get; set; }
        public string Municipio { get; set; }
        public string Comuna { get; set; }
        public string Autarquia { get; set; }
        public string Localidade { get; set; }
        public string Bairro { get; set; }
        public string Quarteirao { get; set; }
        public string Condominio { get; set; }
        public string Edificio { get; set; }
        public string Morada { get; set; }
        public string Casa { get; set; }
        public string Andar { get; set; }
        public string CodPostal { get; set; }
        public string Complemento { get; set; }
    }

    public class MoradaNaoResidente
    {
        public string CodigoPais { get; set; }
        public string ResidenciaHabitual { get; set; }
        public string InformacaoComplementar { get; set; }
        public string CodigoPostalEstrangeiro { get; set; }
    }

    /// <summary>
    /// Each Lista* class unwraps one level: the JSON section is an object whose single named
    /// property holds the array, e.g. {"ItemReprLegal":[...]} fills Itens.
    /// </summary>
    public class ListaReprLegal
    {
        [JsonProperty("ItemReprLegal")]
        public List<ReprLegal> Itens { get; set; }
    }

    public class ReprLegal
    {
        public string NifRepLegal { get; set; }
        public string TipoResponsabilidade { get; set; }
        /// <summary>
        /// Representatives reuse the same Contacto shape as the principal and secondary contacts of
        /// the main record.
        /// </summary>
        public Contacto ContactoRepLegal { get; set; }
        public string EmailRepLegal { get; set; }
    }

    public class Contacto
    {
        public string CodPais { get; set; }
        public string TipoContacto { get; set; }
        public string NumeroContacto { get; set; }
        public string Email { get; set; }
    }

    public class InformacaoVolumeNegocios
    {
        public string TipoVolume { get; set; }
        public string ValorVendas { get; set; }
        public string ValorPrestServicos { get; set; }
        public string PeriodoVolume { get; set; }
    }

    public class InformacaoIVA
    {
        public string RegimeIva { get; set; }
        public string DataInicioAtividadeIva { get; set; }
        public string DataFimAtividadeIva { get; set; }
        /// <summary>
        /// Nested one level deeper; stays null when the key is absent from the response.
        /// </summary>
        public InformacaoCessacaoIVA InformacaoCessacaoIVA { get; set; }
    }

    public class InformacaoCessacaoIVA
    {
        public string DescricaoFacto { get; set; }
        public string NifCessionario { get; set; }
    }

    public class ListaContactosSecundarios
    {
        /// <summary>
        /// The item key ends in Secundario, without the final s of the section name; Newtonsoft
        /// ignores case but not spelling, so it must stay as written.
        /// </summary>
        [JsonProperty("ItemListaContactosSecundario")]
        public List<Contacto> Itens { get; set; }
    }

    public class ListaNifAntigo
    {
        [JsonProperty("ItemListaNifAntigo")]
        public List<NifAntigo> Itens { get; set; }
    }

    public class NifAntigo
    {
        /// <summary>
        /// The lowercase property name equals the JSON key, so it binds without an attribute; each
        /// array element is an object holding one number.
        /// </summary>
        public string nifAntigo { get; set; }
    }

    // ===================== Agência =====================
    public class ListaAgencias
    {
        [JsonProperty("ItemListaAgencias")]
        public List<Agencia> Itens { get; set; }
    }

    public class Agencia
    {
        public string Numero { get; set; }
        public string ContaAgencia { get; set; }
        public string Denominacao { get; set; }
        public string Provincia { get; set; }
        public string Municipio { get; set; }
        public string Comuna { get; set; }
        public string Bairro { get; set; }
        public string EnderecoFisico { get; set; }
        public string PontoReferencia { get; set; }
        public string ReparticaoFiscal { get; set; }
        public string NumeroEmpregados { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Email3 { get; set; }

        /// <summary>
        /// Per-branch contacts are left as JToken, unlike the typed secondary contacts of the main
        /// record.
        /// </summary>
        public Newtonsoft.Json.Linq.JToken ListaItemListaContactos { get; set; }
    }

    public class ListaNifSocios
    {
        [JsonProperty("ItemListaNifSocios")]
        public List<NifSocio> Itens { get; set; }
    }

    public class NifSocio
    {
        public string nifSocio { get; set; }
    }

    public class ListaCAE
    {
        /// <summary>
        /// Same wrapper pattern; FlagPrincipal below stays text and is not run through
        /// TFBooleanConverter, so callers compare the raw value.
        /// </summary>
        [JsonProperty("ItemListaCAE")]
        public List<CAE> Itens { get; set; }
    }

    public class CAE
    {
        public string NumeroCAE { get; set; }
        public string DataInicioCAE { get; set; }
        public string DataFimCAE { get; set; }
        public string FlagPrincipal { get; set; }
    }
}
