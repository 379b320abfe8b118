/*
 * Keeps two process-wide values: a Fechar flag that starts true, and a shared list of strings.
 */
using System.Collections.Generic;


namespace MODEL.Modulos
{
    public class DTO_banner_versao
    {
        private static bool fechar = true; public static bool Fechar { get { return DTO_banner_versao.fechar; } set { DTO_banner_versao.fechar = value; } }
        static List<string> imagelista = new List<string>();
        /// <summary>
        /// Assigning ImageLista replaces the list reference, so anyone holding the old list keeps
        /// stale contents.
        /// </summary>
        public static List<string> ImageLista { get { return imagelista; } set { imagelista = value; } }
    }
}
