// Stand-in for the electronic-invoice (004_FE) screens that other screens open but that are not in
// this source: one plain window that shows the screen's name and says it is not part of this
// source. Such a job is absent, not working. Compiled into FE only (FE.csproj).
using System.Drawing;
using System.Windows.Forms;

namespace FE
{
    public class TelaAusente : Form
    {
        public TelaAusente()
        {
            string nome = GetType().Name;
            Text = nome;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            var texto = new Label
            {
                Text = "O ecrã \"" + nome + "\" não faz parte desta fonte.",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter
            };
            var fechar = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(texto);
            Controls.Add(fechar);
            CancelButton = fechar;
        }
    }
}
