namespace Brariro.RH
{
    partial class frmListaConsultaFuncionarios
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaConsultaFuncionarios));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvDados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ESTABELECIMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MOTIVO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_CONSULTA_FUNCIONARIOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNovo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 30F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btnEliminar);
            this.groupControl1.Controls.Add(this.dgvDados);
            this.groupControl1.Controls.Add(this.btnNovo);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1264, 640);
            this.groupControl1.TabIndex = 3;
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
            this.btnEliminar.Location = new System.Drawing.Point(88, 16);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(89, 34);
            this.btnEliminar.TabIndex = 193;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // dgvDados
            // 
            this.dgvDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDados.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgvDados.Location = new System.Drawing.Point(2, 55);
            this.dgvDados.MainView = this.gridView1;
            this.dgvDados.Name = "dgvDados";
            this.dgvDados.Size = new System.Drawing.Size(1260, 583);
            this.dgvDados.TabIndex = 192;
            this.dgvDados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgvDados.Click += new System.EventHandler(this.dgvDados_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DATA,
            this.ESTABELECIMENTO,
            this.MOTIVO,
            this.ID_CONSULTA_FUNCIONARIOS});
            this.gridView1.GridControl = this.dgvDados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar...";
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // DATA
            // 
            this.DATA.Caption = "Data";
            this.DATA.FieldName = "DATA";
            this.DATA.MinWidth = 21;
            this.DATA.Name = "DATA";
            this.DATA.OptionsColumn.AllowEdit = false;
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 0;
            this.DATA.Width = 63;
            // 
            // ESTABELECIMENTO
            // 
            this.ESTABELECIMENTO.Caption = "Estabelecimento";
            this.ESTABELECIMENTO.FieldName = "ESTABELECIMENTO";
            this.ESTABELECIMENTO.MinWidth = 21;
            this.ESTABELECIMENTO.Name = "ESTABELECIMENTO";
            this.ESTABELECIMENTO.OptionsColumn.AllowEdit = false;
            this.ESTABELECIMENTO.Visible = true;
            this.ESTABELECIMENTO.VisibleIndex = 1;
            this.ESTABELECIMENTO.Width = 63;
            // 
            // MOTIVO
            // 
            this.MOTIVO.Caption = "Motivo";
            this.MOTIVO.FieldName = "MOTIVO";
            this.MOTIVO.MinWidth = 21;
            this.MOTIVO.Name = "MOTIVO";
            this.MOTIVO.OptionsColumn.AllowEdit = false;
            this.MOTIVO.Visible = true;
            this.MOTIVO.VisibleIndex = 2;
            this.MOTIVO.Width = 343;
            // 
            // ID_CONSULTA_FUNCIONARIOS
            // 
            this.ID_CONSULTA_FUNCIONARIOS.Caption = "ID_CONSULTA_FUNCIONARIOS";
            this.ID_CONSULTA_FUNCIONARIOS.FieldName = "ID_CONSULTA_FUNCIONARIOS";
            this.ID_CONSULTA_FUNCIONARIOS.MinWidth = 21;
            this.ID_CONSULTA_FUNCIONARIOS.Name = "ID_CONSULTA_FUNCIONARIOS";
            this.ID_CONSULTA_FUNCIONARIOS.OptionsColumn.AllowEdit = false;
            this.ID_CONSULTA_FUNCIONARIOS.Width = 81;
            // 
            // btnNovo
            // 
            this.btnNovo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNovo.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnNovo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnNovo.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnNovo.Appearance.Options.UseBackColor = true;
            this.btnNovo.Appearance.Options.UseBorderColor = true;
            this.btnNovo.Appearance.Options.UseFont = true;
            this.btnNovo.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnNovo.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnNovo.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnNovo.AppearanceDisabled.Options.UseBackColor = true;
            this.btnNovo.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnNovo.AutoWidthInLayoutControl = true;
            this.btnNovo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNovo.ImageOptions.Image")));
            this.btnNovo.Location = new System.Drawing.Point(4, 16);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnNovo.Size = new System.Drawing.Size(71, 34);
            this.btnNovo.TabIndex = 13;
            this.btnNovo.Text = "Novo";
            this.btnNovo.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnNovo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // frmListaConsultaFuncionarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 640);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmListaConsultaFuncionarios";
            this.Text = "Lista Consulta Funcionarios";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl dgvDados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraGrid.Columns.GridColumn ESTABELECIMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn MOTIVO;
        private DevExpress.XtraGrid.Columns.GridColumn ID_CONSULTA_FUNCIONARIOS;
        private DevExpress.XtraEditors.SimpleButton btnNovo;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
    }
}
