// Hidden-text stand-in: these static texts (SQL pieces, settings keys, paths, messages) are read
// by 006_BLL's Modulo/BLL_Erro_Query_Brariro as DAL_servidor.c_dinc and c_azty.
// The texts are not in this source and are not restored: every field is an empty string.
namespace DAL.Configuracao
{
    public partial class DAL_servidor
    {
        public static string c_azty = string.Empty;
        public static string c_dinc = string.Empty;
    }
}
