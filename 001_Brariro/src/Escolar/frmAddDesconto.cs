/*
 * A small dialog for entering a discount amount. Pressing Enter or clicking Adicionar parses the
 * text as a decimal. A positive value goes to whichever payment form currently exposes a static
 * Instancia, with frmPagarReferencia checked first, and then this dialog disposes itself. A zero
 * or negative value shows "Desconto Inválido", and text that cannot be converted is dropped
 * without any message.
 */
using BLL.Modulo;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Escolar
{
    public class frmAddDesconto : DevExpress.XtraEditors.XtraForm
    {
        private TextEdit txtValorDesconto;
        private SimpleButton btnemter;
        private IContainer components = null;

        public frmAddDesconto()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Letters, whitespace and the characters - * / . + are suppressed, so typed input is
        /// mostly digits. Blocking '.' means a fractional part needs another separator, read by
        /// Convert.ToDecimal under the current culture.
        /// </summary>
        private void txtValorDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetter(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;

            if (e.KeyChar == '-') e.Handled = true;
            if (e.KeyChar == '*') e.Handled = true;
            if (e.KeyChar == '/') e.Handled = true;
            if (e.KeyChar == '.') e.Handled = true;
            if (e.KeyChar == '+') e.Handled = true;

            // Enter (char 13) is whitespace, so it was already marked handled above; that keeps it
            // out of the text while the submit block still runs.
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (Convert.ToDecimal(txtValorDesconto.Text) > 0)
                    {
                        // As with the button, frmPagarReferencia takes priority over
                        // frmPagamentoEmolumentos.
                        frmPagarReferencia ff = frmPagarReferencia.Instancia;
                        Comercial.frmPagamentoEmolumentos ff2 = Comercial.frmPagamentoEmolumentos.Instancia;

                        // If neither payment form instance exists, the value is not applied
                        // anywhere, yet the dialog is still disposed.
                        if (ff != null)
                        {
                            // The discount field is assigned before
                            // BuscarDadosParaDescontoDesconto is called on the same form.
                            ff.deconto = Convert.ToDecimal(txtValorDesconto.Text);
                            ff.BuscarDadosParaDescontoDesconto();
                        }
                        else if (ff2 != null)
                        {
                            ff2.deconto = Convert.ToDecimal(txtValorDesconto.Text);
                            ff2.BuscarDadosParaDescontoDesconto();
                        }
                        Dispose();
                    }
                    else
                    {
                        XtraMessageBox.Show("Desconto Inválido");
                    }
                }
                catch
                {
                    // Parse failures and any exception from the payment form's method end here
                    // silently, leaving the dialog open for another try.
                    return;
                }
            }
        }

        private void frmAddDesconto_Load(object sender, EventArgs e)
        {

            this.Icon = BLL_icon.Icon();
        }

        /// <summary>
        /// This repeats the Enter branch of the KeyPress handler step for step, so any change to
        /// the submit logic must be made in both places.
        /// </summary>
        private void btnemter_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(txtValorDesconto.Text) > 0)
                {
                    frmPagarReferencia ff = frmPagarReferencia.Instancia;
                    Comercial.frmPagamentoEmolumentos ff2 = Comercial.frmPagamentoEmolumentos.Instancia;

                    if (ff != null)
                    {
                        ff.deconto = Convert.ToDecimal(txtValorDesconto.Text);
                        ff.BuscarDadosParaDescontoDesconto();
                    }
                    else if (ff2 != null)
                    {
                        ff2.deconto = Convert.ToDecimal(txtValorDesconto.Text);
                        ff2.BuscarDadosParaDescontoDesconto();
                    }

                    Dispose();
                }
                else
                {
                    XtraMessageBox.Show("Desconto Inválido");
                }
            }
            catch
            {
                return;
            }
        }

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
            this.txtValorDesconto = new TextEdit();
            this.btnemter = new SimpleButton();
            ((ISupportInitialize)(this.txtValorDesconto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.Location = new Point(-1, 2);
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.txtValorDesconto.Properties.Appearance.Options.UseFont = true;
            this.txtValorDesconto.Size = new Size(364, 30);
            this.txtValorDesconto.TabIndex = 0;
            this.txtValorDesconto.KeyPress += new KeyPressEventHandler(this.txtValorDesconto_KeyPress);
            // 
            // btnemter
            // 
            this.btnemter.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnemter.Appearance.Options.UseFont = true;
            this.btnemter.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnemter.Location = new Point(369, 3);
            this.btnemter.Margin = new Padding(4);
            this.btnemter.Name = "btnemter";
            this.btnemter.Padding = new Padding(0, 0, 1, 0);
            this.btnemter.Size = new Size(103, 29);
            this.btnemter.TabIndex = 25;
            this.btnemter.Text = "Adicionar";
            this.btnemter.Click += new EventHandler(this.btnemter_Click);
            // 
            // frmAddDesconto
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 37);
            this.Controls.Add(this.btnemter);
            this.Controls.Add(this.txtValorDesconto);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddDesconto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Desconto";
            this.Load += new EventHandler(this.frmAddDesconto_Load);
            ((ISupportInitialize)(this.txtValorDesconto.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
