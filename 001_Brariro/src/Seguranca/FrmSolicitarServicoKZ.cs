/*
 * Runs a small dialog for requesting a change of tax number (NIF) or of tax regime. The
 * constructor's tipo argument sets the heading and hides the input that does not apply. On load,
 * the form fills the regime lookup and shows, read-only, the total that bLL_Licenca returns for
 * the current nif. The SOLICITAR button checks the internet connection, asks for confirmation,
 * validates the input for the mode and sends it through bLL_Licenca.SOLICITAR_SERVICO. A non-empty
 * id reply is stored as a configuration entry and the form is disposed.
 */
using BLL.Modulo;
using BLL.Configuracao;
using BLL.Configuracoes;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MODEL.Restaurante;

namespace Brariro.Seguranca
{
    public class FrmSolicitarServicoKZ : XtraForm
    {
        private DataLayoutControl dataLayoutControl1;
        private TextEdit txtTotal;
        private TextEdit txtNif;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lblDado;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem3;
        private SimpleLabelItem lblServico;
        private LookUpEdit cbxRegime;
        private LayoutControlItem lblRegime;
        /// <summary>
        /// Mode selector, compared case-sensitively. Only "NIF" and "REGIME" change the layout or
        /// send a request; with any other value both inputs stay visible and the button does
        /// nothing after confirmation.
        /// </summary>
        private string tipo = "";
        /// <summary>
        /// Identifies whose licence is queried; passed both to the total lookup and to the request.
        /// </summary>
        private string nif = "";

        BLL_Licenca bLL_Licenca = new BLL_Licenca();

        BLL_Dados suporte = new BLL_Dados();

        config_DTO config_DTO = new config_DTO();
        config_BLL config_BLL = new config_BLL();

        private IContainer components = null;

        public FrmSolicitarServicoKZ(string tipo, string nif)
        {
            InitializeComponent();

            this.tipo = tipo;
            this.nif = nif;

            if (tipo.Equals("NIF"))
            {
                lblServico.Text = "ALTERAÇÃO DE NIF";
                lblDado.Text = "NOVO NIF";
                // In NIF mode only the new-NIF textbox remains under the heading.
                lblRegime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            if (tipo.Equals("REGIME"))
            {
                lblServico.Text = "ALTERAÇÃO DE REGIME";
                lblDado.Text = "NOVO NIF";
                // In REGIME mode only the regime lookup remains visible.
                lblDado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            this.nif = nif;
        }

        /// <summary>
        /// Prepends a placeholder row (id 0, text "--Selecionar--") at index 0 and selects it, so
        /// the click handler can detect "nothing chosen" by that text. Column 0 is assumed to hold
        /// the id and column 1 the description.
        /// </summary>
        private void CarregarRegime()
        {
            try
            {
                var dt = suporte.RegimeEmpresa();

                DataRow row = dt.NewRow();
                row[0] = 0;
                row[1] = "--Selecionar--";
                dt.Rows.InsertAt(row, 0);

                cbxRegime.Properties.DisplayMember = "DESCRICAO";
                cbxRegime.Properties.ValueMember = "ID_REGIME";
                cbxRegime.Properties.DataSource = dt;
                cbxRegime.ItemIndex = 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Any failure here (icon, regime list or total) is swallowed, so the form still opens,
        /// possibly with an empty total.
        /// </summary>
        private void FrmSolicitarServicoKZ_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = BLL_icon.Icon();
                CarregarRegime();

                // txtTotal is disabled, so this value reaches SOLICITAR_SERVICO unchanged as its
                // third argument.
                txtTotal.Text = bLL_Licenca.buscarTotalLicencas(nif).ToString();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Order matters: connectivity check, then confirmation, then validation for the mode, then
        /// the request. An empty id means the service found nothing, and the form stays open.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_Dados internet = new BLL_Dados();

                if (!internet.verificarConnexaoInternet())
                {
                    XtraMessageBox.Show("Verifique a sua Conexão de Internet!");
                    return;
                }

                if (XtraMessageBox.Show("TEM CERTEZA QUE OS DADOS ESTÃO CORRECTOS PARA A SOLICITAÇÃO ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string id = "";

                    if (tipo.Equals("NIF"))
                    {
                        if (string.IsNullOrEmpty(txtNif.Text))
                        {
                            XtraMessageBox.Show("Informe o Novo NIF");
                            return;
                        }

                        // The typed new NIF travels as the last argument.
                        id = bLL_Licenca.SOLICITAR_SERVICO(nif, tipo, txtTotal.Text, txtNif.Text);
                        if (!string.IsNullOrEmpty(id))
                        {
                            SalvarIDlicenca(id);

                            XtraMessageBox.Show("SERVIÇO SOLICITADO COM SUCESSO.\nENTRE EM CONTACTO COM ADMIN.");
                            Dispose();
                        }
                        else
                            XtraMessageBox.Show("DADOS NÃO ENCONTRADO.");
                    }

                    else if (tipo.Equals("REGIME"))
                    {
                        // Matches the placeholder inserted by CarregarRegime.
                        if (cbxRegime.Text == "--Selecionar--")
                        {
                            XtraMessageBox.Show("Selecione o Regime");
                            return;
                        }

                        // The regime is sent by its display text (DESCRICAO), not by its ID_REGIME
                        // value.
                        id = bLL_Licenca.SOLICITAR_SERVICO(nif, tipo, txtTotal.Text, cbxRegime.Text);
                        if (!string.IsNullOrEmpty(id))
                        {
                            SalvarIDlicenca(id);

                            XtraMessageBox.Show("SERVIÇO SOLICITADO COM SUCESSO.\nENTRE EM CONTACTO COM ADMIN.");
                            Dispose();
                        }
                        else
                            XtraMessageBox.Show("DADOS NÃO ENCONTRADO.");
                    }

                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Stores the returned id under the type "ID_LICENÇA_NEGO", reusing the form-level
        /// config_DTO. Errors are swallowed, so the success message still follows even if saving
        /// fails.
        /// </summary>
        private void SalvarIDlicenca(string id)
        {
            try
            {
                config_DTO.Tipo = "ID_LICENÇA_NEGO";
                config_DTO.Descricao = id;

                config_BLL.AddConfig(config_DTO);
            }
            catch (Exception)
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSolicitarServicoKZ));
            this.dataLayoutControl1 = new DataLayoutControl();
            this.cbxRegime = new LookUpEdit();
            this.simpleButton1 = new SimpleButton();
            this.txtTotal = new TextEdit();
            this.txtNif = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.lblDado = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.lblServico = new SimpleLabelItem();
            this.lblRegime = new LayoutControlItem();
            ((ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.cbxRegime.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtNif.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.lblDado)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.lblServico)).BeginInit();
            ((ISupportInitialize)(this.lblRegime)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.cbxRegime);
            this.dataLayoutControl1.Controls.Add(this.simpleButton1);
            this.dataLayoutControl1.Controls.Add(this.txtTotal);
            this.dataLayoutControl1.Controls.Add(this.txtNif);
            this.dataLayoutControl1.Dock = DockStyle.Fill;
            this.dataLayoutControl1.Location = new Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new Size(368, 156);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // cbxRegime
            // 
            this.cbxRegime.Location = new Point(131, 81);
            this.cbxRegime.Margin = new Padding(4, 5, 4, 5);
            this.cbxRegime.Name = "cbxRegime";
            this.cbxRegime.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbxRegime.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("ID_ARMAZEM", "ID_ARMAZEM", 17, FormatType.None, "", false, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("DESCRICAO", "REGIMES", 17, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            this.cbxRegime.Properties.NullText = "";
            this.cbxRegime.Size = new Size(225, 20);
            this.cbxRegime.StyleController = this.dataLayoutControl1;
            this.cbxRegime.TabIndex = 28;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.FontSizeDelta = 2;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new Point(12, 105);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(344, 38);
            this.simpleButton1.StyleController = this.dataLayoutControl1;
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "SOLICITAR";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new Point(131, 33);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Font = new Font("Tahoma", 9.25F);
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Size = new Size(225, 20);
            this.txtTotal.StyleController = this.dataLayoutControl1;
            this.txtTotal.TabIndex = 4;
            // 
            // txtNif
            // 
            this.txtNif.Location = new Point(131, 57);
            this.txtNif.Name = "txtNif";
            this.txtNif.Properties.Appearance.Font = new Font("Tahoma", 9.25F);
            this.txtNif.Properties.Appearance.Options.UseFont = true;
            this.txtNif.Size = new Size(225, 20);
            this.txtNif.StyleController = this.dataLayoutControl1;
            this.txtNif.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1,
                this.lblDado,
                this.layoutControlItem3,
                this.lblServico,
                this.lblRegime});
            this.Root.Name = "Root";
            this.Root.Size = new Size(368, 156);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.FontSizeDelta = 2;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtTotal;
            this.layoutControlItem1.Location = new Point(0, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(348, 24);
            this.layoutControlItem1.Text = "Total de Alterações";
            // 
            // lblDado
            // 
            this.lblDado.AppearanceItemCaption.FontSizeDelta = 2;
            this.lblDado.AppearanceItemCaption.Options.UseFont = true;
            this.lblDado.Control = this.txtNif;
            this.lblDado.Location = new Point(0, 45);
            this.lblDado.Name = "lblDado";
            this.lblDado.Size = new Size(348, 24);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton1;
            this.layoutControlItem3.Location = new Point(0, 93);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(348, 43);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lblServico
            // 
            this.lblServico.AppearanceItemCaption.FontSizeDelta = 2;
            this.lblServico.AppearanceItemCaption.FontStyleDelta = FontStyle.Bold;
            this.lblServico.AppearanceItemCaption.Options.UseFont = true;
            this.lblServico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblServico.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblServico.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.lblServico.Location = new Point(0, 0);
            this.lblServico.Name = "lblServico";
            this.lblServico.Size = new Size(348, 21);
            this.lblServico.Text = "txt";
            // 
            // lblRegime
            // 
            this.lblRegime.AppearanceItemCaption.FontSizeDelta = 2;
            this.lblRegime.AppearanceItemCaption.Options.UseFont = true;
            this.lblRegime.Control = this.cbxRegime;
            this.lblRegime.Location = new Point(0, 69);
            this.lblRegime.Name = "lblRegime";
            this.lblRegime.Size = new Size(348, 24);
            this.lblRegime.Text = "NOVO REGIME";
            // 
            // FrmSolicitarServicoKZ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(368, 156);
            this.Controls.Add(this.dataLayoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSolicitarServicoKZ";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Solicitar Serviço";
            this.Load += new EventHandler(this.FrmSolicitarServicoKZ_Load);
            ((ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.cbxRegime.Properties)).EndInit();
            ((ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((ISupportInitialize)(this.txtNif.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.lblDado)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.lblServico)).EndInit();
            ((ISupportInitialize)(this.lblRegime)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
