/*
 * Shows three modal XtraMessageBox dialogs with fixed captions. The bool results let a caller
 * return straight from a message: msgErro always gives false, msgAviso always true, and Pergunta
 * true only when Yes is clicked.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using bra;

namespace Mensagens
{
    /// <summary>
    /// Classe para mensagens customizadas
    /// </summary>
    class Mensagem
    {
        /// <summary>
        /// Metodo para mensagem de pergunta
        /// </summary>
        public bool Pergunta(string Texto)
        {
            return XtraMessageBox.Show(Texto, bru.aev(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        /// <summary>
        /// Metodo para mensagem de erro
        /// </summary>
        public bool msgErro(string Texto)
        {
            XtraMessageBox.Show(Texto, bru.aeW(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        /// <summary>
        /// Metodo para mensagem de aviso
        /// </summary>
        public bool msgAviso(string Texto)
        {
            XtraMessageBox.Show(Texto, bru.v(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
    }
}
