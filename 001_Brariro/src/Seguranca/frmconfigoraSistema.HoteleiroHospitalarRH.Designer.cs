using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;

namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : XtraForm
    {
        #region Component Designer generated code

        private void InitializeComponentPart6()
        { 
           
        
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.groupBox19;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(377, 118);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.groupBox20;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(377, 38);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.groupBox23;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(377, 64);
            this.layoutControlItem32.Text = "Utilizadores Funcionários";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.groupBox24;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 247);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(377, 64);
            this.layoutControlItem33.Text = "Segurançã";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.groupBox25;
            this.layoutControlItem34.Location = new System.Drawing.Point(377, 27);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(912, 220);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.label21;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(1289, 27);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.groupBox26;
            this.layoutControlItem35.Location = new System.Drawing.Point(377, 247);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(912, 64);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.groupBox27;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(1289, 80);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.check_GR;
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 391);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(1289, 23);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.groupBox52;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 414);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(289, 174);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.groupBox59;
            this.layoutControlItem79.Location = new System.Drawing.Point(755, 414);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(534, 174);
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.groupBox62;
            this.layoutControlItem81.Location = new System.Drawing.Point(289, 414);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(466, 174);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            // 
            // tabHoteleiro
            // 
            this.tabHoteleiro.Controls.Add(this.layoutControl8);
            this.tabHoteleiro.Name = "tabHoteleiro";
            this.tabHoteleiro.PageVisible = false;
            this.tabHoteleiro.Size = new System.Drawing.Size(1309, 608);
            this.tabHoteleiro.Text = "Hoteleiro";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.groupBox29);
            this.layoutControl8.Controls.Add(this.groupBox28);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup7;
            this.layoutControl8.Size = new System.Drawing.Size(1309, 608);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // groupBox29
            // 
            this.groupBox29.Location = new System.Drawing.Point(12, 12);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(1285, 83);
            this.groupBox29.TabIndex = 26;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Cópias de Segurança";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label138);
            this.groupBox28.Controls.Add(this.time);
            this.groupBox28.Controls.Add(this.radhospedaria);
            this.groupBox28.Controls.Add(this.radhotel);
            this.groupBox28.Controls.Add(this.ckFaturaAntesCheckou);
            this.groupBox28.Controls.Add(this.ckdnusarconsumidorfinalcomocliente);
            this.groupBox28.Location = new System.Drawing.Point(12, 99);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(1285, 497);
            this.groupBox28.TabIndex = 25;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Factura - Recibo";
            // 
            // label138
            // 
            this.label138.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label138.AutoSize = true;
            this.label138.BackColor = System.Drawing.Color.Transparent;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label138.Location = new System.Drawing.Point(224, 145);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(97, 13);
            this.label138.TabIndex = 211;
            this.label138.Text = "Hora do Checkout:";
            // 
            // time
            // 
            this.time.EditValue = new System.DateTime(2022, 1, 31, 14, 3, 8, 0);
            this.time.Location = new System.Drawing.Point(127, 142);
            this.time.Name = "time";
            this.time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.time.Size = new System.Drawing.Size(79, 20);
            this.time.TabIndex = 210;
            this.time.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
            // 
            // radhospedaria
            // 
            this.radhospedaria.AutoSize = true;
            this.radhospedaria.Location = new System.Drawing.Point(17, 106);
            this.radhospedaria.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radhospedaria.Name = "radhospedaria";
            this.radhospedaria.Size = new System.Drawing.Size(108, 17);
            this.radhospedaria.TabIndex = 34;
            this.radhospedaria.TabStop = true;
            this.radhospedaria.Text = "Modo Hospedaria";
            this.radhospedaria.UseVisualStyleBackColor = true;
            this.radhospedaria.CheckedChanged += new System.EventHandler(this.radhospedaria_CheckedChanged);
            // 
            // radhotel
            // 
            this.radhotel.AutoSize = true;
            this.radhotel.Location = new System.Drawing.Point(17, 84);
            this.radhotel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radhotel.Name = "radhotel";
            this.radhotel.Size = new System.Drawing.Size(79, 17);
            this.radhotel.TabIndex = 33;
            this.radhotel.TabStop = true;
            this.radhotel.Text = "Modo Hotel";
            this.radhotel.UseVisualStyleBackColor = true;
            this.radhotel.CheckedChanged += new System.EventHandler(this.radhotel_CheckedChanged);
            // 
            // ckFaturaAntesCheckou
            // 
            this.ckFaturaAntesCheckou.Location = new System.Drawing.Point(17, 52);
            this.ckFaturaAntesCheckou.Name = "ckFaturaAntesCheckou";
            this.ckFaturaAntesCheckou.Properties.Caption = "Emitir Factura Recibo antes do Checkout";
            this.ckFaturaAntesCheckou.Size = new System.Drawing.Size(237, 19);
            this.ckFaturaAntesCheckou.TabIndex = 32;
            this.ckFaturaAntesCheckou.CheckedChanged += new System.EventHandler(this.ckFaturaAntesCheckou_CheckedChanged);
            // 
            // ckdnusarconsumidorfinalcomocliente
            // 
            this.ckdnusarconsumidorfinalcomocliente.Location = new System.Drawing.Point(17, 20);
            this.ckdnusarconsumidorfinalcomocliente.Name = "ckdnusarconsumidorfinalcomocliente";
            this.ckdnusarconsumidorfinalcomocliente.Properties.Caption = "Não usar consumidor final como cliente ";
            this.ckdnusarconsumidorfinalcomocliente.Size = new System.Drawing.Size(237, 19);
            this.ckdnusarconsumidorfinalcomocliente.TabIndex = 31;
            this.ckdnusarconsumidorfinalcomocliente.CheckedChanged += new System.EventHandler(this.ckdnusarconsumidorfinalcomocliente_CheckedChanged);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem38});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1309, 608);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.groupBox28;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(1289, 501);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.groupBox29;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(1289, 87);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // tabHospitalar
            // 
            this.tabHospitalar.Controls.Add(this.groupBox30);
            this.tabHospitalar.Name = "tabHospitalar";
            this.tabHospitalar.PageVisible = false;
            this.tabHospitalar.Size = new System.Drawing.Size(1309, 608);
            this.tabHospitalar.Text = "Hospitalar";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label135);
            this.groupBox30.Controls.Add(this.tempoTriagem);
            this.groupBox30.Controls.Add(this.checkEdit7);
            this.groupBox30.Controls.Add(this.checkEdit6);
            this.groupBox30.Controls.Add(this.checkEdit1);
            this.groupBox30.Controls.Add(this.label33);
            this.groupBox30.Controls.Add(this.tempoHospitalagendaconsulta);
            this.groupBox30.Location = new System.Drawing.Point(12, 47);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(1208, 402);
            this.groupBox30.TabIndex = 26;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Atendimento";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label135.Location = new System.Drawing.Point(6, 188);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(144, 13);
            this.label135.TabIndex = 35;
            this.label135.Text = "Tempo Para Fazer a Triagem";
            // 
            // tempoTriagem
            // 
            this.tempoTriagem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tempoTriagem.Location = new System.Drawing.Point(167, 184);
            this.tempoTriagem.Name = "tempoTriagem";
            this.tempoTriagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tempoTriagem.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tempoTriagem.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.tempoTriagem.Size = new System.Drawing.Size(79, 20);
            this.tempoTriagem.TabIndex = 36;
            this.tempoTriagem.EditValueChanged += new System.EventHandler(this.tempoTriagem_EditValueChanged);
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(9, 149);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "Marca Consulta sem ter acesso ao Sistema";
            this.checkEdit7.Size = new System.Drawing.Size(251, 19);
            this.checkEdit7.TabIndex = 34;
            this.checkEdit7.CheckedChanged += new System.EventHandler(this.checkEdit7_CheckedChanged);
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(9, 118);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "Buscar Medico fora de escala de trabalho";
            this.checkEdit6.Size = new System.Drawing.Size(251, 19);
            this.checkEdit6.TabIndex = 33;
            this.checkEdit6.CheckedChanged += new System.EventHandler(this.checkEdit6_CheckedChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(9, 85);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Entregar Factura na Recepção";
            this.checkEdit1.Size = new System.Drawing.Size(251, 19);
            this.checkEdit1.TabIndex = 32;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label33.Location = new System.Drawing.Point(6, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(259, 13);
            this.label33.TabIndex = 30;
            this.label33.Text = "Tempo Para Informar o Dia da Consulta no Paciente:\r\n";
            // 
            // tempoHospitalagendaconsulta
            // 
            this.tempoHospitalagendaconsulta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tempoHospitalagendaconsulta.Location = new System.Drawing.Point(290, 44);
            this.tempoHospitalagendaconsulta.Name = "tempoHospitalagendaconsulta";
            this.tempoHospitalagendaconsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tempoHospitalagendaconsulta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tempoHospitalagendaconsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.tempoHospitalagendaconsulta.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.tempoHospitalagendaconsulta.Size = new System.Drawing.Size(79, 20);
            this.tempoHospitalagendaconsulta.TabIndex = 31;
            this.tempoHospitalagendaconsulta.EditValueChanged += new System.EventHandler(this.tempoHospitalagendaconsulta_EditValueChanged);
            // 
            // tabRH
            // 
            this.tabRH.Controls.Add(this.layoutControl9);
            this.tabRH.Name = "tabRH";
            this.tabRH.PageVisible = false;
            this.tabRH.Size = new System.Drawing.Size(1309, 608);
            this.tabRH.Text = "Recurso Humano";
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.groupBox40);
            this.layoutControl9.Controls.Add(this.groupBox34);
            this.layoutControl9.Controls.Add(this.groupBox33);
            this.layoutControl9.Controls.Add(this.groupBox32);
            this.layoutControl9.Controls.Add(this.groupBox31);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup8;
            this.layoutControl9.Size = new System.Drawing.Size(1309, 608);
            this.layoutControl9.TabIndex = 0;
            this.layoutControl9.Text = "layoutControl9";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.dgvRecords);
            this.groupBox40.Controls.Add(this.lblDeviceInfo);
            this.groupBox40.Controls.Add(this.lblStatus);
            this.groupBox40.Controls.Add(this.pnlHeader);
            this.groupBox40.Location = new System.Drawing.Point(474, 424);
            this.groupBox40.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox40.Size = new System.Drawing.Size(823, 172);
            this.groupBox40.TabIndex = 35;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Configurar Biometrico";
            // 
            // dgvRecords
            // 
            this.dgvRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecords.Location = new System.Drawing.Point(3, 61);
            this.dgvRecords.MainView = this.gridView4;
            this.dgvRecords.Name = "dgvRecords";
            this.dgvRecords.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit6,
            this.repositoryItemButtonEdit7,
            this.repositoryItemButtonEdit8});
            this.dgvRecords.Size = new System.Drawing.Size(817, 89);
            this.dgvRecords.TabIndex = 895;
            this.dgvRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.dgvRecords;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsFind.AllowMruItems = false;
            this.gridView4.OptionsFind.ClearFindOnClose = false;
            this.gridView4.OptionsFind.FindNullPrompt = "Pesquisar ...";
            this.gridView4.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.gridView4.OptionsFind.HighlightFindResults = false;
            this.gridView4.OptionsFind.ShowFindButton = false;
            this.gridView4.OptionsFind.ShowSearchNavButtons = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.OptionsView.ShowIndicator = false;
            // 
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            this.repositoryItemButtonEdit6.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit7
            // 
            this.repositoryItemButtonEdit7.AutoHeight = false;
            this.repositoryItemButtonEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit7.Name = "repositoryItemButtonEdit7";
            this.repositoryItemButtonEdit7.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit8
            // 
            this.repositoryItemButtonEdit8.AutoHeight = false;
            this.repositoryItemButtonEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit8.Name = "repositoryItemButtonEdit8";
            this.repositoryItemButtonEdit8.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDeviceInfo.Location = new System.Drawing.Point(3, 46);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new System.Drawing.Size(817, 15);
            this.lblDeviceInfo.TabIndex = 894;
            this.lblDeviceInfo.Text = "Device Info : --";
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatus.Location = new System.Drawing.Point(3, 150);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblStatus.Size = new System.Drawing.Size(817, 20);
            this.lblStatus.TabIndex = 715;
            this.lblStatus.Text = "label3";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.pnlHeader.Controls.Add(this.button1);
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Controls.Add(this.label49);
            this.pnlHeader.Controls.Add(this.tbxDeviceIP);
            this.pnlHeader.Controls.Add(this.tbxPort);
            this.pnlHeader.Controls.Add(this.label50);
            this.pnlHeader.Controls.Add(this.btnConnect);
            this.pnlHeader.Controls.Add(this.label117);
            this.pnlHeader.Controls.Add(this.tbxMachineNumber);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(3, 16);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(817, 30);
            this.pnlHeader.TabIndex = 714;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(750, 6);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 19);
            this.button1.TabIndex = 9;
            this.button1.Text = "Teste";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(116)))));
            this.lblHeader.Location = new System.Drawing.Point(10, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(75, 19);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "ZKTECO";
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(245, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(52, 13);
            this.label49.TabIndex = 1;
            this.label49.Text = "Device IP";
            // 
            // tbxDeviceIP
            // 
            this.tbxDeviceIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDeviceIP.Location = new System.Drawing.Point(306, 6);
            this.tbxDeviceIP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbxDeviceIP.Name = "tbxDeviceIP";
            this.tbxDeviceIP.Size = new System.Drawing.Size(106, 21);
            this.tbxDeviceIP.TabIndex = 0;
            this.tbxDeviceIP.Text = "169.254.101.71";
            // 
            // tbxPort
            // 
            this.tbxPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPort.Location = new System.Drawing.Point(468, 6);
            this.tbxPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbxPort.MaxLength = 6;
            this.tbxPort.Name = "tbxPort";
            this.tbxPort.Size = new System.Drawing.Size(49, 21);
            this.tbxPort.TabIndex = 2;
            this.tbxPort.Text = "4370";
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(435, 10);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(27, 13);
            this.label50.TabIndex = 3;
            this.label50.Text = "Port";
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.Location = new System.Drawing.Point(666, 7);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(64, 19);
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // label117
            // 
            this.label117.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(526, 10);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(86, 13);
            this.label117.TabIndex = 7;
            this.label117.Text = "Machine Number";
            // 
            // tbxMachineNumber
            // 
            this.tbxMachineNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMachineNumber.Location = new System.Drawing.Point(629, 7);
            this.tbxMachineNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbxMachineNumber.MaxLength = 3;
            this.tbxMachineNumber.Name = "tbxMachineNumber";
            this.tbxMachineNumber.Size = new System.Drawing.Size(32, 21);
            this.tbxMachineNumber.TabIndex = 8;
            this.tbxMachineNumber.Text = "1";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.ckbxMicro);
            this.groupBox34.Controls.Add(this.ckbxPqna);
            this.groupBox34.Controls.Add(this.ckbxMedia);
            this.groupBox34.Controls.Add(this.ckbxGrande);
            this.groupBox34.Location = new System.Drawing.Point(12, 424);
            this.groupBox34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox34.Size = new System.Drawing.Size(458, 172);
            this.groupBox34.TabIndex = 34;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Tipo de Empresa";
            // 
            // ckbxMicro
            // 
            this.ckbxMicro.Location = new System.Drawing.Point(190, 23);
            this.ckbxMicro.Name = "ckbxMicro";
            this.ckbxMicro.Properties.Caption = "Micro";
            this.ckbxMicro.Size = new System.Drawing.Size(75, 19);
            this.ckbxMicro.TabIndex = 33;
            this.ckbxMicro.CheckedChanged += new System.EventHandler(this.ckbxMicro_CheckedChanged);
            // 
            // ckbxPqna
            // 
            this.ckbxPqna.Location = new System.Drawing.Point(131, 23);
            this.ckbxPqna.Name = "ckbxPqna";
            this.ckbxPqna.Properties.Caption = "Pequena";
            this.ckbxPqna.Size = new System.Drawing.Size(75, 19);
            this.ckbxPqna.TabIndex = 33;
            this.ckbxPqna.CheckedChanged += new System.EventHandler(this.ckbxPqna_CheckedChanged);
            // 
            // ckbxMedia
            // 
            this.ckbxMedia.Location = new System.Drawing.Point(82, 23);
            this.ckbxMedia.Name = "ckbxMedia";
            this.ckbxMedia.Properties.Caption = "Média";
            this.ckbxMedia.Size = new System.Drawing.Size(75, 19);
            this.ckbxMedia.TabIndex = 33;
            this.ckbxMedia.CheckedChanged += new System.EventHandler(this.ckbxMedia_CheckedChanged);
            // 
            // ckbxGrande
            // 
            this.ckbxGrande.Location = new System.Drawing.Point(22, 23);
            this.ckbxGrande.Name = "ckbxGrande";
            this.ckbxGrande.Properties.Caption = "Grande";
            this.ckbxGrande.Size = new System.Drawing.Size(75, 19);
            this.ckbxGrande.TabIndex = 33;
            this.ckbxGrande.CheckedChanged += new System.EventHandler(this.ckbxGrande_CheckedChanged);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.dgvFeriado);
            this.groupBox33.Controls.Add(this.btnRHremover);
            this.groupBox33.Controls.Add(this.btnRH);
            this.groupBox33.Controls.Add(this.cbxMEs);
            this.groupBox33.Controls.Add(this.label38);
            this.groupBox33.Controls.Add(this.numdia);
            this.groupBox33.Controls.Add(this.txtRHdescricao);
            this.groupBox33.Controls.Add(this.label36);
            this.groupBox33.Location = new System.Drawing.Point(474, 12);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(823, 408);
            this.groupBox33.TabIndex = 7;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Feriados e Datas Comemorativas";
            // 
            // dgvFeriado
            // 
            this.dgvFeriado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFeriado.Location = new System.Drawing.Point(330, 57);
            this.dgvFeriado.MainView = this.gridView2;
            this.dgvFeriado.Name = "dgvFeriado";
            this.dgvFeriado.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5});
            this.dgvFeriado.Size = new System.Drawing.Size(477, 274);
            this.dgvFeriado.TabIndex = 38;
            this.dgvFeriado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.ID_CONFIGMES,
            this.Dia,
            this.Mes});
            this.gridView2.GridControl = this.dgvFeriado;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsFind.AllowMruItems = false;
            this.gridView2.OptionsFind.ClearFindOnClose = false;
            this.gridView2.OptionsFind.FindNullPrompt = "Pesquisar ...";
            this.gridView2.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.gridView2.OptionsFind.HighlightFindResults = false;
            this.gridView2.OptionsFind.ShowFindButton = false;
            this.gridView2.OptionsFind.ShowSearchNavButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descrição";
            this.gridColumn1.FieldName = "DESCRICAO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 279;
            // 
            // ID_CONFIGMES
            // 
            this.ID_CONFIGMES.Caption = "ID_CONFIGMES";
            this.ID_CONFIGMES.FieldName = "ID_CONFIGMES";
            this.ID_CONFIGMES.Name = "ID_CONFIGMES";
            // 
            // Dia
            // 
            this.Dia.Caption = "Dia";
            this.Dia.FieldName = "Dia";
            this.Dia.Name = "Dia";
            this.Dia.Visible = true;
            this.Dia.VisibleIndex = 0;
            // 
            // Mes
            // 
            this.Mes.Caption = "Mês";
            this.Mes.FieldName = "Mes";
            this.Mes.Name = "Mes";
            this.Mes.Visible = true;
            this.Mes.VisibleIndex = 1;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnRHremover
            // 
            this.btnRHremover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRHremover.Location = new System.Drawing.Point(330, 337);
            this.btnRHremover.Name = "btnRHremover";
            this.btnRHremover.Size = new System.Drawing.Size(477, 23);
            this.btnRHremover.TabIndex = 37;
            this.btnRHremover.Text = "Remover";
            this.btnRHremover.Click += new System.EventHandler(this.btnRHremover_Click);
            // 
            // btnRH
            // 
            this.btnRH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRH.Location = new System.Drawing.Point(732, 29);
            this.btnRH.Name = "btnRH";
            this.btnRH.Size = new System.Drawing.Size(75, 23);
            this.btnRH.TabIndex = 36;
            this.btnRH.Text = "Aplicar";
            this.btnRH.Click += new System.EventHandler(this.btnRH_Click);
            // 
            // cbxMEs
            // 
            this.cbxMEs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxMEs.EditValue = "Janeiro";
            this.cbxMEs.Location = new System.Drawing.Point(407, 30);
            this.cbxMEs.Name = "cbxMEs";
            this.cbxMEs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMEs.Properties.Items.AddRange(new object[] {
            "Janeiro",
            "Fevereiro",
            "Março",
            "Abril",
            "Maio",
            "Junho",
            "Julho",
            "Agosto",
            "Setembro",
            "Outubro",
            "Novembro",
            "Dezembro"});
            this.cbxMEs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMEs.Size = new System.Drawing.Size(100, 20);
            this.cbxMEs.TabIndex = 34;
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label38.Location = new System.Drawing.Point(301, 32);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(26, 13);
            this.label38.TabIndex = 34;
            this.label38.Text = "Dia:";
            // 
            // numdia
            // 
            this.numdia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numdia.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numdia.Location = new System.Drawing.Point(330, 30);
            this.numdia.Name = "numdia";
            this.numdia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numdia.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numdia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.numdia.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numdia.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numdia.Size = new System.Drawing.Size(44, 20);
            this.numdia.TabIndex = 35;
            // 
            // txtRHdescricao
            // 
            this.txtRHdescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRHdescricao.Location = new System.Drawing.Point(513, 30);
            this.txtRHdescricao.Name = "txtRHdescricao";
            this.txtRHdescricao.Size = new System.Drawing.Size(217, 20);
            this.txtRHdescricao.TabIndex = 33;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label36.Location = new System.Drawing.Point(377, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(30, 13);
            this.label36.TabIndex = 26;
            this.label36.Text = "Mês:";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.txtRHsalario);
            this.groupBox32.Controls.Add(this.cheRHcadidatura);
            this.groupBox32.Controls.Add(this.label37);
            this.groupBox32.Location = new System.Drawing.Point(12, 330);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(458, 90);
            this.groupBox32.TabIndex = 6;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Recrutamento e selecção";
            // 
            // txtRHsalario
            // 
            this.txtRHsalario.EditValue = "32181,15";
            this.txtRHsalario.Location = new System.Drawing.Point(107, 58);
            this.txtRHsalario.Name = "txtRHsalario";
            this.txtRHsalario.Size = new System.Drawing.Size(137, 20);
            this.txtRHsalario.TabIndex = 33;
            this.txtRHsalario.EditValueChanged += new System.EventHandler(this.txtRHsalario_EditValueChanged);
            // 
            // cheRHcadidatura
            // 
            this.cheRHcadidatura.Location = new System.Drawing.Point(22, 30);
            this.cheRHcadidatura.Name = "cheRHcadidatura";
            this.cheRHcadidatura.Properties.Caption = "Todos os funcionários devem passar por uma candidatura";
            this.cheRHcadidatura.Size = new System.Drawing.Size(328, 19);
            this.cheRHcadidatura.TabIndex = 32;
            this.cheRHcadidatura.CheckedChanged += new System.EventHandler(this.cheRHcadidatura_CheckedChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label37.Location = new System.Drawing.Point(23, 62);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(78, 13);
            this.label37.TabIndex = 26;
            this.label37.Text = "Salário Mínimo:";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.ckdhorad);
            this.groupBox31.Controls.Add(this.ckdDesSubsidio);
            this.groupBox31.Controls.Add(this.label137);
            this.groupBox31.Controls.Add(this.numTaxa);
            this.groupBox31.Controls.Add(this.label136);
            this.groupBox31.Controls.Add(this.desFalta);
            this.groupBox31.Controls.Add(this.cheRHsegurancaSocial);
            this.groupBox31.Controls.Add(this.cheRHhoraextra);
            this.groupBox31.Controls.Add(this.cheFechomes);
            this.groupBox31.Controls.Add(this.cheRHDiaespecifico);
            this.groupBox31.Controls.Add(this.label34);
            this.groupBox31.Controls.Add(this.numtempoatraso);
            this.groupBox31.Controls.Add(this.label35);
            this.groupBox31.Controls.Add(this.numRHdia);
            this.groupBox31.Location = new System.Drawing.Point(12, 12);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(458, 314);
            this.groupBox31.TabIndex = 5;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Fecho da folha de Efectividade / Salários";
            // 
            // ckdhorad
            // 
            this.ckdhorad.Location = new System.Drawing.Point(22, 244);
            this.ckdhorad.Name = "ckdhorad";
            this.ckdhorad.Properties.Caption = "Entrada Manual com Hora difinido";
            this.ckdhorad.Size = new System.Drawing.Size(222, 19);
            this.ckdhorad.TabIndex = 39;
            this.ckdhorad.CheckedChanged += new System.EventHandler(this.ckdhorad_CheckedChanged);
            // 
            // ckdDesSubsidio
            // 
            this.ckdDesSubsidio.Location = new System.Drawing.Point(22, 221);
            this.ckdDesSubsidio.Name = "ckdDesSubsidio";
            this.ckdDesSubsidio.Properties.Caption = "Desconto de falta nos Subsídio";
            this.ckdDesSubsidio.Size = new System.Drawing.Size(222, 19);
            this.ckdDesSubsidio.TabIndex = 38;
            this.ckdDesSubsidio.CheckedChanged += new System.EventHandler(this.ckdDesSubsidio_CheckedChanged);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.BackColor = System.Drawing.Color.Transparent;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label137.Location = new System.Drawing.Point(20, 198);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(138, 13);
            this.label137.TabIndex = 36;
            this.label137.Text = "Abonos de Familía Taxa %:";
            // 
            // numTaxa
            // 
            this.numTaxa.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTaxa.Location = new System.Drawing.Point(172, 195);
            this.numTaxa.Name = "numTaxa";
            this.numTaxa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numTaxa.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numTaxa.Properties.MaxValue = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numTaxa.Size = new System.Drawing.Size(44, 20);
            this.numTaxa.TabIndex = 37;
            this.numTaxa.EditValueChanged += new System.EventHandler(this.numTaxa_EditValueChanged);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.BackColor = System.Drawing.Color.Transparent;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label136.Location = new System.Drawing.Point(20, 172);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(273, 13);
            this.label136.TabIndex = 34;
            this.label136.Text = "Percentagem a ser Descontado no Valor Ganho por dia:";
            // 
            // desFalta
            // 
            this.desFalta.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.desFalta.Location = new System.Drawing.Point(324, 169);
            this.desFalta.Name = "desFalta";
            this.desFalta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.desFalta.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.desFalta.Properties.MaxValue = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.desFalta.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.desFalta.Size = new System.Drawing.Size(44, 20);
            this.desFalta.TabIndex = 35;
            this.desFalta.EditValueChanged += new System.EventHandler(this.desFalta_EditValueChanged);
            // 
            // cheRHsegurancaSocial
            // 
            this.cheRHsegurancaSocial.Location = new System.Drawing.Point(22, 145);
            this.cheRHsegurancaSocial.Name = "cheRHsegurancaSocial";
            this.cheRHsegurancaSocial.Properties.Caption = "Desconto Segurança Social";
            this.cheRHsegurancaSocial.Size = new System.Drawing.Size(222, 19);
            this.cheRHsegurancaSocial.TabIndex = 33;
            this.cheRHsegurancaSocial.CheckedChanged += new System.EventHandler(this.cheRHsegurancaSocial_CheckedChanged);
            // 
            // cheRHhoraextra
            // 
            this.cheRHhoraextra.Location = new System.Drawing.Point(22, 30);
            this.cheRHhoraextra.Name = "cheRHhoraextra";
            this.cheRHhoraextra.Properties.Caption = "Horas extras remuneradas";
            this.cheRHhoraextra.Size = new System.Drawing.Size(222, 19);
            this.cheRHhoraextra.TabIndex = 32;
            this.cheRHhoraextra.CheckedChanged += new System.EventHandler(this.cheRHhoraextra_CheckedChanged);
            // 
            // cheFechomes
            // 
            this.cheFechomes.Location = new System.Drawing.Point(22, 55);
            this.cheFechomes.Name = "cheFechomes";
            this.cheFechomes.Properties.Caption = "Fecho de efectividade no último dia do mês";
            this.cheFechomes.Size = new System.Drawing.Size(251, 19);
            this.cheFechomes.TabIndex = 31;
            this.cheFechomes.CheckedChanged += new System.EventHandler(this.cheFechomes_CheckedChanged);
            // 
            // cheRHDiaespecifico
            // 
            this.cheRHDiaespecifico.Location = new System.Drawing.Point(22, 80);
            this.cheRHDiaespecifico.Name = "cheRHDiaespecifico";
            this.cheRHDiaespecifico.Properties.Caption = "Fecho de efectividade com dia especifico";
            this.cheRHDiaespecifico.Size = new System.Drawing.Size(222, 19);
            this.cheRHDiaespecifico.TabIndex = 30;
            this.cheRHDiaespecifico.CheckedChanged += new System.EventHandler(this.cheRHDiaespecifico_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label34.Location = new System.Drawing.Point(21, 122);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(207, 13);
            this.label34.TabIndex = 28;
            this.label34.Text = "Tempo para considerar como atraso(min):";
            // 
            // numtempoatraso
            // 
            this.numtempoatraso.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numtempoatraso.Location = new System.Drawing.Point(251, 119);
            this.numtempoatraso.Name = "numtempoatraso";
            this.numtempoatraso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numtempoatraso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numtempoatraso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.numtempoatraso.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numtempoatraso.Size = new System.Drawing.Size(44, 20);
            this.numtempoatraso.TabIndex = 29;
            this.numtempoatraso.EditValueChanged += new System.EventHandler(this.numtempoatraso_EditValueChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label35.Location = new System.Drawing.Point(21, 102);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(26, 13);
            this.label35.TabIndex = 26;
            this.label35.Text = "Dia:";
            // 
            // numRHdia
            // 
            this.numRHdia.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numRHdia.Location = new System.Drawing.Point(53, 99);
            this.numRHdia.Name = "numRHdia";
            this.numRHdia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numRHdia.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numRHdia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        }

        #endregion
    }
}
