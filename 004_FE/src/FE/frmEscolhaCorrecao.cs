// frmEscolhaCorrecao is not in this source: written from its caller
// (TesteFe.ObterDecisaoDoUtilizador, asked by VerificarECorrigirErrosDeFatura) and the
// DecisaoCorrecao values. It is the dialog that names the document and the fault found and asks
// whether to correct it (Sim, Sim para todos, Não, Cancelar); closing it any other way answers
// Cancelar.
using System.Drawing;
using System.Windows.Forms;

namespace FE
{
    public class frmEscolhaCorrecao : Form
    {
        public DecisaoCorrecao Resultado { get; private set; } = DecisaoCorrecao.Cancelar;

        public frmEscolhaCorrecao(string codigo, string erro)
        {
            Text = "Correção de Faturas";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(520, 220);
            var texto = new Label
            {
                Text = "Documento: " + codigo + "\n\n" + erro + "\n\nDeseja corrigir?",
                Dock = DockStyle.Fill,
                Padding = new Padding(12)
            };
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.Add(Botao("Cancelar", DecisaoCorrecao.Cancelar));
            botoes.Controls.Add(Botao("Não", DecisaoCorrecao.Nao));
            botoes.Controls.Add(Botao("Sim para todos", DecisaoCorrecao.SimParaTodos));
            botoes.Controls.Add(Botao("Sim", DecisaoCorrecao.Sim));
            Controls.Add(texto);
            Controls.Add(botoes);
        }

        private Button Botao(string texto, DecisaoCorrecao decisao)
        {
            var b = new Button { Text = texto, AutoSize = true };
            b.Click += (s, e) =>
            {
                Resultado = decisao;
                DialogResult = DialogResult.OK;
            };
            return b;
        }
    }
}
