namespace Brariro.Igreja
{
    partial class frmcontroledizimo
    {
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcontroledizimo));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ckd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEntidade = new DevExpress.XtraEditors.SimpleButton();
            this.NOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRECADAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SALARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VALOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FORMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_DIZIMOCONTROLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.datinicia = new DevExpress.XtraEditors.DateEdit();
            this.datfinal = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.DIFERENCIA = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datinicia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datinicia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datfinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datfinal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 20F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.datfinal);
            this.groupControl1.Controls.Add(this.datinicia);
            this.groupControl1.Controls.Add(this.btnEliminar);
            this.groupControl1.Controls.Add(this.btnEditar);
            this.groupControl1.Controls.Add(this.btnEntidade);
            this.groupControl1.Controls.Add(this.dgvdados);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1415, 745);
            this.groupControl1.TabIndex = 6;
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.dgvdados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvdados.Location = new System.Drawing.Point(2, 49);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.ckd});
            this.dgvdados.Size = new System.Drawing.Size(1411, 694);
            this.dgvdados.TabIndex = 192;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NOME,
            this.ARRECADAR,
            this.SALARIO,
            this.VALOR,
            this.FORMA,
            this.ID_DIZIMOCONTROLE,
            this.DIFERENCIA});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.dgvdados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AllowMruItems = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.ClearFindOnClose = false;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            this.gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.TopCenter;
            this.gridView1.OptionsFind.HighlightFindResults = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsFind.ShowSearchNavButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ckd
            // 
            this.ckd.AccessibleName = "Manutencao";
            this.ckd.AutoHeight = false;
            this.ckd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ckd.Name = "ckd";
            // 
            // btnEditar
            // 
            this.btnEditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEditar.Appearance.Options.UseBackColor = true;
            this.btnEditar.Appearance.Options.UseBorderColor = true;
            this.btnEditar.Appearance.Options.UseFont = true;
            this.btnEditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEditar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEditar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEditar.AutoWidthInLayoutControl = true;
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            this.btnEditar.Location = new System.Drawing.Point(126, 5);
            this.btnEditar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEditar.Size = new System.Drawing.Size(107, 42);
            this.btnEditar.TabIndex = 194;
            this.btnEditar.Text = "Editar";
            this.btnEditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnEntidade
            // 
            this.btnEntidade.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEntidade.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEntidade.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEntidade.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEntidade.Appearance.Options.UseBackColor = true;
            this.btnEntidade.Appearance.Options.UseBorderColor = true;
            this.btnEntidade.Appearance.Options.UseFont = true;
            this.btnEntidade.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEntidade.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEntidade.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEntidade.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEntidade.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEntidade.AutoWidthInLayoutControl = true;
            this.btnEntidade.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEntidade.ImageOptions.Image")));
            this.btnEntidade.Location = new System.Drawing.Point(7, 5);
            this.btnEntidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEntidade.Name = "btnEntidade";
            this.btnEntidade.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEntidade.Size = new System.Drawing.Size(96, 42);
            this.btnEntidade.TabIndex = 193;
            this.btnEntidade.Text = "Novo";
            this.btnEntidade.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEntidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEntidade.Click += new System.EventHandler(this.btnEntidade_Click);
            // 
            // NOME
            // 
            this.NOME.Caption = "Nome";
            this.NOME.FieldName = "NOME";
            this.NOME.MinWidth = 23;
            this.NOME.Name = "NOME";
            this.NOME.OptionsColumn.AllowEdit = false;
            this.NOME.Visible = true;
            this.NOME.VisibleIndex = 0;
            this.NOME.Width = 523;
            // 
            // ARRECADAR
            // 
            this.ARRECADAR.Caption = "Arrecadar";
            this.ARRECADAR.FieldName = "ARRECADAR";
            this.ARRECADAR.MinWidth = 23;
            this.ARRECADAR.Name = "ARRECADAR";
            this.ARRECADAR.OptionsColumn.AllowEdit = false;
            this.ARRECADAR.Visible = true;
            this.ARRECADAR.VisibleIndex = 2;
            this.ARRECADAR.Width = 184;
            // 
            // SALARIO
            // 
            this.SALARIO.Caption = "Salario";
            this.SALARIO.FieldName = "SALARIO";
            this.SALARIO.MinWidth = 23;
            this.SALARIO.Name = "SALARIO";
            this.SALARIO.OptionsColumn.AllowEdit = false;
            this.SALARIO.Visible = true;
            this.SALARIO.VisibleIndex = 1;
            this.SALARIO.Width = 239;
            // 
            // VALOR
            // 
            this.VALOR.Caption = "Valor Dízimado";
            this.VALOR.FieldName = "VALOR";
            this.VALOR.MinWidth = 23;
            this.VALOR.Name = "VALOR";
            this.VALOR.OptionsColumn.AllowEdit = false;
            this.VALOR.Visible = true;
            this.VALOR.VisibleIndex = 3;
            this.VALOR.Width = 147;
            // 
            // FORMA
            // 
            this.FORMA.Caption = "Forma Entrega de Dízimo";
            this.FORMA.FieldName = "FORMA";
            this.FORMA.MinWidth = 23;
            this.FORMA.Name = "FORMA";
            this.FORMA.OptionsColumn.AllowEdit = false;
            this.FORMA.Visible = true;
            this.FORMA.VisibleIndex = 5;
            this.FORMA.Width = 197;
            // 
            // ID_DIZIMOCONTROLE
            // 
            this.ID_DIZIMOCONTROLE.Caption = "gridColumn1";
            this.ID_DIZIMOCONTROLE.FieldName = "ID_DIZIMOCONTROLE";
            this.ID_DIZIMOCONTROLE.MinWidth = 23;
            this.ID_DIZIMOCONTROLE.Name = "ID_DIZIMOCONTROLE";
            this.ID_DIZIMOCONTROLE.OptionsColumn.AllowEdit = false;
            this.ID_DIZIMOCONTROLE.Width = 87;
            // 
            // btnEliminar
            // 
            this.btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEliminar.Appearance.Options.UseBackColor = true;
            this.btnEliminar.Appearance.Options.UseBorderColor = true;
            this.btnEliminar.Appearance.Options.UseFont = true;
            this.btnEliminar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEliminar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEliminar.AutoWidthInLayoutControl = true;
            this.btnEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminar.ImageOptions.Image")));
            this.btnEliminar.Location = new System.Drawing.Point(250, 5);
            this.btnEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(107, 42);
            this.btnEliminar.TabIndex = 196;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // datinicia
            // 
            this.datinicia.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.datinicia.EditValue = new System.DateTime(2022, 1, 31, 14, 3, 45, 109);
            this.datinicia.Location = new System.Drawing.Point(1125, 14);
            this.datinicia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datinicia.Name = "datinicia";
            this.datinicia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datinicia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datinicia.Size = new System.Drawing.Size(117, 23);
            this.datinicia.TabIndex = 197;
            this.datinicia.EditValueChanged += new System.EventHandler(this.datinicia_EditValueChanged);
            // 
            // datfinal
            // 
            this.datfinal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.datfinal.EditValue = new System.DateTime(2022, 1, 31, 14, 3, 45, 109);
            this.datfinal.Location = new System.Drawing.Point(1284, 15);
            this.datfinal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datfinal.Name = "datfinal";
            this.datfinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datfinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datfinal.Size = new System.Drawing.Size(117, 23);
            this.datfinal.TabIndex = 198;
            this.datfinal.EditValueChanged += new System.EventHandler(this.datfinal_EditValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(1249, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 17);
            this.label2.TabIndex = 200;
            this.label2.Text = "Até";
            // 
            // DIFERENCIA
            // 
            this.DIFERENCIA.Caption = "Diferença";
            this.DIFERENCIA.FieldName = "DIFERENCIA";
            this.DIFERENCIA.MinWidth = 25;
            this.DIFERENCIA.Name = "DIFERENCIA";
            this.DIFERENCIA.OptionsColumn.AllowEdit = false;
            this.DIFERENCIA.Visible = true;
            this.DIFERENCIA.VisibleIndex = 4;
            this.DIFERENCIA.Width = 119;
            // 
            // frmcontroledizimo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1415, 745);
            this.Controls.Add(this.groupControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmcontroledizimo";
            this.Text = "Controle de  Dízimo";
            this.Load += new System.EventHandler(this.frmcontroledizimo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datinicia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datinicia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datfinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datfinal.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckd;
        private DevExpress.XtraEditors.DateEdit datinicia;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraEditors.SimpleButton btnEntidade;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private MODEL.Igreja.DTO_CadBasico dTO_dizimo = new MODEL.Igreja.DTO_CadBasico();
        private BLL.Igreja.BLL_CadBasico bLL_CadBasico = new BLL.Igreja.BLL_CadBasico();
        private DAL.Configuracao.DAL_suporte Suporte = new DAL.Configuracao.DAL_suporte();
        private DevExpress.XtraEditors.DateEdit datfinal;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn NOME;
        private DevExpress.XtraGrid.Columns.GridColumn ARRECADAR;
        private DevExpress.XtraGrid.Columns.GridColumn SALARIO;
        private DevExpress.XtraGrid.Columns.GridColumn VALOR;
        private DevExpress.XtraGrid.Columns.GridColumn FORMA;
        private DevExpress.XtraGrid.Columns.GridColumn ID_DIZIMOCONTROLE;
        private DevExpress.XtraGrid.Columns.GridColumn DIFERENCIA;
    }
}
