namespace Brariro.RH
{
    partial class frmMapaRemuneracao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapaRemuneracao));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxmes = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.novaDGV = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CONTRIBUINTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEGURANCA_SOCIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MUNICIPIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESCONTO_POR_FALTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBSIDIO_ALIMENTACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBSIDIO_TRANSPORTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ABONO_FAMILIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REEMBOLSO_DE_DESCPESAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ABONO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CALCULO_EXCESSO_SUBSIDIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ABONO_DE_FALTAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBSIO_RENDA_CASA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPESACAO_POR_RECISAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBSIO_DE_FERIAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HORAS_EXTRAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBSIDIO_ATAVIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBSIDIO_REPRESENTACAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PREMIOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUBSIDIO_NATAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OUTROS_SUBSIODIOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BASE_TRIBUTAVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAO_SUJEITO_A_INSS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SALARIO_BRUTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISENTO_IRT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IRT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SALARIO_LIQUIDO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnvisualizaar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnanular = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxmes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.novaDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnvisualizaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnanular)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbxmes);
            this.panel1.Controls.Add(this.simpleButton2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1549, 57);
            this.panel1.TabIndex = 0;
            // 
            // cbxmes
            // 
            this.cbxmes.Location = new System.Drawing.Point(54, 13);
            this.cbxmes.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cbxmes.Name = "cbxmes";
            this.cbxmes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxmes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MES", "ID_MES", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "ARMAZEM")});
            this.cbxmes.Properties.NullText = "";
            this.cbxmes.Size = new System.Drawing.Size(196, 23);
            this.cbxmes.TabIndex = 211;
            this.cbxmes.EditValueChanged += new System.EventHandler(this.cbxmes_EditValueChanged);
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(258, 11);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(205, 25);
            this.simpleButton2.TabIndex = 210;
            this.simpleButton2.Text = "Exportar via EXCEL";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 14);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 19);
            this.labelControl1.TabIndex = 208;
            this.labelControl1.Text = "Mês";
            // 
            // novaDGV
            // 
            this.novaDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.novaDGV.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.novaDGV.Location = new System.Drawing.Point(0, 57);
            this.novaDGV.MainView = this.gridView2;
            this.novaDGV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.novaDGV.Name = "novaDGV";
            this.novaDGV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnvisualizaar,
            this.btnanular});
            this.novaDGV.Size = new System.Drawing.Size(1549, 366);
            this.novaDGV.TabIndex = 205;
            this.novaDGV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.novaDGV.Click += new System.EventHandler(this.novaDGV_Click);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CONTRIBUINTE,
            this.NOME,
            this.SEGURANCA_SOCIAL,
            this.PROVINCIA,
            this.MUNICIPIO,
            this.DESCONTO_POR_FALTA,
            this.SUBSIDIO_ALIMENTACAO,
            this.SUBSIDIO_TRANSPORTE,
            this.ABONO_FAMILIA,
            this.REEMBOLSO_DE_DESCPESAS,
            this.ABONO,
            this.CALCULO_EXCESSO_SUBSIDIO,
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO,
            this.ABONO_DE_FALTAS,
            this.SUBSIO_RENDA_CASA,
            this.COMPESACAO_POR_RECISAO,
            this.SUBSIO_DE_FERIAS,
            this.HORAS_EXTRAS,
            this.SUBSIDIO_ATAVIO,
            this.SUBSIDIO_REPRESENTACAO,
            this.PREMIOS,
            this.SUBSIDIO_NATAL,
            this.OUTROS_SUBSIODIOS,
            this.BASE_TRIBUTAVEL,
            this.NAO_SUJEITO_A_INSS,
            this.INSS,
            this.SALARIO_BRUTO,
            this.ISENTO_IRT,
            this.IRT,
            this.SALARIO_LIQUIDO});
            this.gridView2.DetailHeight = 431;
            this.gridView2.GridControl = this.novaDGV;
            this.gridView2.Name = "gridView2";
            // 
            // CONTRIBUINTE
            // 
            this.CONTRIBUINTE.Caption = "NIF Trabalhador";
            this.CONTRIBUINTE.FieldName = "CONTRIBUINTE";
            this.CONTRIBUINTE.MinWidth = 24;
            this.CONTRIBUINTE.Name = "CONTRIBUINTE";
            this.CONTRIBUINTE.Visible = true;
            this.CONTRIBUINTE.VisibleIndex = 0;
            this.CONTRIBUINTE.Width = 62;
            // 
            // NOME
            // 
            this.NOME.Caption = "Nome";
            this.NOME.FieldName = "NOME";
            this.NOME.MinWidth = 24;
            this.NOME.Name = "NOME";
            this.NOME.Visible = true;
            this.NOME.VisibleIndex = 1;
            this.NOME.Width = 62;
            // 
            // SEGURANCA_SOCIAL
            // 
            this.SEGURANCA_SOCIAL.Caption = "Nº Segurança Social";
            this.SEGURANCA_SOCIAL.FieldName = "SEGURANCA_SOCIAL";
            this.SEGURANCA_SOCIAL.MinWidth = 24;
            this.SEGURANCA_SOCIAL.Name = "SEGURANCA_SOCIAL";
            this.SEGURANCA_SOCIAL.Visible = true;
            this.SEGURANCA_SOCIAL.VisibleIndex = 2;
            this.SEGURANCA_SOCIAL.Width = 62;
            // 
            // PROVINCIA
            // 
            this.PROVINCIA.Caption = "Provincia";
            this.PROVINCIA.FieldName = "PROVINCIA";
            this.PROVINCIA.MinWidth = 24;
            this.PROVINCIA.Name = "PROVINCIA";
            this.PROVINCIA.Visible = true;
            this.PROVINCIA.VisibleIndex = 3;
            this.PROVINCIA.Width = 62;
            // 
            // MUNICIPIO
            // 
            this.MUNICIPIO.Caption = "Município";
            this.MUNICIPIO.FieldName = "MUNICIPIO";
            this.MUNICIPIO.MinWidth = 24;
            this.MUNICIPIO.Name = "MUNICIPIO";
            this.MUNICIPIO.Visible = true;
            this.MUNICIPIO.VisibleIndex = 4;
            this.MUNICIPIO.Width = 62;
            // 
            // DESCONTO_POR_FALTA
            // 
            this.DESCONTO_POR_FALTA.Caption = "Desconto por Falta";
            this.DESCONTO_POR_FALTA.FieldName = "DESCONTO_POR_FALTA";
            this.DESCONTO_POR_FALTA.MinWidth = 24;
            this.DESCONTO_POR_FALTA.Name = "DESCONTO_POR_FALTA";
            this.DESCONTO_POR_FALTA.Visible = true;
            this.DESCONTO_POR_FALTA.VisibleIndex = 5;
            this.DESCONTO_POR_FALTA.Width = 62;
            // 
            // SUBSIDIO_ALIMENTACAO
            // 
            this.SUBSIDIO_ALIMENTACAO.Caption = "Subsídio de Alimentação";
            this.SUBSIDIO_ALIMENTACAO.FieldName = "SUBSIDIO_ALIMENTACAO";
            this.SUBSIDIO_ALIMENTACAO.MinWidth = 24;
            this.SUBSIDIO_ALIMENTACAO.Name = "SUBSIDIO_ALIMENTACAO";
            this.SUBSIDIO_ALIMENTACAO.Visible = true;
            this.SUBSIDIO_ALIMENTACAO.VisibleIndex = 6;
            this.SUBSIDIO_ALIMENTACAO.Width = 62;
            // 
            // SUBSIDIO_TRANSPORTE
            // 
            this.SUBSIDIO_TRANSPORTE.Caption = "Subsídio de Transporte";
            this.SUBSIDIO_TRANSPORTE.FieldName = "SUBSIDIO_TRANSPORTE";
            this.SUBSIDIO_TRANSPORTE.MinWidth = 24;
            this.SUBSIDIO_TRANSPORTE.Name = "SUBSIDIO_TRANSPORTE";
            this.SUBSIDIO_TRANSPORTE.Visible = true;
            this.SUBSIDIO_TRANSPORTE.VisibleIndex = 7;
            this.SUBSIDIO_TRANSPORTE.Width = 62;
            // 
            // ABONO_FAMILIA
            // 
            this.ABONO_FAMILIA.Caption = "Abono de Família";
            this.ABONO_FAMILIA.FieldName = "ABONO_FAMILIA";
            this.ABONO_FAMILIA.MinWidth = 24;
            this.ABONO_FAMILIA.Name = "ABONO_FAMILIA";
            this.ABONO_FAMILIA.Visible = true;
            this.ABONO_FAMILIA.VisibleIndex = 8;
            this.ABONO_FAMILIA.Width = 62;
            // 
            // REEMBOLSO_DE_DESCPESAS
            // 
            this.REEMBOLSO_DE_DESCPESAS.Caption = "Reembolso de Despesas";
            this.REEMBOLSO_DE_DESCPESAS.FieldName = "REEMBOLSO_DE_DESCPESAS";
            this.REEMBOLSO_DE_DESCPESAS.MinWidth = 24;
            this.REEMBOLSO_DE_DESCPESAS.Name = "REEMBOLSO_DE_DESCPESAS";
            this.REEMBOLSO_DE_DESCPESAS.Visible = true;
            this.REEMBOLSO_DE_DESCPESAS.VisibleIndex = 9;
            this.REEMBOLSO_DE_DESCPESAS.Width = 62;
            // 
            // ABONO
            // 
            this.ABONO.Caption = "Outros";
            this.ABONO.FieldName = "ABONO";
            this.ABONO.MinWidth = 24;
            this.ABONO.Name = "ABONO";
            this.ABONO.Visible = true;
            this.ABONO.VisibleIndex = 10;
            this.ABONO.Width = 61;
            // 
            // CALCULO_EXCESSO_SUBSIDIO
            // 
            this.CALCULO_EXCESSO_SUBSIDIO.Caption = "Cálculo Manual de Excesso de Subsídios?";
            this.CALCULO_EXCESSO_SUBSIDIO.FieldName = "CALCULO_EXCESSO_SUBSIDIO";
            this.CALCULO_EXCESSO_SUBSIDIO.MinWidth = 24;
            this.CALCULO_EXCESSO_SUBSIDIO.Name = "CALCULO_EXCESSO_SUBSIDIO";
            this.CALCULO_EXCESSO_SUBSIDIO.Visible = true;
            this.CALCULO_EXCESSO_SUBSIDIO.VisibleIndex = 11;
            this.CALCULO_EXCESSO_SUBSIDIO.Width = 61;
            // 
            // EXCESSPO_SUBSIDIO_NAO_SUJEITO
            // 
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO.Caption = "Excesso Subsídios Não Sujeitos ";
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO.FieldName = "EXCESSPO_SUBSIDIO_NAO_SUJEITO";
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO.MinWidth = 24;
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO.Name = "EXCESSPO_SUBSIDIO_NAO_SUJEITO";
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO.Visible = true;
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO.VisibleIndex = 12;
            this.EXCESSPO_SUBSIDIO_NAO_SUJEITO.Width = 61;
            // 
            // ABONO_DE_FALTAS
            // 
            this.ABONO_DE_FALTAS.Caption = "Abono de Faltas";
            this.ABONO_DE_FALTAS.FieldName = "ABONO_DE_FALTAS";
            this.ABONO_DE_FALTAS.MinWidth = 24;
            this.ABONO_DE_FALTAS.Name = "ABONO_DE_FALTAS";
            this.ABONO_DE_FALTAS.Visible = true;
            this.ABONO_DE_FALTAS.VisibleIndex = 13;
            this.ABONO_DE_FALTAS.Width = 61;
            // 
            // SUBSIO_RENDA_CASA
            // 
            this.SUBSIO_RENDA_CASA.Caption = "Subsídio Renda de Casa";
            this.SUBSIO_RENDA_CASA.FieldName = "SUBSIO_RENDA_CASA";
            this.SUBSIO_RENDA_CASA.MinWidth = 24;
            this.SUBSIO_RENDA_CASA.Name = "SUBSIO_RENDA_CASA";
            this.SUBSIO_RENDA_CASA.Visible = true;
            this.SUBSIO_RENDA_CASA.VisibleIndex = 14;
            this.SUBSIO_RENDA_CASA.Width = 61;
            // 
            // COMPESACAO_POR_RECISAO
            // 
            this.COMPESACAO_POR_RECISAO.Caption = "Compensação Por Rescisão";
            this.COMPESACAO_POR_RECISAO.FieldName = "COMPESACAO_POR_RECISAO";
            this.COMPESACAO_POR_RECISAO.MinWidth = 24;
            this.COMPESACAO_POR_RECISAO.Name = "COMPESACAO_POR_RECISAO";
            this.COMPESACAO_POR_RECISAO.Visible = true;
            this.COMPESACAO_POR_RECISAO.VisibleIndex = 15;
            this.COMPESACAO_POR_RECISAO.Width = 61;
            // 
            // SUBSIO_DE_FERIAS
            // 
            this.SUBSIO_DE_FERIAS.Caption = "Subsídio de Férias";
            this.SUBSIO_DE_FERIAS.FieldName = "SUBSIO_DE_FERIAS";
            this.SUBSIO_DE_FERIAS.MinWidth = 24;
            this.SUBSIO_DE_FERIAS.Name = "SUBSIO_DE_FERIAS";
            this.SUBSIO_DE_FERIAS.Visible = true;
            this.SUBSIO_DE_FERIAS.VisibleIndex = 16;
            this.SUBSIO_DE_FERIAS.Width = 61;
            // 
            // HORAS_EXTRAS
            // 
            this.HORAS_EXTRAS.Caption = "Horas Extras";
            this.HORAS_EXTRAS.FieldName = "HORAS_EXTRAS";
            this.HORAS_EXTRAS.MinWidth = 24;
            this.HORAS_EXTRAS.Name = "HORAS_EXTRAS";
            this.HORAS_EXTRAS.Visible = true;
            this.HORAS_EXTRAS.VisibleIndex = 17;
            this.HORAS_EXTRAS.Width = 61;
            // 
            // SUBSIDIO_ATAVIO
            // 
            this.SUBSIDIO_ATAVIO.Caption = "Subsídio de Atavio";
            this.SUBSIDIO_ATAVIO.FieldName = "SUBSIDIO_ATAVIO";
            this.SUBSIDIO_ATAVIO.MinWidth = 24;
            this.SUBSIDIO_ATAVIO.Name = "SUBSIDIO_ATAVIO";
            this.SUBSIDIO_ATAVIO.Visible = true;
            this.SUBSIDIO_ATAVIO.VisibleIndex = 18;
            this.SUBSIDIO_ATAVIO.Width = 61;
            // 
            // SUBSIDIO_REPRESENTACAO
            // 
            this.SUBSIDIO_REPRESENTACAO.Caption = "Subsídio de Representação";
            this.SUBSIDIO_REPRESENTACAO.FieldName = "SUBSIDIO_REPRESENTACAO";
            this.SUBSIDIO_REPRESENTACAO.MinWidth = 24;
            this.SUBSIDIO_REPRESENTACAO.Name = "SUBSIDIO_REPRESENTACAO";
            this.SUBSIDIO_REPRESENTACAO.Visible = true;
            this.SUBSIDIO_REPRESENTACAO.VisibleIndex = 19;
            this.SUBSIDIO_REPRESENTACAO.Width = 61;
            // 
            // PREMIOS
            // 
            this.PREMIOS.Caption = "Prémios";
            this.PREMIOS.FieldName = "PREMIOS";
            this.PREMIOS.MinWidth = 24;
            this.PREMIOS.Name = "PREMIOS";
            this.PREMIOS.Visible = true;
            this.PREMIOS.VisibleIndex = 20;
            this.PREMIOS.Width = 61;
            // 
            // SUBSIDIO_NATAL
            // 
            this.SUBSIDIO_NATAL.Caption = "Subsídio de Natal";
            this.SUBSIDIO_NATAL.FieldName = "SUBSIDIO_NATAL";
            this.SUBSIDIO_NATAL.MinWidth = 24;
            this.SUBSIDIO_NATAL.Name = "SUBSIDIO_NATAL";
            this.SUBSIDIO_NATAL.Visible = true;
            this.SUBSIDIO_NATAL.VisibleIndex = 21;
            this.SUBSIDIO_NATAL.Width = 61;
            // 
            // OUTROS_SUBSIODIOS
            // 
            this.OUTROS_SUBSIODIOS.Caption = "Outros Subsídios Sujeitos";
            this.OUTROS_SUBSIODIOS.FieldName = "OUTROS_SUBSIODIOS";
            this.OUTROS_SUBSIODIOS.MinWidth = 24;
            this.OUTROS_SUBSIODIOS.Name = "OUTROS_SUBSIODIOS";
            this.OUTROS_SUBSIODIOS.Visible = true;
            this.OUTROS_SUBSIODIOS.VisibleIndex = 22;
            this.OUTROS_SUBSIODIOS.Width = 73;
            // 
            // BASE_TRIBUTAVEL
            // 
            this.BASE_TRIBUTAVEL.Caption = "Base Tributável IRT ";
            this.BASE_TRIBUTAVEL.FieldName = "BASE_TRIBUTAVEL";
            this.BASE_TRIBUTAVEL.MinWidth = 24;
            this.BASE_TRIBUTAVEL.Name = "BASE_TRIBUTAVEL";
            this.BASE_TRIBUTAVEL.Visible = true;
            this.BASE_TRIBUTAVEL.VisibleIndex = 24;
            this.BASE_TRIBUTAVEL.Width = 59;
            // 
            // NAO_SUJEITO_A_INSS
            // 
            this.NAO_SUJEITO_A_INSS.Caption = "Não Sujeito a Segurança Social?";
            this.NAO_SUJEITO_A_INSS.FieldName = "NAO_SUJEITO_A_INSS";
            this.NAO_SUJEITO_A_INSS.MinWidth = 24;
            this.NAO_SUJEITO_A_INSS.Name = "NAO_SUJEITO_A_INSS";
            this.NAO_SUJEITO_A_INSS.Visible = true;
            this.NAO_SUJEITO_A_INSS.VisibleIndex = 25;
            this.NAO_SUJEITO_A_INSS.Width = 59;
            // 
            // INSS
            // 
            this.INSS.Caption = "Contribuição Segurança Social";
            this.INSS.FieldName = "INSS";
            this.INSS.MinWidth = 24;
            this.INSS.Name = "INSS";
            this.INSS.Visible = true;
            this.INSS.VisibleIndex = 26;
            this.INSS.Width = 59;
            // 
            // SALARIO_BRUTO
            // 
            this.SALARIO_BRUTO.Caption = "Base Tributável IRT ";
            this.SALARIO_BRUTO.FieldName = "SALARIO_BRUTO";
            this.SALARIO_BRUTO.MinWidth = 24;
            this.SALARIO_BRUTO.Name = "SALARIO_BRUTO";
            this.SALARIO_BRUTO.Visible = true;
            this.SALARIO_BRUTO.VisibleIndex = 27;
            this.SALARIO_BRUTO.Width = 59;
            // 
            // ISENTO_IRT
            // 
            this.ISENTO_IRT.Caption = "Isento IRT?";
            this.ISENTO_IRT.FieldName = "ISENTO_IRT";
            this.ISENTO_IRT.MinWidth = 24;
            this.ISENTO_IRT.Name = "ISENTO_IRT";
            this.ISENTO_IRT.Visible = true;
            this.ISENTO_IRT.VisibleIndex = 28;
            this.ISENTO_IRT.Width = 59;
            // 
            // IRT
            // 
            this.IRT.Caption = "IRT Apurado";
            this.IRT.FieldName = "IRT";
            this.IRT.MinWidth = 24;
            this.IRT.Name = "IRT";
            this.IRT.Visible = true;
            this.IRT.VisibleIndex = 29;
            this.IRT.Width = 61;
            // 
            // SALARIO_LIQUIDO
            // 
            this.SALARIO_LIQUIDO.Caption = "Salário Ilíquido";
            this.SALARIO_LIQUIDO.FieldName = "SALARIO_LIQUIDO";
            this.SALARIO_LIQUIDO.MinWidth = 24;
            this.SALARIO_LIQUIDO.Name = "SALARIO_LIQUIDO";
            this.SALARIO_LIQUIDO.Visible = true;
            this.SALARIO_LIQUIDO.VisibleIndex = 23;
            this.SALARIO_LIQUIDO.Width = 103;
            // 
            // btnvisualizaar
            // 
            this.btnvisualizaar.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.btnvisualizaar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnvisualizaar.Name = "btnvisualizaar";
            this.btnvisualizaar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnanular
            // 
            this.btnanular.AutoHeight = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.btnanular.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnanular.Name = "btnanular";
            this.btnanular.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // frmMapaRemuneracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1549, 423);
            this.Controls.Add(this.novaDGV);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmMapaRemuneracao";
            this.Text = "Mapa de Remuneração";
            this.Load += new System.EventHandler(this.frmMapaRemuneracao_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxmes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.novaDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnvisualizaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnanular)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl novaDGV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn CONTRIBUINTE;
        private DevExpress.XtraGrid.Columns.GridColumn NOME;
        private DevExpress.XtraGrid.Columns.GridColumn SEGURANCA_SOCIAL;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCIA;
        private DevExpress.XtraGrid.Columns.GridColumn MUNICIPIO;
        private DevExpress.XtraGrid.Columns.GridColumn DESCONTO_POR_FALTA;
        private DevExpress.XtraGrid.Columns.GridColumn SUBSIDIO_ALIMENTACAO;
        private DevExpress.XtraGrid.Columns.GridColumn SUBSIDIO_TRANSPORTE;
        private DevExpress.XtraGrid.Columns.GridColumn ABONO_FAMILIA;
        private DevExpress.XtraGrid.Columns.GridColumn REEMBOLSO_DE_DESCPESAS;
        private DevExpress.XtraGrid.Columns.GridColumn ABONO;
        private DevExpress.XtraGrid.Columns.GridColumn CALCULO_EXCESSO_SUBSIDIO;
        private DevExpress.XtraGrid.Columns.GridColumn EXCESSPO_SUBSIDIO_NAO_SUJEITO;
        private DevExpress.XtraGrid.Columns.GridColumn ABONO_DE_FALTAS;
        private DevExpress.XtraGrid.Columns.GridColumn SUBSIO_RENDA_CASA;
        private DevExpress.XtraGrid.Columns.GridColumn COMPESACAO_POR_RECISAO;
        private DevExpress.XtraGrid.Columns.GridColumn SUBSIO_DE_FERIAS;
        private DevExpress.XtraGrid.Columns.GridColumn HORAS_EXTRAS;
        private DevExpress.XtraGrid.Columns.GridColumn SUBSIDIO_ATAVIO;
        private DevExpress.XtraGrid.Columns.GridColumn SUBSIDIO_REPRESENTACAO;
        private DevExpress.XtraGrid.Columns.GridColumn PREMIOS;
        private DevExpress.XtraGrid.Columns.GridColumn SUBSIDIO_NATAL;
        private DevExpress.XtraGrid.Columns.GridColumn OUTROS_SUBSIODIOS;
        private DevExpress.XtraGrid.Columns.GridColumn BASE_TRIBUTAVEL;
        private DevExpress.XtraGrid.Columns.GridColumn NAO_SUJEITO_A_INSS;
        private DevExpress.XtraGrid.Columns.GridColumn INSS;
        private DevExpress.XtraGrid.Columns.GridColumn SALARIO_BRUTO;
        private DevExpress.XtraGrid.Columns.GridColumn ISENTO_IRT;
        private DevExpress.XtraGrid.Columns.GridColumn IRT;
        private DevExpress.XtraGrid.Columns.GridColumn SALARIO_LIQUIDO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnvisualizaar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnanular;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LookUpEdit cbxmes;
    }
}
