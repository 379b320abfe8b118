using System;

namespace Brariro.Condominio
{
    partial class frmlistavisistante
    {
        private System.ComponentModel.IContainer components = null;

    }
}

namespace Brariro.Condominio
{
    partial class frmlistavisistante
    {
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
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistavisistante));
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESPONSAVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESCRICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HORA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HORASAIDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITUACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_VISITANTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ckd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btn_atualizar = new DevExpress.XtraEditors.SimpleButton();
            this.dat = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.dgvdados.Size = new System.Drawing.Size(1357, 686);
            this.dgvdados.TabIndex = 194;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NOME,
            this.RESPONSAVEL,
            this.DESCRICAO,
            this.HORA,
            this.HORASAIDA,
            this.DATA,
            this.SITUACAO,
            this.ID_VISITANTE,
            this.OBS});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.dgvdados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AllowMruItems = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.ClearFindOnClose = false;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            this.gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.gridView1.OptionsFind.HighlightFindResults = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsFind.ShowSearchNavButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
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
            this.NOME.Width = 325;
            // 
            // RESPONSAVEL
            // 
            this.RESPONSAVEL.Caption = "Quem Convidou";
            this.RESPONSAVEL.FieldName = "RESPONSAVEL";
            this.RESPONSAVEL.MinWidth = 23;
            this.RESPONSAVEL.Name = "RESPONSAVEL";
            this.RESPONSAVEL.OptionsColumn.AllowEdit = false;
            this.RESPONSAVEL.Visible = true;
            this.RESPONSAVEL.VisibleIndex = 2;
            this.RESPONSAVEL.Width = 108;
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.Caption = "Casa";
            this.DESCRICAO.FieldName = "DESCRICAO";
            this.DESCRICAO.MinWidth = 23;
            this.DESCRICAO.Name = "DESCRICAO";
            this.DESCRICAO.OptionsColumn.AllowEdit = false;
            this.DESCRICAO.Visible = true;
            this.DESCRICAO.VisibleIndex = 3;
            this.DESCRICAO.Width = 68;
            // 
            // HORA
            // 
            this.HORA.Caption = "Hora Entrada";
            this.HORA.FieldName = "HORA";
            this.HORA.MinWidth = 23;
            this.HORA.Name = "HORA";
            this.HORA.OptionsColumn.AllowEdit = false;
            this.HORA.Visible = true;
            this.HORA.VisibleIndex = 5;
            this.HORA.Width = 100;
            // 
            // HORASAIDA
            // 
            this.HORASAIDA.Caption = "Hora Saida";
            this.HORASAIDA.FieldName = "HORASAIDA";
            this.HORASAIDA.MinWidth = 24;
            this.HORASAIDA.Name = "HORASAIDA";
            this.HORASAIDA.OptionsColumn.AllowEdit = false;
            this.HORASAIDA.Visible = true;
            this.HORASAIDA.VisibleIndex = 7;
            this.HORASAIDA.Width = 87;
            // 
            // DATA
            // 
            this.DATA.Caption = "Data";
            this.DATA.FieldName = "DATA";
            this.DATA.MinWidth = 23;
            this.DATA.Name = "DATA";
            this.DATA.OptionsColumn.AllowEdit = false;
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 4;
            this.DATA.Width = 73;
            // 
            // SITUACAO
            // 
            this.SITUACAO.Caption = "Presença";
            this.SITUACAO.FieldName = "SITUACAO";
            this.SITUACAO.MinWidth = 23;
            this.SITUACAO.Name = "SITUACAO";
            this.SITUACAO.OptionsColumn.AllowEdit = false;
            this.SITUACAO.Visible = true;
            this.SITUACAO.VisibleIndex = 6;
            this.SITUACAO.Width = 73;
            // 
            // ID_VISITANTE
            // 
            this.ID_VISITANTE.Caption = "ID_VISITANTE";
            this.ID_VISITANTE.FieldName = "ID_VISITANTE";
            this.ID_VISITANTE.MinWidth = 23;
            this.ID_VISITANTE.Name = "ID_VISITANTE";
            this.ID_VISITANTE.OptionsColumn.AllowEdit = false;
            this.ID_VISITANTE.Width = 87;
            // 
            // OBS
            // 
            this.OBS.Caption = "Obs";
            this.OBS.FieldName = "OBS";
            this.OBS.MinWidth = 24;
            this.OBS.Name = "OBS";
            this.OBS.OptionsColumn.AllowEdit = false;
            this.OBS.Visible = true;
            this.OBS.VisibleIndex = 1;
            this.OBS.Width = 377;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ckd
            // 
            this.ckd.AccessibleName = "Manutencao";
            this.ckd.AutoHeight = false;
            this.ckd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ckd.Name = "ckd";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 20F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.btn_atualizar);
            this.groupControl2.Controls.Add(this.dat);
            this.groupControl2.Controls.Add(this.dgvdados);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1361, 737);
            this.groupControl2.TabIndex = 195;
            // 
            // btn_atualizar
            // 
            this.btn_atualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_atualizar.ImageOptions.Image")));
            this.btn_atualizar.Location = new System.Drawing.Point(208, 14);
            this.btn_atualizar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_atualizar.Name = "btn_atualizar";
            this.btn_atualizar.Size = new System.Drawing.Size(197, 28);
            this.btn_atualizar.TabIndex = 195;
            this.btn_atualizar.Text = "Atualização e Sincronização";
            this.btn_atualizar.Visible = false;
            this.btn_atualizar.Click += new System.EventHandler(this.btn_atualizar_Click);
            // 
            // dat
            // 
            this.dat.EditValue = new System.DateTime(2022, 1, 31, 14, 3, 45, 109);
            this.dat.Location = new System.Drawing.Point(14, 16);
            this.dat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dat.Name = "dat";
            this.dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Size = new System.Drawing.Size(187, 23);
            this.dat.TabIndex = 66;
            this.dat.EditValueChanged += new System.EventHandler(this.dat_EditValueChanged);
            // 
            // frmlistavisistante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1361, 737);
            this.Controls.Add(this.groupControl2);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmlistavisistante";
            this.Text = "Lista de Visitante";
            this.Load += new System.EventHandler(this.frmlistavisistante_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn NOME;
        private DevExpress.XtraGrid.Columns.GridColumn RESPONSAVEL;
        private DevExpress.XtraGrid.Columns.GridColumn DESCRICAO;
        private DevExpress.XtraGrid.Columns.GridColumn HORA;
        private DevExpress.XtraGrid.Columns.GridColumn HORASAIDA;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraGrid.Columns.GridColumn SITUACAO;
        private DevExpress.XtraGrid.Columns.GridColumn ID_VISITANTE;
        private DevExpress.XtraGrid.Columns.GridColumn OBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckd;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DateEdit dat;
        private DevExpress.XtraEditors.SimpleButton btn_atualizar;
    }
}
