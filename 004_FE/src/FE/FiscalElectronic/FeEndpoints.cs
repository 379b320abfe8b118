using BLL.Configuracao;

namespace FE.FiscalElectronic
{
    /// <summary>
    /// Builds each service address from a base URL chosen from the "TESTE" configuration flag.
    /// </summary>
    public static class FeEndpoints
    {
        private static readonly config_BLL config_BLL = new config_BLL();


        /// <summary>
        /// Read once when the class first initialises. A later change to the flag takes effect only
        /// after AtualizaURL is called.
        /// </summary>
        private static string Urlendpoint = config_BLL.Bool("TESTE") == true
       ? "https://sifp.minfin.gov.ao/sigt/fe/v1/"
       : "https://sifphml.minfin.gov.ao/sigt/fe/v1/";


        /// <summary>
        /// Concatenated on every read, so these always reflect the current base URL.
        /// </summary>
        public static string RegistarFactura => Urlendpoint + "registarFactura";
        public static string ObterEstado => Urlendpoint + "obterEstado";
        public static string solicitarSerie => Urlendpoint + "solicitarSerie";

        public static string ListarFacturas => Urlendpoint + "listarFacturas";

        public static string consultarFactura => Urlendpoint + "consultarFactura";
        public static string ListarSeries => Urlendpoint + "listarSeries";
        /// <summary>
        /// Re-reads "TESTE" and swaps the base URL. The choice must stay identical to the
        /// initialiser above.
        /// </summary>
        public static void AtualizaURL()
        {
            Urlendpoint = config_BLL.Bool("TESTE") == true
        ? "https://sifp.minfin.gov.ao/sigt/fe/v1/"
        : "https://sifphml.minfin.gov.ao/sigt/fe/v1/";
        }

    }
}
