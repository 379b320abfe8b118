/*
 * Shows the records returned by agendaconsulta_BLL.Listaconsultapago() in a grid and lets the user
 * open a printable document for a row. The grid is filled once, when the form loads. The CODIGO
 * column is drawn as a button, and clicking it calls Visualizar, which passes that row's CODIGO to
 * frmImprimir. Fechar disposes the borderless, maximized form.
 */
namespace Brariro.Hospitalar
{
    using BLL.Configuracao;
    using BLL.Hospitalar;
    using DevExpress.XtraEditors;
    using MODEL.Comercial;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmconsultapaga : XtraForm
    {
        private agendaconsulta_BLL agendaconsulta_BLL = new agendaconsulta_BLL();
        private BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        private BLL.Comercial.POSBLL POSCOMERCIAL = new BLL.Comercial.POSBLL();
        private FaturaDTO EntFactura = new FaturaDTO();
        private POSHOSPITALARBLL pOSHOSPITALAR = new POSHOSPITALARBLL();
        private IContainer components = null;
        private GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private Panel panel1;
        private DevExpress.XtraGrid.GridControl dgv_dados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn NOME;
        private DevExpress.XtraGrid.Columns.GridColumn PRODUTO;
        private DevExpress.XtraGrid.Columns.GridColumn Valor;
        private DevExpress.XtraGrid.Columns.GridColumn CODIGO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn OBSERVACAO;
        private DevExpress.XtraGrid.Columns.GridColumn ID_CONSULTA;
        private DevExpress.XtraGrid.Columns.GridColumn ID_AGENDACONSULTA;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private SimpleButton btnFechar;
        private Label lblTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn CREATED_AT;

        public frmconsultapaga()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so that every control it renames already exists.
            CL_TraduzirForm.RenameComponents(this);
        }

        private void dgv_dados_Click(object sender, EventArgs e)
        {
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            this.Visualizar();
        }

        public void Visualizar()
        {
            // The value of the focused row's CODIGO cell is the key handed to the print form.
            string codigo = this.gridView1.GetFocusedRowCellValue("CODIGO").ToString();
            // The type is written to the EntFactura field on every call, then passed on.
            // ShowDialog blocks until the print form closes.
            this.EntFactura.Tipo = "FR";
            new Comercial.frmImprimir(codigo, this.EntFactura.Tipo).ShowDialog();
        }

        private void frmconsultapaga_Load(object sender, EventArgs e)
        {
            // Five columns are shown: NOME, PRODUTO, Valor, CREATED_AT and CODIGO. OBSERVACAO and
            // the two ID columns stay hidden but are still bound by field name.
            this.dgv_dados.DataSource = this.agendaconsulta_BLL.Listaconsultapago();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Disposing the form also removes it from the screen.
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disabling the text editor on repositoryItemButtonEdit1 makes the CODIGO cell act only as
        /// a button that raises Click.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmconsultapaga));
            DevExpress.Utils.SerializableAppearanceObject appearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl = new GroupControl();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new Panel();
            this.dgv_dados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRODUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.OBSERVACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_CONSULTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_AGENDACONSULTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATED_AT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFechar = new SimpleButton();
            this.lblTitulo = new Label();
            this.groupControl.BeginInit();
            this.groupControl.SuspendLayout();
            this.layoutControl17.BeginInit();
            this.layoutControl17.SuspendLayout();
            this.panel1.SuspendLayout();
            this.dgv_dados.BeginInit();
            this.gridView1.BeginInit();
            this.repositoryItemButtonEdit1.BeginInit();
            this.layoutControlGroup18.BeginInit();
            this.layoutControlItem7.BeginInit();
            this.SuspendLayout();
            this.groupControl.Anchor = AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36f);
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add((Control)this.layoutControl17);
            this.groupControl.Controls.Add((Control)this.btnFechar);
            this.groupControl.Location = new System.Drawing.Point(128, 183);
            this.groupControl.Margin = new Padding(8, 10, 8, 10);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(1466, 604);
            this.groupControl.TabIndex = 19;
            this.layoutControl17.Controls.Add((Control)this.panel1);
            this.layoutControl17.Dock = DockStyle.Fill;
            this.layoutControl17.Location = new System.Drawing.Point(2, 81);
            this.layoutControl17.Margin = new Padding(8, 10, 8, 10);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup18;
            this.layoutControl17.Size = new System.Drawing.Size(1462, 521);
            this.layoutControl17.TabIndex = 20;
            this.layoutControl17.Text = "layoutControl17";
            this.panel1.Controls.Add((Control)this.dgv_dados);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Margin = new Padding(8, 10, 8, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1438, 497);
            this.panel1.TabIndex = 34;
            this.dgv_dados.Dock = DockStyle.Fill;
            this.dgv_dados.EmbeddedNavigator.Margin = new Padding(5, 6, 5, 6);
            this.dgv_dados.Location = new System.Drawing.Point(0, 0);
            this.dgv_dados.Margin = new Padding(5, 6, 5, 6);
            this.dgv_dados.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.gridView1;
            this.dgv_dados.Name = "dgv_dados";
            this.dgv_dados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[1]
            {
         (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemButtonEdit1
            });
            this.dgv_dados.Size = new System.Drawing.Size(1438, 497);
            this.dgv_dados.TabIndex = 6;
            this.dgv_dados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
         (DevExpress.XtraGrid.Views.Base.BaseView) this.gridView1
            });
            this.dgv_dados.Click += new EventHandler(this.dgv_dados_Click);
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[8]
            {
         this.NOME,
         this.PRODUTO,
         this.Valor,
         this.CODIGO,
         this.OBSERVACAO,
         this.ID_CONSULTA,
         this.ID_AGENDACONSULTA,
         this.CREATED_AT
            });
            this.gridView1.DetailHeight = 674;
            this.gridView1.GridControl = this.dgv_dados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar Produtos";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.NOME.Caption = "Paciente";
            this.NOME.FieldName = "NOME";
            this.NOME.MinWidth = 39;
            this.NOME.Name = "NOME";
            this.NOME.Visible = true;
            this.NOME.VisibleIndex = 0;
            this.NOME.Width = 630;
            this.PRODUTO.Caption = "Consulta Médica";
            this.PRODUTO.FieldName = "PRODUTO";
            this.PRODUTO.MinWidth = 36;
            this.PRODUTO.Name = "PRODUTO";
            this.PRODUTO.OptionsColumn.AllowEdit = false;
            this.PRODUTO.Visible = true;
            this.PRODUTO.VisibleIndex = 1;
            this.PRODUTO.Width = 197;
            this.Valor.Caption = "Custo da Consulta";
            this.Valor.FieldName = "Valor";
            this.Valor.MinWidth = 36;
            this.Valor.Name = "Valor";
            this.Valor.OptionsColumn.AllowEdit = false;
            this.Valor.Visible = true;
            this.Valor.VisibleIndex = 2;
            this.Valor.Width = 225;
            this.CODIGO.Caption = "Visualizar Documento";
            this.CODIGO.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemButtonEdit1;
            this.CODIGO.FieldName = "CODIGO";
            this.CODIGO.MinWidth = 36;
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Visible = true;
            this.CODIGO.VisibleIndex = 4;
            this.CODIGO.Width = 186;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            imageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("editorButtonImageOptions1.Image");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, imageOptions, DevExpress.Utils.KeyShortcut.Empty, appearanceObject1, appearanceObject2, appearanceObject3, appearanceObject4, "", (object) null, (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new EventHandler(this.repositoryItemButtonEdit1_Click);
            this.OBSERVACAO.Caption = "OBSERVACAO";
            this.OBSERVACAO.FieldName = "OBSERVACAO";
            this.OBSERVACAO.MinWidth = 39;
            this.OBSERVACAO.Name = "OBSERVACAO";
            this.OBSERVACAO.Width = 146;
            this.ID_CONSULTA.Caption = "ID_CONSULTA";
            this.ID_CONSULTA.FieldName = "ID_CONSULTA";
            this.ID_CONSULTA.MinWidth = 39;
            this.ID_CONSULTA.Name = "ID_CONSULTA";
            this.ID_CONSULTA.Width = 146;
            this.ID_AGENDACONSULTA.Caption = "ID_AGENDACONSULTA";
            this.ID_AGENDACONSULTA.FieldName = "ID_AGENDACONSULTA";
            this.ID_AGENDACONSULTA.MinWidth = 31;
            this.ID_AGENDACONSULTA.Name = "ID_AGENDACONSULTA";
            this.ID_AGENDACONSULTA.Width = 117;
            this.CREATED_AT.Caption = "Data";
            this.CREATED_AT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.CREATED_AT.FieldName = "CREATED_AT";
            this.CREATED_AT.MinWidth = 25;
            this.CREATED_AT.Name = "CREATED_AT";
            this.CREATED_AT.Visible = true;
            this.CREATED_AT.VisibleIndex = 3;
            this.CREATED_AT.Width = 196;
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[1]
            {
         (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem7
            });
            this.layoutControlGroup18.Name = "Root";
            this.layoutControlGroup18.Size = new System.Drawing.Size(1462, 521);
            this.layoutControlGroup18.TextVisible = false;
            this.layoutControlItem7.Control = (Control)this.panel1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1442, 501);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnFechar.ImageOptions.Image");
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(20, 12);
            this.btnFechar.Margin = new Padding(8, 10, 8, 10);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Padding = new Padding(0, 0, 1, 0);
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(86, 62);
            this.btnFechar.TabIndex = 19;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            this.lblTitulo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblTitulo.Location = new System.Drawing.Point(15, 115);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1658, 33);
            this.lblTitulo.TabIndex = 18;
            this.lblTitulo.Text = "PAGAMENTOS EFECTUADOS\r\n";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1689, 902);
            this.Controls.Add((Control)this.groupControl);
            this.Controls.Add((Control)this.lblTitulo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmconsultapaga";
            this.Text = "frmconsultapaga";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmconsultapaga_Load);
            this.groupControl.EndInit();
            this.groupControl.ResumeLayout(false);
            this.layoutControl17.EndInit();
            this.layoutControl17.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.dgv_dados.EndInit();
            this.gridView1.EndInit();
            this.repositoryItemButtonEdit1.EndInit();
            this.layoutControlGroup18.EndInit();
            this.layoutControlItem7.EndInit();
            this.ResumeLayout(false);
        }
    }
}
