/*
 * Wraps DevExpress message boxes for question, error and information prompts, each returning a
 * bool that callers can test directly. It also adds two UI checks: an image file size limit and a
 * length check that colours a text box.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace BLL.Modulo
{
    public class BLL_sms
    {
        public bool msgConfirmacao(string msg)
        {
            return XtraMessageBox.Show(msg, Recursos.msg.Pergunta, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        }
        /// <summary>
        /// Always returns false, letting a caller report an error and fail in one statement.
        /// </summary>
        public bool msgErro(string msg)
        {
            XtraMessageBox.Show(msg, Recursos.msg.Erro, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        public bool msgInformacao(string msg)
        {
            XtraMessageBox.Show(msg, Recursos.msg.Informacao, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        public bool Verificar_Tamanho_Imagem(OpenFileDialog op)
        {
            try
            {
                using (FileStream fs = File.OpenRead(op.FileName))
                {
                    // Files larger than 1024000 bytes are rejected with a message. A file of
                    // exactly that size passes.
                    if (fs.Length > 1024000)
                    {
                        XtraMessageBox.Show(Recursos.msg.Formao_nao_Suportado);
                        return false;
                    }
                    else
                        return true;
                }
            }
            catch { return false; };
        }
        public void VerificarNif(int Num_caracteres, TextEdit txt)
        {
            // Only an exact length match turns the box green. Shorter or longer text turns it red.
            if (txt.Text.Length == Num_caracteres)
                txt.BackColor = Color.LightGreen;
            else
                txt.BackColor = Color.Red;

        }
    }
}
