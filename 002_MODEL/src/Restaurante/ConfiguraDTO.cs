/*
 * Two static strings shared by all code in the process. Both are set from ae.C() on first use; one
 * caller's write is what every later reader sees.
 */
using ad;

namespace MODEL.Restaurante
{
    public class ConfiguraDTO
    {
        private static string motivo = ae.C(); public static string Motivo { get { return ConfiguraDTO.motivo; } set { ConfiguraDTO.motivo = value; } }
        private static string garson = ae.C(); public static string Garson { get { return ConfiguraDTO.garson; } set { ConfiguraDTO.garson = value; } }
    }
}
