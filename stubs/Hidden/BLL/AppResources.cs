// Stand-in for `AppResources`.
// The class that holds these texts (SQL, messages, column and parameter names) in hidden form
// is not in this source. The texts are not in this source and are not restored: every member
// returns an empty string.

// Called from: Hoteleiro/camareira_BLL.cs, Igreja/BLL_viuva.cs, Igreja/frmkaraoke.cs.
namespace BLL
{
    /// <summary>
    /// Each field is static and read-only, set once when the class is first used, so callers can
    /// read the same value many times but cannot change it. In this stub every field, including the
    /// one named Empty, equals string.Empty, so any text a caller compares against or builds from
    /// these fields comes out empty.
    /// </summary>
    internal static class AppResources
    {
        public static readonly string AddCamareira = string.Empty;
        public static readonly string BLLMembroNome = string.Empty;
        public static readonly string BLLViuvaAddWidowInformacaoSucesso = string.Empty;
        public static readonly string BLLViuvaAddWidowProhibition = string.Empty;
        public static readonly string BLLViuvaAddWidowProhibitionClose1 = string.Empty;
        public static readonly string BLLViuvaAddWidowUpdateInsert = string.Empty;
        public static readonly string BLLViuvaBasicSelect = string.Empty;
        public static readonly string BLLViuvaConsMember = string.Empty;
        public static readonly string BLLViuvaConsTipoViuva = string.Empty;
        public static readonly string BLLViuvaDeleteWidow = string.Empty;
        public static readonly string BLLViuvaParamCodigo = string.Empty;
        public static readonly string BLLViuvaParamData = string.Empty;
        public static readonly string BLLViuvaParamIdmembro = string.Empty;
        public static readonly string BLLViuvaParamIdtipoviuva = string.Empty;
        public static readonly string BLLViuvaParamNfilhos = string.Empty;
        public static readonly string BLLViuvaParamResponsavel = string.Empty;
        public static readonly string BLLViuvaParamSituacao = string.Empty;
        public static readonly string BLLViuvaSelectConsWidow = string.Empty;
        public static readonly string BLLViuvaSelectConsWidowFinish = string.Empty;
        public static readonly string BLLViuvaUpViuvaInformacaoSucesso = string.Empty;
        public static readonly string BLLViuvaUpViuvaProhibitionAnd = string.Empty;
        public static readonly string BLLViuvaUpViuvaProhibitionClose1 = string.Empty;
        public static readonly string BLLViuvaUpViuvaUpdate = string.Empty;
        public static readonly string CamareiraInformacaoSucesso = string.Empty;
        public static readonly string CamareiraJaExiste = string.Empty;
        public static readonly string CamareiraJaExisteNome = string.Empty;
        public static readonly string CodigoColumn = string.Empty;
        public static readonly string DeleteCamareira = string.Empty;
        public static readonly string DescricaoColumn = string.Empty;
        public static readonly string Empty = string.Empty;
        public static readonly string FormName = string.Empty;
        public static readonly string FormText = string.Empty;
        public static readonly string Html1 = string.Empty;
        public static readonly string Html2 = string.Empty;
        public static readonly string Html3 = string.Empty;
        public static readonly string Html4 = string.Empty;
        public static readonly string JaExiste = string.Empty;
        public static readonly string KaraokeVideoUrl = string.Empty;
        public static readonly string LayoutControlGroup1Name = string.Empty;
        public static readonly string LayoutControlItem1Name = string.Empty;
        public static readonly string LayoutControlItem2Name = string.Empty;
        public static readonly string LayoutControlItem3Name = string.Empty;
        public static readonly string LayoutControlName = string.Empty;
        public static readonly string LblDeleteMsg = string.Empty;
        public static readonly string LeituraCamareira = string.Empty;
        public static readonly string LeituraCamareiraFinish = string.Empty;
        public static readonly string ListaCamareiraBase = string.Empty;
        public static readonly string ListaFuncionarioBase = string.Empty;
        public static readonly string MemberRequired = string.Empty;
        public static readonly string NomeColumn = string.Empty;
        public static readonly string NumChildrenRequired = string.Empty;
        public static readonly string SimpleButton1Name = string.Empty;
        public static readonly string SimpleButtonText = string.Empty;
        public static readonly string StatusRequired = string.Empty;
        public static readonly string TextEdit1Name = string.Empty;
        public static readonly string WebBrowserName = string.Empty;
        public static readonly string WidowTypeRequired = string.Empty;
    }
}
