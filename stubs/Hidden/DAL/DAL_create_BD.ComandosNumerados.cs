// Stand-in for the members of DAL.Configuracao.DAL_create_BD that RH/BLL_Profissoes.cs,
// RH/BLL_Treinamento_Funcionario.cs, RH/funcoesBLL.cs and RH/tipocontratoBLL.cs call with the
// number of a stored command instead of its SQL text (retDadosTabela(1),
// executarComandoParamentro(119, parametros), ...). The catalogue that holds those commands is not
// in this source and is not restored: every number gives an empty text, which then goes to the
// overload that takes SQL text, so the call runs up to that point and no further.

using System.Data;
using MySql.Data.MySqlClient;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {
        // the command text held under this number (not in this source)
        private static string ComandoNumerado(int numero) => string.Empty;

        public DataTable retDadosTabela(int numeroComando)
        {
            return retDadosTabela(ComandoNumerado(numeroComando));
        }

        public bool executarComandoParamentro(int numeroComando, MySqlParameter[] Parametro)
        {
            return executarComandoParamentro(ComandoNumerado(numeroComando), Parametro);
        }
    }
}
