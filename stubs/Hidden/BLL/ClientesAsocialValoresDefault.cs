// Hidden-text stand-in for BLL.ClientesAsocialValoresDefault, read by 006_BLL's cmd_servicos.cs.
// The texts are not in this source and are not restored: every field is an empty string.
namespace BLL
{
    internal static class ClientesAsocialValoresDefault
    {
        public static string SELECT_NOME_F_FRM_ENTIDADE_WHARE_ID = string.Empty;
    }
}
