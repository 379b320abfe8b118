namespace Brariro.Seguranca
{
    partial class frmSelecionarLicenca
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecionarLicenca));
            this.lblDescricaoBaixa = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.radiobasica = new System.Windows.Forms.RadioButton();
            this.radiopro = new System.Windows.Forms.RadioButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Nome_da_Empresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NIF_da_Empresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Parceiro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnAnularDoc = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Data_de_Solicitacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dias_Restante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LICENCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Modulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id_Suporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Code_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnView = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.BtnvisualizarDoc = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblAvisoChina = new System.Windows.Forms.Label();
            this.timerAvisoChina = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAnularDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnvisualizarDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescricaoBaixa
            // 
            this.lblDescricaoBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescricaoBaixa.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoBaixa.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblDescricaoBaixa.Location = new System.Drawing.Point(-205, 30);
            this.lblDescricaoBaixa.Name = "lblDescricaoBaixa";
            this.lblDescricaoBaixa.Size = new System.Drawing.Size(1497, 32);
            this.lblDescricaoBaixa.TabIndex = 3;
            this.lblDescricaoBaixa.Text = "SELECIONE A SUA LICENÇA";
            this.lblDescricaoBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.radiobasica);
            this.groupControl.Controls.Add(this.radiopro);
            this.groupControl.Controls.Add(this.gridControl1);
            this.groupControl.Controls.Add(this.simpleButton4);
            this.groupControl.Location = new System.Drawing.Point(48, 155);
            this.groupControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(1006, 419);
            this.groupControl.TabIndex = 4;
            this.groupControl.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl_Paint);
            // 
            // radiobasica
            // 
            this.radiobasica.BackColor = System.Drawing.Color.Transparent;
            this.radiobasica.Checked = true;
            this.radiobasica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiobasica.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.radiobasica.Location = new System.Drawing.Point(18, 22);
            this.radiobasica.Name = "radiobasica";
            this.radiobasica.Size = new System.Drawing.Size(141, 25);
            this.radiobasica.TabIndex = 22;
            this.radiobasica.TabStop = true;
            this.radiobasica.Text = "Licença Básica";
            this.radiobasica.UseVisualStyleBackColor = false;
            this.radiobasica.CheckedChanged += new System.EventHandler(this.radiobasica_CheckedChanged);
            // 
            // radiopro
            // 
            this.radiopro.BackColor = System.Drawing.Color.Transparent;
            this.radiopro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radiopro.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.radiopro.Location = new System.Drawing.Point(165, 22);
            this.radiopro.Name = "radiopro";
            this.radiopro.Size = new System.Drawing.Size(154, 25);
            this.radiopro.TabIndex = 21;
            this.radiopro.Text = "Licença Pro";
            this.radiopro.UseVisualStyleBackColor = false;
            this.radiopro.CheckedChanged += new System.EventHandler(this.radiopro_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(2, 65);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.BtnAnularDoc,
            this.btnView,
            this.BtnvisualizarDoc});
            this.gridControl1.Size = new System.Drawing.Size(1002, 352);
            this.gridControl1.TabIndex = 20;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.Nome_da_Empresa,
            this.NIF_da_Empresa,
            this.Parceiro,
            this.gridColumn1,
            this.Data_de_Solicitacao,
            this.Dias_Restante,
            this.LICENCA,
            this.Modulo,
            this.id,
            this.id_Suporte,
            this.Code_Name});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // Nome_da_Empresa
            // 
            this.Nome_da_Empresa.Caption = "Empresa";
            this.Nome_da_Empresa.FieldName = "Nome_da_Empresa";
            this.Nome_da_Empresa.Name = "Nome_da_Empresa";
            this.Nome_da_Empresa.OptionsColumn.AllowEdit = false;
            this.Nome_da_Empresa.Visible = true;
            this.Nome_da_Empresa.VisibleIndex = 2;
            this.Nome_da_Empresa.Width = 180;
            // 
            // NIF_da_Empresa
            // 
            this.NIF_da_Empresa.Caption = "Nif";
            this.NIF_da_Empresa.FieldName = "NIF_da_Empresa";
            this.NIF_da_Empresa.Name = "NIF_da_Empresa";
            this.NIF_da_Empresa.OptionsColumn.AllowEdit = false;
            this.NIF_da_Empresa.Visible = true;
            this.NIF_da_Empresa.VisibleIndex = 3;
            this.NIF_da_Empresa.Width = 94;
            // 
            // Parceiro
            // 
            this.Parceiro.Caption = "Parceiro";
            this.Parceiro.FieldName = "Parceiro";
            this.Parceiro.Name = "Parceiro";
            this.Parceiro.OptionsColumn.AllowEdit = false;
            this.Parceiro.Visible = true;
            this.Parceiro.VisibleIndex = 6;
            this.Parceiro.Width = 93;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Activar Licença";
            this.gridColumn1.ColumnEdit = this.BtnAnularDoc;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 93;
            // 
            // BtnAnularDoc
            // 
            this.BtnAnularDoc.Appearance.Options.UseTextOptions = true;
            this.BtnAnularDoc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BtnAnularDoc.AppearanceDisabled.Options.UseTextOptions = true;
            this.BtnAnularDoc.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BtnAnularDoc.AppearanceFocused.Options.UseTextOptions = true;
            this.BtnAnularDoc.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BtnAnularDoc.AppearanceReadOnly.Options.UseTextOptions = true;
            this.BtnAnularDoc.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BtnAnularDoc.AutoHeight = false;
            this.BtnAnularDoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Activar", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.BtnAnularDoc.Name = "BtnAnularDoc";
            this.BtnAnularDoc.NullText = "Activar";
            this.BtnAnularDoc.NullValuePrompt = "Activar";
            this.BtnAnularDoc.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.BtnAnularDoc.Click += new System.EventHandler(this.BtnAnularDoc_Click);
            // 
            // Data_de_Solicitacao
            // 
            this.Data_de_Solicitacao.Caption = "Data_Solicitacao";
            this.Data_de_Solicitacao.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Data_de_Solicitacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Data_de_Solicitacao.FieldName = "Data_de_Solicitacao";
            this.Data_de_Solicitacao.MinWidth = 21;
            this.Data_de_Solicitacao.Name = "Data_de_Solicitacao";
            this.Data_de_Solicitacao.OptionsColumn.ReadOnly = true;
            this.Data_de_Solicitacao.Visible = true;
            this.Data_de_Solicitacao.VisibleIndex = 7;
            this.Data_de_Solicitacao.Width = 89;
            // 
            // Dias_Restante
            // 
            this.Dias_Restante.Caption = "Dias_Restante";
            this.Dias_Restante.FieldName = "Dias_Restante";
            this.Dias_Restante.Name = "Dias_Restante";
            this.Dias_Restante.Visible = true;
            this.Dias_Restante.VisibleIndex = 8;
            this.Dias_Restante.Width = 68;
            // 
            // LICENCA
            // 
            this.LICENCA.Caption = "LICENCA";
            this.LICENCA.FieldName = "LICENCA";
            this.LICENCA.Name = "LICENCA";
            // 
            // Modulo
            // 
            this.Modulo.Caption = "Módulo";
            this.Modulo.FieldName = "Modulo";
            this.Modulo.Name = "Modulo";
            this.Modulo.Visible = true;
            this.Modulo.VisibleIndex = 4;
            this.Modulo.Width = 95;
            // 
            // id
            // 
            this.id.Caption = "Identificador";
            this.id.FieldName = "id";
            this.id.Name = "id";
            this.id.Visible = true;
            this.id.VisibleIndex = 0;
            this.id.Width = 61;
            // 
            // id_Suporte
            // 
            this.id_Suporte.Caption = "gridColumn2";
            this.id_Suporte.FieldName = "Suporte";
            this.id_Suporte.Name = "id_Suporte";
            // 
            // Code_Name
            // 
            this.Code_Name.Caption = "Code Name";
            this.Code_Name.FieldName = "Code_Name";
            this.Code_Name.Name = "Code_Name";
            this.Code_Name.Visible = true;
            this.Code_Name.VisibleIndex = 5;
            this.Code_Name.Width = 55;
            // 
            // btnView
            // 
            this.btnView.AutoHeight = false;
            this.btnView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.btnView.Name = "btnView";
            this.btnView.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // BtnvisualizarDoc
            // 
            this.BtnvisualizarDoc.AutoHeight = false;
            this.BtnvisualizarDoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.BtnvisualizarDoc.Name = "BtnvisualizarDoc";
            this.BtnvisualizarDoc.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.ImageOptions.Image")));
            this.simpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton4.Location = new System.Drawing.Point(907, 5);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton4.Size = new System.Drawing.Size(93, 53);
            this.simpleButton4.TabIndex = 19;
            this.simpleButton4.Text = "Fechar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Origem";
            this.gridColumn2.FieldName = "Tipo_Licenca";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 157;
            // 
            // lblAvisoChina
            // 
            this.lblAvisoChina.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAvisoChina.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvisoChina.ForeColor = System.Drawing.Color.Red;
            this.lblAvisoChina.Location = new System.Drawing.Point(48, 595);
            this.lblAvisoChina.Name = "lblAvisoChina";
            this.lblAvisoChina.Size = new System.Drawing.Size(1006, 80);
            this.lblAvisoChina.TabIndex = 23;
            this.lblAvisoChina.Text = "Os PC de Marcas Lenovo, Itel, Hona e outros PC All in One ou POS Digitais estão na classe das Máquians Chinesas e Carecem de um autorização no DraroRix, Pois perante o Drarorix trata-se do mesmo PC, e esta autorização tem um custo.";
            this.lblAvisoChina.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerAvisoChina
            // 
            this.timerAvisoChina.Enabled = true;
            this.timerAvisoChina.Interval = 1000;
            this.timerAvisoChina.Tick += new System.EventHandler(this.timerAvisoChina_Tick);
            // 
            // frmSelecionarLicenca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 729);
            this.Controls.Add(this.lblAvisoChina);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.lblDescricaoBaixa);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSelecionarLicenca";
            this.Text = "frmSelecionarLicenca";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSelecionarLicenca_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAnularDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnvisualizarDoc)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblDescricaoBaixa;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Nome_da_Empresa;
        private DevExpress.XtraGrid.Columns.GridColumn NIF_da_Empresa;
        private DevExpress.XtraGrid.Columns.GridColumn Parceiro;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BtnvisualizarDoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BtnAnularDoc;
        private DevExpress.XtraGrid.Columns.GridColumn Data_de_Solicitacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnView;
        private System.Windows.Forms.RadioButton radiobasica;
        private System.Windows.Forms.RadioButton radiopro;
        private DevExpress.XtraGrid.Columns.GridColumn Dias_Restante;
        private DevExpress.XtraGrid.Columns.GridColumn LICENCA;
        private DevExpress.XtraGrid.Columns.GridColumn Modulo;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn id_Suporte;
        private DevExpress.XtraGrid.Columns.GridColumn Code_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Label lblAvisoChina;
    }
}
