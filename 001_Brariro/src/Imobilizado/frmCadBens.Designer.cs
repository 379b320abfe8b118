namespace Brariro.Imobilizado
{
    partial class frmCadBens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadBens));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.DATACOMPRA = new System.Windows.Forms.DateTimePicker();
            this.btntipoimposto = new DevExpress.XtraEditors.SimpleButton();
            this.txtCODIGO = new DevExpress.XtraEditors.TextEdit();
            this.txtDESCRICAO = new DevExpress.XtraEditors.TextEdit();
            this.txtTAXAIMOBILIZADO = new DevExpress.XtraEditors.TextEdit();
            this.txtVALORCOMPRA = new DevExpress.XtraEditors.TextEdit();
            this.txtVALORDESPRECIADO = new DevExpress.XtraEditors.TextEdit();
            this.txtBENST = new DevExpress.XtraEditors.ButtonEdit();
            this.txtIDENTIFICACAO = new DevExpress.XtraEditors.TextEdit();
            this.txtCodTaxa = new DevExpress.XtraEditors.TextEdit();
            this.txtDESPRECIACAOANUAL = new DevExpress.XtraEditors.TextEdit();
            this.txtVIDAUTIL = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDESCRICAO = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVALORCOMPRA = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTAXAIMOBILIZADO = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCODIGO = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBENS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIDENTIFICACAO = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVALORDESPRECIADO = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODIGO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESCRICAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAXAIMOBILIZADO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVALORCOMPRA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVALORDESPRECIADO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBENST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDENTIFICACAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodTaxa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESPRECIACAOANUAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIDAUTIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDESCRICAO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVALORCOMPRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTAXAIMOBILIZADO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCODIGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBENS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDENTIFICACAO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVALORDESPRECIADO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.dataLayoutControl1);
            this.groupControl2.Controls.Add(this.btngravar);
            this.groupControl2.Controls.Add(this.btnFechar);
            this.groupControl2.Location = new System.Drawing.Point(290, 238);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(716, 398);
            this.groupControl2.TabIndex = 51;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.DATACOMPRA);
            this.dataLayoutControl1.Controls.Add(this.btntipoimposto);
            this.dataLayoutControl1.Controls.Add(this.txtCODIGO);
            this.dataLayoutControl1.Controls.Add(this.txtDESCRICAO);
            this.dataLayoutControl1.Controls.Add(this.txtTAXAIMOBILIZADO);
            this.dataLayoutControl1.Controls.Add(this.txtVALORCOMPRA);
            this.dataLayoutControl1.Controls.Add(this.txtVALORDESPRECIADO);
            this.dataLayoutControl1.Controls.Add(this.txtBENST);
            this.dataLayoutControl1.Controls.Add(this.txtIDENTIFICACAO);
            this.dataLayoutControl1.Controls.Add(this.txtCodTaxa);
            this.dataLayoutControl1.Controls.Add(this.txtDESPRECIACAOANUAL);
            this.dataLayoutControl1.Controls.Add(this.txtVIDAUTIL);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(2, 71);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(712, 325);
            this.dataLayoutControl1.TabIndex = 30;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // DATACOMPRA
            // 
            this.DATACOMPRA.Location = new System.Drawing.Point(137, 134);
            this.DATACOMPRA.Name = "DATACOMPRA";
            this.DATACOMPRA.Size = new System.Drawing.Size(563, 21);
            this.DATACOMPRA.TabIndex = 359;
            // 
            // btntipoimposto
            // 
            this.btntipoimposto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntipoimposto.ImageOptions.Image")));
            this.btntipoimposto.Location = new System.Drawing.Point(645, 36);
            this.btntipoimposto.Name = "btntipoimposto";
            this.btntipoimposto.Size = new System.Drawing.Size(55, 22);
            this.btntipoimposto.StyleController = this.dataLayoutControl1;
            this.btntipoimposto.TabIndex = 15;
            this.btntipoimposto.Click += new System.EventHandler(this.btntipoimposto_Click);
            // 
            // txtCODIGO
            // 
            this.txtCODIGO.Enabled = false;
            this.txtCODIGO.Location = new System.Drawing.Point(137, 12);
            this.txtCODIGO.Name = "txtCODIGO";
            this.txtCODIGO.Size = new System.Drawing.Size(563, 20);
            this.txtCODIGO.StyleController = this.dataLayoutControl1;
            this.txtCODIGO.TabIndex = 4;
            // 
            // txtDESCRICAO
            // 
            this.txtDESCRICAO.Location = new System.Drawing.Point(137, 86);
            this.txtDESCRICAO.Name = "txtDESCRICAO";
            this.txtDESCRICAO.Size = new System.Drawing.Size(563, 20);
            this.txtDESCRICAO.StyleController = this.dataLayoutControl1;
            this.txtDESCRICAO.TabIndex = 5;
            // 
            // txtTAXAIMOBILIZADO
            // 
            this.txtTAXAIMOBILIZADO.Enabled = false;
            this.txtTAXAIMOBILIZADO.Location = new System.Drawing.Point(137, 36);
            this.txtTAXAIMOBILIZADO.Name = "txtTAXAIMOBILIZADO";
            this.txtTAXAIMOBILIZADO.Size = new System.Drawing.Size(203, 20);
            this.txtTAXAIMOBILIZADO.StyleController = this.dataLayoutControl1;
            this.txtTAXAIMOBILIZADO.TabIndex = 6;
            // 
            // txtVALORCOMPRA
            // 
            this.txtVALORCOMPRA.Location = new System.Drawing.Point(137, 158);
            this.txtVALORCOMPRA.Name = "txtVALORCOMPRA";
            this.txtVALORCOMPRA.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVALORCOMPRA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVALORCOMPRA.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVALORCOMPRA.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtVALORCOMPRA.Properties.MaskSettings.Set("mask", "G");
            this.txtVALORCOMPRA.Size = new System.Drawing.Size(563, 20);
            this.txtVALORCOMPRA.StyleController = this.dataLayoutControl1;
            this.txtVALORCOMPRA.TabIndex = 8;
            this.txtVALORCOMPRA.EditValueChanged += new System.EventHandler(this.txtVALORCOMPRA_EditValueChanged);
            // 
            // txtVALORDESPRECIADO
            // 
            this.txtVALORDESPRECIADO.Enabled = false;
            this.txtVALORDESPRECIADO.Location = new System.Drawing.Point(150, 239);
            this.txtVALORDESPRECIADO.Name = "txtVALORDESPRECIADO";
            this.txtVALORDESPRECIADO.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVALORDESPRECIADO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVALORDESPRECIADO.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVALORDESPRECIADO.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtVALORDESPRECIADO.Properties.MaskSettings.Set("mask", "G");
            this.txtVALORDESPRECIADO.Size = new System.Drawing.Size(537, 20);
            this.txtVALORDESPRECIADO.StyleController = this.dataLayoutControl1;
            this.txtVALORDESPRECIADO.TabIndex = 9;
            // 
            // txtBENST
            // 
            this.txtBENST.Location = new System.Drawing.Point(137, 62);
            this.txtBENST.Name = "txtBENST";
            this.txtBENST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBENST.Size = new System.Drawing.Size(563, 20);
            this.txtBENST.StyleController = this.dataLayoutControl1;
            this.txtBENST.TabIndex = 10;
            this.txtBENST.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBENST_ButtonClick);
            // 
            // txtIDENTIFICACAO
            // 
            this.txtIDENTIFICACAO.Location = new System.Drawing.Point(137, 110);
            this.txtIDENTIFICACAO.Name = "txtIDENTIFICACAO";
            this.txtIDENTIFICACAO.Size = new System.Drawing.Size(563, 20);
            this.txtIDENTIFICACAO.StyleController = this.dataLayoutControl1;
            this.txtIDENTIFICACAO.TabIndex = 11;
            // 
            // txtCodTaxa
            // 
            this.txtCodTaxa.Enabled = false;
            this.txtCodTaxa.Location = new System.Drawing.Point(344, 36);
            this.txtCodTaxa.Name = "txtCodTaxa";
            this.txtCodTaxa.Size = new System.Drawing.Size(297, 20);
            this.txtCodTaxa.StyleController = this.dataLayoutControl1;
            this.txtCodTaxa.TabIndex = 12;
            // 
            // txtDESPRECIACAOANUAL
            // 
            this.txtDESPRECIACAOANUAL.Enabled = false;
            this.txtDESPRECIACAOANUAL.Location = new System.Drawing.Point(150, 215);
            this.txtDESPRECIACAOANUAL.Name = "txtDESPRECIACAOANUAL";
            this.txtDESPRECIACAOANUAL.Size = new System.Drawing.Size(194, 20);
            this.txtDESPRECIACAOANUAL.StyleController = this.dataLayoutControl1;
            this.txtDESPRECIACAOANUAL.TabIndex = 13;
            // 
            // txtVIDAUTIL
            // 
            this.txtVIDAUTIL.Enabled = false;
            this.txtVIDAUTIL.Location = new System.Drawing.Point(473, 215);
            this.txtVIDAUTIL.Name = "txtVIDAUTIL";
            this.txtVIDAUTIL.Size = new System.Drawing.Size(214, 20);
            this.txtVIDAUTIL.StyleController = this.dataLayoutControl1;
            this.txtVIDAUTIL.TabIndex = 14;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(712, 325);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDESCRICAO,
            this.ItemForVALORCOMPRA,
            this.ItemForTAXAIMOBILIZADO,
            this.ItemForCODIGO,
            this.ItemForBENS,
            this.layoutControlItem1,
            this.ItemForIDENTIFICACAO,
            this.layoutControlGroup2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(692, 305);
            // 
            // ItemForDESCRICAO
            // 
            this.ItemForDESCRICAO.Control = this.txtDESCRICAO;
            this.ItemForDESCRICAO.CustomizationFormText = "DESCRIÇÃO";
            this.ItemForDESCRICAO.Location = new System.Drawing.Point(0, 74);
            this.ItemForDESCRICAO.Name = "ItemForDESCRICAO";
            this.ItemForDESCRICAO.Size = new System.Drawing.Size(692, 24);
            this.ItemForDESCRICAO.Text = "DESCRIÇÃO";
            // 
            // ItemForVALORCOMPRA
            // 
            this.ItemForVALORCOMPRA.Control = this.txtVALORCOMPRA;
            this.ItemForVALORCOMPRA.Location = new System.Drawing.Point(0, 146);
            this.ItemForVALORCOMPRA.Name = "ItemForVALORCOMPRA";
            this.ItemForVALORCOMPRA.Size = new System.Drawing.Size(692, 24);
            this.ItemForVALORCOMPRA.Text = "VALORCOMPRA";
            // 
            // ItemForTAXAIMOBILIZADO
            // 
            this.ItemForTAXAIMOBILIZADO.Control = this.txtTAXAIMOBILIZADO;
            this.ItemForTAXAIMOBILIZADO.Location = new System.Drawing.Point(0, 24);
            this.ItemForTAXAIMOBILIZADO.Name = "ItemForTAXAIMOBILIZADO";
            this.ItemForTAXAIMOBILIZADO.Size = new System.Drawing.Size(332, 26);
            this.ItemForTAXAIMOBILIZADO.Text = "TAXAIMOBILIZADO";
            // 
            // ItemForCODIGO
            // 
            this.ItemForCODIGO.Control = this.txtCODIGO;
            this.ItemForCODIGO.Location = new System.Drawing.Point(0, 0);
            this.ItemForCODIGO.Name = "ItemForCODIGO";
            this.ItemForCODIGO.Size = new System.Drawing.Size(692, 24);
            this.ItemForCODIGO.Text = "CODIGO";
            // 
            // ItemForBENS
            // 
            this.ItemForBENS.Control = this.txtBENST;
            this.ItemForBENS.Location = new System.Drawing.Point(0, 50);
            this.ItemForBENS.Name = "ItemForBENS";
            this.ItemForBENS.Size = new System.Drawing.Size(692, 24);
            this.ItemForBENS.Text = "BENS";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtCodTaxa;
            this.layoutControlItem1.Location = new System.Drawing.Point(332, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(301, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ItemForIDENTIFICACAO
            // 
            this.ItemForIDENTIFICACAO.Control = this.txtIDENTIFICACAO;
            this.ItemForIDENTIFICACAO.Location = new System.Drawing.Point(0, 98);
            this.ItemForIDENTIFICACAO.Name = "ItemForIDENTIFICACAO";
            this.ItemForIDENTIFICACAO.Size = new System.Drawing.Size(692, 24);
            this.ItemForIDENTIFICACAO.Text = "IDENTIFICAÇÃO";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.ItemForVALORDESPRECIADO,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 170);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(692, 135);
            this.layoutControlGroup2.Text = "Despreciação";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDESPRECIACAOANUAL;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItem2.Text = "DESCPRECIAÇÃO ANUAL";
            // 
            // ItemForVALORDESPRECIADO
            // 
            this.ItemForVALORDESPRECIADO.Control = this.txtVALORDESPRECIADO;
            this.ItemForVALORDESPRECIADO.Location = new System.Drawing.Point(0, 24);
            this.ItemForVALORDESPRECIADO.Name = "ItemForVALORDESPRECIADO";
            this.ItemForVALORDESPRECIADO.Size = new System.Drawing.Size(666, 65);
            this.ItemForVALORDESPRECIADO.Text = "VALORDESPRECIADO";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtVIDAUTIL;
            this.layoutControlItem3.Location = new System.Drawing.Point(323, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(343, 24);
            this.layoutControlItem3.Text = "VIDA UTIL";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btntipoimposto;
            this.layoutControlItem4.Location = new System.Drawing.Point(633, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(59, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.DATACOMPRA;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(692, 24);
            this.layoutControlItem5.Text = "DATACOMPRA";
            // 
            // btngravar
            // 
            this.btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btngravar.Appearance.Options.UseBackColor = true;
            this.btngravar.Appearance.Options.UseBorderColor = true;
            this.btngravar.Appearance.Options.UseFont = true;
            this.btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.Options.UseBackColor = true;
            this.btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btngravar.AutoWidthInLayoutControl = true;
            this.btngravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngravar.ImageOptions.Image")));
            this.btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btngravar.Location = new System.Drawing.Point(10, 5);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(82, 62);
            this.btngravar.TabIndex = 29;
            this.btngravar.Text = "Concluir";
            this.btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btngravar.Click += new System.EventHandler(this.btngravar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnFechar.Appearance.Options.UseBackColor = true;
            this.btnFechar.Appearance.Options.UseBorderColor = true;
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnFechar.AutoWidthInLayoutControl = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(98, 5);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(188, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(878, 34);
            this.label1.TabIndex = 50;
            this.label1.Text = "BENS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmCadBens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 799);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCadBens";
            this.Text = "Bens";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCadBens_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCODIGO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESCRICAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAXAIMOBILIZADO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVALORCOMPRA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVALORDESPRECIADO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBENST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDENTIFICACAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodTaxa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESPRECIACAOANUAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIDAUTIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDESCRICAO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVALORCOMPRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTAXAIMOBILIZADO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCODIGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBENS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIDENTIFICACAO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVALORDESPRECIADO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.DateTimePicker DATACOMPRA;
        private DevExpress.XtraEditors.SimpleButton btntipoimposto;
        private DevExpress.XtraEditors.TextEdit txtCODIGO;
        private DevExpress.XtraEditors.TextEdit txtDESCRICAO;
        private DevExpress.XtraEditors.TextEdit txtTAXAIMOBILIZADO;
        private DevExpress.XtraEditors.TextEdit txtVALORCOMPRA;
        private DevExpress.XtraEditors.TextEdit txtVALORDESPRECIADO;
        private DevExpress.XtraEditors.ButtonEdit txtBENST;
        private DevExpress.XtraEditors.TextEdit txtIDENTIFICACAO;
        private DevExpress.XtraEditors.TextEdit txtCodTaxa;
        private DevExpress.XtraEditors.TextEdit txtDESPRECIACAOANUAL;
        private DevExpress.XtraEditors.TextEdit txtVIDAUTIL;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDESCRICAO;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVALORCOMPRA;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTAXAIMOBILIZADO;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCODIGO;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBENS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIDENTIFICACAO;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVALORDESPRECIADO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Label label1;
    }
}
