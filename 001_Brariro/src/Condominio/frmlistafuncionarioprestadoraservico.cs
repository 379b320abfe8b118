/*
 * Shows, in a full-screen borderless window, the employees of one service-provider company in a
 * searchable grid. The caller passes the company's display name and its identifier. The
 * constructor builds the controls, writes the name into the header label and keeps the identifier
 * in a DTO. When the form loads, it asks the business layer for that company's employee list and
 * binds it to the grid. The close button disposes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BLL.Condominio;
using BLL.Modulo;
using DevExpress.XtraEditors;

namespace Brariro.Condominio {
    public class frmlistafuncionarioprestadoraservico : XtraForm {
        private Label label1;
        private GroupControl groupControl2;
        private SimpleButton btnFechar;
        private global::DevExpress.XtraGrid.GridControl dgvdados;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private Label lblEMPRESA;
        private global::DevExpress.XtraGrid.Columns.GridColumn Nome;
        private global::DevExpress.XtraGrid.Columns.GridColumn Funcao;
        private global::DevExpress.XtraGrid.Columns.GridColumn Hora;
        private global::DevExpress.XtraGrid.Columns.GridColumn Data;
        /// <summary>
        /// Carries the company identifier from the constructor to the Load handler.
        /// </summary>
        private MODEL.Condominio.DTO_empresaprestadora dTO_Empresaprestadora = new MODEL.Condominio.DTO_empresaprestadora();
        private BLL_empresaprestadora bLL_Empresaprestadora = new BLL_empresaprestadora();
        private IContainer components = null;
        public frmlistafuncionarioprestadoraservico(string nome, string IDEMPRESA) {
            // Must run first, because lblEMPRESA is only created inside InitializeComponent.
            InitializeComponent();
            lblEMPRESA.Text = nome;
            dTO_Empresaprestadora.Codigo = IDEMPRESA;
        }
        private void btnFechar_Click(object sender, EventArgs e) {
            Dispose();
        }
        private void frmlistafuncionarioprestadoraservico_Load(object sender, EventArgs e) {
            base.Icon = BLL_icon.Icon();
            // The grid columns bind by FieldName to Nome, Funcao, Hora and Data, so the returned
            // items need members with those names to fill the columns.
            dgvdados.DataSource = bLL_Empresaprestadora.Listafuncionarioempresaprestadora(dTO_Empresaprestadora.Codigo);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistafuncionarioprestadoraservico));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            label1 = new Label();
            groupControl2 = new GroupControl();
            dgvdados = new global::DevExpress.XtraGrid.GridControl();
            gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            Nome = new global::DevExpress.XtraGrid.Columns.GridColumn();
            Funcao = new global::DevExpress.XtraGrid.Columns.GridColumn();
            Hora = new global::DevExpress.XtraGrid.Columns.GridColumn();
            Data = new global::DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit2 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit3 = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            lblEMPRESA = new Label();
            btnFechar = new SimpleButton();
            ((ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)dgvdados).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = (AnchorStyles.None);
            label1.Font = (new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(204, 39);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(839, 34);
            label1.TabIndex = 40;
            label1.Text = "FUNCIONARIO EMPRESA PRESTADORA DE SERVIÇO";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl2
            // 
            groupControl2.Anchor = (AnchorStyles.None);
            groupControl2.AppearanceCaption.Font = (new System.Drawing.Font("Tahoma", 40));
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(dgvdados);
            groupControl2.Controls.Add(lblEMPRESA);
            groupControl2.Controls.Add(btnFechar);
            groupControl2.Location = new System.Drawing.Point(110, 95);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1031, 512);
            groupControl2.TabIndex = 39;
            // 
            // dgvdados
            // 
            dgvdados.Dock = (DockStyle.Fill);
            dgvdados.Location = new System.Drawing.Point(2, 105);
            dgvdados.MainView = gridView1;
            dgvdados.Name = "dgvdados";
            dgvdados.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemButtonEdit1,
            repositoryItemButtonEdit2,
            repositoryItemButtonEdit3});
            dgvdados.Size = new System.Drawing.Size(1027, 405);
            dgvdados.TabIndex = 48;
            dgvdados.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            Nome,
            Funcao,
            Hora,
            Data});
            gridView1.GridControl = dgvdados;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AllowMruItems = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.ClearFindOnClose = false;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            gridView1.OptionsFind.FindPanelLocation = global::DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Bottom;
            gridView1.OptionsFind.HighlightFindResults = false;
            gridView1.OptionsFind.ShowFindButton = false;
            gridView1.OptionsFind.ShowSearchNavButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // Nome
            // 
            Nome.Caption = "Nome";
            Nome.FieldName = "Nome";
            Nome.Name = "Nome";
            Nome.Visible = true;
            Nome.VisibleIndex = 0;
            // 
            // Funcao
            // 
            Funcao.Caption = "Função";
            Funcao.FieldName = "Funcao";
            Funcao.Name = "Funcao";
            Funcao.Visible = true;
            Funcao.VisibleIndex = 1;
            // 
            // Hora
            // 
            Hora.Caption = "Hora Acesso";
            Hora.FieldName = "Hora";
            Hora.Name = "Hora";
            Hora.Visible = true;
            Hora.VisibleIndex = 2;
            // 
            // Data
            // 
            Data.Caption = "Data Limite";
            Data.FieldName = "Data";
            Data.Name = "Data";
            Data.Visible = true;
            Data.VisibleIndex = 3;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions1.Image");
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions2.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions2.Image");
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions3.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions3.Image");
            repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblEMPRESA
            // 
            lblEMPRESA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(90)))));
            lblEMPRESA.Dock = (DockStyle.Top);
            lblEMPRESA.Font = (new System.Drawing.Font("Arial", 12.75f, System.Drawing.FontStyle.Bold));
            lblEMPRESA.ForeColor = System.Drawing.Color.White;
            lblEMPRESA.Location = new System.Drawing.Point(2, 71);
            lblEMPRESA.Name = "lblEMPRESA";
            lblEMPRESA.Size = new System.Drawing.Size(1027, 34);
            lblEMPRESA.TabIndex = 47;
            lblEMPRESA.Text = "EMPRESA";
            lblEMPRESA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.Font = (new System.Drawing.Font("Tahoma", 10.25f));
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
            btnFechar.Location = new System.Drawing.Point(959, 5);
            btnFechar.Name = "btnFechar";
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(66, 62);
            btnFechar.TabIndex = 24;
            btnFechar.Text = "Fechar";
            btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // frmlistafuncionarioprestadoraservico
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1250, 647);
            Controls.Add(label1);
            Controls.Add(groupControl2);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmlistafuncionarioprestadoraservico";
            Text = "Funcionário Empresa Prestadora de Serviço";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmlistafuncionarioprestadoraservico_Load);
            ((ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((ISupportInitialize)dgvdados).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((ISupportInitialize)repositoryItemButtonEdit3).EndInit();
            ResumeLayout(false);
        }
    }
}
