namespace Brariro.Hospitalar
{
    partial class frmtriagem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtriagem));
            groupControl = new DevExpress.XtraEditors.GroupControl();
            btnGravar = new DevExpress.XtraEditors.SimpleButton();
            layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            cbxperioridade = new DevExpress.XtraEditors.ComboBoxEdit();
            pic = new System.Windows.Forms.PictureBox();
            Fcardiaco = new DevExpress.XtraEditors.SpinEdit();
            Frespiratorio = new DevExpress.XtraEditors.SpinEdit();
            Peso = new DevExpress.XtraEditors.SpinEdit();
            Altura = new DevExpress.XtraEditors.SpinEdit();
            Temperatura = new DevExpress.XtraEditors.SpinEdit();
            txtNome = new DevExpress.XtraEditors.TextEdit();
            txtgruposanguineo = new DevExpress.XtraEditors.TextEdit();
            txtidade = new DevExpress.XtraEditors.TextEdit();
            txttensao = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            label1 = new System.Windows.Forms.Label();
            Saturacao = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            panel1 = new System.Windows.Forms.Panel();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            richobs = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(groupControl)).BeginInit();
            groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl17)).BeginInit();
            layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbxperioridade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Fcardiaco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Frespiratorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Peso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Altura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Temperatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtgruposanguineo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txttensao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Saturacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            SuspendLayout();
            // 
            // groupControl
            // 
            groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl.AppearanceCaption.Options.UseFont = true;
            groupControl.Controls.Add(btnGravar);
            groupControl.Controls.Add(layoutControl17);
            groupControl.Controls.Add(btnFechar);
            groupControl.Location = new System.Drawing.Point(230, 130);
            groupControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl.Name = "groupControl";
            groupControl.Size = new System.Drawing.Size(913, 384);
            groupControl.TabIndex = 14;
            // 
            // btnGravar
            // 
            btnGravar.AccessibleName = "var";
            btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            btnGravar.Appearance.Options.UseFont = true;
            btnGravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnGravar.ImageOptions.Image");
            btnGravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnGravar.Location = new System.Drawing.Point(8, 10);
            btnGravar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnGravar.Name = "btnGravar";
            btnGravar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            btnGravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnGravar.Size = new System.Drawing.Size(71, 63);
            btnGravar.TabIndex = 23;
            btnGravar.Text = "Gravar";
            btnGravar.Click += btnGravar_Click;
            // 
            // layoutControl17
            // 
            layoutControl17.Controls.Add(panel1);
            layoutControl17.Controls.Add(cbxperioridade);
            layoutControl17.Controls.Add(pic);
            layoutControl17.Controls.Add(Fcardiaco);
            layoutControl17.Controls.Add(Frespiratorio);
            layoutControl17.Controls.Add(Peso);
            layoutControl17.Controls.Add(Altura);
            layoutControl17.Controls.Add(Temperatura);
            layoutControl17.Controls.Add(txtNome);
            layoutControl17.Controls.Add(txtgruposanguineo);
            layoutControl17.Controls.Add(txtidade);
            layoutControl17.Controls.Add(txttensao);
            layoutControl17.Controls.Add(Saturacao);
            layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl17.Location = new System.Drawing.Point(2, 81);
            layoutControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            layoutControl17.Name = "layoutControl17";
            layoutControl17.Root = layoutControlGroup18;
            layoutControl17.Size = new System.Drawing.Size(909, 301);
            layoutControl17.TabIndex = 20;
            layoutControl17.Text = "layoutControl17";
            // 
            // cbxperioridade
            // 
            cbxperioridade.EditValue = "";
            cbxperioridade.Location = new System.Drawing.Point(194, 261);
            cbxperioridade.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            cbxperioridade.Name = "cbxperioridade";
            cbxperioridade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxperioridade.Properties.Items.AddRange(new object[] { "Emergência", "Muito urgente", "Urgente", "Pouco urgente", "Não urgente" });
            cbxperioridade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxperioridade.Size = new System.Drawing.Size(224, 23);
            cbxperioridade.StyleController = layoutControl17;
            cbxperioridade.TabIndex = 205;
            // 
            // pic
            // 
            pic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pic.Location = new System.Drawing.Point(715, 31);
            pic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pic.Name = "pic";
            pic.Size = new System.Drawing.Size(182, 258);
            pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pic.TabIndex = 203;
            pic.TabStop = false;
            // 
            // Fcardiaco
            // 
            Fcardiaco.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            Fcardiaco.Location = new System.Drawing.Point(194, 205);
            Fcardiaco.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Fcardiaco.Name = "Fcardiaco";
            Fcardiaco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Fcardiaco.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            Fcardiaco.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            Fcardiaco.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            Fcardiaco.Size = new System.Drawing.Size(224, 24);
            Fcardiaco.StyleController = layoutControl17;
            Fcardiaco.TabIndex = 203;
            // 
            // Frespiratorio
            // 
            Frespiratorio.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            Frespiratorio.Location = new System.Drawing.Point(194, 177);
            Frespiratorio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Frespiratorio.Name = "Frespiratorio";
            Frespiratorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Frespiratorio.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            Frespiratorio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            Frespiratorio.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            Frespiratorio.Size = new System.Drawing.Size(224, 24);
            Frespiratorio.StyleController = layoutControl17;
            Frespiratorio.TabIndex = 202;
            // 
            // Peso
            // 
            Peso.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            Peso.Location = new System.Drawing.Point(194, 121);
            Peso.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Peso.Name = "Peso";
            Peso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Peso.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            Peso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            Peso.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            Peso.Size = new System.Drawing.Size(224, 24);
            Peso.StyleController = layoutControl17;
            Peso.TabIndex = 200;
            // 
            // Altura
            // 
            Altura.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            Altura.Location = new System.Drawing.Point(194, 149);
            Altura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Altura.Name = "Altura";
            Altura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Altura.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            Altura.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            Altura.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            Altura.Size = new System.Drawing.Size(224, 24);
            Altura.StyleController = layoutControl17;
            Altura.TabIndex = 201;
            // 
            // Temperatura
            // 
            Temperatura.EditValue = new decimal(new int[] { 25, 0, 0, 0 });
            Temperatura.Location = new System.Drawing.Point(194, 66);
            Temperatura.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Temperatura.Name = "Temperatura";
            Temperatura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Temperatura.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            Temperatura.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            Temperatura.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            Temperatura.Properties.MinValue = new decimal(new int[] { 25, 0, 0, 0 });
            Temperatura.Size = new System.Drawing.Size(224, 24);
            Temperatura.StyleController = layoutControl17;
            Temperatura.TabIndex = 199;
            // 
            // txtNome
            // 
            txtNome.Enabled = false;
            txtNome.Location = new System.Drawing.Point(194, 12);
            txtNome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtNome.Name = "txtNome";
            txtNome.Size = new System.Drawing.Size(517, 23);
            txtNome.StyleController = layoutControl17;
            txtNome.TabIndex = 38;
            // 
            // txtgruposanguineo
            // 
            txtgruposanguineo.Enabled = false;
            txtgruposanguineo.Location = new System.Drawing.Point(194, 39);
            txtgruposanguineo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtgruposanguineo.Name = "txtgruposanguineo";
            txtgruposanguineo.Size = new System.Drawing.Size(224, 23);
            txtgruposanguineo.StyleController = layoutControl17;
            txtgruposanguineo.TabIndex = 38;
            // 
            // txtidade
            // 
            txtidade.Enabled = false;
            txtidade.Location = new System.Drawing.Point(464, 39);
            txtidade.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtidade.Name = "txtidade";
            txtidade.Size = new System.Drawing.Size(247, 23);
            txtidade.StyleController = layoutControl17;
            txtidade.TabIndex = 38;
            // 
            // txttensao
            // 
            txttensao.Location = new System.Drawing.Point(194, 94);
            txttensao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txttensao.Name = "txttensao";
            txttensao.Size = new System.Drawing.Size(224, 23);
            txttensao.StyleController = layoutControl17;
            txttensao.TabIndex = 38;
            // 
            // layoutControlGroup18
            // 
            layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup18.GroupBordersVisible = false;
            layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem7, layoutControlItem13, layoutControlItem8, layoutControlItem9, layoutControlItem6, layoutControlItem2, layoutControlItem10, layoutControlItem11, layoutControlItem12 });
            layoutControlGroup18.Name = "Root";
            layoutControlGroup18.Size = new System.Drawing.Size(909, 301);
            layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtNome;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(703, 27);
            layoutControlItem1.Text = "Paciente:";
            layoutControlItem1.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtgruposanguineo;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "Paciente:";
            layoutControlItem3.Location = new System.Drawing.Point(0, 27);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(410, 27);
            layoutControlItem3.Text = "Grupo Sanguíneo:";
            layoutControlItem3.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtidade;
            layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem4.CustomizationFormText = "Paciente:";
            layoutControlItem4.Location = new System.Drawing.Point(410, 27);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(293, 27);
            layoutControlItem4.Text = "Idade:";
            layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(37, 16);
            layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txttensao;
            layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem5.CustomizationFormText = "Paciente:";
            layoutControlItem5.Location = new System.Drawing.Point(0, 82);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(410, 27);
            layoutControlItem5.Text = "Tensão Arterial(TA):";
            layoutControlItem5.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = Peso;
            layoutControlItem7.Location = new System.Drawing.Point(0, 109);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(410, 28);
            layoutControlItem7.Text = "Peso(Kg):";
            layoutControlItem7.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = Frespiratorio;
            layoutControlItem8.Location = new System.Drawing.Point(0, 165);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(410, 28);
            layoutControlItem8.Text = "Frequência Respiratória(mrm):";
            layoutControlItem8.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = Fcardiaco;
            layoutControlItem9.Location = new System.Drawing.Point(0, 193);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(410, 28);
            layoutControlItem9.Text = "Frequência cardiaca(mrm):";
            layoutControlItem9.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = Temperatura;
            layoutControlItem6.Location = new System.Drawing.Point(0, 54);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(410, 28);
            layoutControlItem6.Text = "Temperatura(ºC):";
            layoutControlItem6.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = pic;
            layoutControlItem2.Location = new System.Drawing.Point(703, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(186, 281);
            layoutControlItem2.Text = "foto";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = cbxperioridade;
            layoutControlItem10.Location = new System.Drawing.Point(0, 249);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(410, 32);
            layoutControlItem10.Text = "Perioridade:";
            layoutControlItem10.TextSize = new System.Drawing.Size(178, 16);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new System.Drawing.Point(99, 10);
            btnFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnFechar.Name = "btnFechar";
            btnFechar.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(58, 63);
            btnFechar.TabIndex = 19;
            btnFechar.Text = "Fechar";
            btnFechar.Click += btnFechar_Click;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(73, 81);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(1254, 33);
            label1.TabIndex = 15;
            label1.Text = "TRIAGEM";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Saturacao
            // 
            Saturacao.Location = new System.Drawing.Point(194, 233);
            Saturacao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Saturacao.Name = "Saturacao";
            Saturacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Saturacao.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            Saturacao.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            Saturacao.Size = new System.Drawing.Size(224, 24);
            Saturacao.StyleController = layoutControl17;
            Saturacao.TabIndex = 204;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = Saturacao;
            layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem11.CustomizationFormText = "Frequência cardiaca(mrm):";
            layoutControlItem11.Location = new System.Drawing.Point(0, 221);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(410, 28);
            layoutControlItem11.Text = "Saturação(SpO2):";
            layoutControlItem11.TextSize = new System.Drawing.Size(178, 16);
            // 
            // panel1
            // 
            panel1.Controls.Add(richobs);
            panel1.Location = new System.Drawing.Point(422, 85);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(289, 204);
            panel1.TabIndex = 205;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = panel1;
            layoutControlItem12.Location = new System.Drawing.Point(410, 54);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(293, 227);
            layoutControlItem12.Text = "Observação";
            layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem12.TextSize = new System.Drawing.Size(178, 16);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = Altura;
            layoutControlItem13.Location = new System.Drawing.Point(0, 137);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(410, 28);
            layoutControlItem13.Text = "Altura:";
            layoutControlItem13.TextSize = new System.Drawing.Size(178, 16);
            // 
            // richobs
            // 
            richobs.Dock = System.Windows.Forms.DockStyle.Fill;
            richobs.Location = new System.Drawing.Point(0, 0);
            richobs.Name = "richobs";
            richobs.Size = new System.Drawing.Size(289, 204);
            richobs.TabIndex = 0;
            richobs.Text = "";
            // 
            // frmtriagem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1374, 612);
            Controls.Add(label1);
            Controls.Add(groupControl);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frmtriagem";
            Text = "Triagem";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frmtriagem_Load;
            ((System.ComponentModel.ISupportInitialize)(groupControl)).EndInit();
            groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl17)).EndInit();
            layoutControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cbxperioridade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Fcardiaco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Frespiratorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Peso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Altura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Temperatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtgruposanguineo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txttensao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Saturacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtgruposanguineo;
        private DevExpress.XtraEditors.TextEdit txtidade;
        private DevExpress.XtraEditors.TextEdit txttensao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.PictureBox pic;
        private DevExpress.XtraEditors.SpinEdit Fcardiaco;
        private DevExpress.XtraEditors.SpinEdit Frespiratorio;
        private DevExpress.XtraEditors.SpinEdit Peso;
        private DevExpress.XtraEditors.SpinEdit Altura;
        private DevExpress.XtraEditors.SpinEdit Temperatura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxperioridade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox richobs;
        private DevExpress.XtraEditors.SpinEdit Saturacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    }
}
