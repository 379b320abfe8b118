/*
 * Shows a fixed modal dialog that offers a complementary product at a discounted price. The caller
 * reads the outcome from DialogResult: OK means add the product, Cancel means ignore it. The
 * constructor builds the controls and calls CL_TraduzirForm.RenameComponents before it fills in
 * the product, message and price labels.
 */
using System;
using DevExpress.XtraEditors;

namespace Brariro.Comercial
{
    public class frmSugestaoVendaPopup : XtraForm
    {
        private LabelControl lblTitulo;
        private LabelControl lblMensagem;
        private LabelControl lblProdutoSugerido;
        private LabelControl lblPrecoOriginal;
        private LabelControl lblPrecoDesconto;
        private SimpleButton btnAdicionar;
        private SimpleButton btnIgnorar;
        private System.ComponentModel.IContainer components = null;

        public frmSugestaoVendaPopup(string produtoSugerido, decimal precoOriginal, decimal desconto, string mensagem)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            lblProdutoSugerido.Text = produtoSugerido;
            // A null or empty message falls back to the default prompt.
            lblMensagem.Text = string.IsNullOrEmpty(mensagem) ? "Que tal oferecer este produto complementar?" : mensagem;
            // The discount is a percentage; for example, 1000 with 15 gives 1000 × 0.85 = 850.
            decimal precoDesconto = precoOriginal * (1m - (desconto / 100m));
            lblPrecoOriginal.Text = $"Preço Normal: {precoOriginal:N2} Kz";
            // N0 shows the percentage with no decimals, while both prices keep two.
            lblPrecoDesconto.Text = $"Preço Especial ({desconto:N0}% desc): {precoDesconto:N2} Kz";
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that ShowDialog returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnIgnorar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The components container is released only on explicit disposal, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
        this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
        this.lblProdutoSugerido = new DevExpress.XtraEditors.LabelControl();
        this.lblPrecoOriginal = new DevExpress.XtraEditors.LabelControl();
        this.lblPrecoDesconto = new DevExpress.XtraEditors.LabelControl();
        this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
        this.btnIgnorar = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        // 
        // lblTitulo
        // 
        this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
        this.lblTitulo.Appearance.Options.UseFont = true;
        this.lblTitulo.Appearance.Options.UseForeColor = true;
        this.lblTitulo.Location = new System.Drawing.Point(20, 20);
        this.lblTitulo.Name = "lblTitulo";
        this.lblTitulo.Size = new System.Drawing.Size(325, 24);
        this.lblTitulo.TabIndex = 0;
        this.lblTitulo.Text = "Oportunidade de Venda Adicional";
        // 
        // lblMensagem
        // 
        this.lblMensagem.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
        this.lblMensagem.Appearance.Options.UseFont = true;
        this.lblMensagem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblMensagem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.lblMensagem.Location = new System.Drawing.Point(20, 60);
        this.lblMensagem.Name = "lblMensagem";
        this.lblMensagem.Size = new System.Drawing.Size(410, 21);
        this.lblMensagem.TabIndex = 1;
        this.lblMensagem.Text = "Mensagem comercial configurada para a sugestão.";
        // 
        // lblProdutoSugerido
        // 
        this.lblProdutoSugerido.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lblProdutoSugerido.Appearance.Options.UseFont = true;
        this.lblProdutoSugerido.Location = new System.Drawing.Point(20, 105);
        this.lblProdutoSugerido.Name = "lblProdutoSugerido";
        this.lblProdutoSugerido.Size = new System.Drawing.Size(155, 22);
        this.lblProdutoSugerido.TabIndex = 2;
        this.lblProdutoSugerido.Text = "Produto Sugerido";
        // 
        // lblPrecoOriginal
        // 
        this.lblPrecoOriginal.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Strikeout);
        this.lblPrecoOriginal.Appearance.ForeColor = System.Drawing.Color.Gray;
        this.lblPrecoOriginal.Appearance.Options.UseFont = true;
        this.lblPrecoOriginal.Appearance.Options.UseForeColor = true;
        this.lblPrecoOriginal.Location = new System.Drawing.Point(20, 140);
        this.lblPrecoOriginal.Name = "lblPrecoOriginal";
        this.lblPrecoOriginal.Size = new System.Drawing.Size(161, 18);
        this.lblPrecoOriginal.TabIndex = 3;
        this.lblPrecoOriginal.Text = "Preço Normal: 0,00 Kz";
        // 
        // lblPrecoDesconto
        // 
        this.lblPrecoDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.lblPrecoDesconto.Appearance.ForeColor = System.Drawing.Color.ForestGreen;
        this.lblPrecoDesconto.Appearance.Options.UseFont = true;
        this.lblPrecoDesconto.Appearance.Options.UseForeColor = true;
        this.lblPrecoDesconto.Location = new System.Drawing.Point(20, 165);
        this.lblPrecoDesconto.Name = "lblPrecoDesconto";
        this.lblPrecoDesconto.Size = new System.Drawing.Size(222, 21);
        this.lblPrecoDesconto.TabIndex = 4;
        this.lblPrecoDesconto.Text = "Preço Especial: 0,00 Kz";
        // 
        // btnAdicionar
        // 
        this.btnAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnAdicionar.Appearance.Options.UseFont = true;
        this.btnAdicionar.Location = new System.Drawing.Point(20, 210);
        this.btnAdicionar.Name = "btnAdicionar";
        this.btnAdicionar.Size = new System.Drawing.Size(230, 40);
        this.btnAdicionar.TabIndex = 5;
        this.btnAdicionar.Text = "Adicionar à Venda";
        this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
        // 
        // btnIgnorar
        // 
        this.btnIgnorar.Location = new System.Drawing.Point(265, 210);
        this.btnIgnorar.Name = "btnIgnorar";
        this.btnIgnorar.Size = new System.Drawing.Size(165, 40);
        this.btnIgnorar.TabIndex = 6;
        this.btnIgnorar.Text = "Ignorar";
        this.btnIgnorar.Click += new System.EventHandler(this.btnIgnorar_Click);
        // 
        // frmSugestaoVendaPopup
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(450, 280);
        this.Controls.Add(this.btnIgnorar);
        this.Controls.Add(this.btnAdicionar);
        this.Controls.Add(this.lblPrecoDesconto);
        this.Controls.Add(this.lblPrecoOriginal);
        this.Controls.Add(this.lblProdutoSugerido);
        this.Controls.Add(this.lblMensagem);
        this.Controls.Add(this.lblTitulo);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmSugestaoVendaPopup";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Sugestão Comercial Aldaria";
        this.ResumeLayout(false);
        this.PerformLayout();
        }
    }
}
