// Stand-in for the hidden texts of `DAL.Configuracao.DAL_servidor` (the rest of the class is in
// 003_DALConfiguracao/src/DAL_servidor.cs). The texts (database names) are not in this source and
// are not restored: every member is an empty string.

// Called from: 006_BLL Modulo/BLL_Erro_Query_Brariro.cs.
namespace DAL.Configuracao
{
    public partial class DAL_servidor
    {
        public static readonly string c_dinc = string.Empty;
        public static readonly string c_azty = string.Empty;
    }
}
