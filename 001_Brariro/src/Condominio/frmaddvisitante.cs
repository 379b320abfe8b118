/*
 * Collects a condominium visitor's details and saves them as one record. The form can be opened
 * blank, or with a code that pre-fills the house, name, inviter and phone from
 * bLL_visitante.Dados. The DTO field is shared by the constructor, the house picker and the save
 * handler. A house id set by either of the first two is still present when Gravar builds and
 * submits the record. A successful save disposes the form, and a failed one leaves the typed
 * values in place.
 */
using BLL.Condominio;
using DevExpress.XtraEditors;
using MODEL.Condominio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.Modulo;

namespace Brariro.Condominio
{
    public class frmaddvisitante : XtraForm
    {

        BLL_visitante bLL_visitante = new BLL_visitante();
        /// <summary>
        /// Holds the house id between steps. The other fields are copied in only when Gravar is
        /// clicked.
        /// </summary>
        DTO_visitante dTO_visitante = new DTO_visitante();

        private IContainer components = null;

        private GroupControl groupControl;
        private SimpleButton btnGravar;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.TextBox txttelefone;
        private SimpleButton btncondominio;
        private System.Windows.Forms.TextBox txtcasa;
        private TextEdit txtresponsavel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton btnFechar;
        private Label label1;
        private TextEdit txtmatricula;
        private TextEdit txtnome;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private MemoEdit txtObservacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        public frmaddvisitante()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        public frmaddvisitante(string codigo)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);

            // The stored house id is fetched again in the next line so that DadosCasa can turn it
            // into the text shown in the disabled house box.
            this.dTO_visitante.Idcasa = this.bLL_visitante.Dados(codigo, "ID_CASA");
            this.txtcasa.Text = this.bLL_visitante.DadosCasa(this.bLL_visitante.Dados(codigo, "ID_CASA"));
            this.txtnome.Text = this.bLL_visitante.Dados(codigo, "NOME");
            this.txtresponsavel.Text = this.bLL_visitante.Dados(codigo, "RESPONSAVEL");
            this.txttelefone.Text = this.bLL_visitante.Dados(codigo, "TELEFONE");

        }


        private void btnGravar_Click(object sender, EventArgs e)
        {
            this.dTO_visitante.Nome = this.txtnome.Text;
            this.dTO_visitante.Responsavel = this.txtresponsavel.Text;
            this.dTO_visitante.Telefone = this.txttelefone.Text;
            dTO_visitante.Matricula=this.txtmatricula.Text;
            dTO_visitante.Obs= this.txtObservacao.Text;

            // An empty phone is stored as "0", so the record never carries an empty telephone
            // value.
            if (this.dTO_visitante.Telefone == "")
                this.dTO_visitante.Telefone ="0";

            // Addvisitante's boolean decides whether the form closes. On false, nothing here
            // resets the DTO or the fields.
            if (this.bLL_visitante.Addvisitante(dTO_visitante))
            {
                this.Dispose();
            }

        }

        private void btncondominio_Click(object sender, EventArgs e)
        {
            // The picker is modal, so its codigo and descricao are read only after the user closes
            // it.
            frmlistacasa frm = new frmlistacasa(true);
            frm.ShowDialog();

            // An empty codigo means nothing was picked, so the previous house id and text are
            // kept.
            if (frm.codigo != "")
            {
                this.txtcasa.Text = frm.descricao;
                this.dTO_visitante.Idcasa =frm.codigo;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void frmaddvisitante_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only during explicit disposal, then hands off to the
            // base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmaddvisitante));
            this.groupControl = new GroupControl();
            this.btnGravar = new SimpleButton();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txttelefone = new System.Windows.Forms.TextBox();
            this.btncondominio = new SimpleButton();
            this.txtcasa = new System.Windows.Forms.TextBox();
            this.txtresponsavel = new TextEdit();
            this.txtmatricula = new TextEdit();
            this.txtnome = new TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFechar = new SimpleButton();
            this.label1 = new Label();
            this.txtObservacao = new MemoEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl17)).BeginInit();
            this.layoutControl17.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtresponsavel.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtmatricula.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtnome.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Anchor = AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new Font("Tahoma", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.btnGravar);
            this.groupControl.Controls.Add(this.layoutControl17);
            this.groupControl.Controls.Add(this.btnFechar);
            this.groupControl.Location = new Point(194, 148);
            this.groupControl.Margin = new Padding(3, 4, 3, 4);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new Size(913, 420);
            this.groupControl.TabIndex = 17;
            // 
            // btnGravar
            // 
            this.btnGravar.AccessibleName = "var";
            this.btnGravar.Appearance.Font = new Font("Tahoma", 10F);
            this.btnGravar.Appearance.Options.UseFont = true;
            this.btnGravar.ImageOptions.Image = ((Image)(resources.GetObject("btnGravar.ImageOptions.Image")));
            this.btnGravar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnGravar.Location = new Point(8, 10);
            this.btnGravar.Margin = new Padding(3, 4, 3, 4);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Padding = new Padding(0, 0, 1, 0);
            this.btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGravar.Size = new Size(71, 63);
            this.btnGravar.TabIndex = 23;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            // 
            // layoutControl17
            // 
            this.layoutControl17.Controls.Add(this.xtraTabControl1);
            this.layoutControl17.Dock = DockStyle.Fill;
            this.layoutControl17.Location = new Point(2, 81);
            this.layoutControl17.Margin = new Padding(3, 4, 3, 4);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup18;
            this.layoutControl17.Size = new Size(909, 337);
            this.layoutControl17.TabIndex = 20;
            this.layoutControl17.Text = "layoutControl17";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new Point(14, 14);
            this.xtraTabControl1.Margin = new Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(881, 309);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.Visible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Margin = new Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(879, 281);
            this.xtraTabPage1.Text = "Dados Visitante";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txttelefone);
            this.layoutControl1.Controls.Add(this.btncondominio);
            this.layoutControl1.Controls.Add(this.txtcasa);
            this.layoutControl1.Controls.Add(this.txtresponsavel);
            this.layoutControl1.Controls.Add(this.txtmatricula);
            this.layoutControl1.Controls.Add(this.txtnome);
            this.layoutControl1.Controls.Add(this.txtObservacao);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Margin = new Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(879, 281);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txttelefone
            // 
            this.txttelefone.Location = new Point(143, 99);
            this.txttelefone.Margin = new Padding(3, 4, 3, 4);
            this.txttelefone.Multiline = true;
            this.txttelefone.Name = "txttelefone";
            this.txttelefone.Size = new Size(722, 27);
            this.txttelefone.TabIndex = 60;
            // 
            // btncondominio
            // 
            this.btncondominio.ImageOptions.Image = ((Image)(resources.GetObject("btncondominio.ImageOptions.Image")));
            this.btncondominio.Location = new Point(792, 41);
            this.btncondominio.Margin = new Padding(3, 4, 3, 4);
            this.btncondominio.Name = "btncondominio";
            this.btncondominio.Size = new Size(73, 27);
            this.btncondominio.StyleController = this.layoutControl1;
            this.btncondominio.TabIndex = 59;
            this.btncondominio.Text = "Buscar";
            this.btncondominio.Click += new EventHandler(this.btncondominio_Click);
            // 
            // txtcasa
            // 
            this.txtcasa.Enabled = false;
            this.txtcasa.Location = new Point(143, 41);
            this.txtcasa.Margin = new Padding(3, 4, 3, 4);
            this.txtcasa.Multiline = true;
            this.txtcasa.Name = "txtcasa";
            this.txtcasa.Size = new Size(645, 27);
            this.txtcasa.TabIndex = 57;
            // 
            // txtresponsavel
            // 
            this.txtresponsavel.Location = new Point(143, 72);
            this.txtresponsavel.Margin = new Padding(3, 4, 3, 4);
            this.txtresponsavel.Name = "txtresponsavel";
            this.txtresponsavel.Size = new Size(722, 23);
            this.txtresponsavel.StyleController = this.layoutControl1;
            this.txtresponsavel.TabIndex = 63;
            // 
            // txtmatricula
            // 
            this.txtmatricula.Location = new Point(143, 130);
            this.txtmatricula.Margin = new Padding(3, 4, 3, 4);
            this.txtmatricula.Name = "txtmatricula";
            this.txtmatricula.Size = new Size(722, 23);
            this.txtmatricula.StyleController = this.layoutControl1;
            this.txtmatricula.TabIndex = 62;
            // 
            // txtnome
            // 
            this.txtnome.Location = new Point(143, 14);
            this.txtnome.Margin = new Padding(3, 4, 3, 4);
            this.txtnome.Name = "txtnome";
            this.txtnome.Size = new Size(722, 23);
            this.txtnome.StyleController = this.layoutControl1;
            this.txtnome.TabIndex = 64;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Size = new Size(879, 281);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 245);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(855, 12);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtcasa;
            this.layoutControlItem8.Location = new Point(0, 27);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(778, 31);
            this.layoutControlItem8.Text = "Casa:";
            this.layoutControlItem8.TextSize = new Size(126, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btncondominio;
            this.layoutControlItem6.Location = new Point(778, 27);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(77, 31);
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtresponsavel;
            this.layoutControlItem2.Location = new Point(0, 58);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(855, 27);
            this.layoutControlItem2.Text = "Quem Convidou:";
            this.layoutControlItem2.TextSize = new Size(126, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txttelefone;
            this.layoutControlItem5.Location = new Point(0, 85);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(855, 31);
            this.layoutControlItem5.Text = "Contacto do Visitante:";
            this.layoutControlItem5.TextSize = new Size(126, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtmatricula;
            this.layoutControlItem3.Location = new Point(0, 116);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(855, 27);
            this.layoutControlItem3.Text = "Matricula";
            this.layoutControlItem3.TextSize = new Size(126, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtnome;
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(855, 27);
            this.layoutControlItem4.Text = "Nome Completo:";
            this.layoutControlItem4.TextSize = new Size(126, 16);
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup18.Name = "Root";
            this.layoutControlGroup18.Size = new Size(909, 337);
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(885, 313);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new Font("Tahoma", 10F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnFechar.Location = new Point(99, 10);
            this.btnFechar.Margin = new Padding(3, 4, 3, 4);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Padding = new Padding(0, 0, 1, 0);
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new Size(58, 63);
            this.btnFechar.TabIndex = 19;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label1.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.CadetBlue;
            this.label1.Location = new Point(-58, 91);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1403, 33);
            this.label1.TabIndex = 16;
            this.label1.Text = "VISITANTE DO CONDOMÍNIO";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new Point(143, 157);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new Size(722, 98);
            this.txtObservacao.StyleController = this.layoutControl1;
            this.txtObservacao.TabIndex = 65;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtObservacao;
            this.layoutControlItem7.Location = new Point(0, 143);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(855, 102);
            this.layoutControlItem7.Text = "Observação:";
            this.layoutControlItem7.TextSize = new Size(126, 16);
            // 
            // frmaddvisitante
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1287, 822);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmaddvisitante";
            this.Text = "Visitantes";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmaddvisitante_Load);
            ((ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl17)).EndInit();
            this.layoutControl17.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.txtresponsavel.Properties)).EndInit();
            ((ISupportInitialize)(this.txtmatricula.Properties)).EndInit();
            ((ISupportInitialize)(this.txtnome.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup18)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
