namespace Brariro.TordaVel
{
    partial class frm_Saft_Tordavel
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Saft_Tordavel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataFim = new DevExpress.XtraEditors.DateEdit();
            this.btn_gerar = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.dataInicio = new DevExpress.XtraEditors.DateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_dados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHAVE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_ENTIDADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEBITO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_DOCUMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btndelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btneditar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SERVICO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataInicio.Properties.CalendarTimeProperties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btneditar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dataFim);
            this.panelControl1.Controls.Add(this.btn_gerar);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.dataInicio);
            this.panelControl1.Controls.Add(this.label9);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(486, 159);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // dataFim
            // 
            this.dataFim.EditValue = new System.DateTime(2022, 9, 28, 12, 56, 57, 0);
            this.dataFim.Location = new System.Drawing.Point(304, 49);
            this.dataFim.Name = "dataFim";
            this.dataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataFim.Size = new System.Drawing.Size(148, 20);
            this.dataFim.TabIndex = 240;
            this.dataFim.EditValueChanged += new System.EventHandler(this.dataInicio_EditValueChanged);
            // 
            // btn_gerar
            // 
            this.btn_gerar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(181)))), ((int)(((byte)(1)))));
            this.btn_gerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_gerar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_gerar.ForeColor = System.Drawing.Color.White;
            this.btn_gerar.Location = new System.Drawing.Point(147, 88);
            this.btn_gerar.Name = "btn_gerar";
            this.btn_gerar.Size = new System.Drawing.Size(189, 65);
            this.btn_gerar.TabIndex = 241;
            this.btn_gerar.Text = "Gerar Ficheiro SAFT";
            this.btn_gerar.UseVisualStyleBackColor = false;
            this.btn_gerar.Click += new System.EventHandler(this.btn_gerar_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(262, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 20);
            this.label8.TabIndex = 239;
            this.label8.Text = "Ate:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataInicio
            // 
            this.dataInicio.EditValue = new System.DateTime(2022, 9, 28, 12, 56, 57, 0);
            this.dataInicio.Location = new System.Drawing.Point(108, 49);
            this.dataInicio.Name = "dataInicio";
            this.dataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataInicio.Size = new System.Drawing.Size(148, 20);
            this.dataInicio.TabIndex = 238;
            this.dataInicio.EditValueChanged += new System.EventHandler(this.dataInicio_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(14, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 237;
            this.label9.Text = "Pesquisa de";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(169, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 23);
            this.label1.TabIndex = 236;
            this.label1.Text = "FICHEIRO SAFT";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgv_dados);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 159);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 320);
            this.panel1.TabIndex = 2;
            // 
            // dgv_dados
            // 
            this.dgv_dados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_dados.Location = new System.Drawing.Point(0, 0);
            this.dgv_dados.MainView = this.gridView1;
            this.dgv_dados.Name = "dgv_dados";
            this.dgv_dados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btndelete,
            this.btneditar});
            this.dgv_dados.Size = new System.Drawing.Size(486, 320);
            this.dgv_dados.TabIndex = 372;
            this.dgv_dados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.dgv_dados.Click += new System.EventHandler(this.dgv_dados_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CODIGO,
            this.CHAVE,
            this.ID_ENTIDADE,
            this.DEBITO,
            this.ID_DOCUMENTO});
            this.gridView1.GridControl = this.dgv_dados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar ";
            this.gridView1.OptionsFind.SearchInPreview = true;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // CODIGO
            // 
            this.CODIGO.Caption = "FACTURA";
            this.CODIGO.FieldName = "CODIGO";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Visible = true;
            this.CODIGO.VisibleIndex = 1;
            this.CODIGO.Width = 204;
            // 
            // CHAVE
            // 
            this.CHAVE.Caption = "HASH";
            this.CHAVE.FieldName = "CHAVE";
            this.CHAVE.Name = "CHAVE";
            this.CHAVE.Visible = true;
            this.CHAVE.VisibleIndex = 2;
            this.CHAVE.Width = 128;
            // 
            // ID_ENTIDADE
            // 
            this.ID_ENTIDADE.Caption = "ID_ENTIDADE";
            this.ID_ENTIDADE.FieldName = "ID_ENTIDADE";
            this.ID_ENTIDADE.Name = "ID_ENTIDADE";
            // 
            // DEBITO
            // 
            this.DEBITO.Caption = "DEBITO";
            this.DEBITO.FieldName = "DEBITO";
            this.DEBITO.Name = "DEBITO";
            this.DEBITO.Visible = true;
            this.DEBITO.VisibleIndex = 3;
            this.DEBITO.Width = 74;
            // 
            // ID_DOCUMENTO
            // 
            this.ID_DOCUMENTO.Caption = "ID_FACTURA";
            this.ID_DOCUMENTO.FieldName = "ID_FACTURA";
            this.ID_DOCUMENTO.Name = "ID_DOCUMENTO";
            this.ID_DOCUMENTO.Visible = true;
            this.ID_DOCUMENTO.VisibleIndex = 0;
            // 
            // btndelete
            // 
            this.btndelete.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.btndelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btndelete.Name = "btndelete";
            this.btndelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btndelete.XlsxFormatString = "Delete";
            // 
            // btneditar
            // 
            editorButtonImageOptions4.Image = global::Brariro.Properties.Resources.edit_16x16;
            this.btneditar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btneditar.Name = "btneditar";
            this.btneditar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
            // 
            // SERVICO
            // 
            this.SERVICO.Caption = "SERVICO";
            this.SERVICO.FieldName = "SERVICO";
            this.SERVICO.Name = "SERVICO";
            this.SERVICO.Visible = true;
            this.SERVICO.VisibleIndex = 1;
            this.SERVICO.Width = 204;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "HASH";
            this.gridColumn2.FieldName = "HASH";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 128;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "HASH";
            this.gridColumn3.FieldName = "HASH";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 128;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "ID_FACTURA";
            this.gridColumn4.FieldName = "ID_FACTURA";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "CODIGO";
            this.gridColumn1.FieldName = "FACTURA";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 204;
            // 
            // frm_Saft_Tordavel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 479);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.MinimizeBox = false;
            this.Name = "frm_Saft_Tordavel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saft";
            this.Load += new System.EventHandler(this.frm_Saft_Tordavel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataInicio.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btneditar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit dataFim;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.DateEdit dataInicio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_gerar;
        private DevExpress.XtraGrid.GridControl dgv_dados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn CODIGO;
        private DevExpress.XtraGrid.Columns.GridColumn CHAVE;
        private DevExpress.XtraGrid.Columns.GridColumn ID_ENTIDADE;
        private DevExpress.XtraGrid.Columns.GridColumn DEBITO;
        private DevExpress.XtraGrid.Columns.GridColumn ID_DOCUMENTO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btndelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btneditar;
        private DevExpress.XtraGrid.Columns.GridColumn SERVICO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
