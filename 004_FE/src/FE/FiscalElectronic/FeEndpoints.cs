using BLL.Configuracao;
using System;

namespace FE.FiscalElectronic
{
    /// <summary>
    /// Builds each service address from a base URL chosen from the "TESTE" configuration flag.
    /// </summary>
    public static class FeEndpoints
    {
        private static readonly config_BLL config_BLL = new config_BLL();

        /// <summary>
        /// Host (scheme, name, port) that takes the place of the fixed addresses below, for both
        /// this service and the NIF lookup; empty keeps the fixed addresses. A run sets it with the
        /// BRARIRO_FE_SERVIDOR environment variable, a test by assigning it, to point at a local
        /// stand-in of the service.
        /// </summary>
        public static string Servidor = Environment.GetEnvironmentVariable("BRARIRO_FE_SERVIDOR");

        /// <summary>
        /// The fixed address as given, or its path on Servidor when that is set.
        /// </summary>
        public static string Endereco(string enderecoFixo)
        {
            if (string.IsNullOrEmpty(Servidor)) return enderecoFixo;
            return Servidor.TrimEnd('/') + new Uri(enderecoFixo).AbsolutePath;
        }

        /// <summary>
        /// With Servidor set, the connection checks ask whether that host takes a connection
        /// instead of reaching an outside site.
        /// </summary>
        public static bool ServidorResponde()
        {
            try
            {
                var uri = new Uri(Servidor);
                using (var ligacao = new System.Net.Sockets.TcpClient())
                {
                    return ligacao.ConnectAsync(uri.Host, uri.Port).Wait(TimeSpan.FromSeconds(5)) && ligacao.Connected;
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Read once when the class first initialises. A later change to the flag takes effect only
        /// after AtualizaURL is called.
        /// </summary>
        private static string Urlendpoint = Endereco(config_BLL.Bool("TESTE") == true
       ? "https://sifp.minfin.gov.ao/sigt/fe/v1/"
       : "https://sifphml.minfin.gov.ao/sigt/fe/v1/");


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
            Urlendpoint = Endereco(Urlendpoint);
        }

    }
}
