// Written for this build (not in the first commit): the customer screen, the sale screen and
// RegistarJson call FE.SolicitarNIF.ServicoDeNIF. It looks a taxpayer up through
// NifSincronoService with the active FE credentials (the TESTE setting picks them, as in TesteFe)
// and gives null when the lookup fails.
using System.Net.NetworkInformation;
using FE.SolicitarNIF.Models;
using FE.SolicitarNIF.Services;

namespace FE.SolicitarNIF
{
    public static class ServicoDeNIF
    {
        private static readonly global::BLL.Configuracao.config_BLL config_BLL = new global::BLL.Configuracao.config_BLL();

        public static ObterContribuinteResponse ServicoDeNIFDados(string tipoDocumento, string numeroDocumento)
        {
            try
            {
                bool teste = config_BLL.Bool("TESTE");
                using (var servico = new NifSincronoService(DtoFEAuth.NIFNomeAtivo(teste), DtoFEAuth.NIFPassAtivo(teste)))
                {
                    return servico.Obter(tipoDocumento, numeroDocumento);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Whether a network connection is up; the lookup itself reports an unreachable service.
        /// </summary>
        public static bool VerificarConexaoInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
