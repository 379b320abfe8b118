namespace Brariro.Tesouraria
{
    partial class frmHahsProdutor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHahsProdutor));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnlinha = new DevExpress.XtraEditors.SimpleButton();
            this.btnoutronivel = new DevExpress.XtraEditors.SimpleButton();
            this.btnassinardoc = new DevExpress.XtraEditors.SimpleButton();
            this.btndadosassinados = new DevExpress.XtraEditors.SimpleButton();
            this.dgv_OutroDoc = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CHAVE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HASH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HORA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CODIGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TIPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEBITO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSerie = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnReassinar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnassinatura = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.PnlSolucaoPelvidex = new System.Windows.Forms.Panel();
            this.ckSolucaoGeral = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_OutroDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSeries.Properties)).BeginInit();
            this.PnlSolucaoPelvidex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckSolucaoGeral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add(this.dgv_OutroDoc);
            this.groupControl.Controls.Add(this.PnlSolucaoPelvidex);
            this.groupControl.Controls.Add(this.btnlinha);
            this.groupControl.Controls.Add(this.btnoutronivel);
            this.groupControl.Controls.Add(this.btnassinardoc);
            this.groupControl.Controls.Add(this.btndadosassinados);
            this.groupControl.Controls.Add(this.panel1);
            this.groupControl.Controls.Add(this.btnassinatura);
            this.groupControl.Controls.Add(this.simpleButton2);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(1355, 499);
            this.groupControl.TabIndex = 20;
            // 
            // btnlinha
            // 
            this.btnlinha.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold);
            this.btnlinha.Appearance.Options.UseFont = true;
            this.btnlinha.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlinha.ImageOptions.Image")));
            this.btnlinha.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnlinha.Location = new System.Drawing.Point(889, 7);
            this.btnlinha.Name = "btnlinha";
            this.btnlinha.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnlinha.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnlinha.Size = new System.Drawing.Size(162, 51);
            this.btnlinha.TabIndex = 26;
            this.btnlinha.Text = "Adicionar Linhas";
            this.btnlinha.Visible = false;
            this.btnlinha.Click += new System.EventHandler(this.btnlinha_Click);
            // 
            // btnoutronivel
            // 
            this.btnoutronivel.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold);
            this.btnoutronivel.Appearance.Options.UseFont = true;
            this.btnoutronivel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnoutronivel.ImageOptions.Image")));
            this.btnoutronivel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnoutronivel.Location = new System.Drawing.Point(641, 8);
            this.btnoutronivel.Name = "btnoutronivel";
            this.btnoutronivel.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnoutronivel.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnoutronivel.Size = new System.Drawing.Size(242, 51);
            this.btnoutronivel.TabIndex = 25;
            this.btnoutronivel.Text = "Achar Colunas Documentos";
            this.btnoutronivel.Visible = false;
            this.btnoutronivel.Click += new System.EventHandler(this.btnoutronivel_Click);
            // 
            // btnassinardoc
            // 
            this.btnassinardoc.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold);
            this.btnassinardoc.Appearance.Options.UseFont = true;
            this.btnassinardoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnassinardoc.ImageOptions.Image")));
            this.btnassinardoc.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnassinardoc.Location = new System.Drawing.Point(400, 7);
            this.btnassinardoc.Name = "btnassinardoc";
            this.btnassinardoc.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnassinardoc.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnassinardoc.Size = new System.Drawing.Size(235, 51);
            this.btnassinardoc.TabIndex = 24;
            this.btnassinardoc.Text = "Achado Antigo Documentos";
            this.btnassinardoc.Click += new System.EventHandler(this.btnassinardoc_Click);
            // 
            // btndadosassinados
            // 
            this.btndadosassinados.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold);
            this.btndadosassinados.Appearance.Options.UseFont = true;
            this.btndadosassinados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndadosassinados.ImageOptions.Image")));
            this.btndadosassinados.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btndadosassinados.Location = new System.Drawing.Point(209, 7);
            this.btndadosassinados.Name = "btndadosassinados";
            this.btndadosassinados.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btndadosassinados.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btndadosassinados.Size = new System.Drawing.Size(185, 51);
            this.btndadosassinados.TabIndex = 23;
            this.btndadosassinados.Text = "Ver Dados Rubricados";
            this.btndadosassinados.Click += new System.EventHandler(this.btndadosassinados_Click);
            // 
            // dgv_OutroDoc
            // 
            this.dgv_OutroDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_OutroDoc.Location = new System.Drawing.Point(2, 130);
            this.dgv_OutroDoc.MainView = this.gridView2;
            this.dgv_OutroDoc.Name = "dgv_OutroDoc";
            this.dgv_OutroDoc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4});
            this.dgv_OutroDoc.Size = new System.Drawing.Size(772, 367);
            this.dgv_OutroDoc.TabIndex = 197;
            this.dgv_OutroDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CHAVE,
            this.HASH,
            this.DATA_,
            this.HORA,
            this.CODIGO,
            this.TIPO,
            this.DEBITO,
            this.ERRO,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView2.GridControl = this.dgv_OutroDoc;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2.OptionsFind.AllowFindPanel = false;
            this.gridView2.OptionsFind.AlwaysVisible = true;
            this.gridView2.OptionsFind.FindNullPrompt = "Pesquisar...";
            this.gridView2.OptionsFind.ShowFindButton = false;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            // 
            // CHAVE
            // 
            this.CHAVE.Caption = "Identificador";
            this.CHAVE.FieldName = "CHAVE";
            this.CHAVE.Name = "CHAVE";
            this.CHAVE.Visible = true;
            this.CHAVE.VisibleIndex = 2;
            this.CHAVE.Width = 316;
            // 
            // HASH
            // 
            this.HASH.Caption = "Identificador PC";
            this.HASH.FieldName = "HASH";
            this.HASH.Name = "HASH";
            this.HASH.Visible = true;
            this.HASH.VisibleIndex = 3;
            this.HASH.Width = 326;
            // 
            // DATA_
            // 
            this.DATA_.Caption = "DATA";
            this.DATA_.FieldName = "DATA_";
            this.DATA_.Name = "DATA_";
            this.DATA_.Visible = true;
            this.DATA_.VisibleIndex = 4;
            this.DATA_.Width = 125;
            // 
            // HORA
            // 
            this.HORA.Caption = "HORA";
            this.HORA.FieldName = "HORA";
            this.HORA.Name = "HORA";
            this.HORA.Visible = true;
            this.HORA.VisibleIndex = 5;
            this.HORA.Width = 121;
            // 
            // CODIGO
            // 
            this.CODIGO.Caption = "Nº DOCUMENTO";
            this.CODIGO.FieldName = "CODIGO";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Visible = true;
            this.CODIGO.VisibleIndex = 1;
            this.CODIGO.Width = 104;
            // 
            // TIPO
            // 
            this.TIPO.Caption = "TIPO";
            this.TIPO.FieldName = "TIPO";
            this.TIPO.Name = "TIPO";
            this.TIPO.Visible = true;
            this.TIPO.VisibleIndex = 6;
            this.TIPO.Width = 100;
            // 
            // DEBITO
            // 
            this.DEBITO.Caption = "SALDO";
            this.DEBITO.FieldName = "DEBITO";
            this.DEBITO.Name = "DEBITO";
            this.DEBITO.Visible = true;
            this.DEBITO.VisibleIndex = 7;
            this.DEBITO.Width = 97;
            // 
            // ERRO
            // 
            this.ERRO.Caption = "ERRO";
            this.ERRO.FieldName = "ERRO";
            this.ERRO.Name = "ERRO";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Série";
            this.gridColumn1.FieldName = "Serie";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 68;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Total Itens";
            this.gridColumn2.FieldName = "TotalItens";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 96;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Previzualizar";
            this.gridColumn3.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions7.Image")));
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit3.ContextImageOptions.Image")));
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit3.Click += new System.EventHandler(this.repositoryItemButtonEdit3_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Erro da Versão 11";
            this.gridColumn4.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit4.ContextImageOptions.Image")));
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit4.Click += new System.EventHandler(this.repositoryItemButtonEdit4_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckSolucaoGeral);
            this.panel1.Controls.Add(this.btnSerie);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.cbxTipoDocumento);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.btnReassinar);
            this.panel1.Controls.Add(this.btnAtualizar);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.cbbSeries);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1351, 65);
            this.panel1.TabIndex = 198;
            // 
            // btnSerie
            // 
            this.btnSerie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSerie.ImageOptions.Image")));
            this.btnSerie.Location = new System.Drawing.Point(657, 36);
            this.btnSerie.Name = "btnSerie";
            this.btnSerie.Size = new System.Drawing.Size(288, 23);
            this.btnSerie.TabIndex = 35;
            this.btnSerie.Text = "Série do Documento";
            this.btnSerie.Visible = false;
            this.btnSerie.Click += new System.EventHandler(this.btnSerie_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(240, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 13);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "Tipo Documento:";
            // 
            // cbxTipoDocumento
            // 
            this.cbxTipoDocumento.Location = new System.Drawing.Point(327, 13);
            this.cbxTipoDocumento.Name = "cbxTipoDocumento";
            this.cbxTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoDocumento.Properties.Items.AddRange(new object[] {
            "Todos",
            "Facturação",
            "Manual"});
            this.cbxTipoDocumento.Size = new System.Drawing.Size(153, 20);
            this.cbxTipoDocumento.TabIndex = 33;
            this.cbxTipoDocumento.SelectedIndexChanged += new System.EventHandler(this.cbxTipoDocumento_SelectedIndexChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(951, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(288, 23);
            this.simpleButton1.TabIndex = 32;
            this.simpleButton1.Text = "Reassinar Todos Documentos ";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnReassinar
            // 
            this.btnReassinar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReassinar.ImageOptions.Image")));
            this.btnReassinar.Location = new System.Drawing.Point(657, 7);
            this.btnReassinar.Name = "btnReassinar";
            this.btnReassinar.Size = new System.Drawing.Size(288, 23);
            this.btnReassinar.TabIndex = 31;
            this.btnReassinar.Text = "Renumerar Todos Documentos ";
            this.btnReassinar.Click += new System.EventHandler(this.btnReassinar_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Location = new System.Drawing.Point(487, 7);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(164, 23);
            this.btnAtualizar.TabIndex = 30;
            this.btnAtualizar.Text = "Atualizar Dados";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "Tipo de Séries:";
            // 
            // cbbSeries
            // 
            this.cbbSeries.Location = new System.Drawing.Point(91, 13);
            this.cbbSeries.Name = "cbbSeries";
            this.cbbSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSeries.Size = new System.Drawing.Size(145, 20);
            this.cbbSeries.TabIndex = 28;
            this.cbbSeries.SelectedIndexChanged += new System.EventHandler(this.cbbSeries_SelectedIndexChanged);
            this.cbbSeries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbbSeries_KeyPress);
            // 
            // btnassinatura
            // 
            this.btnassinatura.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold);
            this.btnassinatura.Appearance.Options.UseFont = true;
            this.btnassinatura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnassinatura.ImageOptions.Image")));
            this.btnassinatura.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnassinatura.Location = new System.Drawing.Point(14, 8);
            this.btnassinatura.Name = "btnassinatura";
            this.btnassinatura.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnassinatura.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnassinatura.Size = new System.Drawing.Size(189, 51);
            this.btnassinatura.TabIndex = 22;
            this.btnassinatura.Text = "Verificar Rúbrica";
            this.btnassinatura.Click += new System.EventHandler(this.btnassinatura_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton2.Location = new System.Drawing.Point(1243, 8);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.simpleButton2.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton2.Size = new System.Drawing.Size(98, 51);
            this.simpleButton2.TabIndex = 21;
            this.simpleButton2.Text = "Fechar";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // PnlSolucaoPelvidex
            // 
            this.PnlSolucaoPelvidex.Controls.Add(this.gridControl1);
            this.PnlSolucaoPelvidex.Controls.Add(this.simpleButton3);
            this.PnlSolucaoPelvidex.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlSolucaoPelvidex.Location = new System.Drawing.Point(774, 130);
            this.PnlSolucaoPelvidex.Name = "PnlSolucaoPelvidex";
            this.PnlSolucaoPelvidex.Size = new System.Drawing.Size(579, 367);
            this.PnlSolucaoPelvidex.TabIndex = 199;
            this.PnlSolucaoPelvidex.Visible = false;
            // 
            // ckSolucaoGeral
            // 
            this.ckSolucaoGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckSolucaoGeral.Location = new System.Drawing.Point(1171, 38);
            this.ckSolucaoGeral.Name = "ckSolucaoGeral";
            this.ckSolucaoGeral.Properties.Caption = "Verificação E. Versão 11 Geral";
            this.ckSolucaoGeral.Size = new System.Drawing.Size(168, 19);
            this.ckSolucaoGeral.TabIndex = 36;
            this.ckSolucaoGeral.CheckedChanged += new System.EventHandler(this.ckSolucaoGeral_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(579, 312);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton3.Location = new System.Drawing.Point(0, 312);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(579, 55);
            this.simpleButton3.TabIndex = 1;
            this.simpleButton3.Text = "CORRIGIR GERAL";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // frmHahsProdutor
            // 
            this.ClientSize = new System.Drawing.Size(1355, 499);
            this.Controls.Add(this.groupControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmHahsProdutor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_OutroDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSeries.Properties)).EndInit();
            this.PnlSolucaoPelvidex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckSolucaoGeral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraGrid.GridControl dgv_OutroDoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn HASH;
        private DevExpress.XtraGrid.Columns.GridColumn DATA_;
        private DevExpress.XtraGrid.Columns.GridColumn HORA;
        private DevExpress.XtraGrid.Columns.GridColumn CODIGO;
        private DevExpress.XtraGrid.Columns.GridColumn DEBITO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn CHAVE;
        private DevExpress.XtraEditors.SimpleButton btnassinatura;
        private DevExpress.XtraEditors.SimpleButton btndadosassinados;
        private DevExpress.XtraGrid.Columns.GridColumn ERRO;
        private DevExpress.XtraEditors.SimpleButton btnassinardoc;
        private DevExpress.XtraEditors.SimpleButton btnoutronivel;
        private DevExpress.XtraGrid.Columns.GridColumn TIPO;
        private DevExpress.XtraEditors.SimpleButton btnlinha;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbbSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraEditors.SimpleButton btnReassinar;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoDocumento;
        private DevExpress.XtraEditors.SimpleButton btnSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Panel PnlSolucaoPelvidex;
        private DevExpress.XtraEditors.CheckEdit ckSolucaoGeral;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
    }
}
