namespace Brariro.Armazem
{
    partial class frm_CadFornecedor
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CadFornecedor));
            label1 = new System.Windows.Forms.Label();
            groupControl = new DevExpress.XtraEditors.GroupControl();
            btnGravar = new DevExpress.XtraEditors.SimpleButton();
            layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            btnCliente = new DevExpress.XtraEditors.SimpleButton();
            txtCliente = new DevExpress.XtraEditors.TextEdit();
            cbxCliente = new DevExpress.XtraEditors.TextEdit();
            label64 = new System.Windows.Forms.Label();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            btnAO = new DevExpress.XtraEditors.SimpleButton();
            btnMorada = new DevExpress.XtraEditors.SimpleButton();
            btnContacto = new DevExpress.XtraEditors.SimpleButton();
            txtEdificio = new DevExpress.XtraEditors.TextEdit();
            txtRua = new DevExpress.XtraEditors.TextEdit();
            txtCidade = new DevExpress.XtraEditors.TextEdit();
            txtContacto = new DevExpress.XtraEditors.TextEdit();
            cbxEntidade = new DevExpress.XtraEditors.LookUpEdit();
            txtNome = new DevExpress.XtraEditors.TextEdit();
            txtIdentificacao = new DevExpress.XtraEditors.TextEdit();
            txtNacionalidade = new DevExpress.XtraEditors.TextEdit();
            btnImagem = new DevExpress.XtraEditors.SimpleButton();
            dt_Nasc = new DevExpress.XtraEditors.DateEdit();
            btn_PequisarNacionalidade = new DevExpress.XtraEditors.SimpleButton();
            pic = new System.Windows.Forms.PictureBox();
            spinDiasVEncimentoFactura = new DevExpress.XtraEditors.SpinEdit();
            cbx_Regime = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            btnEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            btnNovoDocumento = new DevExpress.XtraEditors.SimpleButton();
            listDocumento = new System.Windows.Forms.ListView();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            btnCancelarContacto = new DevExpress.XtraEditors.SimpleButton();
            btnEliminarContacto = new DevExpress.XtraEditors.SimpleButton();
            btnNovoContacto = new DevExpress.XtraEditors.SimpleButton();
            listViewContacto = new System.Windows.Forms.ListView();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader24 = new System.Windows.Forms.ColumnHeader();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            btnNovoContabancaria = new DevExpress.XtraEditors.SimpleButton();
            listViewContaBancaria = new System.Windows.Forms.ListView();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            columnHeader11 = new System.Windows.Forms.ColumnHeader();
            columnHeader12 = new System.Windows.Forms.ColumnHeader();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            btnCancelarMorada = new DevExpress.XtraEditors.SimpleButton();
            btnEliminarMorada = new DevExpress.XtraEditors.SimpleButton();
            btnNovoMorada = new DevExpress.XtraEditors.SimpleButton();
            listViewMorada = new System.Windows.Forms.ListView();
            columnHeader14 = new System.Windows.Forms.ColumnHeader();
            columnHeader15 = new System.Windows.Forms.ColumnHeader();
            columnHeader16 = new System.Windows.Forms.ColumnHeader();
            columnHeader17 = new System.Windows.Forms.ColumnHeader();
            columnHeader13 = new System.Windows.Forms.ColumnHeader();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            txtSaldo = new DevExpress.XtraEditors.TextEdit();
            layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            dtInicio = new DevExpress.XtraEditors.DateEdit();
            dtTermino = new DevExpress.XtraEditors.DateEdit();
            listViewContaCorrente = new System.Windows.Forms.ListView();
            columnHeader18 = new System.Windows.Forms.ColumnHeader();
            columnHeader19 = new System.Windows.Forms.ColumnHeader();
            columnHeader20 = new System.Windows.Forms.ColumnHeader();
            columnHeader21 = new System.Windows.Forms.ColumnHeader();
            columnHeader22 = new System.Windows.Forms.ColumnHeader();
            columnHeader23 = new System.Windows.Forms.ColumnHeader();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            btnBuscarFornecedor = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)groupControl).BeginInit();
            groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl17).BeginInit();
            layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxCliente.Properties).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtEdificio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRua.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCidade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtContacto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxEntidade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIdentificacao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNacionalidade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_Nasc.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_Nasc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinDiasVEncimentoFactura.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbx_Regime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem45).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem38).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem48).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl6).BeginInit();
            layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl7).BeginInit();
            layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
            xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl8).BeginInit();
            layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem41).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem46).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl9).BeginInit();
            layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSaldo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInicio.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInicio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtTermino.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtTermino.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem47).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(-2, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(1203, 27);
            label1.TabIndex = 2;
            label1.Text = "FORNECEDOR";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1.Click += label1_Click;
            // 
            // groupControl
            // 
            groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl.AppearanceCaption.Options.UseFont = true;
            groupControl.Controls.Add(btnGravar);
            groupControl.Controls.Add(layoutControl17);
            groupControl.Controls.Add(btnFechar);
            groupControl.Location = new System.Drawing.Point(215, 92);
            groupControl.Name = "groupControl";
            groupControl.Size = new System.Drawing.Size(783, 398);
            groupControl.TabIndex = 13;
            // 
            // btnGravar
            // 
            btnGravar.AccessibleName = "var";
            btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            btnGravar.Appearance.Options.UseFont = true;
            btnGravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnGravar.ImageOptions.Image");
            btnGravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnGravar.Location = new System.Drawing.Point(7, 8);
            btnGravar.Name = "btnGravar";
            btnGravar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnGravar.Size = new System.Drawing.Size(61, 51);
            btnGravar.TabIndex = 23;
            btnGravar.Text = "Gravar";
            btnGravar.Click += btnGravar_Click;
            // 
            // layoutControl17
            // 
            layoutControl17.Controls.Add(xtraTabControl1);
            layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl17.Location = new System.Drawing.Point(2, 59);
            layoutControl17.Name = "layoutControl17";
            layoutControl17.Root = layoutControlGroup18;
            layoutControl17.Size = new System.Drawing.Size(779, 337);
            layoutControl17.TabIndex = 20;
            layoutControl17.Text = "layoutControl17";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new System.Drawing.Point(11, 10);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(757, 317);
            xtraTabControl1.TabIndex = 6;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage3, xtraTabPage4, xtraTabPage5, xtraTabPage6, xtraTabPage7, xtraTabPage8 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(layoutControl2);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(755, 292);
            xtraTabPage1.Text = "Dados Pessoais";
            // 
            // xtraTabPage8
            // 
            xtraTabPage8.Controls.Add(label64);
            xtraTabPage8.Controls.Add(btnCliente);
            xtraTabPage8.Controls.Add(txtCliente);
            xtraTabPage8.Controls.Add(cbxCliente);
            xtraTabPage8.Name = "xtraTabPage8";
            xtraTabPage8.Size = new System.Drawing.Size(755, 286);
            xtraTabPage8.Text = "Configurar Contabilidade";
            // 
            // btnCliente
            // 
            btnCliente.Location = new System.Drawing.Point(322, 11);
            btnCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnCliente.Name = "btnCliente";
            btnCliente.Size = new System.Drawing.Size(120, 24);
            btnCliente.TabIndex = 198;
            btnCliente.Text = "Asocia Conta";
            btnCliente.Click += btnCliente_Click;
            // 
            // txtCliente
            // 
            txtCliente.Enabled = false;
            txtCliente.Location = new System.Drawing.Point(247, 13);
            txtCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new System.Drawing.Size(69, 20);
            txtCliente.TabIndex = 197;
            // 
            // cbxCliente
            // 
            cbxCliente.EditValue = "";
            cbxCliente.Enabled = false;
            cbxCliente.Location = new System.Drawing.Point(90, 13);
            cbxCliente.Name = "cbxCliente";
            cbxCliente.Size = new System.Drawing.Size(151, 20);
            cbxCliente.TabIndex = 199;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(19, 18);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(65, 13);
            label64.TabIndex = 200;
            label64.Text = "Fornecedor:";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(btnBuscarFornecedor);
            layoutControl2.Controls.Add(btnAO);
            layoutControl2.Controls.Add(btnMorada);
            layoutControl2.Controls.Add(btnContacto);
            layoutControl2.Controls.Add(txtEdificio);
            layoutControl2.Controls.Add(txtRua);
            layoutControl2.Controls.Add(txtCidade);
            layoutControl2.Controls.Add(txtContacto);
            layoutControl2.Controls.Add(cbxEntidade);
            layoutControl2.Controls.Add(txtNome);
            layoutControl2.Controls.Add(txtIdentificacao);
            layoutControl2.Controls.Add(txtNacionalidade);
            layoutControl2.Controls.Add(btnImagem);
            layoutControl2.Controls.Add(dt_Nasc);
            layoutControl2.Controls.Add(btn_PequisarNacionalidade);
            layoutControl2.Controls.Add(pic);
            layoutControl2.Controls.Add(spinDiasVEncimentoFactura);
            layoutControl2.Controls.Add(cbx_Regime);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(755, 292);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // btnAO
            // 
            btnAO.Location = new System.Drawing.Point(405, 84);
            btnAO.Name = "btnAO";
            btnAO.Size = new System.Drawing.Size(24, 22);
            btnAO.StyleController = layoutControl2;
            btnAO.TabIndex = 53;
            btnAO.Text = "AO";
            btnAO.Click += btnAO_Click;
            // 
            // btnMorada
            // 
            btnMorada.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnMorada.ImageOptions.Image");
            btnMorada.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnMorada.Location = new System.Drawing.Point(434, 160);
            btnMorada.Name = "btnMorada";
            btnMorada.Size = new System.Drawing.Size(76, 22);
            btnMorada.StyleController = layoutControl2;
            btnMorada.TabIndex = 52;
            btnMorada.Click += btnMorada_Click;
            // 
            // btnContacto
            // 
            btnContacto.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnContacto.ImageOptions.Image");
            btnContacto.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnContacto.Location = new System.Drawing.Point(434, 134);
            btnContacto.Name = "btnContacto";
            btnContacto.Size = new System.Drawing.Size(76, 22);
            btnContacto.StyleController = layoutControl2;
            btnContacto.TabIndex = 51;
            btnContacto.Click += btnContacto_Click;
            // 
            // txtEdificio
            // 
            txtEdificio.Location = new System.Drawing.Point(129, 208);
            txtEdificio.Name = "txtEdificio";
            txtEdificio.Size = new System.Drawing.Size(301, 20);
            txtEdificio.StyleController = layoutControl2;
            txtEdificio.TabIndex = 49;
            // 
            // txtRua
            // 
            txtRua.Location = new System.Drawing.Point(129, 184);
            txtRua.Name = "txtRua";
            txtRua.Size = new System.Drawing.Size(301, 20);
            txtRua.StyleController = layoutControl2;
            txtRua.TabIndex = 48;
            // 
            // txtCidade
            // 
            txtCidade.Location = new System.Drawing.Point(129, 160);
            txtCidade.Name = "txtCidade";
            txtCidade.Size = new System.Drawing.Size(301, 20);
            txtCidade.StyleController = layoutControl2;
            txtCidade.TabIndex = 47;
            // 
            // txtContacto
            // 
            txtContacto.Location = new System.Drawing.Point(129, 134);
            txtContacto.Name = "txtContacto";
            txtContacto.Size = new System.Drawing.Size(301, 20);
            txtContacto.StyleController = layoutControl2;
            txtContacto.TabIndex = 46;
            txtContacto.EditValueChanged += txtContacto_EditValueChanged;
            txtContacto.KeyPress += txtContacto_KeyPress;
            // 
            // cbxEntidade
            // 
            cbxEntidade.Location = new System.Drawing.Point(129, 36);
            cbxEntidade.Name = "cbxEntidade";
            cbxEntidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxEntidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Entidade", "Entidade", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            cbxEntidade.Properties.NullText = "--Selecionar--";
            cbxEntidade.Size = new System.Drawing.Size(381, 20);
            cbxEntidade.StyleController = layoutControl2;
            cbxEntidade.TabIndex = 41;
            cbxEntidade.EditValueChanged += cbxEntidade_EditValueChanged;
            // 
            // txtNome
            // 
            txtNome.Location = new System.Drawing.Point(129, 10);
            txtNome.Name = "txtNome";
            txtNome.Size = new System.Drawing.Size(349, 20);
            txtNome.StyleController = layoutControl2;
            txtNome.TabIndex = 36;
            // 
            // txtIdentificacao
            // 
            txtIdentificacao.Location = new System.Drawing.Point(129, 60);
            txtIdentificacao.Name = "txtIdentificacao";
            txtIdentificacao.Properties.MaxLength = 14;
            txtIdentificacao.Size = new System.Drawing.Size(381, 20);
            txtIdentificacao.StyleController = layoutControl2;
            txtIdentificacao.TabIndex = 35;
            txtIdentificacao.EditValueChanged += txtIdentificacao_EditValueChanged;
            // 
            // txtNacionalidade
            // 
            txtNacionalidade.Enabled = false;
            txtNacionalidade.Location = new System.Drawing.Point(129, 84);
            txtNacionalidade.Name = "txtNacionalidade";
            txtNacionalidade.Size = new System.Drawing.Size(272, 20);
            txtNacionalidade.StyleController = layoutControl2;
            txtNacionalidade.TabIndex = 33;
            // 
            // btnImagem
            // 
            btnImagem.Location = new System.Drawing.Point(514, 184);
            btnImagem.Name = "btnImagem";
            btnImagem.Size = new System.Drawing.Size(230, 22);
            btnImagem.StyleController = layoutControl2;
            btnImagem.TabIndex = 26;
            btnImagem.Text = "Carregar Imagem";
            btnImagem.Click += btnImagem_Click;
            // 
            // dt_Nasc
            // 
            dt_Nasc.EditValue = null;
            dt_Nasc.Location = new System.Drawing.Point(129, 232);
            dt_Nasc.Name = "dt_Nasc";
            dt_Nasc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_Nasc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_Nasc.Size = new System.Drawing.Size(301, 20);
            dt_Nasc.StyleController = layoutControl2;
            dt_Nasc.TabIndex = 22;
            // 
            // btn_PequisarNacionalidade
            // 
            btn_PequisarNacionalidade.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_PequisarNacionalidade.ImageOptions.Image");
            btn_PequisarNacionalidade.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btn_PequisarNacionalidade.Location = new System.Drawing.Point(433, 84);
            btn_PequisarNacionalidade.Name = "btn_PequisarNacionalidade";
            btn_PequisarNacionalidade.Size = new System.Drawing.Size(77, 22);
            btn_PequisarNacionalidade.StyleController = layoutControl2;
            btn_PequisarNacionalidade.TabIndex = 17;
            btn_PequisarNacionalidade.Text = "Buscar";
            btn_PequisarNacionalidade.Click += btn_PequisarNacionalidade_Click;
            // 
            // pic
            // 
            pic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pic.Image = (System.Drawing.Image)resources.GetObject("pic.Image");
            pic.Location = new System.Drawing.Point(514, 10);
            pic.Name = "pic";
            pic.Size = new System.Drawing.Size(230, 170);
            pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pic.TabIndex = 7;
            pic.TabStop = false;
            pic.Click += pic_Click;
            // 
            // spinDiasVEncimentoFactura
            // 
            spinDiasVEncimentoFactura.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinDiasVEncimentoFactura.Location = new System.Drawing.Point(129, 256);
            spinDiasVEncimentoFactura.Name = "spinDiasVEncimentoFactura";
            spinDiasVEncimentoFactura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinDiasVEncimentoFactura.Properties.MaxValue = new decimal(new int[] { 60, 0, 0, 0 });
            spinDiasVEncimentoFactura.Size = new System.Drawing.Size(301, 20);
            spinDiasVEncimentoFactura.StyleController = layoutControl2;
            spinDiasVEncimentoFactura.TabIndex = 54;
            // 
            // cbx_Regime
            // 
            cbx_Regime.Location = new System.Drawing.Point(129, 110);
            cbx_Regime.Name = "cbx_Regime";
            cbx_Regime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbx_Regime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_REGIME", "Código", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "Regime", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            cbx_Regime.Properties.NullText = "--Selecionar--";
            cbx_Regime.Size = new System.Drawing.Size(381, 20);
            cbx_Regime.StyleController = layoutControl2;
            cbx_Regime.TabIndex = 55;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem14, layoutControlItem5, layoutControlItem9, layoutControlItem10, layoutControlItem13, layoutControlItem45, emptySpaceItem1, layoutControlItem4, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem40, layoutControlItem44, layoutControlItem28, layoutControlItem38, emptySpaceItem4, layoutControlItem48, layoutControlItem12, layoutControlItem2 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(755, 292);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = pic;
            layoutControlItem3.Location = new System.Drawing.Point(503, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(234, 174);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = btn_PequisarNacionalidade;
            layoutControlItem14.Location = new System.Drawing.Point(422, 74);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(81, 26);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnImagem;
            layoutControlItem5.Location = new System.Drawing.Point(503, 174);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(234, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtNacionalidade;
            layoutControlItem9.Location = new System.Drawing.Point(0, 74);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(394, 26);
            layoutControlItem9.Text = "Nacionalidade";
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = txtIdentificacao;
            layoutControlItem10.Location = new System.Drawing.Point(0, 50);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(503, 24);
            layoutControlItem10.Text = "Nif Ou BI";
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = txtNome;
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(471, 26);
            layoutControlItem13.Text = "Nome";
            // 
            // layoutControlItem45
            // 
            layoutControlItem45.Control = cbxEntidade;
            layoutControlItem45.Location = new System.Drawing.Point(0, 26);
            layoutControlItem45.Name = "layoutControlItem45";
            layoutControlItem45.Size = new System.Drawing.Size(503, 24);
            layoutControlItem45.Text = "Entidade";
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(503, 200);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(234, 46);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtContacto;
            layoutControlItem4.Location = new System.Drawing.Point(0, 124);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(423, 26);
            layoutControlItem4.Text = "Contacto";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtCidade;
            layoutControlItem6.Location = new System.Drawing.Point(0, 150);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(423, 24);
            layoutControlItem6.Text = "Cidade";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtRua;
            layoutControlItem7.Location = new System.Drawing.Point(0, 174);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(423, 24);
            layoutControlItem7.Text = "Rua:";
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtEdificio;
            layoutControlItem8.Location = new System.Drawing.Point(0, 198);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(423, 24);
            layoutControlItem8.Text = "Edifício";
            // 
            // layoutControlItem40
            // 
            layoutControlItem40.Control = btnContacto;
            layoutControlItem40.Location = new System.Drawing.Point(423, 124);
            layoutControlItem40.Name = "layoutControlItem40";
            layoutControlItem40.Size = new System.Drawing.Size(80, 26);
            layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            layoutControlItem44.Control = btnMorada;
            layoutControlItem44.Location = new System.Drawing.Point(423, 150);
            layoutControlItem44.Name = "layoutControlItem44";
            layoutControlItem44.Size = new System.Drawing.Size(80, 96);
            layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.Control = btnAO;
            layoutControlItem28.Location = new System.Drawing.Point(394, 74);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new System.Drawing.Size(28, 26);
            layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            layoutControlItem38.Control = spinDiasVEncimentoFactura;
            layoutControlItem38.Location = new System.Drawing.Point(0, 246);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.Size = new System.Drawing.Size(423, 30);
            layoutControlItem38.Text = "Dias Venci de Facturas";
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(423, 246);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(314, 30);
            // 
            // layoutControlItem48
            // 
            layoutControlItem48.Control = cbx_Regime;
            layoutControlItem48.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem48.CustomizationFormText = "Regime";
            layoutControlItem48.Location = new System.Drawing.Point(0, 100);
            layoutControlItem48.Name = "layoutControlItem48";
            layoutControlItem48.Size = new System.Drawing.Size(503, 24);
            layoutControlItem48.Text = "Regime";
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = dt_Nasc;
            layoutControlItem12.Location = new System.Drawing.Point(0, 222);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(423, 24);
            layoutControlItem12.Text = "Data de Nascimento";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(layoutControl5);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(755, 286);
            xtraTabPage3.Text = "Documentos";
            // 
            // layoutControl5
            // 
            layoutControl5.Controls.Add(layoutControl11);
            layoutControl5.Controls.Add(btnEliminarDocumento);
            layoutControl5.Controls.Add(btnNovoDocumento);
            layoutControl5.Controls.Add(listDocumento);
            layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl5.Location = new System.Drawing.Point(0, 0);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = layoutControlGroup4;
            layoutControl5.Size = new System.Drawing.Size(755, 286);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // layoutControl11
            // 
            layoutControl11.Location = new System.Drawing.Point(175, 254);
            layoutControl11.Name = "layoutControl11";
            layoutControl11.Root = layoutControlGroup10;
            layoutControl11.Size = new System.Drawing.Size(569, 22);
            layoutControl11.TabIndex = 7;
            layoutControl11.Text = "layoutControl11";
            // 
            // layoutControlGroup10
            // 
            layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup10.GroupBordersVisible = false;
            layoutControlGroup10.Name = "layoutControlGroup10";
            layoutControlGroup10.Size = new System.Drawing.Size(569, 22);
            layoutControlGroup10.TextVisible = false;
            // 
            // btnEliminarDocumento
            // 
            btnEliminarDocumento.Location = new System.Drawing.Point(95, 254);
            btnEliminarDocumento.Name = "btnEliminarDocumento";
            btnEliminarDocumento.Size = new System.Drawing.Size(76, 22);
            btnEliminarDocumento.StyleController = layoutControl5;
            btnEliminarDocumento.TabIndex = 6;
            btnEliminarDocumento.Text = "Eliminar";
            // 
            // btnNovoDocumento
            // 
            btnNovoDocumento.Location = new System.Drawing.Point(11, 254);
            btnNovoDocumento.Name = "btnNovoDocumento";
            btnNovoDocumento.Size = new System.Drawing.Size(80, 22);
            btnNovoDocumento.StyleController = layoutControl5;
            btnNovoDocumento.TabIndex = 5;
            btnNovoDocumento.Text = "Novo";
            // 
            // listDocumento
            // 
            listDocumento.BackColor = System.Drawing.SystemColors.ButtonShadow;
            listDocumento.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader2, columnHeader3, columnHeader4, columnHeader5 });
            listDocumento.HideSelection = false;
            listDocumento.Location = new System.Drawing.Point(11, 10);
            listDocumento.Name = "listDocumento";
            listDocumento.Size = new System.Drawing.Size(733, 240);
            listDocumento.TabIndex = 4;
            listDocumento.UseCompatibleStateImageBehavior = false;
            listDocumento.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Tipo";
            columnHeader2.Width = 214;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Número";
            columnHeader3.Width = 204;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Emissão";
            columnHeader4.Width = 138;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Validade";
            columnHeader5.Width = 137;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem21, layoutControlItem22, layoutControlItem23, layoutControlItem24 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(755, 286);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = listDocumento;
            layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(737, 244);
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = btnNovoDocumento;
            layoutControlItem22.Location = new System.Drawing.Point(0, 244);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(84, 26);
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = btnEliminarDocumento;
            layoutControlItem23.Location = new System.Drawing.Point(84, 244);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(80, 26);
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = layoutControl11;
            layoutControlItem24.Location = new System.Drawing.Point(164, 244);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(573, 26);
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(layoutControl6);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new System.Drawing.Size(755, 286);
            xtraTabPage4.Text = "Outros Contactos";
            // 
            // layoutControl6
            // 
            layoutControl6.Controls.Add(btnCancelarContacto);
            layoutControl6.Controls.Add(btnEliminarContacto);
            layoutControl6.Controls.Add(btnNovoContacto);
            layoutControl6.Controls.Add(listViewContacto);
            layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl6.Location = new System.Drawing.Point(0, 0);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.Root = layoutControlGroup5;
            layoutControl6.Size = new System.Drawing.Size(755, 286);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl6";
            // 
            // btnCancelarContacto
            // 
            btnCancelarContacto.Location = new System.Drawing.Point(652, 254);
            btnCancelarContacto.Name = "btnCancelarContacto";
            btnCancelarContacto.Size = new System.Drawing.Size(92, 22);
            btnCancelarContacto.StyleController = layoutControl6;
            btnCancelarContacto.TabIndex = 7;
            btnCancelarContacto.Text = "Cancelar";
            btnCancelarContacto.Click += btnCancelarContacto_Click;
            // 
            // btnEliminarContacto
            // 
            btnEliminarContacto.Location = new System.Drawing.Point(89, 254);
            btnEliminarContacto.Name = "btnEliminarContacto";
            btnEliminarContacto.Size = new System.Drawing.Size(84, 22);
            btnEliminarContacto.StyleController = layoutControl6;
            btnEliminarContacto.TabIndex = 6;
            btnEliminarContacto.Text = "Eliminar";
            btnEliminarContacto.Click += btnEliminarContacto_Click;
            // 
            // btnNovoContacto
            // 
            btnNovoContacto.Location = new System.Drawing.Point(11, 254);
            btnNovoContacto.Name = "btnNovoContacto";
            btnNovoContacto.Size = new System.Drawing.Size(74, 22);
            btnNovoContacto.StyleController = layoutControl6;
            btnNovoContacto.TabIndex = 5;
            btnNovoContacto.Text = "Novo";
            btnNovoContacto.Click += btnNovoContacto_Click;
            // 
            // listViewContacto
            // 
            listViewContacto.BackColor = System.Drawing.SystemColors.ButtonShadow;
            listViewContacto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader6, columnHeader7, columnHeader24 });
            listViewContacto.FullRowSelect = true;
            listViewContacto.HideSelection = false;
            listViewContacto.Location = new System.Drawing.Point(11, 10);
            listViewContacto.Name = "listViewContacto";
            listViewContacto.Size = new System.Drawing.Size(733, 240);
            listViewContacto.TabIndex = 4;
            listViewContacto.UseCompatibleStateImageBehavior = false;
            listViewContacto.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Tipo";
            columnHeader6.Width = 187;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Descricação";
            columnHeader7.Width = 537;
            // 
            // columnHeader24
            // 
            columnHeader24.Text = "id_contacto";
            columnHeader24.Width = 0;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem25, layoutControlItem26, layoutControlItem27, layoutControlItem43, emptySpaceItem3 });
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Size = new System.Drawing.Size(755, 286);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = listViewContacto;
            layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(737, 244);
            layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.Control = btnNovoContacto;
            layoutControlItem26.Location = new System.Drawing.Point(0, 244);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(78, 26);
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            layoutControlItem27.Control = btnEliminarContacto;
            layoutControlItem27.Location = new System.Drawing.Point(78, 244);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Size = new System.Drawing.Size(88, 26);
            layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            layoutControlItem43.Control = btnCancelarContacto;
            layoutControlItem43.Location = new System.Drawing.Point(641, 244);
            layoutControlItem43.Name = "layoutControlItem43";
            layoutControlItem43.Size = new System.Drawing.Size(96, 26);
            layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem43.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(166, 244);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(475, 26);
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(layoutControl7);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new System.Drawing.Size(755, 286);
            xtraTabPage5.Text = "Contas Bancárias";
            // 
            // layoutControl7
            // 
            layoutControl7.Controls.Add(layoutControl13);
            layoutControl7.Controls.Add(simpleButton4);
            layoutControl7.Controls.Add(btnNovoContabancaria);
            layoutControl7.Controls.Add(listViewContaBancaria);
            layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl7.Location = new System.Drawing.Point(0, 0);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.Root = layoutControlGroup6;
            layoutControl7.Size = new System.Drawing.Size(755, 286);
            layoutControl7.TabIndex = 0;
            layoutControl7.Text = "layoutControl7";
            // 
            // layoutControl13
            // 
            layoutControl13.Location = new System.Drawing.Point(188, 254);
            layoutControl13.Name = "layoutControl13";
            layoutControl13.Root = layoutControlGroup12;
            layoutControl13.Size = new System.Drawing.Size(556, 22);
            layoutControl13.TabIndex = 7;
            layoutControl13.Text = "layoutControl13";
            // 
            // layoutControlGroup12
            // 
            layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup12.GroupBordersVisible = false;
            layoutControlGroup12.Name = "layoutControlGroup12";
            layoutControlGroup12.Size = new System.Drawing.Size(556, 22);
            layoutControlGroup12.TextVisible = false;
            // 
            // simpleButton4
            // 
            simpleButton4.Location = new System.Drawing.Point(101, 254);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Size = new System.Drawing.Size(83, 22);
            simpleButton4.StyleController = layoutControl7;
            simpleButton4.TabIndex = 6;
            simpleButton4.Text = "Eliminar";
            // 
            // btnNovoContabancaria
            // 
            btnNovoContabancaria.Location = new System.Drawing.Point(11, 254);
            btnNovoContabancaria.Name = "btnNovoContabancaria";
            btnNovoContabancaria.Size = new System.Drawing.Size(86, 22);
            btnNovoContabancaria.StyleController = layoutControl7;
            btnNovoContabancaria.TabIndex = 5;
            btnNovoContabancaria.Text = "Novo";
            // 
            // listViewContaBancaria
            // 
            listViewContaBancaria.BackColor = System.Drawing.SystemColors.ButtonShadow;
            listViewContaBancaria.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader8, columnHeader9, columnHeader10, columnHeader11, columnHeader12 });
            listViewContaBancaria.HideSelection = false;
            listViewContaBancaria.Location = new System.Drawing.Point(11, 10);
            listViewContaBancaria.Name = "listViewContaBancaria";
            listViewContaBancaria.Size = new System.Drawing.Size(733, 240);
            listViewContaBancaria.TabIndex = 4;
            listViewContaBancaria.UseCompatibleStateImageBehavior = false;
            listViewContaBancaria.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Banco";
            columnHeader8.Width = 166;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Número";
            columnHeader9.Width = 106;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Natureza";
            columnHeader10.Width = 128;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "Sequencia";
            columnHeader11.Width = 149;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "Iban";
            columnHeader12.Width = 141;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem29, layoutControlItem30, layoutControlItem31, layoutControlItem32 });
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Size = new System.Drawing.Size(755, 286);
            layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.Control = listViewContaBancaria;
            layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(737, 244);
            layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            layoutControlItem30.Control = btnNovoContabancaria;
            layoutControlItem30.Location = new System.Drawing.Point(0, 244);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Size = new System.Drawing.Size(90, 26);
            layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.Control = simpleButton4;
            layoutControlItem31.Location = new System.Drawing.Point(90, 244);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new System.Drawing.Size(87, 26);
            layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            layoutControlItem32.Control = layoutControl13;
            layoutControlItem32.Location = new System.Drawing.Point(177, 244);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new System.Drawing.Size(560, 26);
            layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem32.TextVisible = false;
            // 
            // xtraTabPage6
            // 
            xtraTabPage6.Controls.Add(layoutControl8);
            xtraTabPage6.Name = "xtraTabPage6";
            xtraTabPage6.Size = new System.Drawing.Size(755, 286);
            xtraTabPage6.Text = "Outras Morada";
            // 
            // layoutControl8
            // 
            layoutControl8.Controls.Add(btnCancelarMorada);
            layoutControl8.Controls.Add(btnEliminarMorada);
            layoutControl8.Controls.Add(btnNovoMorada);
            layoutControl8.Controls.Add(listViewMorada);
            layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl8.Location = new System.Drawing.Point(0, 0);
            layoutControl8.Name = "layoutControl8";
            layoutControl8.Root = layoutControlGroup7;
            layoutControl8.Size = new System.Drawing.Size(755, 286);
            layoutControl8.TabIndex = 0;
            layoutControl8.Text = "layoutControl8";
            // 
            // btnCancelarMorada
            // 
            btnCancelarMorada.Location = new System.Drawing.Point(669, 254);
            btnCancelarMorada.Name = "btnCancelarMorada";
            btnCancelarMorada.Size = new System.Drawing.Size(75, 22);
            btnCancelarMorada.StyleController = layoutControl8;
            btnCancelarMorada.TabIndex = 7;
            btnCancelarMorada.Text = "Cancelar";
            btnCancelarMorada.Click += btnCancelar_Click;
            // 
            // btnEliminarMorada
            // 
            btnEliminarMorada.Location = new System.Drawing.Point(89, 254);
            btnEliminarMorada.Name = "btnEliminarMorada";
            btnEliminarMorada.Size = new System.Drawing.Size(72, 22);
            btnEliminarMorada.StyleController = layoutControl8;
            btnEliminarMorada.TabIndex = 6;
            btnEliminarMorada.Text = "Eliminar";
            btnEliminarMorada.Click += btnEliminarMorada_Click;
            // 
            // btnNovoMorada
            // 
            btnNovoMorada.Location = new System.Drawing.Point(11, 254);
            btnNovoMorada.Name = "btnNovoMorada";
            btnNovoMorada.Size = new System.Drawing.Size(74, 22);
            btnNovoMorada.StyleController = layoutControl8;
            btnNovoMorada.TabIndex = 5;
            btnNovoMorada.Text = "Novo";
            btnNovoMorada.Click += btnNovoMorada_Click;
            // 
            // listViewMorada
            // 
            listViewMorada.BackColor = System.Drawing.SystemColors.ButtonShadow;
            listViewMorada.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader14, columnHeader15, columnHeader16, columnHeader17, columnHeader13 });
            listViewMorada.FullRowSelect = true;
            listViewMorada.HideSelection = false;
            listViewMorada.Location = new System.Drawing.Point(11, 10);
            listViewMorada.Name = "listViewMorada";
            listViewMorada.Size = new System.Drawing.Size(733, 240);
            listViewMorada.TabIndex = 4;
            listViewMorada.UseCompatibleStateImageBehavior = false;
            listViewMorada.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader14
            // 
            columnHeader14.Text = "Cidade";
            columnHeader14.Width = 178;
            // 
            // columnHeader15
            // 
            columnHeader15.Text = "Rua";
            columnHeader15.Width = 261;
            // 
            // columnHeader16
            // 
            columnHeader16.Text = "Edifício";
            columnHeader16.Width = 129;
            // 
            // columnHeader17
            // 
            columnHeader17.Text = "Código Postal";
            columnHeader17.Width = 156;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "id_morada";
            columnHeader13.Width = 0;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem33, layoutControlItem41, layoutControlItem42, layoutControlItem46, emptySpaceItem2 });
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Size = new System.Drawing.Size(755, 286);
            layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            layoutControlItem33.Control = listViewMorada;
            layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new System.Drawing.Size(737, 244);
            layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            layoutControlItem41.Control = btnNovoMorada;
            layoutControlItem41.Location = new System.Drawing.Point(0, 244);
            layoutControlItem41.Name = "layoutControlItem41";
            layoutControlItem41.Size = new System.Drawing.Size(78, 26);
            layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            layoutControlItem42.Control = btnEliminarMorada;
            layoutControlItem42.Location = new System.Drawing.Point(78, 244);
            layoutControlItem42.Name = "layoutControlItem42";
            layoutControlItem42.Size = new System.Drawing.Size(76, 26);
            layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            layoutControlItem46.Control = btnCancelarMorada;
            layoutControlItem46.Location = new System.Drawing.Point(658, 244);
            layoutControlItem46.Name = "layoutControlItem46";
            layoutControlItem46.Size = new System.Drawing.Size(79, 26);
            layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem46.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(154, 244);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(504, 26);
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Controls.Add(layoutControl9);
            xtraTabPage7.Name = "xtraTabPage7";
            xtraTabPage7.Size = new System.Drawing.Size(755, 286);
            xtraTabPage7.Text = "Conta Corrente";
            // 
            // layoutControl9
            // 
            layoutControl9.Controls.Add(txtSaldo);
            layoutControl9.Controls.Add(layoutControl15);
            layoutControl9.Controls.Add(layoutControl14);
            layoutControl9.Controls.Add(dtInicio);
            layoutControl9.Controls.Add(dtTermino);
            layoutControl9.Controls.Add(listViewContaCorrente);
            layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl9.Location = new System.Drawing.Point(0, 0);
            layoutControl9.Name = "layoutControl9";
            layoutControl9.Root = layoutControlGroup8;
            layoutControl9.Size = new System.Drawing.Size(755, 286);
            layoutControl9.TabIndex = 0;
            layoutControl9.Text = "layoutControl9";
            // 
            // txtSaldo
            // 
            txtSaldo.Enabled = false;
            txtSaldo.Location = new System.Drawing.Point(612, 256);
            txtSaldo.Name = "txtSaldo";
            txtSaldo.Properties.Appearance.Options.UseTextOptions = true;
            txtSaldo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtSaldo.Size = new System.Drawing.Size(132, 20);
            txtSaldo.StyleController = layoutControl9;
            txtSaldo.TabIndex = 10;
            // 
            // layoutControl15
            // 
            layoutControl15.Location = new System.Drawing.Point(11, 256);
            layoutControl15.Name = "layoutControl15";
            layoutControl15.Root = layoutControlGroup14;
            layoutControl15.Size = new System.Drawing.Size(508, 20);
            layoutControl15.TabIndex = 9;
            layoutControl15.Text = "layoutControl15";
            // 
            // layoutControlGroup14
            // 
            layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup14.GroupBordersVisible = false;
            layoutControlGroup14.Name = "layoutControlGroup14";
            layoutControlGroup14.Size = new System.Drawing.Size(508, 20);
            layoutControlGroup14.TextVisible = false;
            // 
            // layoutControl14
            // 
            layoutControl14.Location = new System.Drawing.Point(11, 10);
            layoutControl14.Name = "layoutControl14";
            layoutControl14.Root = layoutControlGroup13;
            layoutControl14.Size = new System.Drawing.Size(266, 20);
            layoutControl14.TabIndex = 7;
            layoutControl14.Text = "layoutControl14";
            // 
            // layoutControlGroup13
            // 
            layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup13.GroupBordersVisible = false;
            layoutControlGroup13.Name = "layoutControlGroup13";
            layoutControlGroup13.Size = new System.Drawing.Size(266, 20);
            layoutControlGroup13.TextVisible = false;
            // 
            // dtInicio
            // 
            dtInicio.EditValue = null;
            dtInicio.Location = new System.Drawing.Point(370, 10);
            dtInicio.Name = "dtInicio";
            dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInicio.Size = new System.Drawing.Size(139, 20);
            dtInicio.StyleController = layoutControl9;
            dtInicio.TabIndex = 6;
            dtInicio.EditValueChanged += dtInicio_EditValueChanged;
            // 
            // dtTermino
            // 
            dtTermino.EditValue = null;
            dtTermino.Location = new System.Drawing.Point(602, 10);
            dtTermino.Name = "dtTermino";
            dtTermino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtTermino.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtTermino.Size = new System.Drawing.Size(142, 20);
            dtTermino.StyleController = layoutControl9;
            dtTermino.TabIndex = 5;
            dtTermino.EditValueChanged += dtTermino_EditValueChanged;
            // 
            // listViewContaCorrente
            // 
            listViewContaCorrente.BackColor = System.Drawing.SystemColors.ActiveCaption;
            listViewContaCorrente.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader18, columnHeader19, columnHeader20, columnHeader21, columnHeader22, columnHeader23 });
            listViewContaCorrente.FullRowSelect = true;
            listViewContaCorrente.HideSelection = false;
            listViewContaCorrente.Location = new System.Drawing.Point(11, 34);
            listViewContaCorrente.Name = "listViewContaCorrente";
            listViewContaCorrente.Size = new System.Drawing.Size(733, 218);
            listViewContaCorrente.TabIndex = 4;
            listViewContaCorrente.UseCompatibleStateImageBehavior = false;
            listViewContaCorrente.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader18
            // 
            columnHeader18.Text = "Data";
            columnHeader18.Width = 130;
            // 
            // columnHeader19
            // 
            columnHeader19.Text = "Hora";
            columnHeader19.Width = 120;
            // 
            // columnHeader20
            // 
            columnHeader20.Text = "Pagamento";
            columnHeader20.Width = 134;
            // 
            // columnHeader21
            // 
            columnHeader21.Text = "Tipo";
            columnHeader21.Width = 83;
            // 
            // columnHeader22
            // 
            columnHeader22.Text = "Valor";
            columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader22.Width = 102;
            // 
            // columnHeader23
            // 
            columnHeader23.Text = "Utilizador";
            columnHeader23.Width = 154;
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup8.GroupBordersVisible = false;
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem34, layoutControlItem35, layoutControlItem36, layoutControlItem37, layoutControlItem39, layoutControlItem47 });
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.Size = new System.Drawing.Size(755, 286);
            layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            layoutControlItem34.Control = listViewContaCorrente;
            layoutControlItem34.Location = new System.Drawing.Point(0, 24);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Size = new System.Drawing.Size(737, 222);
            layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            layoutControlItem35.Control = dtTermino;
            layoutControlItem35.Location = new System.Drawing.Point(502, 0);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(235, 24);
            layoutControlItem35.Text = "Data de Termino";
            // 
            // layoutControlItem36
            // 
            layoutControlItem36.Control = dtInicio;
            layoutControlItem36.Location = new System.Drawing.Point(270, 0);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.Size = new System.Drawing.Size(232, 24);
            layoutControlItem36.Text = "Data de Início";
            // 
            // layoutControlItem37
            // 
            layoutControlItem37.Control = layoutControl14;
            layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.Size = new System.Drawing.Size(270, 24);
            layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            layoutControlItem39.Control = layoutControl15;
            layoutControlItem39.Location = new System.Drawing.Point(0, 246);
            layoutControlItem39.Name = "layoutControlItem39";
            layoutControlItem39.Size = new System.Drawing.Size(512, 24);
            layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            layoutControlItem47.Control = txtSaldo;
            layoutControlItem47.Location = new System.Drawing.Point(512, 246);
            layoutControlItem47.Name = "layoutControlItem47";
            layoutControlItem47.Size = new System.Drawing.Size(225, 24);
            layoutControlItem47.Text = "Saldo:";
            // 
            // layoutControlGroup18
            // 
            layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup18.GroupBordersVisible = false;
            layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup18.Name = "Root";
            layoutControlGroup18.Size = new System.Drawing.Size(779, 337);
            layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = xtraTabControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(761, 321);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new System.Drawing.Point(85, 8);
            btnFechar.Name = "btnFechar";
            btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(50, 51);
            btnFechar.TabIndex = 19;
            btnFechar.Text = "Fechar";
            btnFechar.Click += btnFechar_Click;
            // 
            // btnBuscarFornecedor
            // 
            btnBuscarFornecedor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            btnBuscarFornecedor.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnBuscarFornecedor.Location = new System.Drawing.Point(482, 10);
            btnBuscarFornecedor.Name = "btnBuscarFornecedor";
            btnBuscarFornecedor.Size = new System.Drawing.Size(28, 22);
            btnBuscarFornecedor.StyleController = layoutControl2;
            btnBuscarFornecedor.TabIndex = 56;
            btnBuscarFornecedor.Click += btnBuscarFornecedor_Click;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnBuscarFornecedor;
            layoutControlItem2.Location = new System.Drawing.Point(471, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(32, 26);
            layoutControlItem2.TextVisible = false;
            // 
            // frm_CadFornecedor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1200, 660);
            Controls.Add(groupControl);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frm_CadFornecedor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Fornecedor";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frm_CadFornecedor_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl).EndInit();
            groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl17).EndInit();
            layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxCliente.Properties).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtEdificio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRua.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCidade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtContacto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxEntidade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNome.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIdentificacao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNacionalidade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_Nasc.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_Nasc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinDiasVEncimentoFactura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbx_Regime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem45).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem40).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem44).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem38).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem48).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl5).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl6).EndInit();
            layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem43).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl7).EndInit();
            layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).EndInit();
            xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl8).EndInit();
            layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem41).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem42).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem46).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl9).EndInit();
            layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtSaldo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup13).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInicio.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInicio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtTermino.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtTermino.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem37).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem39).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem47).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
