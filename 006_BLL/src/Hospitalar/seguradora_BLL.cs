/*
 * Lists records through two fixed queries and deletes one after a Yes/No prompt, using its own
 * DAL_create_BD instance.
 */
using MODEL.Hospitalar;
using System.Data;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class seguradora_BLL
    {
        private DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();
        /// <summary>
        /// Overwritten by each listing call, so it holds only the most recent table.
        /// </summary>
        private DataTable dt;
        public DataTable listaDados()
        {
            dt = new DataTable();
            dt = acessoDados.retDadosTabela(global::bra.bru.aSB());
            return dt;
        }

        public DataTable listaPesquisa()
        {
            dt = new DataTable();
            dt = acessoDados.retDadosTabela(global::bra.bru.aSb());
            return dt;
        }
        public bool EliminarSeguradora(string IDCliente, string nome)
        {
            if (MessageBox.Show(global::bra.bru.aA() + nome + global::bra.bru.aa(), global::bra.bru.aB(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Convert.ToInt32 throws if IDCliente is not an integer, and this happens after
                // the prompt. The method returns true only when the user confirms and the command
                // succeeds.
                if (acessoDados.executarComando(global::bra.bru.aSC() + System.Convert.ToInt32(IDCliente)))
                {
                    acessoDados.msgInformacao(global::bra.bru.aSc());
                    return true;
                }
            }
            return false;
        }
    }
}
