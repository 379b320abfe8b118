/*
 * Shows a borderless dialog where the user picks a paper type, a printer and a cash-closing report
 * variant, then prints that report through frmImprimirDados. On load, the printer list is filled
 * and the saved local defaults for paper and printer are applied. Changing the paper type looks
 * the printer up again in the configuration. The print button checks verificarSaft first. It then
 * prints only when tipoF is "FECHO", choosing the ticket or page layout from the paper type, and
 * closes the dialog after the report window is dismissed.
 */
using System;
using BLL.Comercial;
using System.Windows.Forms;
using BLL.Configuracao;

namespace Brariro.Comercial
{
    public class frmRelatorioFecho : DevExpress.XtraEditors.XtraForm
    {
        public string tipoRecibo;

        /// <summary>
        /// Sent to Factura.IMPRIMIR instead of FacturaID only when tipoF is "RG".
        /// </summary>
        public string numeroRC;

        private DevExpress.XtraEditors.GroupControl groupControl1;

        private DevExpress.XtraEditors.LookUpEdit cbxImpressoaraPadraoTicket;

        private Label label3;

        private Label label2;

        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;

        private DevExpress.XtraEditors.SimpleButton btnVisaulizar;

        private DevExpress.XtraEditors.SimpleButton btncancelar;

        private Label label1;

        private BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();

        private BLL.Tesouraria.BLL_ContasAPagar bllconta = new BLL.Tesouraria.BLL_ContasAPagar();

        private FacturaBLL Factura = new FacturaBLL();

        private BLL.Comercial.BLL_Suporte suporte = new BLL.Comercial.BLL_Suporte();

        private string FacturaID = "";

        /// <summary>
        /// Document type from the constructor: "SV" and "EV" force ticket paper, "RG" switches
        /// which number goes to IMPRIMIR, and only "FECHO" leads to printing.
        /// </summary>
        private string tipoF = "";

        public string origem = "";

        public int id_ = 0;

        public string descricaoClienteFornecedor = "Cliente";

        public bool POS_Dinamico = false;

        private DevExpress.XtraEditors.ComboBoxEdit cbxRelatorio;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the ids are stored and
        /// before Load reads them.
        /// </summary>
        public frmRelatorioFecho(string IDFactura, string Tipo)
        {
            InitializeComponent();
            FacturaID = IDFactura;
            tipoF = Tipo;
        }

        private void frmRelatorioFecho_Load(object sender, EventArgs e)
        {
            base.Icon = BLL.Modulo.BLL_icon.Icon();
            // Runs outside the try, so a failure while loading printers propagates out of Load
            // instead of being swallowed.
            CarregarImpressoars();
            try
            {
                if (config_BLL.BoolExisteLocal("IMPRESSAOPADRAO"))
                {
                    cbxTipo.Text = config_BLL.StringLocal("IMPRESSAOPADRAO");
                }
                // "A5" and "Ticket Pequena" have no saved printer key and fall to the fixed
                // printer name below.
                if (cbxTipo.Text == "A4")
                {
                    if (config_BLL.BoolExisteLocal("IMPRESSAOPADRAOA4"))
                    {
                        cbxImpressoaraPadraoTicket.Text = config_BLL.StringLocal("IMPRESSAOPADRAOA4");
                    }
                }
                else if (cbxTipo.Text == "Ticket")
                {
                    if (config_BLL.BoolExisteLocal("IMPRESSAOPADRAOTICKET"))
                    {
                        cbxImpressoaraPadraoTicket.Text = config_BLL.StringLocal("IMPRESSAOPADRAOTICKET");
                    }
                }
                else
                {
                    cbxImpressoaraPadraoTicket.Text = "OneNote for Windows 10";
                }
                // This flag only relabels the button; the click handler does the same work either
                // way.
                if (config_BLL.BoolLocal("GERALIMPRESSAOSEMVISUALIZACAO"))
                {
                    btnVisaulizar.Text = "Imprimir";
                }
                // Applied after the configured defaults so it overrides any saved paper type and
                // locks the choice.
                if (tipoF == "SV" || tipoF == "EV")
                {
                    cbxTipo.Text = "Ticket";
                    cbxTipo.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnVisaulizar_Click(object sender, EventArgs e)
        {
            // For "RG" the receipt number is used here, but the print dialog below still receives
            // FacturaID.
            string numeroDocumento = Factura.IMPRIMIR((tipoF == "RG") ? numeroRC : FacturaID);

            Brariro.Comercial.Relatorios.frmImprimirDados frmImprimirDados = new Brariro.Comercial.Relatorios.frmImprimirDados();
            frmImprimirDados.numeroDocumento = FacturaID;
            frmImprimirDados.TipoDicumento = tipoF;
            frmImprimirDados.ImprosoraEscolhida = cbxImpressoaraPadraoTicket.Text;
            // When this check blocks the document type, only the message is shown and the dialog
            // stays open.
            if (BLL.bllVerificacaoGeral.verificarSaft(frmImprimirDados.TipoDicumento))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(BLL.bllVerificacaoGeral.msgBloqueiado);
            }
            else if (tipoF == "FECHO")
            {
                // Both ticket sizes share the ticket layout, while "A4" and "A5" use the page
                // layout; the timestamp is the support date and hour joined by "T".
                if (cbxTipo.Text == "Ticket" || cbxTipo.Text == "Ticket Pequena")
                {
                    frmImprimirDados.ImprimirFexoDeCaixaTicket(cbxRelatorio.Text, 
                        suporte.getData() + "T" + suporte.getHora());
                    frmImprimirDados.ShowDialog();
                }
                else
                {
                    frmImprimirDados.ImprimirFexoDeCaixa(cbxRelatorio.Text,
                        suporte.getData() +  "T" + suporte.getHora());
                    frmImprimirDados.ShowDialog();
                }

                // Reached only after the modal report window closes; any tipoF other than "FECHO"
                // leaves this dialog open with nothing printed.
                this.Dispose();
            }
        }

        /// <summary>
        /// Carregando as Impressoras 
        /// </summary>
        private void CarregarImpressoars()
        {
            try
            {
               
                var dtImpressoaras = config_BLL.listarImpressoaras();

                var dataRow = dtImpressoaras.NewRow();

                // The lookup shows DESCRICAO and keeps ID_IMPRESSOARAS as its value; ItemIndex 0
                // preselects the first printer as a fallback before the saved defaults are
                // applied.
                cbxImpressoaraPadraoTicket.Properties.DisplayMember = "DESCRICAO";
                cbxImpressoaraPadraoTicket.Properties.ValueMember = "ID_IMPRESSOARAS";
                cbxImpressoaraPadraoTicket.Properties.DataSource = dtImpressoaras;
                cbxImpressoaraPadraoTicket.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btncancelar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Uses BoolExiste/String rather than the Local variants that Load uses, so a manual change
        /// may read a different configuration source than the initial one.
        /// </summary>
        private void cbxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTipo.Text == "A4")
                {
                    if (config_BLL.BoolExiste("IMPRESSAOPADRAOA4"))
                    {
                        cbxImpressoaraPadraoTicket.Text = config_BLL.String("IMPRESSAOPADRAOA4");
                    }
                }
                else if (cbxTipo.Text == "Ticket")
                {
                    if (config_BLL.BoolExiste("IMPRESSAOPADRAOTICKET"))
                    {
                        cbxImpressoaraPadraoTicket.Text = config_BLL.String("IMPRESSAOPADRAOTICKET");
                    }
                }
                else
                {
                    cbxImpressoaraPadraoTicket.Text = "OneNote for Windows 10";
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout code: paper starts at "A4", the report combo starts at "Fecho de Caixa Geral" and
        /// does not accept typed text, and the Load, paper-change and button handlers are attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            cbxRelatorio = new DevExpress.XtraEditors.ComboBoxEdit();
            cbxImpressoaraPadraoTicket = new DevExpress.XtraEditors.LookUpEdit();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            btnVisaulizar = new DevExpress.XtraEditors.SimpleButton();
            btncancelar = new DevExpress.XtraEditors.SimpleButton();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxRelatorio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxImpressoaraPadraoTicket.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxTipo.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(cbxRelatorio);
            groupControl1.Controls.Add(cbxImpressoaraPadraoTicket);
            groupControl1.Controls.Add(label3);
            groupControl1.Controls.Add(label2);
            groupControl1.Controls.Add(cbxTipo);
            groupControl1.Controls.Add(btnVisaulizar);
            groupControl1.Controls.Add(btncancelar);
            groupControl1.Controls.Add(label1);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(452, 210);
            groupControl1.TabIndex = 2;
            groupControl1.Text = "Imprimir Documento";
            // 
            // cbxRelatorio
            // 
            cbxRelatorio.EditValue = "Fecho de Caixa Geral";
            cbxRelatorio.Location = new System.Drawing.Point(252, 55);
            cbxRelatorio.Name = "cbxRelatorio";
            cbxRelatorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxRelatorio.Properties.Items.AddRange(new object[] { "Fecho de Caixa", "Fecho de Caixa Geral", "Fecho de Caixa Geral Detalhado" });
            cbxRelatorio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxRelatorio.Size = new System.Drawing.Size(188, 20);
            cbxRelatorio.TabIndex = 43;
            // 
            // cbxImpressoaraPadraoTicket
            // 
            cbxImpressoaraPadraoTicket.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbxImpressoaraPadraoTicket.Location = new System.Drawing.Point(12, 102);
            cbxImpressoaraPadraoTicket.Name = "cbxImpressoaraPadraoTicket";
            cbxImpressoaraPadraoTicket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxImpressoaraPadraoTicket.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MOEDA", "ID_MOEDA", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "REGIME", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            cbxImpressoaraPadraoTicket.Properties.NullText = "";
            cbxImpressoaraPadraoTicket.Size = new System.Drawing.Size(428, 20);
            cbxImpressoaraPadraoTicket.TabIndex = 42;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 12.25F);
            label3.Location = new System.Drawing.Point(248, 31);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(77, 21);
            label3.TabIndex = 7;
            label3.Text = "Relatorio";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 12.25F);
            label2.Location = new System.Drawing.Point(8, 79);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 21);
            label2.TabIndex = 6;
            label2.Text = "Impressora";
            // 
            // cbxTipo
            // 
            cbxTipo.EditValue = "A4";
            cbxTipo.Location = new System.Drawing.Point(9, 55);
            cbxTipo.Name = "cbxTipo";
            cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxTipo.Properties.Items.AddRange(new object[] { "A4", "A5", "Ticket", "Ticket Pequena" });
            cbxTipo.Size = new System.Drawing.Size(188, 20);
            cbxTipo.TabIndex = 3;
            cbxTipo.SelectedIndexChanged += cbxTipo_SelectedIndexChanged;
            // 
            // btnVisaulizar
            // 
            btnVisaulizar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnVisaulizar.Appearance.Options.UseFont = true;
            btnVisaulizar.Location = new System.Drawing.Point(327, 153);
            btnVisaulizar.Name = "btnVisaulizar";
            btnVisaulizar.Size = new System.Drawing.Size(115, 44);
            btnVisaulizar.TabIndex = 2;
            btnVisaulizar.Text = "Visualizar";
            btnVisaulizar.Click += btnVisaulizar_Click;
            // 
            // btncancelar
            // 
            btncancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btncancelar.Appearance.Options.UseFont = true;
            btncancelar.Location = new System.Drawing.Point(206, 153);
            btncancelar.Name = "btncancelar";
            btncancelar.Size = new System.Drawing.Size(115, 44);
            btncancelar.TabIndex = 1;
            btncancelar.Text = "Cancelar";
            btncancelar.Click += btncancelar_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 12.25F);
            label1.Location = new System.Drawing.Point(5, 31);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(132, 21);
            label1.TabIndex = 0;
            label1.Text = "Papel Predifinido";
            // 
            // frmRelatorioFecho
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(452, 210);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmRelatorioFecho";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Relatorio Fecho";
            Load += frmRelatorioFecho_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbxRelatorio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxImpressoaraPadraoTicket.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxTipo.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
