namespace Brariro.Condominio
{
    partial class frmlistaActividade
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistaActividade));
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            btnEditar = new DevExpress.XtraEditors.SimpleButton();
            btnEntidade = new DevExpress.XtraEditors.SimpleButton();
            dgvdados = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            RESPONSAVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            CODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            CASA = new DevExpress.XtraGrid.Columns.GridColumn();
            TIPOEVENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ckd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            CONVIDADOS = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvdados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ckd).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 20F);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(btnEliminar);
            groupControl1.Controls.Add(btnEditar);
            groupControl1.Controls.Add(btnEntidade);
            groupControl1.Controls.Add(dgvdados);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1133, 606);
            groupControl1.TabIndex = 5;
            // 
            // btnEliminar
            // 
            btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnEliminar.Appearance.Options.UseBackColor = true;
            btnEliminar.Appearance.Options.UseBorderColor = true;
            btnEliminar.Appearance.Options.UseFont = true;
            btnEliminar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.Options.UseBackColor = true;
            btnEliminar.AppearanceDisabled.Options.UseBorderColor = true;
            btnEliminar.AutoWidthInLayoutControl = true;
            btnEliminar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEliminar.ImageOptions.Image");
            btnEliminar.Location = new System.Drawing.Point(217, 4);
            btnEliminar.Name = "btnEliminar";
            btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEliminar.Size = new System.Drawing.Size(92, 34);
            btnEliminar.TabIndex = 196;
            btnEliminar.Text = "Eliminar";
            btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEliminar.Click += btnEliminar_Click;
            // 
            // btnEditar
            // 
            btnEditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnEditar.Appearance.Options.UseBackColor = true;
            btnEditar.Appearance.Options.UseBorderColor = true;
            btnEditar.Appearance.Options.UseFont = true;
            btnEditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnEditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnEditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnEditar.AppearanceDisabled.Options.UseBackColor = true;
            btnEditar.AppearanceDisabled.Options.UseBorderColor = true;
            btnEditar.AutoWidthInLayoutControl = true;
            btnEditar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEditar.ImageOptions.Image");
            btnEditar.Location = new System.Drawing.Point(108, 4);
            btnEditar.Name = "btnEditar";
            btnEditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEditar.Size = new System.Drawing.Size(92, 34);
            btnEditar.TabIndex = 194;
            btnEditar.Text = "Editar";
            btnEditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEditar.Click += btnEditar_Click;
            // 
            // btnEntidade
            // 
            btnEntidade.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEntidade.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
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
            btnEntidade.Location = new System.Drawing.Point(6, 4);
            btnEntidade.Name = "btnEntidade";
            btnEntidade.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEntidade.Size = new System.Drawing.Size(82, 34);
            btnEntidade.TabIndex = 193;
            btnEntidade.Text = "Novo";
            btnEntidade.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnEntidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEntidade.Click += btnEntidade_Click;
            // 
            // dgvdados
            // 
            dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvdados.Location = new System.Drawing.Point(2, 40);
            dgvdados.MainView = gridView1;
            dgvdados.Name = "dgvdados";
            dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3, ckd });
            dgvdados.Size = new System.Drawing.Size(1129, 564);
            dgvdados.TabIndex = 192;
            dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { RESPONSAVEL, CODIGO, CASA, TIPOEVENTO, DATA, gridColumn1, gridColumn2, CONVIDADOS });
            gridView1.GridControl = dgvdados;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AllowMruItems = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.ClearFindOnClose = false;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            gridView1.OptionsFind.HighlightFindResults = false;
            gridView1.OptionsFind.ShowFindButton = false;
            gridView1.OptionsFind.ShowSearchNavButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            // 
            // RESPONSAVEL
            // 
            RESPONSAVEL.Caption = "Nome";
            RESPONSAVEL.FieldName = "RESPONSAVEL";
            RESPONSAVEL.Name = "RESPONSAVEL";
            RESPONSAVEL.Visible = true;
            RESPONSAVEL.VisibleIndex = 0;
            RESPONSAVEL.Width = 413;
            // 
            // CODIGO
            // 
            CODIGO.Caption = "gridColumn1";
            CODIGO.FieldName = "CODIGO";
            CODIGO.Name = "CODIGO";
            // 
            // CASA
            // 
            CASA.Caption = "Casa";
            CASA.FieldName = "CASA";
            CASA.Name = "CASA";
            CASA.Visible = true;
            CASA.VisibleIndex = 1;
            CASA.Width = 205;
            // 
            // TIPOEVENTO
            // 
            TIPOEVENTO.Caption = "Tipo de Evento";
            TIPOEVENTO.FieldName = "TIPOEVENTO";
            TIPOEVENTO.Name = "TIPOEVENTO";
            TIPOEVENTO.Visible = true;
            TIPOEVENTO.VisibleIndex = 2;
            TIPOEVENTO.Width = 126;
            // 
            // DATA
            // 
            DATA.Caption = "Data";
            DATA.FieldName = "DATA";
            DATA.Name = "DATA";
            DATA.Visible = true;
            DATA.VisibleIndex = 4;
            DATA.Width = 86;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Hora de Inicio";
            gridColumn1.FieldName = "HORAINICIO";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 5;
            gridColumn1.Width = 82;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Hora Fim";
            gridColumn2.FieldName = "HORAFIM";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 6;
            gridColumn2.Width = 118;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            repositoryItemButtonEdit3.AutoHeight = false;
            repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
            repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ckd
            // 
            ckd.AccessibleName = "Manutencao";
            ckd.AutoHeight = false;
            ckd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ckd.Name = "ckd";
            // 
            // CONVIDADOS
            // 
            CONVIDADOS.Caption = "Nº de Convidados";
            CONVIDADOS.FieldName = "CONVIDADOS";
            CONVIDADOS.Name = "CONVIDADOS";
            CONVIDADOS.Visible = true;
            CONVIDADOS.VisibleIndex = 3;
            CONVIDADOS.Width = 97;
            // 
            // frmlistaActividade
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1133, 606);
            Controls.Add(groupControl1);
            Name = "frmlistaActividade";
            Text = "Actividades";
            Load += frmlistaActividade_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvdados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)ckd).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraEditors.SimpleButton btnEntidade;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn RESPONSAVEL;
        private DevExpress.XtraGrid.Columns.GridColumn CODIGO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckd;
        private DevExpress.XtraGrid.Columns.GridColumn CASA;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn TIPOEVENTO;
        private DevExpress.XtraGrid.Columns.GridColumn CONVIDADOS;
    }
}
