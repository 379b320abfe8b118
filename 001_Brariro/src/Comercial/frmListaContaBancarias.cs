namespace Brariro.Comercial {
    /// <summary>
    /// Form listing bank accounts in a DevExpress grid with Editar and Emiminar columns, plus Novo
    /// and Actualizar buttons above it.
    /// </summary>
    public class frmListaContaBancarias : DevExpress.XtraEditors.XtraForm {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl dgv_dados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Editar;
        private DevExpress.XtraGrid.Columns.GridColumn Emiminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnEntidade;
        private System.ComponentModel.IContainer components = null;
        public frmListaContaBancarias() {
            InitializeComponent();
        }
        private void frmListaContaBancarias_Load(object sender, System.EventArgs e) {
            // Sets the window icon on Load from the shared BLL icon helper.
            base.Icon = BLL.Modulo.BLL_icon.Icon();
        }
        protected override void Dispose(bool disposing) {
            // Container components are released only when disposing is true, which means Dispose()
            // was called explicitly rather than from the finalizer.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended and BeginInit is called on each control first, so every property set
        /// here takes effect together at the matching EndInit and ResumeLayout calls. Button images
        /// are read from this form's resource file by key.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaContaBancarias));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            dgv_dados = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            Editar = new DevExpress.XtraGrid.Columns.GridColumn();
            Emiminar = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            btnEntidade = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            ((System.Windows.Forms.Control)groupControl1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_dados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
            SuspendLayout();
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 30f);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            ((System.Windows.Forms.Control)groupControl1).Controls.Add(dgv_dados);
            ((System.Windows.Forms.Control)groupControl1).Controls.Add(simpleButton1);
            ((System.Windows.Forms.Control)groupControl1).Controls.Add(btnEntidade);
            ((System.Windows.Forms.Control)groupControl1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)groupControl1).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)groupControl1).Name = "groupControl1";
            ((System.Windows.Forms.Control)groupControl1).Size = new System.Drawing.Size(868, 529);
            ((System.Windows.Forms.Control)groupControl1).TabIndex = 5;
            ((System.Windows.Forms.Control)dgv_dados).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)dgv_dados).Location = new System.Drawing.Point(2, 55);
            dgv_dados.MainView = gridView1;
            ((System.Windows.Forms.Control)dgv_dados).Name = "dgv_dados";
            ((DevExpress.XtraEditors.Container.EditorContainer)dgv_dados).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[3] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3 });
            ((System.Windows.Forms.Control)dgv_dados).Size = new System.Drawing.Size(864, 472);
            ((System.Windows.Forms.Control)dgv_dados).TabIndex = 15;
            dgv_dados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView1 });
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[2] { Editar, Emiminar });
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).GridControl = dgv_dados;
            ((DevExpress.XtraGrid.Views.Base.BaseView)gridView1).Name = "gridView1";
            gridView1.OptionsFind.AllowFindPanel = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar Produtos";
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            Editar.Caption = "Editar";
            Editar.Name = "Editar";
            Editar.Visible = true;
            Editar.VisibleIndex = 0;
            Editar.Width = 50;
            Emiminar.Caption = "Emiminar";
            Emiminar.Name = "Emiminar";
            Emiminar.Visible = true;
            Emiminar.VisibleIndex = 1;
            Emiminar.Width = 50;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit1).AutoHeight = false;
            editorButtonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions1.Image");
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit1).Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit2).AutoHeight = false;
            editorButtonImageOptions2.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions2.Image");
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit2).Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit3).AutoHeight = false;
            editorButtonImageOptions3.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions3.Image");
            repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit3).Name = "repositoryItemButtonEdit3";
            repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            simpleButton1.Appearance.BackColor = System.Drawing.Color.Transparent;
            simpleButton1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            simpleButton1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
            simpleButton1.Appearance.Options.UseBackColor = true;
            simpleButton1.Appearance.Options.UseBorderColor = true;
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            simpleButton1.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            simpleButton1.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            simpleButton1.AppearanceDisabled.Options.UseBackColor = true;
            simpleButton1.AppearanceDisabled.Options.UseBorderColor = true;
            simpleButton1.AutoWidthInLayoutControl = true;
            simpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            simpleButton1.Location = new System.Drawing.Point(114, 12);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            simpleButton1.Size = new System.Drawing.Size(119, 34);
            simpleButton1.TabIndex = 13;
            simpleButton1.Text = "Actualizar";
            simpleButton1.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            simpleButton1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEntidade.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
            btnEntidade.Appearance.Options.UseBackColor = true;
            btnEntidade.Appearance.Options.UseBorderColor = true;
            btnEntidade.Appearance.Options.UseFont = true;
            btnEntidade.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnEntidade.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnEntidade.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnEntidade.AppearanceDisabled.Options.UseBackColor = true;
            btnEntidade.AppearanceDisabled.Options.UseBorderColor = true;
            btnEntidade.AutoWidthInLayoutControl = true;
            btnEntidade.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEntidade.ImageOptions.Image");
            btnEntidade.Location = new System.Drawing.Point(12, 12);
            btnEntidade.Name = "btnEntidade";
            btnEntidade.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEntidade.Size = new System.Drawing.Size(82, 34);
            btnEntidade.TabIndex = 12;
            btnEntidade.Text = "Novo";
            btnEntidade.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnEntidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(868, 529);
            base.Controls.Add(groupControl1);
            base.Name = "frmListaContaBancarias";
            Text = "Conta Bancarias";
            base.Load += new System.EventHandler(frmListaContaBancarias_Load);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            ((System.Windows.Forms.Control)groupControl1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_dados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).EndInit();
            ResumeLayout(false);
        }
    }
}
