using BLL;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BLL.Financeiro;
using MODEL;
using MODEL.Financeiro;
using DevExpress.XtraLayout;

namespace Brariro.Comercial
{
    public partial class frm_CadEntidade : XtraForm
    {
      
        /// <summary>
        /// Every BeginInit and SuspendLayout here needs its matching EndInit or ResumeLayout below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brariro.Comercial.frm_CadEntidade));
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("");
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtidentificador = new DevExpress.XtraEditors.TextEdit();
            this.txtDescontoG = new System.Windows.Forms.NumericUpDown();
            this.checImposto = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtimposto = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarEntidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnmif = new DevExpress.XtraEditors.SimpleButton();
            this.btnnesp = new DevExpress.XtraEditors.SimpleButton();
            this.btnAO = new DevExpress.XtraEditors.SimpleButton();
            this.btnMorada = new DevExpress.XtraEditors.SimpleButton();
            this.btnContacto = new DevExpress.XtraEditors.SimpleButton();
            this.txtEdificio = new DevExpress.XtraEditors.TextEdit();
            this.txtRua = new DevExpress.XtraEditors.TextEdit();
            this.txtCidade = new DevExpress.XtraEditors.TextEdit();
            this.txtContacto = new DevExpress.XtraEditors.TextEdit();
            this.txtDebito = new DevExpress.XtraEditors.TextEdit();
            this.txtCartao = new DevExpress.XtraEditors.TextEdit();
            this.cbxEntidade = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtIdentificacao = new DevExpress.XtraEditors.TextEdit();
            this.txtNacionalidade = new DevExpress.XtraEditors.TextEdit();
            this.btnImagem = new DevExpress.XtraEditors.SimpleButton();
            this.dt_Nasc = new DevExpress.XtraEditors.DateEdit();
            this.btn_PequisarNacionalidade = new DevExpress.XtraEditors.SimpleButton();
            this.pic = new System.Windows.Forms.PictureBox();
            this.spinDiasVEncimentoFactura = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCartao = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDebito = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnEliminarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovaEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.listViewEmpresa = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.listDocumento = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancelarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoContacto = new DevExpress.XtraEditors.SimpleButton();
            this.listViewContacto = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoContabancaria = new DevExpress.XtraEditors.SimpleButton();
            this.listViewContaBancaria = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancelarMorada = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarMorada = new DevExpress.XtraEditors.SimpleButton();
            this.btnNovoMorada = new DevExpress.XtraEditors.SimpleButton();
            this.listViewMorada = new System.Windows.Forms.ListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.txtSaldo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dtInicio = new DevExpress.XtraEditors.DateEdit();
            this.dtTermino = new DevExpress.XtraEditors.DateEdit();
            this.listViewContaCorrente = new System.Windows.Forms.ListView();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.label64 = new System.Windows.Forms.Label();
            this.btnCliente = new DevExpress.XtraEditors.SimpleButton();
            this.txtCliente = new DevExpress.XtraEditors.TextEdit();
            this.cbxCliente = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).BeginInit();
            this.layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtidentificador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescontoG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checImposto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtimposto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdificio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEntidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDiasVEncimentoFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCartao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDebito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTermino.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTermino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = Color.CadetBlue;
            this.label1.Location = new Point(-2, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1203, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "CLIENTE";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // groupControl
            // 
            this.groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl.AppearanceCaption.Font = new Font("Tahoma", 36F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupControl.AppearanceCaption.Options.UseFont = true;
            this.groupControl.Controls.Add((System.Windows.Forms.Control)this.btnGravar);
            this.groupControl.Controls.Add((System.Windows.Forms.Control)this.layoutControl17);
            this.groupControl.Controls.Add((System.Windows.Forms.Control)this.btnFechar);
            this.groupControl.Location = new Point(183, 92);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new Size(837, 507);
            this.groupControl.TabIndex = 13;
            // 
            // btnGravar
            // 
            this.btnGravar.AccessibleName = "var";
            this.btnGravar.Appearance.Font = new Font("Tahoma", 10F);
            this.btnGravar.Appearance.Options.UseFont = true;
            this.btnGravar.ImageOptions.Image = (Image)resources.GetObject("btnGravar.ImageOptions.Image");
            this.btnGravar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnGravar.Location = new Point(7, 8);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGravar.Size = new Size(61, 51);
            this.btnGravar.TabIndex = 23;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            // 
            // layoutControl17
            // 
            this.layoutControl17.Controls.Add((System.Windows.Forms.Control)this.xtraTabControl1);
            this.layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl17.Location = new Point(2, 65);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup18;
            this.layoutControl17.Size = new Size(833, 440);
            this.layoutControl17.TabIndex = 20;
            this.layoutControl17.Text = "layoutControl17";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(809, 416);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[8]
{
        this.xtraTabPage1,
        this.xtraTabPage2,
        this.xtraTabPage3,
        this.xtraTabPage4,
        this.xtraTabPage5,
        this.xtraTabPage6,
        this.xtraTabPage7,
        this.xtraTabPage8
});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add((System.Windows.Forms.Control)this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(807, 393);
            this.xtraTabPage1.Text = "Dados Pessoais";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.simpleButton2);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtidentificador);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtDescontoG);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.checImposto);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.simpleButton1);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtimposto);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.btnBuscarEntidade);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.btnmif);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.btnnesp);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.btnAO);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.btnMorada);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.btnContacto);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtEdificio);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtRua);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtCidade);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtContacto);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtDebito);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtCartao);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.cbxEntidade);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtNome);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtIdentificacao);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.txtNacionalidade);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.btnImagem);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.dt_Nasc);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.btn_PequisarNacionalidade);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.pic);
            this.layoutControl2.Controls.Add((System.Windows.Forms.Control)this.spinDiasVEncimentoFactura);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(807, 393);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.simpleButton2.Location = new Point(391, 138);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(29, 22);
            this.simpleButton2.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.simpleButton2.TabIndex = 63;
            this.simpleButton2.Text = "SEM";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // txtidentificador
            // 
            this.txtidentificador.Enabled = false;
            this.txtidentificador.Location = new Point(159, 12);
            this.txtidentificador.Name = "txtidentificador";
            this.txtidentificador.Size = new Size(362, 20);
            this.txtidentificador.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtidentificador.TabIndex = 62;
            // 
            // txtDescontoG
            // 
            this.txtDescontoG.DecimalPlaces = 2;
            this.txtDescontoG.Location = new Point(369, 286);
            this.txtDescontoG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDescontoG.Name = "txtDescontoG";
            this.txtDescontoG.Size = new Size(50, 21);
            this.txtDescontoG.TabIndex = 61;
            this.txtDescontoG.TextAlign = HorizontalAlignment.Right;
            // 
            // checImposto
            // 
            this.checImposto.Location = new Point(12, 334);
            this.checImposto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checImposto.Name = "checImposto";
            this.checImposto.Properties.Caption = "Adicionar Imposto ao Cliente";
            this.checImposto.Size = new Size(408, 19);
            this.checImposto.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.checImposto.TabIndex = 60;
            this.checImposto.CheckedChanged += new EventHandler(this.checImposto_CheckedChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Enabled = false;
            this.simpleButton1.ImageOptions.Image = (Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            this.simpleButton1.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.simpleButton1.Location = new Point(396, 357);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(24, 22);
            this.simpleButton1.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.simpleButton1.TabIndex = 59;
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // txtimposto
            // 
            this.txtimposto.Enabled = false;
            this.txtimposto.Location = new Point(159, 357);
            this.txtimposto.Name = "txtimposto";
            this.txtimposto.Size = new Size(233, 20);
            this.txtimposto.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtimposto.TabIndex = 58;
            // 
            // btnBuscarEntidade
            // 
            this.btnBuscarEntidade.ImageOptions.Image = (Image)resources.GetObject("btnBuscarEntidade.ImageOptions.Image");
            this.btnBuscarEntidade.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnBuscarEntidade.Location = new Point(477, 86);
            this.btnBuscarEntidade.Name = "btnBuscarEntidade";
            this.btnBuscarEntidade.Size = new Size(44, 22);
            this.btnBuscarEntidade.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.btnBuscarEntidade.TabIndex = 57;
            this.btnBuscarEntidade.Click += new EventHandler(this.btnBuscarEntidade_Click);
            // 
            // btnmif
            // 
            this.btnmif.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnmif.Location = new Point(384, 60);
            this.btnmif.Name = "btnmif";
            this.btnmif.Size = new Size(137, 22);
            this.btnmif.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.btnmif.TabIndex = 56;
            this.btnmif.Text = "Preenchimento Automático";
            this.btnmif.Click += new EventHandler(this.btnmif_Click);
            // 
            // btnnesp
            // 
            this.btnnesp.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnnesp.Location = new Point(156, 164);
            this.btnnesp.Name = "btnnesp";
            this.btnnesp.Size = new Size(365, 22);
            this.btnnesp.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.btnnesp.TabIndex = 55;
            this.btnnesp.Text = "Não Especificar Endereço";
            this.btnnesp.Click += new EventHandler(this.btnnesp_Click);
            // 
            // btnAO
            // 
            this.btnAO.Location = new Point(413, 112);
            this.btnAO.Name = "btnAO";
            this.btnAO.Size = new Size(24, 22);
            this.btnAO.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.btnAO.TabIndex = 53;
            this.btnAO.Text = "AO";
            this.btnAO.Click += new EventHandler(this.btnAO_Click);
            // 
            // btnMorada
            // 
            this.btnMorada.ImageOptions.Image = (Image)resources.GetObject("btnMorada.ImageOptions.Image");
            this.btnMorada.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnMorada.Location = new Point(423, 190);
            this.btnMorada.Name = "btnMorada";
            this.btnMorada.Size = new Size(98, 22);
            this.btnMorada.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.btnMorada.TabIndex = 52;
            this.btnMorada.Text = "Endereços";
            this.btnMorada.Click += new EventHandler(this.btnMorada_Click);
            // 
            // btnContacto
            // 
            this.btnContacto.ImageOptions.Image = (Image)resources.GetObject("btnContacto.ImageOptions.Image");
            this.btnContacto.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btnContacto.Location = new Point(424, 138);
            this.btnContacto.Name = "btnContacto";
            this.btnContacto.Size = new Size(97, 22);
            this.btnContacto.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.btnContacto.TabIndex = 51;
            this.btnContacto.Text = "Contactos";
            this.btnContacto.Click += new EventHandler(this.btnContacto_Click);
            // 
            // txtEdificio
            // 
            this.txtEdificio.Location = new Point(159, 238);
            this.txtEdificio.Name = "txtEdificio";
            this.txtEdificio.Size = new Size(260, 20);
            this.txtEdificio.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtEdificio.TabIndex = 49;
            // 
            // txtRua
            // 
            this.txtRua.Location = new Point(159, 214);
            this.txtRua.Name = "txtRua";
            this.txtRua.Size = new Size(260, 20);
            this.txtRua.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtRua.TabIndex = 48;
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new Point(159, 190);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Size = new Size(260, 20);
            this.txtCidade.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtCidade.TabIndex = 47;
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new Point(159, 138);
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.Properties.MaxLength = 9;
            this.txtContacto.Size = new Size(228, 20);
            this.txtContacto.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtContacto.TabIndex = 46;
            this.txtContacto.EditValueChanged += new EventHandler(this.txtContacto_EditValueChanged);
            // 
            // txtDebito
            // 
            this.txtDebito.Location = new Point(159, 286);
            this.txtDebito.Name = "txtDebito";
            this.txtDebito.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDebito.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDebito.Size = new Size(59, 20);
            this.txtDebito.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtDebito.TabIndex = 45;
            this.txtDebito.KeyPress += new KeyPressEventHandler(this.txtDebito_KeyPress);
            this.txtDebito.Leave += new EventHandler(this.txtDebito_Leave);
            // 
            // txtCartao
            // 
            this.txtCartao.Location = new Point(159, 262);
            this.txtCartao.Name = "txtCartao";
            this.txtCartao.Size = new Size(59, 20);
            this.txtCartao.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtCartao.TabIndex = 44;
            // 
            // cbxEntidade
            // 
            this.cbxEntidade.Location = new Point(159, 36);
            this.cbxEntidade.Name = "cbxEntidade";
            this.cbxEntidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
            this.cbxEntidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[2]
{
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Entidade", "Entidade", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
});
            this.cbxEntidade.Properties.NullText = "--Selecionar--";
            this.cbxEntidade.Size = new Size(362, 20);
            this.cbxEntidade.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.cbxEntidade.TabIndex = 41;
            this.cbxEntidade.EditValueChanged += new EventHandler(this.cbxEntidade_EditValueChanged);
            // 
            // txtNome
            // 
            this.txtNome.Location = new Point(159, 86);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(314, 20);
            this.txtNome.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtNome.TabIndex = 36;
            // 
            // txtIdentificacao
            // 
            this.txtIdentificacao.Location = new Point(159, 60);
            this.txtIdentificacao.Name = "txtIdentificacao";
            this.txtIdentificacao.Properties.MaxLength = 29;
            this.txtIdentificacao.Size = new Size(221, 20);
            this.txtIdentificacao.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtIdentificacao.TabIndex = 35;
            this.txtIdentificacao.EditValueChanged += new EventHandler(this.txtIdentificacao_EditValueChanged);
            // 
            // txtNacionalidade
            // 
            this.txtNacionalidade.Enabled = false;
            this.txtNacionalidade.Location = new Point(159, 112);
            this.txtNacionalidade.Name = "txtNacionalidade";
            this.txtNacionalidade.Size = new Size(250, 20);
            this.txtNacionalidade.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.txtNacionalidade.TabIndex = 33;
            // 
            // btnImagem
            // 
            this.btnImagem.Location = new Point(525, 259);
            this.btnImagem.Name = "btnImagem";
            this.btnImagem.Size = new Size(270, 22);
            this.btnImagem.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.btnImagem.TabIndex = 26;
            this.btnImagem.Text = "Carregar Imagem";
            this.btnImagem.Click += new EventHandler(this.btnImagem_Click);
            // 
            // dt_Nasc
            // 
            this.dt_Nasc.EditValue = null;
            this.dt_Nasc.Location = new Point(159, 310);
            this.dt_Nasc.Name = "dt_Nasc";
            this.dt_Nasc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
            this.dt_Nasc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
            this.dt_Nasc.Size = new Size(260, 20);
            this.dt_Nasc.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.dt_Nasc.TabIndex = 22;
            this.dt_Nasc.EditValueChanged += new EventHandler(this.dt_Nasc_EditValueChanged);
            // 
            // btn_PequisarNacionalidade
            // 
            this.btn_PequisarNacionalidade.ImageOptions.Image = (Image)resources.GetObject("btn_PequisarNacionalidade.ImageOptions.Image");
            this.btn_PequisarNacionalidade.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btn_PequisarNacionalidade.Location = new Point(441, 112);
            this.btn_PequisarNacionalidade.Name = "btn_PequisarNacionalidade";
            this.btn_PequisarNacionalidade.Size = new Size(80, 22);
            this.btn_PequisarNacionalidade.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.btn_PequisarNacionalidade.TabIndex = 17;
            this.btn_PequisarNacionalidade.Text = "Buscar";
            this.btn_PequisarNacionalidade.Click += new EventHandler(this.btn_PequisarNacionalidade_Click);
            // 
            // pic
            // 
            this.pic.BorderStyle = BorderStyle.Fixed3D;
            this.pic.Image = (Image)resources.GetObject("pic.Image");
            this.pic.Location = new Point(525, 12);
            this.pic.Name = "pic";
            this.pic.Size = new Size(270, 243);
            this.pic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 7;
            this.pic.TabStop = false;
            // 
            // spinDiasVEncimentoFactura
            // 
            this.spinDiasVEncimentoFactura.EditValue = new decimal(new int[4]
{
        0,
        0,
        0,
        0
});
            this.spinDiasVEncimentoFactura.Location = new Point(369, 262);
            this.spinDiasVEncimentoFactura.Name = "spinDiasVEncimentoFactura";
            this.spinDiasVEncimentoFactura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
            this.spinDiasVEncimentoFactura.Properties.MaxValue = new decimal(new int[4]
{
        60,
        0,
        0,
        0
});
            this.spinDiasVEncimentoFactura.Size = new Size(50, 20);
            this.spinDiasVEncimentoFactura.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl2;
            this.spinDiasVEncimentoFactura.TabIndex = 54;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[30]
{
        (BaseLayoutItem) this.layoutControlItem3,
        (BaseLayoutItem) this.layoutControlItem14,
        (BaseLayoutItem) this.layoutControlItem5,
        (BaseLayoutItem) this.layoutControlItem9,
        (BaseLayoutItem) this.layoutControlItem13,
        (BaseLayoutItem) this.emptySpaceItem1,
        (BaseLayoutItem) this.layoutControlItem4,
        (BaseLayoutItem) this.layoutControlItem6,
        (BaseLayoutItem) this.layoutControlItem7,
        (BaseLayoutItem) this.layoutControlItem8,
        (BaseLayoutItem) this.layoutControlItem40,
        (BaseLayoutItem) this.layoutControlItem44,
        (BaseLayoutItem) this.layoutControlItem28,
        (BaseLayoutItem) this.emptySpaceItem4,
        (BaseLayoutItem) this.layoutControlItem12,
        (BaseLayoutItem) this.layoutCartao,
        (BaseLayoutItem) this.layoutDebito,
        (BaseLayoutItem) this.layoutControlItem38,
        (BaseLayoutItem) this.layoutControlItem2,
        (BaseLayoutItem) this.emptySpaceItem5,
        (BaseLayoutItem) this.layoutControlItem16,
        (BaseLayoutItem) this.layoutControlItem48,
        (BaseLayoutItem) this.layoutControlItem49,
        (BaseLayoutItem) this.layoutControlItem50,
        (BaseLayoutItem) this.layoutControlItem15,
        (BaseLayoutItem) this.layoutControlItem52,
        (BaseLayoutItem) this.layoutControlItem45,
        (BaseLayoutItem) this.layoutControlItem10,
        (BaseLayoutItem) this.layoutControlItem51,
        (BaseLayoutItem) this.layoutControlItem11
});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(807, 393);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = (System.Windows.Forms.Control)this.pic;
            this.layoutControlItem3.Location = new Point(513, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(274, 247);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = (System.Windows.Forms.Control)this.btn_PequisarNacionalidade;
            this.layoutControlItem14.Location = new Point(429, 100);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(84, 26);
            this.layoutControlItem14.TextSize = new Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = (System.Windows.Forms.Control)this.btnImagem;
            this.layoutControlItem5.Location = new Point(513, 247);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(274, 26);
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = (System.Windows.Forms.Control)this.txtNacionalidade;
            this.layoutControlItem9.Enabled = false;
            this.layoutControlItem9.Location = new Point(0, 100);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(401, 26);
            this.layoutControlItem9.Text = "Nacionalidade";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = (System.Windows.Forms.Control)this.txtNome;
            this.layoutControlItem13.Location = new Point(0, 74);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(465, 26);
            this.layoutControlItem13.Text = "Nome";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new Point(513, 273);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(274, 49);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = (System.Windows.Forms.Control)this.txtContacto;
            this.layoutControlItem4.Location = new Point(0, 126);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(379, 26);
            this.layoutControlItem4.Text = "Contacto";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = (System.Windows.Forms.Control)this.txtCidade;
            this.layoutControlItem6.Location = new Point(0, 178);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(411, 24);
            this.layoutControlItem6.Text = "Cidade";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = (System.Windows.Forms.Control)this.txtRua;
            this.layoutControlItem7.Location = new Point(0, 202);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(411, 24);
            this.layoutControlItem7.Text = "Rua:";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = (System.Windows.Forms.Control)this.txtEdificio;
            this.layoutControlItem8.Location = new Point(0, 226);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(411, 24);
            this.layoutControlItem8.Text = "Edifício/Casa nº";
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = (System.Windows.Forms.Control)this.btnContacto;
            this.layoutControlItem40.Location = new Point(412, 126);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new Size(101, 26);
            this.layoutControlItem40.TextSize = new Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = (System.Windows.Forms.Control)this.btnMorada;
            this.layoutControlItem44.Location = new Point(411, 178);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new Size(102, 144);
            this.layoutControlItem44.TextSize = new Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = (System.Windows.Forms.Control)this.btnAO;
            this.layoutControlItem28.Location = new Point(401, 100);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new Size(28, 26);
            this.layoutControlItem28.TextSize = new Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new Point(412, 322);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(375, 51);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = (System.Windows.Forms.Control)this.dt_Nasc;
            this.layoutControlItem12.Location = new Point(0, 298);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(411, 24);
            this.layoutControlItem12.Text = "Data de Nascimento";
            // 
            // layoutCartao
            // 
            this.layoutCartao.Control = (System.Windows.Forms.Control)this.txtCartao;
            this.layoutCartao.Location = new Point(0, 250);
            this.layoutCartao.Name = "layoutCartao";
            this.layoutCartao.Size = new Size(210, 24);
            this.layoutCartao.Text = "Cartão de Cliente (Fidelidade)";
            // 
            // layoutDebito
            // 
            this.layoutDebito.Control = (System.Windows.Forms.Control)this.txtDebito;
            this.layoutDebito.Location = new Point(0, 274);
            this.layoutDebito.Name = "layoutDebito";
            this.layoutDebito.Size = new Size(210, 24);
            this.layoutDebito.Text = "Limite Débito";
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = (System.Windows.Forms.Control)this.spinDiasVEncimentoFactura;
            this.layoutControlItem38.Location = new Point(210, 250);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new Size(201, 24);
            this.layoutControlItem38.Text = "Dias Venci de Facturas";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = (System.Windows.Forms.Control)this.btnnesp;
            this.layoutControlItem2.Location = new Point(144, 152);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(369, 26);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new Point(0, 152);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(144, 26);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = (System.Windows.Forms.Control)this.txtimposto;
            this.layoutControlItem16.Location = new Point(0, 345);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(384, 28);
            this.layoutControlItem16.Text = "Imposto do Cliente";
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = (System.Windows.Forms.Control)this.simpleButton1;
            this.layoutControlItem48.Location = new Point(384, 345);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new Size(28, 28);
            this.layoutControlItem48.TextSize = new Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = (System.Windows.Forms.Control)this.checImposto;
            this.layoutControlItem49.Location = new Point(0, 322);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new Size(412, 23);
            this.layoutControlItem49.TextSize = new Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = (System.Windows.Forms.Control)this.txtDescontoG;
            this.layoutControlItem50.Location = new Point(210, 274);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new Size(201, 24);
            this.layoutControlItem50.Text = "Desconto Global";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = (System.Windows.Forms.Control)this.btnBuscarEntidade;
            this.layoutControlItem15.Location = new Point(465, 74);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(48, 26);
            this.layoutControlItem15.TextSize = new Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = (System.Windows.Forms.Control)this.simpleButton2;
            this.layoutControlItem52.Location = new Point(379, 126);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new Size(33, 26);
            this.layoutControlItem52.TextSize = new Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = (System.Windows.Forms.Control)this.cbxEntidade;
            this.layoutControlItem45.Location = new Point(0, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new Size(513, 24);
            this.layoutControlItem45.Text = "Entidade";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = (System.Windows.Forms.Control)this.txtIdentificacao;
            this.layoutControlItem10.Location = new Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(372, 26);
            this.layoutControlItem10.Text = "NIF Ou BI";
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = (System.Windows.Forms.Control)this.txtidentificador;
            this.layoutControlItem51.Location = new Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new Size(513, 24);
            this.layoutControlItem51.Text = "Identificador";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = (System.Windows.Forms.Control)this.btnmif;
            this.layoutControlItem11.Location = new Point(372, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(141, 26);
            this.layoutControlItem11.TextSize = new Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add((System.Windows.Forms.Control)this.layoutControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(807, 393);
            this.xtraTabPage2.Text = "Empresa";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add((System.Windows.Forms.Control)this.layoutControl10);
            this.layoutControl4.Controls.Add((System.Windows.Forms.Control)this.btnEliminarEmpresa);
            this.layoutControl4.Controls.Add((System.Windows.Forms.Control)this.btnNovaEmpresa);
            this.layoutControl4.Controls.Add((System.Windows.Forms.Control)this.listViewEmpresa);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new Size(807, 393);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // layoutControl10
            // 
            this.layoutControl10.Location = new Point(182, 359);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup9;
            this.layoutControl10.Size = new Size(613, 22);
            this.layoutControl10.TabIndex = 7;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new Size(613, 22);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // btnEliminarEmpresa
            // 
            this.btnEliminarEmpresa.Location = new Point(97, 359);
            this.btnEliminarEmpresa.Name = "btnEliminarEmpresa";
            this.btnEliminarEmpresa.Size = new Size(81, 22);
            this.btnEliminarEmpresa.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            this.btnEliminarEmpresa.TabIndex = 6;
            this.btnEliminarEmpresa.Text = "Eliminar";
            this.btnEliminarEmpresa.Click += new EventHandler(this.btnEliminarEmpresa_Click);
            // 
            // btnNovaEmpresa
            // 
            this.btnNovaEmpresa.Location = new Point(12, 359);
            this.btnNovaEmpresa.Name = "btnNovaEmpresa";
            this.btnNovaEmpresa.Size = new Size(81, 22);
            this.btnNovaEmpresa.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl4;
            this.btnNovaEmpresa.TabIndex = 5;
            this.btnNovaEmpresa.Text = "Novo";
            this.btnNovaEmpresa.Click += new EventHandler(this.btnNovaEmpresa_Click);
            // 
            // listViewEmpresa
            // 
            this.listViewEmpresa.BackColor = SystemColors.ButtonShadow;
            this.listViewEmpresa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[1]
{
        this.columnHeader1
});
            this.listViewEmpresa.HideSelection = false;
            this.listViewEmpresa.Items.AddRange(new System.Windows.Forms.ListViewItem[1]
{
        listViewItem29
});
            this.listViewEmpresa.Location = new Point(12, 12);
            this.listViewEmpresa.Name = "listViewEmpresa";
            this.listViewEmpresa.Size = new Size(783, 343);
            this.listViewEmpresa.TabIndex = 4;
            this.listViewEmpresa.UseCompatibleStateImageBehavior = false;
            this.listViewEmpresa.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nome Fantasia";
            this.columnHeader1.Width = 691;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[4]
{
        (BaseLayoutItem) this.layoutControlItem17,
        (BaseLayoutItem) this.layoutControlItem18,
        (BaseLayoutItem) this.layoutControlItem19,
        (BaseLayoutItem) this.layoutControlItem20
});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new Size(807, 393);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = (System.Windows.Forms.Control)this.listViewEmpresa;
            this.layoutControlItem17.Location = new Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(787, 347);
            this.layoutControlItem17.TextSize = new Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = (System.Windows.Forms.Control)this.btnNovaEmpresa;
            this.layoutControlItem18.Location = new Point(0, 347);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(85, 26);
            this.layoutControlItem18.TextSize = new Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = (System.Windows.Forms.Control)this.btnEliminarEmpresa;
            this.layoutControlItem19.Location = new Point(85, 347);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new Size(85, 26);
            this.layoutControlItem19.TextSize = new Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = (System.Windows.Forms.Control)this.layoutControl10;
            this.layoutControlItem20.Location = new Point(170, 347);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new Size(617, 26);
            this.layoutControlItem20.TextSize = new Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add((System.Windows.Forms.Control)this.layoutControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new Size(807, 393);
            this.xtraTabPage3.Text = "Documentos";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add((System.Windows.Forms.Control)this.layoutControl11);
            this.layoutControl5.Controls.Add((System.Windows.Forms.Control)this.btnEliminarDocumento);
            this.layoutControl5.Controls.Add((System.Windows.Forms.Control)this.btnNovoDocumento);
            this.layoutControl5.Controls.Add((System.Windows.Forms.Control)this.listDocumento);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new Size(807, 393);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // layoutControl11
            // 
            this.layoutControl11.Location = new Point(188, 359);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup10;
            this.layoutControl11.Size = new Size(607, 22);
            this.layoutControl11.TabIndex = 7;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new Size(607, 22);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // btnEliminarDocumento
            // 
            this.btnEliminarDocumento.Location = new Point(103, 359);
            this.btnEliminarDocumento.Name = "btnEliminarDocumento";
            this.btnEliminarDocumento.Size = new Size(81, 22);
            this.btnEliminarDocumento.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl5;
            this.btnEliminarDocumento.TabIndex = 6;
            this.btnEliminarDocumento.Text = "Eliminar";
            // 
            // btnNovoDocumento
            // 
            this.btnNovoDocumento.Location = new Point(12, 359);
            this.btnNovoDocumento.Name = "btnNovoDocumento";
            this.btnNovoDocumento.Size = new Size(87, 22);
            this.btnNovoDocumento.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl5;
            this.btnNovoDocumento.TabIndex = 5;
            this.btnNovoDocumento.Text = "Novo";
            // 
            // listDocumento
            // 
            this.listDocumento.BackColor = SystemColors.ButtonShadow;
            this.listDocumento.Columns.AddRange(new System.Windows.Forms.ColumnHeader[4]
{
        this.columnHeader2,
        this.columnHeader3,
        this.columnHeader4,
        this.columnHeader5
});
            this.listDocumento.HideSelection = false;
            this.listDocumento.Location = new Point(12, 12);
            this.listDocumento.Name = "listDocumento";
            this.listDocumento.Size = new Size(783, 343);
            this.listDocumento.TabIndex = 4;
            this.listDocumento.UseCompatibleStateImageBehavior = false;
            this.listDocumento.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tipo";
            this.columnHeader2.Width = 214;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Número";
            this.columnHeader3.Width = 204;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Emissão";
            this.columnHeader4.Width = 138;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Validade";
            this.columnHeader5.Width = 137;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[4]
{
        (BaseLayoutItem) this.layoutControlItem21,
        (BaseLayoutItem) this.layoutControlItem22,
        (BaseLayoutItem) this.layoutControlItem23,
        (BaseLayoutItem) this.layoutControlItem24
});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(807, 393);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = (System.Windows.Forms.Control)this.listDocumento;
            this.layoutControlItem21.Location = new Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new Size(787, 347);
            this.layoutControlItem21.TextSize = new Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = (System.Windows.Forms.Control)this.btnNovoDocumento;
            this.layoutControlItem22.Location = new Point(0, 347);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(91, 26);
            this.layoutControlItem22.TextSize = new Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = (System.Windows.Forms.Control)this.btnEliminarDocumento;
            this.layoutControlItem23.Location = new Point(91, 347);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new Size(85, 26);
            this.layoutControlItem23.TextSize = new Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = (System.Windows.Forms.Control)this.layoutControl11;
            this.layoutControlItem24.Location = new Point(176, 347);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new Size(611, 26);
            this.layoutControlItem24.TextSize = new Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add((System.Windows.Forms.Control)this.layoutControl6);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new Size(807, 393);
            this.xtraTabPage4.Text = "Outros Contactos";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add((System.Windows.Forms.Control)this.btnCancelarContacto);
            this.layoutControl6.Controls.Add((System.Windows.Forms.Control)this.btnEliminarContacto);
            this.layoutControl6.Controls.Add((System.Windows.Forms.Control)this.btnNovoContacto);
            this.layoutControl6.Controls.Add((System.Windows.Forms.Control)this.listViewContacto);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new Size(807, 393);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // btnCancelarContacto
            // 
            this.btnCancelarContacto.Location = new Point(696, 359);
            this.btnCancelarContacto.Name = "btnCancelarContacto";
            this.btnCancelarContacto.Size = new Size(99, 22);
            this.btnCancelarContacto.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            this.btnCancelarContacto.TabIndex = 7;
            this.btnCancelarContacto.Text = "Cancelar";
            this.btnCancelarContacto.Click += new EventHandler(this.btnCancelarContacto_Click);
            // 
            // btnEliminarContacto
            // 
            this.btnEliminarContacto.Location = new Point(97, 359);
            this.btnEliminarContacto.Name = "btnEliminarContacto";
            this.btnEliminarContacto.Size = new Size(88, 22);
            this.btnEliminarContacto.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            this.btnEliminarContacto.TabIndex = 6;
            this.btnEliminarContacto.Text = "Eliminar";
            this.btnEliminarContacto.Click += new EventHandler(this.btnEliminarContacto_Click);
            // 
            // btnNovoContacto
            // 
            this.btnNovoContacto.Location = new Point(12, 359);
            this.btnNovoContacto.Name = "btnNovoContacto";
            this.btnNovoContacto.Size = new Size(81, 22);
            this.btnNovoContacto.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl6;
            this.btnNovoContacto.TabIndex = 5;
            this.btnNovoContacto.Text = "Novo";
            this.btnNovoContacto.Click += new EventHandler(this.btnNovoContacto_Click);
            // 
            // listViewContacto
            // 
            this.listViewContacto.BackColor = SystemColors.ButtonShadow;
            this.listViewContacto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[3]
{
        this.columnHeader6,
        this.columnHeader7,
        this.columnHeader24
});
            this.listViewContacto.FullRowSelect = true;
            this.listViewContacto.HideSelection = false;
            this.listViewContacto.Location = new Point(12, 12);
            this.listViewContacto.Name = "listViewContacto";
            this.listViewContacto.Size = new Size(783, 343);
            this.listViewContacto.TabIndex = 4;
            this.listViewContacto.UseCompatibleStateImageBehavior = false;
            this.listViewContacto.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Tipo";
            this.columnHeader6.Width = 187;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Descricação";
            this.columnHeader7.Width = 537;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "id_contacto";
            this.columnHeader24.Width = 0;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[5]
{
        (BaseLayoutItem) this.layoutControlItem25,
        (BaseLayoutItem) this.layoutControlItem26,
        (BaseLayoutItem) this.layoutControlItem27,
        (BaseLayoutItem) this.layoutControlItem43,
        (BaseLayoutItem) this.emptySpaceItem3
});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new Size(807, 393);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = (System.Windows.Forms.Control)this.listViewContacto;
            this.layoutControlItem25.Location = new Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new Size(787, 347);
            this.layoutControlItem25.TextSize = new Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = (System.Windows.Forms.Control)this.btnNovoContacto;
            this.layoutControlItem26.Location = new Point(0, 347);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new Size(85, 26);
            this.layoutControlItem26.TextSize = new Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = (System.Windows.Forms.Control)this.btnEliminarContacto;
            this.layoutControlItem27.Location = new Point(85, 347);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new Size(92, 26);
            this.layoutControlItem27.TextSize = new Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = (System.Windows.Forms.Control)this.btnCancelarContacto;
            this.layoutControlItem43.Location = new Point(684, 347);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new Size(103, 26);
            this.layoutControlItem43.TextSize = new Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new Point(177, 347);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(507, 26);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add((System.Windows.Forms.Control)this.layoutControl7);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new Size(807, 393);
            this.xtraTabPage5.Text = "Contas Bancárias";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add((System.Windows.Forms.Control)this.layoutControl13);
            this.layoutControl7.Controls.Add((System.Windows.Forms.Control)this.simpleButton4);
            this.layoutControl7.Controls.Add((System.Windows.Forms.Control)this.btnNovoContabancaria);
            this.layoutControl7.Controls.Add((System.Windows.Forms.Control)this.listViewContaBancaria);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup6;
            this.layoutControl7.Size = new Size(807, 393);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // layoutControl13
            // 
            this.layoutControl13.Location = new Point(201, 359);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup12;
            this.layoutControl13.Size = new Size(594, 22);
            this.layoutControl13.TabIndex = 7;
            this.layoutControl13.Text = "layoutControl13";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new Size(594, 22);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new Point(108, 359);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(89, 22);
            this.simpleButton4.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            this.simpleButton4.TabIndex = 6;
            this.simpleButton4.Text = "Eliminar";
            // 
            // btnNovoContabancaria
            // 
            this.btnNovoContabancaria.Location = new Point(12, 359);
            this.btnNovoContabancaria.Name = "btnNovoContabancaria";
            this.btnNovoContabancaria.Size = new Size(92, 22);
            this.btnNovoContabancaria.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl7;
            this.btnNovoContabancaria.TabIndex = 5;
            this.btnNovoContabancaria.Text = "Novo";
            // 
            // listViewContaBancaria
            // 
            this.listViewContaBancaria.BackColor = SystemColors.ButtonShadow;
            this.listViewContaBancaria.Columns.AddRange(new System.Windows.Forms.ColumnHeader[5]
{
        this.columnHeader8,
        this.columnHeader9,
        this.columnHeader10,
        this.columnHeader11,
        this.columnHeader12
});
            this.listViewContaBancaria.HideSelection = false;
            this.listViewContaBancaria.Location = new Point(12, 12);
            this.listViewContaBancaria.Name = "listViewContaBancaria";
            this.listViewContaBancaria.Size = new Size(783, 343);
            this.listViewContaBancaria.TabIndex = 4;
            this.listViewContaBancaria.UseCompatibleStateImageBehavior = false;
            this.listViewContaBancaria.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Banco";
            this.columnHeader8.Width = 166;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Número";
            this.columnHeader9.Width = 106;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Natureza";
            this.columnHeader10.Width = 128;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Sequencia";
            this.columnHeader11.Width = 149;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Iban";
            this.columnHeader12.Width = 141;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[4]
{
        (BaseLayoutItem) this.layoutControlItem29,
        (BaseLayoutItem) this.layoutControlItem30,
        (BaseLayoutItem) this.layoutControlItem31,
        (BaseLayoutItem) this.layoutControlItem32
});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new Size(807, 393);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = (System.Windows.Forms.Control)this.listViewContaBancaria;
            this.layoutControlItem29.Location = new Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new Size(787, 347);
            this.layoutControlItem29.TextSize = new Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = (System.Windows.Forms.Control)this.btnNovoContabancaria;
            this.layoutControlItem30.Location = new Point(0, 347);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new Size(96, 26);
            this.layoutControlItem30.TextSize = new Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = (System.Windows.Forms.Control)this.simpleButton4;
            this.layoutControlItem31.Location = new Point(96, 347);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new Size(93, 26);
            this.layoutControlItem31.TextSize = new Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = (System.Windows.Forms.Control)this.layoutControl13;
            this.layoutControlItem32.Location = new Point(189, 347);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new Size(598, 26);
            this.layoutControlItem32.TextSize = new Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add((System.Windows.Forms.Control)this.layoutControl8);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new Size(807, 393);
            this.xtraTabPage6.Text = "Outras Morada";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add((System.Windows.Forms.Control)this.btnCancelarMorada);
            this.layoutControl8.Controls.Add((System.Windows.Forms.Control)this.btnEliminarMorada);
            this.layoutControl8.Controls.Add((System.Windows.Forms.Control)this.btnNovoMorada);
            this.layoutControl8.Controls.Add((System.Windows.Forms.Control)this.listViewMorada);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup7;
            this.layoutControl8.Size = new Size(807, 393);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // btnCancelarMorada
            // 
            this.btnCancelarMorada.Location = new Point(715, 359);
            this.btnCancelarMorada.Name = "btnCancelarMorada";
            this.btnCancelarMorada.Size = new Size(80, 22);
            this.btnCancelarMorada.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl8;
            this.btnCancelarMorada.TabIndex = 7;
            this.btnCancelarMorada.Text = "Cancelar";
            this.btnCancelarMorada.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnEliminarMorada
            // 
            this.btnEliminarMorada.Location = new Point(97, 359);
            this.btnEliminarMorada.Name = "btnEliminarMorada";
            this.btnEliminarMorada.Size = new Size(80, 22);
            this.btnEliminarMorada.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl8;
            this.btnEliminarMorada.TabIndex = 6;
            this.btnEliminarMorada.Text = "Eliminar";
            this.btnEliminarMorada.Click += new EventHandler(this.btnEliminarMorada_Click);
            // 
            // btnNovoMorada
            // 
            this.btnNovoMorada.Location = new Point(12, 359);
            this.btnNovoMorada.Name = "btnNovoMorada";
            this.btnNovoMorada.Size = new Size(81, 22);
            this.btnNovoMorada.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl8;
            this.btnNovoMorada.TabIndex = 5;
            this.btnNovoMorada.Text = "Novo";
            this.btnNovoMorada.Click += new EventHandler(this.btnNovoMorada_Click);
            // 
            // listViewMorada
            // 
            this.listViewMorada.BackColor = SystemColors.ButtonShadow;
            this.listViewMorada.Columns.AddRange(new System.Windows.Forms.ColumnHeader[5]
{
        this.columnHeader14,
        this.columnHeader15,
        this.columnHeader16,
        this.columnHeader17,
        this.columnHeader13
});
            this.listViewMorada.FullRowSelect = true;
            this.listViewMorada.HideSelection = false;
            this.listViewMorada.Location = new Point(12, 12);
            this.listViewMorada.Name = "listViewMorada";
            this.listViewMorada.Size = new Size(783, 343);
            this.listViewMorada.TabIndex = 4;
            this.listViewMorada.UseCompatibleStateImageBehavior = false;
            this.listViewMorada.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Cidade";
            this.columnHeader14.Width = 178;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Rua";
            this.columnHeader15.Width = 261;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Edifício";
            this.columnHeader16.Width = 129;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Código Postal";
            this.columnHeader17.Width = 156;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "id_morada";
            this.columnHeader13.Width = 0;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[5]
{
        (BaseLayoutItem) this.layoutControlItem33,
        (BaseLayoutItem) this.layoutControlItem41,
        (BaseLayoutItem) this.layoutControlItem42,
        (BaseLayoutItem) this.layoutControlItem46,
        (BaseLayoutItem) this.emptySpaceItem2
});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new Size(807, 393);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = (System.Windows.Forms.Control)this.listViewMorada;
            this.layoutControlItem33.Location = new Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new Size(787, 347);
            this.layoutControlItem33.TextSize = new Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = (System.Windows.Forms.Control)this.btnNovoMorada;
            this.layoutControlItem41.Location = new Point(0, 347);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new Size(85, 26);
            this.layoutControlItem41.TextSize = new Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = (System.Windows.Forms.Control)this.btnEliminarMorada;
            this.layoutControlItem42.Location = new Point(85, 347);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new Size(84, 26);
            this.layoutControlItem42.TextSize = new Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = (System.Windows.Forms.Control)this.btnCancelarMorada;
            this.layoutControlItem46.Location = new Point(703, 347);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new Size(84, 26);
            this.layoutControlItem46.TextSize = new Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new Point(169, 347);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(534, 26);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add((System.Windows.Forms.Control)this.layoutControl9);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new Size(807, 393);
            this.xtraTabPage7.Text = "Conta Corrente";
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add((System.Windows.Forms.Control)this.txtSaldo);
            this.layoutControl9.Controls.Add((System.Windows.Forms.Control)this.layoutControl15);
            this.layoutControl9.Controls.Add((System.Windows.Forms.Control)this.layoutControl14);
            this.layoutControl9.Controls.Add((System.Windows.Forms.Control)this.dtInicio);
            this.layoutControl9.Controls.Add((System.Windows.Forms.Control)this.dtTermino);
            this.layoutControl9.Controls.Add((System.Windows.Forms.Control)this.listViewContaCorrente);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup8;
            this.layoutControl9.Size = new Size(807, 393);
            this.layoutControl9.TabIndex = 0;
            this.layoutControl9.Text = "layoutControl9";
            // 
            // txtSaldo
            // 
            this.txtSaldo.Enabled = false;
            this.txtSaldo.Location = new Point(642, 361);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSaldo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSaldo.Size = new Size(153, 20);
            this.txtSaldo.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl9;
            this.txtSaldo.TabIndex = 10;
            // 
            // layoutControl15
            // 
            this.layoutControl15.Location = new Point(12, 361);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup14;
            this.layoutControl15.Size = new Size(543, 20);
            this.layoutControl15.TabIndex = 9;
            this.layoutControl15.Text = "layoutControl15";
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new Size(543, 20);
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControl14
            // 
            this.layoutControl14.Location = new Point(12, 12);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup13;
            this.layoutControl14.Size = new Size(285, 20);
            this.layoutControl14.TabIndex = 7;
            this.layoutControl14.Text = "layoutControl14";
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new Size(285, 20);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // dtInicio
            // 
            this.dtInicio.EditValue = null;
            this.dtInicio.Location = new Point(384, 12);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
            this.dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
            this.dtInicio.Size = new Size(159, 20);
            this.dtInicio.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl9;
            this.dtInicio.TabIndex = 6;
            this.dtInicio.EditValueChanged += new EventHandler(this.dtInicio_EditValueChanged);
            // 
            // dtTermino
            // 
            this.dtTermino.EditValue = null;
            this.dtTermino.Location = new Point(630, 12);
            this.dtTermino.Name = "dtTermino";
            this.dtTermino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
            this.dtTermino.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
{
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
});
            this.dtTermino.Size = new Size(165, 20);
            this.dtTermino.StyleController = (DevExpress.XtraEditors.IStyleController)this.layoutControl9;
            this.dtTermino.TabIndex = 5;
            this.dtTermino.EditValueChanged += new EventHandler(this.dtTermino_EditValueChanged);
            // 
            // listViewContaCorrente
            // 
            this.listViewContaCorrente.BackColor = SystemColors.ActiveCaption;
            this.listViewContaCorrente.Columns.AddRange(new System.Windows.Forms.ColumnHeader[6]
{
        this.columnHeader18,
        this.columnHeader19,
        this.columnHeader20,
        this.columnHeader21,
        this.columnHeader22,
        this.columnHeader23
});
            this.listViewContaCorrente.FullRowSelect = true;
            this.listViewContaCorrente.HideSelection = false;
            this.listViewContaCorrente.Location = new Point(12, 36);
            this.listViewContaCorrente.Name = "listViewContaCorrente";
            this.listViewContaCorrente.Size = new Size(783, 321);
            this.listViewContaCorrente.TabIndex = 4;
            this.listViewContaCorrente.UseCompatibleStateImageBehavior = false;
            this.listViewContaCorrente.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Data";
            this.columnHeader18.Width = 130;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Hora";
            this.columnHeader19.Width = 120;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Pagamento";
            this.columnHeader20.Width = 134;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Tipo";
            this.columnHeader21.Width = 83;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Valor";
            this.columnHeader22.TextAlign = HorizontalAlignment.Right;
            this.columnHeader22.Width = 102;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Utilizador";
            this.columnHeader23.Width = 154;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new BaseLayoutItem[6]
{
        (BaseLayoutItem) this.layoutControlItem34,
        (BaseLayoutItem) this.layoutControlItem35,
        (BaseLayoutItem) this.layoutControlItem36,
        (BaseLayoutItem) this.layoutControlItem37,
        (BaseLayoutItem) this.layoutControlItem39,
        (BaseLayoutItem) this.layoutControlItem47
});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new Size(807, 393);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = (System.Windows.Forms.Control)this.listViewContaCorrente;
            this.layoutControlItem34.Location = new Point(0, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new Size(787, 325);
            this.layoutControlItem34.TextSize = new Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = (System.Windows.Forms.Control)this.dtTermino;
            this.layoutControlItem35.Location = new Point(535, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new Size(252, 24);
            this.layoutControlItem35.Text = "Data de Termino";
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = (System.Windows.Forms.Control)this.dtInicio;
            this.layoutControlItem36.Location = new Point(289, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new Size(246, 24);
            this.layoutControlItem36.Text = "Data de Início";
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = (System.Windows.Forms.Control)this.layoutControl14;
            this.layoutControlItem37.Location = new Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new Size(289, 24);
            this.layoutControlItem37.TextSize = new Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = (System.Windows.Forms.Control)this.layoutControl15;
            this.layoutControlItem39.Location = new Point(0, 349);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new Size(547, 24);
            this.layoutControlItem39.TextSize = new Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = (System.Windows.Forms.Control)this.txtSaldo;
            this.layoutControlItem47.Location = new Point(547, 349);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new Size(240, 24);
            this.layoutControlItem47.Text = "Saldo:";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add((System.Windows.Forms.Control)this.label64);
            this.xtraTabPage8.Controls.Add((System.Windows.Forms.Control)this.btnCliente);
            this.xtraTabPage8.Controls.Add((System.Windows.Forms.Control)this.txtCliente);
            this.xtraTabPage8.Controls.Add((System.Windows.Forms.Control)this.cbxCliente);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new Size(807, 393);
            this.xtraTabPage8.Text = "Configurar Contabilidade";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new Point(19, 18);
            this.label64.Name = "label64";
            this.label64.Size = new Size(44, 13);
            this.label64.TabIndex = 200;
            this.label64.Text = "Cliente:";
            // 
            // btnCliente
            // 
            this.btnCliente.Location = new Point(322, 11);
            this.btnCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new Size(120, 24);
            this.btnCliente.TabIndex = 198;
            this.btnCliente.Text = "Asocia Conta";
            this.btnCliente.Click += new EventHandler(this.btnCliente_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new Point(247, 13);
            this.txtCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new Size(69, 20);
            this.txtCliente.TabIndex = 197;
            // 
            // cbxCliente
            // 
            this.cbxCliente.EditValue = "";
            this.cbxCliente.Enabled = false;
            this.cbxCliente.Location = new Point(71, 13);
            this.cbxCliente.Name = "cbxCliente";
            this.cbxCliente.Size = new Size(170, 20);
            this.cbxCliente.TabIndex = 199;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new BaseLayoutItem[1]
{
        (BaseLayoutItem) this.layoutControlItem1
});
            this.layoutControlGroup18.Name = "Root";
            this.layoutControlGroup18.Size = new Size(833, 440);
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = (System.Windows.Forms.Control)this.xtraTabControl1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(813, 420);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new Font("Tahoma", 10F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = (Image)resources.GetObject("btnFechar.ImageOptions.Image");
            this.btnFechar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnFechar.Location = new Point(85, 8);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new Size(50, 51);
            this.btnFechar.TabIndex = 19;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // frm_CadEntidade
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(1188, 640);
            this.Controls.Add((System.Windows.Forms.Control)this.groupControl);
            this.Controls.Add((System.Windows.Forms.Control)this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_CadEntidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entidades";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_CadFornecedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).EndInit();
            this.layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtidentificador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescontoG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checImposto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtimposto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdificio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEntidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNacionalidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Nasc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDiasVEncimentoFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCartao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDebito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTermino.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTermino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            this.xtraTabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
