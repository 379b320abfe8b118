/*
 * Provides a dialog that inserts or edits a resident record together with a linked entity record
 * holding the name and tax number. With a true second constructor argument, Concluir inserts both
 * records. With false, the load handler first fills the fields from the stored resident and
 * Concluir updates both. The dTO_morador object is shared across the whole lifetime: the
 * constructor sets its code, load or the house picker fill the house and entity keys, and the save
 * handler copies the fields into it.
 */
using BLL.Comercial;
using BLL.Modulo;
using MODEL.Comercial;
using System;
using System.Windows.Forms;

namespace Brariro.Condominio
{
    public class frmaddMorador : DevExpress.XtraEditors.XtraForm
    {
        public string descricao;

        public string codigo;

        private System.Windows.Forms.Label label1;

        private DevExpress.XtraEditors.GroupControl groupControl2;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        private DevExpress.XtraEditors.SimpleButton btngravar;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        private System.Windows.Forms.TextBox txttelefone;

        private System.Windows.Forms.TextBox txtTexto;

        private DevExpress.XtraEditors.SimpleButton btncondominio;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.LabelControl labelControl4;

        private System.Windows.Forms.TextBox txttelemovel;

        private System.Windows.Forms.TextBox txtcasa;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.LabelControl labelControl5;

        private DevExpress.XtraEditors.ComboBoxEdit cbxNivel;

        private DevExpress.XtraEditors.SimpleButton btnFechar;

        private DevExpress.XtraEditors.LabelControl labelControl6;

        private DevExpress.XtraEditors.CheckEdit chdpagamento;

        private System.Windows.Forms.TextBox txtnif;

        private DevExpress.XtraEditors.LabelControl labelControl7;

        private BLL_Entidade entidade = new BLL_Entidade();

        private DTO_Entidade dTO = new DTO_Entidade();

        /// <summary>
        /// True selects insert mode; false makes load read the existing row and makes save update
        /// instead of insert.
        /// </summary>
        private bool Cadastra = true;

        private BLL.Condominio.BLL_morador bLL_morador = new BLL.Condominio.BLL_morador();

        private MODEL.Condominio.DTO_morador dTO_morador = new MODEL.Condominio.DTO_morador();

        private System.ComponentModel.IContainer components = null;

        public frmaddMorador(string IDMORADOR, bool Edita)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            // The Edita argument is stored directly, so passing true means insert mode, not edit
            // mode.
            Cadastra = Edita;
            dTO_morador.Codigo = IDMORADOR;
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            dTO.NOME = (dTO_morador.Descricao = txtTexto.Text);
            dTO_morador.Nif = (dTO.IDENTIFICACAO = txtnif.Text);
            dTO.TIPO_IDENTITICACAO = 1;
            dTO.ID_NACIONALIDADE = 1;
            dTO.IMAGEM = null;
            dTO_morador.Situacao = cbxNivel.Text;
            dTO_morador.Telefone = txttelefone.Text;
            dTO_morador.Telemovel = txttelemovel.Text;
            // The checkbox is stored as "1" or "0"; the load handler checks for "1" to restore it.
            dTO_morador.Pagamento = (chdpagamento.Checked ? "1" : "0");
            // An empty mobile field is saved as "0" rather than an empty string.
            if (txttelemovel.Text == "")
            {
                dTO_morador.Telemovel = "0";
            }
            if (Cadastra)
            {
                // Short-circuit order means a failed resident validation skips the entity insert
                // entirely, so no entity row is written.
                if (!bLL_morador.verificampo(dTO_morador) || !entidade.AddEntidade(dTO))
                {
                    return;
                }
                // The new resident is tied to the entity by taking the last inserted ID, so this
                // must run right after AddEntidade succeeds.
                dTO_morador.CodEntidade = entidade.GetLastID().ToString();
                if (!bLL_morador.Addmorador(dTO_morador))
                {
                    return;
                }
            }
            else
            {
                // CodEntidade comes from the load handler; if it cannot be converted, ID_ENTIDADE
                // keeps whatever value it already had.
                try
                {
                    dTO.ID_ENTIDADE = Convert.ToInt32(dTO_morador.CodEntidade);
                }
                catch (Exception)
                {
                }
                // If the resident update returns false, the entity edit is not attempted.
                if (!bLL_morador.updmorador(dTO_morador) || !entidade.EditarEntidade(dTO))
                {
                    return;
                }
            }
            // The form closes only when every step succeeded; each failure path returns and leaves
            // it open.
            base.Dispose();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        private void btncondominio_Click(object sender, EventArgs e)
        {
            frmlistacasa frmlistacasa = new frmlistacasa(true);
            frmlistacasa.ShowDialog();
            // House text and Idcasa are replaced only when the picker returns a non-empty code;
            // otherwise the earlier choice stays.
            if (frmlistacasa.codigo != "")
            {
                txtcasa.Text = frmlistacasa.descricao;
                dTO_morador.Idcasa = frmlistacasa.codigo;
            }
        }

        private void frmaddMorador_Load(object sender, EventArgs e)
        {
            base.Icon = BLL_icon.Icon();
            if (!Cadastra)
            {
                // If several rows come back, the last one wins; with none, the fields stay blank
                // and CodEntidade is never set.
                foreach (MODEL.Condominio.DTO_morador item in bLL_morador.Consultamorador(dTO_morador.Codigo))
                {
                    txtTexto.Text = item.Descricao;
                    dTO_morador.Idcasa = item.Idcasa;
                    txtcasa.Text = bLL_morador.CASA(dTO_morador.Idcasa);
                    cbxNivel.Text = item.Situacao;
                    txttelefone.Text = item.Telefone;
                    txtnif.Text = item.Nif;
                    dTO_morador.CodEntidade = item.CodEntidade;
                    chdpagamento.Checked = item.Pagamento == "1";
                    txttelemovel.Text = item.Telemovel;
                }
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
        /// The level combo disables typing, so Situacao is either one of the three listed values or
        /// empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmaddMorador));
            label1 = new System.Windows.Forms.Label();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            txtnif = new System.Windows.Forms.TextBox();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            chdpagamento = new DevExpress.XtraEditors.CheckEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            cbxNivel = new DevExpress.XtraEditors.ComboBoxEdit();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btngravar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txttelefone = new System.Windows.Forms.TextBox();
            txtTexto = new System.Windows.Forms.TextBox();
            btncondominio = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txttelemovel = new System.Windows.Forms.TextBox();
            txtcasa = new System.Windows.Forms.TextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            ((System.Windows.Forms.Control)groupControl2).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chdpagamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxNivel.Properties).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.Windows.Forms.Control)this).SuspendLayout();
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(209, 140);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(979, 42);
            label1.TabIndex = 36;
            label1.Text = "MORADOR";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ((System.Windows.Forms.Control)groupControl2).Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40f);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(txtnif);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(labelControl7);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(chdpagamento);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(labelControl6);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(labelControl5);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(cbxNivel);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(flowLayoutPanel1);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(labelControl3);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(txttelefone);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(txtTexto);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(btncondominio);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(labelControl1);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(labelControl4);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(txttelemovel);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(txtcasa);
            ((System.Windows.Forms.Control)groupControl2).Controls.Add(labelControl2);
            ((System.Windows.Forms.Control)groupControl2).Location = new System.Drawing.Point(328, 209);
            ((System.Windows.Forms.Control)groupControl2).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)groupControl2).Name = "groupControl2";
            ((System.Windows.Forms.Control)groupControl2).Size = new System.Drawing.Size(692, 419);
            ((System.Windows.Forms.Control)groupControl2).TabIndex = 35;
            txtnif.Location = new System.Drawing.Point(111, 147);
            txtnif.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtnif.MaxLength = 14;
            txtnif.Multiline = true;
            txtnif.Name = "txtnif";
            txtnif.Size = new System.Drawing.Size(553, 31);
            txtnif.TabIndex = 52;
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)labelControl7).Location = new System.Drawing.Point(10, 152);
            ((System.Windows.Forms.Control)labelControl7).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)labelControl7).Name = "labelControl7";
            ((System.Windows.Forms.Control)labelControl7).Size = new System.Drawing.Size(29, 19);
            ((System.Windows.Forms.Control)labelControl7).TabIndex = 53;
            ((System.Windows.Forms.Control)labelControl7).Text = "Nif:";
            ((System.Windows.Forms.Control)chdpagamento).Location = new System.Drawing.Point(435, 344);
            ((System.Windows.Forms.Control)chdpagamento).Name = "chdpagamento";
            chdpagamento.Properties.Caption = "Sim";
            ((System.Windows.Forms.Control)chdpagamento).Size = new System.Drawing.Size(94, 20);
            ((System.Windows.Forms.Control)chdpagamento).TabIndex = 51;
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)labelControl6).Location = new System.Drawing.Point(10, 343);
            ((System.Windows.Forms.Control)labelControl6).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)labelControl6).Name = "labelControl6";
            ((System.Windows.Forms.Control)labelControl6).Size = new System.Drawing.Size(419, 19);
            ((System.Windows.Forms.Control)labelControl6).TabIndex = 50;
            ((System.Windows.Forms.Control)labelControl6).Text = "Responsavel Pelos Pagamentos das Taxas da Casa:";
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)labelControl5).Location = new System.Drawing.Point(10, 302);
            ((System.Windows.Forms.Control)labelControl5).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)labelControl5).Name = "labelControl5";
            ((System.Windows.Forms.Control)labelControl5).Size = new System.Drawing.Size(220, 19);
            ((System.Windows.Forms.Control)labelControl5).TabIndex = 49;
            ((System.Windows.Forms.Control)labelControl5).Text = "Nível de Responsabilidade:";
            ((System.Windows.Forms.Control)cbxNivel).Location = new System.Drawing.Point(236, 299);
            ((System.Windows.Forms.Control)cbxNivel).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)cbxNivel).Name = "cbxNivel";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)cbxNivel.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            cbxNivel.Properties.Items.AddRange(new object[3] { "Dono", "Inquilino", "Familiar" });
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)cbxNivel.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)cbxNivel).Size = new System.Drawing.Size(252, 23);
            ((System.Windows.Forms.Control)cbxNivel).TabIndex = 48;
            ((System.Windows.Forms.Control)flowLayoutPanel1).BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel1.Controls.Add(btngravar);
            flowLayoutPanel1.Controls.Add(btnFechar);
            ((System.Windows.Forms.Control)flowLayoutPanel1).Location = new System.Drawing.Point(2, 5);
            ((System.Windows.Forms.Control)flowLayoutPanel1).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)flowLayoutPanel1).Name = "flowLayoutPanel1";
            ((System.Windows.Forms.Control)flowLayoutPanel1).Size = new System.Drawing.Size(685, 78);
            ((System.Windows.Forms.Control)flowLayoutPanel1).TabIndex = 30;
            btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
            btngravar.Appearance.Options.UseBackColor = true;
            btngravar.Appearance.Options.UseBorderColor = true;
            btngravar.Appearance.Options.UseFont = true;
            btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.Options.UseBackColor = true;
            btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            btngravar.AutoWidthInLayoutControl = true;
            btngravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btngravar.ImageOptions.Image");
            btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            ((System.Windows.Forms.Control)btngravar).Location = new System.Drawing.Point(3, 4);
            ((System.Windows.Forms.Control)btngravar).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)btngravar).Name = "btngravar";
            btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            ((System.Windows.Forms.Control)btngravar).Size = new System.Drawing.Size(96, 76);
            ((System.Windows.Forms.Control)btngravar).TabIndex = 29;
            ((System.Windows.Forms.Control)btngravar).Text = "Concluir";
            btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            ((System.Windows.Forms.Control)btngravar).Click += new System.EventHandler(btngravar_Click);
            btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
            btnFechar.Appearance.Options.UseBackColor = true;
            btnFechar.Appearance.Options.UseBorderColor = true;
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            btnFechar.AutoWidthInLayoutControl = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            ((System.Windows.Forms.Control)btnFechar).Location = new System.Drawing.Point(105, 4);
            ((System.Windows.Forms.Control)btnFechar).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)btnFechar).Name = "btnFechar";
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            ((System.Windows.Forms.Control)btnFechar).Size = new System.Drawing.Size(96, 76);
            ((System.Windows.Forms.Control)btnFechar).TabIndex = 30;
            ((System.Windows.Forms.Control)btnFechar).Text = "Fechar";
            btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            ((System.Windows.Forms.Control)btnFechar).Click += new System.EventHandler(btnFechar_Click);
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)labelControl3).Location = new System.Drawing.Point(8, 230);
            ((System.Windows.Forms.Control)labelControl3).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)labelControl3).Name = "labelControl3";
            ((System.Windows.Forms.Control)labelControl3).Size = new System.Drawing.Size(78, 19);
            ((System.Windows.Forms.Control)labelControl3).TabIndex = 47;
            ((System.Windows.Forms.Control)labelControl3).Text = "Telefone:";
            txttelefone.Location = new System.Drawing.Point(111, 226);
            txttelefone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txttelefone.MaxLength = 9;
            txttelefone.Multiline = true;
            txttelefone.Name = "txttelefone";
            txttelefone.Size = new System.Drawing.Size(553, 26);
            txttelefone.TabIndex = 46;
            txtTexto.Location = new System.Drawing.Point(111, 108);
            txtTexto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtTexto.Multiline = true;
            txtTexto.Name = "txtTexto";
            txtTexto.Size = new System.Drawing.Size(553, 31);
            txtTexto.TabIndex = 35;
            btncondominio.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btncondominio.ImageOptions.Image");
            ((System.Windows.Forms.Control)btncondominio).Location = new System.Drawing.Point(579, 193);
            ((System.Windows.Forms.Control)btncondominio).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)btncondominio).Name = "btncondominio";
            ((System.Windows.Forms.Control)btncondominio).Size = new System.Drawing.Size(85, 27);
            ((System.Windows.Forms.Control)btncondominio).TabIndex = 45;
            ((System.Windows.Forms.Control)btncondominio).Text = "Buscar";
            ((System.Windows.Forms.Control)btncondominio).Click += new System.EventHandler(btncondominio_Click);
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)labelControl1).Location = new System.Drawing.Point(10, 113);
            ((System.Windows.Forms.Control)labelControl1).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)labelControl1).Name = "labelControl1";
            ((System.Windows.Forms.Control)labelControl1).Size = new System.Drawing.Size(53, 19);
            ((System.Windows.Forms.Control)labelControl1).TabIndex = 36;
            ((System.Windows.Forms.Control)labelControl1).Text = "Nome:";
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)labelControl4).Location = new System.Drawing.Point(10, 193);
            ((System.Windows.Forms.Control)labelControl4).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)labelControl4).Name = "labelControl4";
            ((System.Windows.Forms.Control)labelControl4).Size = new System.Drawing.Size(45, 19);
            ((System.Windows.Forms.Control)labelControl4).TabIndex = 44;
            ((System.Windows.Forms.Control)labelControl4).Text = "Casa:";
            txttelemovel.Location = new System.Drawing.Point(111, 261);
            txttelemovel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txttelemovel.Multiline = true;
            txttelemovel.Name = "txttelemovel";
            txttelemovel.Size = new System.Drawing.Size(553, 29);
            txttelemovel.TabIndex = 37;
            txtcasa.Enabled = false;
            txtcasa.Location = new System.Drawing.Point(111, 192);
            txtcasa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcasa.Multiline = true;
            txtcasa.Name = "txtcasa";
            txtcasa.Size = new System.Drawing.Size(462, 26);
            txtcasa.TabIndex = 43;
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)labelControl2).Location = new System.Drawing.Point(10, 261);
            ((System.Windows.Forms.Control)labelControl2).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Control)labelControl2).Name = "labelControl2";
            ((System.Windows.Forms.Control)labelControl2).Size = new System.Drawing.Size(91, 19);
            ((System.Windows.Forms.Control)labelControl2).TabIndex = 38;
            ((System.Windows.Forms.Control)labelControl2).Text = "Telemovél:";
            ((System.Windows.Forms.ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            ((System.Windows.Forms.ContainerControl)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((System.Windows.Forms.Form)this).ClientSize = new System.Drawing.Size(1395, 747);
            ((System.Windows.Forms.Control)this).Controls.Add(label1);
            ((System.Windows.Forms.Control)this).Controls.Add(groupControl2);
            ((System.Windows.Forms.Form)this).FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ((System.Windows.Forms.Control)this).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ((System.Windows.Forms.Form)this).Name = "frmaddMorador";
            ((System.Windows.Forms.Form)this).Text = "Morador";
            ((System.Windows.Forms.Form)this).WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.Windows.Forms.Form)this).Load += new System.EventHandler(frmaddMorador_Load);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            ((System.Windows.Forms.Control)groupControl2).ResumeLayout(false);
            ((System.Windows.Forms.Control)groupControl2).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chdpagamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxNivel.Properties).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ((System.Windows.Forms.Control)this).ResumeLayout(false);
        }
    }
}
