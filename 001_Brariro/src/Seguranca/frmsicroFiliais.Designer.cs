using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL.Modulo;
using DevExpress.XtraEditors;
using MODEL.Configuracao;

namespace Brariro.Seguranca
{
    public class frmsicroFiliais: XtraForm
    {
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar progressBarFiliais;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label1;

        BLL.Armazem.BLL_Filial bllfilial = new BLL.Armazem.BLL_Filial();
        BLL.Modulo.BLL_ProdutoKanalZeroFiliais bLL_ProdutoKanalZero = new BLL.Modulo.BLL_ProdutoKanalZeroFiliais();
        BLL.Contabilidade.BLL_DrarorixBalancete kanalzeroBalancete = new BLL.Contabilidade.BLL_DrarorixBalancete();

        public bool confirma = false;

        int tempo = 0;
        public frmsicroFiliais()
        {
            InitializeComponent();
        }

        public frmsicroFiliais(string tipo)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            _Tipo = tipo;
        }

        private void frmsicroFiliais_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        bool Sincro()
        {
            try
            {
                if (bllfilial.TipoEmpresa()==false)
                    bLL_ProdutoKanalZero.Documento();
                if (bllfilial.TipoEmpresa() == true)
                    bLL_ProdutoKanalZero.DocumentoVendas();
                if (bllfilial.TipoEmpresa() == true)
                    bLL_ProdutoKanalZero.ProdutoKanalzerolocal();
                if (bllfilial.TipoEmpresa() == false)
                    bLL_ProdutoKanalZero.ProdutoAlterraKanalzero();
                if (bllfilial.TipoEmpresa() == false)
                    bLL_ProdutoKanalZero.ProdutoServicoKanalzero();
                if (bllfilial.TipoEmpresa() == true)
                    bLL_ProdutoKanalZero.EntraHistorico();
                if (bllfilial.TipoEmpresa() == true)
                    bLL_ProdutoKanalZero.ProdutoAlterraKanalzerolocal();
                if (bllfilial.TipoEmpresa() == false)
                    bLL_ProdutoKanalZero.ProdutoGTKanalzero();

                return true;
            }
            catch
            {

            }
            return false;
        }

        bool SincroContabil()
        {
            try
            {

                bool ok = kanalzeroBalancete.EnviarDiario();
                ok &= kanalzeroBalancete.EnviarLancamento();
                ok &= kanalzeroBalancete.EnviarDOcLancamento();
                ok &= kanalzeroBalancete.EnviarDadosMovimento();
                ok &= kanalzeroBalancete.EnviarMovimento();
                ok &= kanalzeroBalancete.EnviarDadosPGC();

                return ok;
            }
            catch
            {

            }
            return false;
        }

        bool SincroContabilLocal()
        {
            try
            {
                bool ok = kanalzeroBalancete.EnviarDiariolocal();
                ok &= kanalzeroBalancete.EnviarLancamentolocal();
                ok &= kanalzeroBalancete.EnviarDOcLancamentolocal();
                ok &= kanalzeroBalancete.EnviarDadosMovimentolocal();
                ok &= kanalzeroBalancete.EnviarMovimentolocal();

                return ok;
            }
            catch
            {

            }
            return false;
        }

        bool SincroContabilLocalCliente()
        {
            try
            {
                bool ok = kanalzeroBalancete.EnviarDiariolocalCliente();
                ok &= kanalzeroBalancete.EnviarLancamentolocalCliente();
                ok &= kanalzeroBalancete.EnviarDOcLancamentolocalCliente();
                ok &= kanalzeroBalancete.EnviarDadosMovimentolocalCliente();
                ok &= kanalzeroBalancete.EnviarMovimentolocalCliente();

                return ok;
            }
            catch
            {

            }
            return false;
        }
        string _Tipo = "";
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            if (_Tipo == "")
            {
                if (Sincro()==true)
                {
                    if (bLL_ProdutoKanalZero.VerificarDataScrinizationUpdate()==true)
                    {
                        timer2.Start();
                        confirma = true;
                    }
                }
               
            }
            else if (_Tipo== "Contabil")
            {
                if (SincroContabil()==true)
                {
                    timer2.Start();
                    confirma = true;
                }
                
            }
            else if (_Tipo == "ContabilLocal")
            {
                if (SincroContabilLocal()==true)
                {
                    timer2.Start();
                    confirma = true;
                }

            }
            else if (_Tipo == "ContabilLocalCliente")
            {
                if (SincroContabilLocalCliente()==true)
                {
                    timer2.Start();
                    confirma = true;
                }

            }
            if (!confirma)
                timer2.Start();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            tempo++;
            progressBarFiliais.Increment(tempo / 31);
            if (tempo == 100)
            {
                if (confirma)
                    DevExpress.XtraEditors.XtraMessageBox.Show("Sincronização Concluida Com Sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro na Sincronização!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBarFiliais = new System.Windows.Forms.ProgressBar();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // timer1
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // progressBarFiliais
            this.progressBarFiliais.Location = new System.Drawing.Point(7, 29);
            this.progressBarFiliais.Name = "progressBarFiliais";
            this.progressBarFiliais.Size = new System.Drawing.Size(809, 43);
            this.progressBarFiliais.TabIndex = 0;
            // timer2
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(278, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "A Sincronizar Dados com o Servidor Cloud";
            // frmsicroFiliais
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 78);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBarFiliais);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmsicroFiliais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmsicroFiliais_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
