// ServicoDeNIF is not in this source: written from its callers (Comercial/frm_CadEntidade.Eventos.cs, the
// customer screen; Comercial/frmPOS.Venda.cs, the sale screen; RegistarJson). It is the taxpayer (NIF)
// lookup they share: it asks NifSincronoService with the active FE credentials (the TESTE setting
// picks them, as in TesteFe) and gives null when the lookup fails; the customer screen asks
// VerificarConexaoInternet before it looks up.
using System.Net.NetworkInformation;
using FE.FiscalElectronic;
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
        /// Whether a network connection is up or, with the service host set, whether that host takes
        /// a connection (TesteFe's question); the lookup itself reports an unreachable service.
        /// </summary>
        public static bool VerificarConexaoInternet()
        {
            if (!string.IsNullOrEmpty(FeEndpoints.Servidor)) return FeEndpoints.ServidorResponde();
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
