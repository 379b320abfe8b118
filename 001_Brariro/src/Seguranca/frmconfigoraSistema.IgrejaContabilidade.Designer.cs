namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart8()
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem6).Size = new System.Drawing.Size(322, 23);
            this.label45.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.label45.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(12, 12);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(1285, 26);
            this.label45.TabIndex = 24;
            this.label45.Text = "Configurações Contrato";
            this.label45.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup12).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup12).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup12).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem49)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem50)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem13))});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup12).Name = "layoutControlGroup12";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup12).Size = new System.Drawing.Size(1309, 608);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup12).TextVisible = false;
            this.layoutControlItem49.Control = this.label45;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).Name = "layoutControlItem49";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).Size = new System.Drawing.Size(1289, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem49).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).Location = new System.Drawing.Point(0, 30);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).Name = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem11).Size = new System.Drawing.Size(1289, 54);
            this.layoutControlItem50.Control = this.groupBox38;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Location = new System.Drawing.Point(0, 84);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Name = "layoutControlItem50";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Size = new System.Drawing.Size(637, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).Location = new System.Drawing.Point(0, 300);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).Name = "emptySpaceItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem12).Size = new System.Drawing.Size(1289, 288);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).Location = new System.Drawing.Point(637, 84);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).Name = "emptySpaceItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem13).Size = new System.Drawing.Size(652, 216);
            this.ModCondominio.Controls.Add(this.layoutControl14);
            this.ModCondominio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ModCondominio.Name = "ModCondominio";
            this.ModCondominio.PageVisible = false;
            this.ModCondominio.Size = new System.Drawing.Size(1309, 608);
            this.ModCondominio.Text = "Condomínio";
            this.layoutControl14.Controls.Add(this.groupBox56);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Location = new System.Drawing.Point(0, 0);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup14;
            this.layoutControl14.Size = new System.Drawing.Size(1309, 608);
            this.layoutControl14.TabIndex = 1;
            this.layoutControl14.Text = "layoutControl14";

            this.groupBox56.Controls.Add(this.chdFaturasAutomatica);
            this.groupBox56.Controls.Add(this.label69);
            this.groupBox56.Controls.Add(this.dat);
            this.groupBox56.Controls.Add(this.label68);
            this.groupBox56.Controls.Add(this.numtempocobraca);
            this.groupBox56.Controls.Add(this.chdpagamento);
            this.groupBox56.Controls.Add(this.chdPagamentocondominio);
            this.groupBox56.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox56.Location = new System.Drawing.Point(12, 12);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(1285, 584);
            this.groupBox56.TabIndex = 22;
            this.groupBox56.TabStop = false;
            this.groupBox56.Text = "Pagamento";

            this.chdFaturasAutomatica.AutoSize = true;
            this.chdFaturasAutomatica.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chdFaturasAutomatica.Location = new System.Drawing.Point(6, 153);
            this.chdFaturasAutomatica.Name = "chdFaturasAutomatica";
            this.chdFaturasAutomatica.Size = new System.Drawing.Size(180, 17);
            this.chdFaturasAutomatica.TabIndex = 33;
            this.chdFaturasAutomatica.Text = "Gerar Faturas Automáticamente";
            this.chdFaturasAutomatica.UseVisualStyleBackColor = true;
            this.chdFaturasAutomatica.CheckedChanged += new System.EventHandler(this.chdFaturasAutomatica_CheckedChanged);

            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label69.Location = new System.Drawing.Point(5, 116);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(217, 13);
            this.label69.TabIndex = 32;
            this.label69.Text = "Data Inicio do Pagamentos de Mensalidades";
            this.dat.EditValue = new System.DateTime(2022, 1, 31, 0, 0, 0, 0);
            this.dat.Location = new System.Drawing.Point(244, 114);
            this.dat.Name = "dat";
            this.dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Size = new System.Drawing.Size(85, 20);
            this.dat.TabIndex = 31;
            this.dat.EditValueChanged += new System.EventHandler(this.dat_EditValueChanged);
            this.dat.Click += new System.EventHandler(this.dat_Click);

            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label68.Location = new System.Drawing.Point(5, 80);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(224, 13);
            this.label68.TabIndex = 11;
            this.label68.Text = "Tempo Estimado Para Cobrança no mês Atual";
            this.numtempocobraca.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numtempocobraca.Location = new System.Drawing.Point(257, 76);
            this.numtempocobraca.Name = "numtempocobraca";
            this.numtempocobraca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numtempocobraca.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numtempocobraca.Properties.MaxLength = 31;
            this.numtempocobraca.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numtempocobraca.Size = new System.Drawing.Size(56, 20);
            this.numtempocobraca.StyleController = this.layoutControl1;
            this.numtempocobraca.TabIndex = 10;
            this.numtempocobraca.EditValueChanged += new System.EventHandler(this.numtempocobraca_EditValueChanged);

            this.chdpagamento.AutoSize = true;
            this.chdpagamento.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chdpagamento.Location = new System.Drawing.Point(6, 53);
            this.chdpagamento.Name = "chdpagamento";
            this.chdpagamento.Size = new System.Drawing.Size(284, 17);
            this.chdpagamento.TabIndex = 9;
            this.chdpagamento.Text = "Não Aceita Pagamento Por Conta Corrente Do Cliente";
            this.chdpagamento.UseVisualStyleBackColor = true;
            this.chdpagamento.CheckedChanged += new System.EventHandler(this.chdpagamento_CheckedChanged);

            this.chdPagamentocondominio.AutoSize = true;
            this.chdPagamentocondominio.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chdPagamentocondominio.Location = new System.Drawing.Point(6, 26);
            this.chdPagamentocondominio.Name = "chdPagamentocondominio";
            this.chdPagamentocondominio.Size = new System.Drawing.Size(194, 17);
            this.chdPagamentocondominio.TabIndex = 8;
            this.chdPagamentocondominio.Text = "Não Aceita Pagamento Em Dinheiro";
            this.chdPagamentocondominio.UseVisualStyleBackColor = true;
            this.chdPagamentocondominio.CheckedChanged += new System.EventHandler(this.chdPagamentocondominio_CheckedChanged);

            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup14).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup14).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup14).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57))});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup14).Name = "layoutControlGroup5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup14).Size = new System.Drawing.Size(1309, 608);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup14).TextVisible = false;
            this.layoutControlItem57.Control = this.groupBox56;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).Name = "layoutControlItem17";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).Size = new System.Drawing.Size(1289, 588);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem57).TextVisible = false;
            this.tabIgreja.Controls.Add(this.layoutControl15);
            this.tabIgreja.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabIgreja.Name = "tabIgreja";
            this.tabIgreja.PageVisible = false;
            this.tabIgreja.Size = new System.Drawing.Size(1309, 608);
            this.tabIgreja.Text = "IGREJA";
            this.layoutControl15.Controls.Add(this.groupBox49);
            this.layoutControl15.Controls.Add(this.label62);
            this.layoutControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl15.Location = new System.Drawing.Point(0, 0);
            this.layoutControl15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup15;
            this.layoutControl15.Size = new System.Drawing.Size(1309, 608);
            this.layoutControl15.TabIndex = 0;
            this.layoutControl15.Text = "layoutControl15";

            this.groupBox49.Controls.Add(this.layoutControl16);
            this.groupBox49.Location = new System.Drawing.Point(12, 43);
            this.groupBox49.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox49.Size = new System.Drawing.Size(1285, 553);
            this.groupBox49.TabIndex = 27;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Configurações";

            this.layoutControl16.Controls.Add(this.chkNumeroPatrimonio);
            this.layoutControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl16.Location = new System.Drawing.Point(3, 16);
            this.layoutControl16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Root = this.layoutControlGroup16;
            this.layoutControl16.Size = new System.Drawing.Size(1279, 535);
            this.layoutControl16.TabIndex = 0;
            this.layoutControl16.Text = "layoutControl16";
            this.chkNumeroPatrimonio.Location = new System.Drawing.Point(12, 12);
            this.chkNumeroPatrimonio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkNumeroPatrimonio.Name = "chkNumeroPatrimonio";
            this.chkNumeroPatrimonio.Properties.Caption = "Gerar Número de Património Automático";
            this.chkNumeroPatrimonio.Size = new System.Drawing.Size(1255, 19);
            this.chkNumeroPatrimonio.StyleController = this.layoutControl16;
            this.chkNumeroPatrimonio.TabIndex = 7;
            this.chkNumeroPatrimonio.CheckedChanged += new System.EventHandler(this.chkNumeroPatrimonio_CheckedChanged);

            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup16).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup16).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup16).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69))});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup16).Name = "layoutControlGroup13";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup16).Size = new System.Drawing.Size(1279, 535);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup16).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem17).Location = new System.Drawing.Point(0, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem17).Name = "emptySpaceItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem17).Size = new System.Drawing.Size(1259, 492);
            this.layoutControlItem69.Control = this.chkNumeroPatrimonio;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).Name = "layoutControlItem54";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).Size = new System.Drawing.Size(1259, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem69).TextVisible = false;
            this.label62.BackColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.label62.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label62.ForeColor = System.Drawing.Color.White;
            this.label62.Location = new System.Drawing.Point(12, 12);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(1285, 27);
            this.label62.TabIndex = 26;
            this.label62.Text = "Configurações Igreja";
            this.label62.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup15).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup15).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup15).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67))});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup15).Name = "layoutControlGroup15";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup15).Size = new System.Drawing.Size(1309, 608);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup15).TextVisible = false;
            this.layoutControlItem66.Control = this.label62;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Name = "layoutControlItem66";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).Size = new System.Drawing.Size(1289, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem66).TextVisible = false;
            this.layoutControlItem67.Control = this.groupBox49;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Location = new System.Drawing.Point(0, 31);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Name = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Size = new System.Drawing.Size(1289, 557);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).TextVisible = false;
            this.TabContabilidade.Controls.Add(this.xtraTabControl1);
            this.TabContabilidade.Name = "TabContabilidade";
            this.TabContabilidade.PageVisible = false;
            this.TabContabilidade.Size = new System.Drawing.Size(1309, 608);
            this.TabContabilidade.Text = "Contabilidade";
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1309, 608);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabPage1.Controls.Add(this.layoutControl17);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1307, 585);
            this.xtraTabPage1.Text = "Configurações das Vendas";
            this.layoutControl17.Controls.Add(this.groupBox58);
            this.layoutControl17.Controls.Add(this.groupBox53);
            this.layoutControl17.Controls.Add(this.groupBox51);
            this.layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl17.Location = new System.Drawing.Point(0, 0);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 295, 812, 500);
            this.layoutControl17.Root = this.layoutControlGroup17;
            this.layoutControl17.Size = new System.Drawing.Size(1307, 585);
            this.layoutControl17.TabIndex = 0;
            this.layoutControl17.Text = "layoutControl17";

            this.groupBox58.Controls.Add(this.simpleButton10);
            this.groupBox58.Controls.Add(this.checkBox4);
            this.groupBox58.Controls.Add(this.simpleButton7);
            this.groupBox58.Controls.Add(this.simpleButton8);
            this.groupBox58.Controls.Add(this.simpleButton9);
            this.groupBox58.Location = new System.Drawing.Point(12, 294);
            this.groupBox58.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox58.Size = new System.Drawing.Size(506, 279);
            this.groupBox58.TabIndex = 221;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "Editar as Formulas de (Demostração de Resultado & Balanço)";

            this.simpleButton10.Location = new System.Drawing.Point(11, 32);
            this.simpleButton10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(321, 24);
            this.simpleButton10.TabIndex = 204;
            this.simpleButton10.Text = "Atualizar Formular";
            this.simpleButton10.Click += new System.EventHandler(this.simpleButton10_Click);

            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBox4.Location = new System.Drawing.Point(12, 205);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(251, 17);
            this.checkBox4.TabIndex = 203;
            this.checkBox4.Text = "Iva a Crescer No Preço aparte do Atendimento";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);

            this.simpleButton7.Enabled = false;
            this.simpleButton7.Location = new System.Drawing.Point(11, 162);
            this.simpleButton7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(321, 24);
            this.simpleButton7.TabIndex = 202;
            this.simpleButton7.Text = "Demostração de Fluxo de Caixa";

            this.simpleButton8.Location = new System.Drawing.Point(11, 136);
            this.simpleButton8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(321, 24);
            this.simpleButton8.TabIndex = 198;
            this.simpleButton8.Text = "Balanço";
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);

            this.simpleButton9.Location = new System.Drawing.Point(11, 110);
            this.simpleButton9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(321, 24);
            this.simpleButton9.TabIndex = 36;
            this.simpleButton9.Text = "Demostração de Resultado";
            this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);

            this.groupBox53.Controls.Add(this.label75);
            this.groupBox53.Controls.Add(this.label97);
            this.groupBox53.Controls.Add(this.cbxRetencaoNC);
            this.groupBox53.Controls.Add(this.label94);
            this.groupBox53.Controls.Add(this.cbxRetencaoFT);
            this.groupBox53.Controls.Add(this.label95);
            this.groupBox53.Controls.Add(this.cbxRetencaoFR);
            this.groupBox53.Controls.Add(this.cbxMercadoriasFR);
            this.groupBox53.Controls.Add(this.labelMercadoriasFR);
            this.groupBox53.Controls.Add(this.cbxCmvFR);
            this.groupBox53.Controls.Add(this.labelCmvFR);
            this.groupBox53.Controls.Add(this.cbxMercadoriasFT);
            this.groupBox53.Controls.Add(this.labelMercadoriasFT);
            this.groupBox53.Controls.Add(this.cbxCmvFT);
            this.groupBox53.Controls.Add(this.labelCmvFT);
            this.groupBox53.Controls.Add(this.cbxMercadoriasNC);
            this.groupBox53.Controls.Add(this.labelMercadoriasNC);
            this.groupBox53.Controls.Add(this.cbxCmvNC);
            this.groupBox53.Controls.Add(this.labelCmvNC);
            this.groupBox53.Controls.Add(this.label90);
            this.groupBox53.Controls.Add(this.label91);
            this.groupBox53.Controls.Add(this.btndiarioR);
            this.groupBox53.Controls.Add(this.txtdiarioR);
            this.groupBox53.Controls.Add(this.label92);
            this.groupBox53.Controls.Add(this.cbxprodutoR);
            this.groupBox53.Controls.Add(this.label93);
            this.groupBox53.Controls.Add(this.cbxclienteR);
            this.groupBox53.Controls.Add(this.label88);
            this.groupBox53.Controls.Add(this.label84);
            this.groupBox53.Controls.Add(this.label85);
            this.groupBox53.Controls.Add(this.simpleButton2);
            this.groupBox53.Controls.Add(this.txtdiarioNC);
            this.groupBox53.Controls.Add(this.cbxIvaNC);
            this.groupBox53.Controls.Add(this.label86);
            this.groupBox53.Controls.Add(this.cbxprodutoNC);
            this.groupBox53.Controls.Add(this.label87);
            this.groupBox53.Controls.Add(this.cbxclienteNC);
            this.groupBox53.Controls.Add(this.label76);
            this.groupBox53.Controls.Add(this.label77);
            this.groupBox53.Controls.Add(this.btndiarioFT);
            this.groupBox53.Controls.Add(this.txtdiarioFT);
            this.groupBox53.Controls.Add(this.label78);
            this.groupBox53.Controls.Add(this.cbxivaFT);
            this.groupBox53.Controls.Add(this.label79);
            this.groupBox53.Controls.Add(this.cbxprodutoFT);
            this.groupBox53.Controls.Add(this.label80);
            this.groupBox53.Controls.Add(this.cbxclienteFT);
            this.groupBox53.Controls.Add(this.label70);
            this.groupBox53.Controls.Add(this.label71);
            this.groupBox53.Controls.Add(this.btndiarioFR);
            this.groupBox53.Controls.Add(this.txtdiarioFR);
            this.groupBox53.Controls.Add(this.label72);
            this.groupBox53.Controls.Add(this.cbxIvaFR);
            this.groupBox53.Controls.Add(this.label74);
            this.groupBox53.Controls.Add(this.cbxprodutoFR);
            this.groupBox53.Controls.Add(this.cbxclienteFR);
            this.groupBox53.Location = new System.Drawing.Point(522, 12);
            this.groupBox53.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox53.Size = new System.Drawing.Size(773, 561);
            this.groupBox53.TabIndex = 30;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "Configura Lançamento dos Documentos";

            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(8, 57);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(85, 13);
            this.label75.TabIndex = 249;
            this.label75.Text = "Caixa ou Banco:";

            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(8, 313);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(57, 13);
            this.label97.TabIndex = 248;
            this.label97.Text = "Retenção:";

            this.cbxRetencaoNC.EditValue = "Debito";
            this.cbxRetencaoNC.Location = new System.Drawing.Point(104, 352);
            this.cbxRetencaoNC.Name = "cbxRetencaoNC";
            this.cbxRetencaoNC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxRetencaoNC.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxRetencaoNC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxRetencaoNC.Size = new System.Drawing.Size(100, 20);
            this.cbxRetencaoNC.TabIndex = 247;
            this.cbxRetencaoNC.SelectedIndexChanged += new System.EventHandler(this.cbxRetencaoNC_SelectedIndexChanged);

            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(387, 133);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(57, 13);
            this.label94.TabIndex = 246;
            this.label94.Text = "Retenção:";

            this.cbxRetencaoFT.EditValue = "Debito";
            this.cbxRetencaoFT.Location = new System.Drawing.Point(450, 128);
            this.cbxRetencaoFT.Name = "cbxRetencaoFT";
            this.cbxRetencaoFT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxRetencaoFT.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxRetencaoFT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxRetencaoFT.Size = new System.Drawing.Size(100, 20);
            this.cbxRetencaoFT.TabIndex = 245;
            this.cbxRetencaoFT.SelectedIndexChanged += new System.EventHandler(this.cbxRetencaoFT_SelectedIndexChanged);

            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(8, 135);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(57, 13);
            this.label95.TabIndex = 244;
            this.label95.Text = "Retenção:";

            this.cbxRetencaoFR.EditValue = "Debito";
            this.cbxRetencaoFR.Location = new System.Drawing.Point(104, 129);
            this.cbxRetencaoFR.Name = "cbxRetencaoFR";
            this.cbxRetencaoFR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxRetencaoFR.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxRetencaoFR.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxRetencaoFR.Size = new System.Drawing.Size(100, 20);
            this.cbxRetencaoFR.TabIndex = 243;
            this.cbxRetencaoFR.SelectedIndexChanged += new System.EventHandler(this.cbxRetencaoFR_SelectedIndexChanged);

            this.cbxMercadoriasFR.EditValue = "Credito";
            this.cbxMercadoriasFR.Location = new System.Drawing.Point(104, 154);
            this.cbxMercadoriasFR.Name = "cbxMercadoriasFR";
            this.cbxMercadoriasFR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMercadoriasFR.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxMercadoriasFR.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMercadoriasFR.Size = new System.Drawing.Size(100, 20);
            this.cbxMercadoriasFR.TabIndex = 250;
            this.cbxMercadoriasFR.SelectedIndexChanged += new System.EventHandler(this.cbxMercadoriasFR_SelectedIndexChanged);

            this.labelMercadoriasFR.AutoSize = true;
            this.labelMercadoriasFR.Location = new System.Drawing.Point(8, 160);
            this.labelMercadoriasFR.Name = "labelMercadoriasFR";
            this.labelMercadoriasFR.Size = new System.Drawing.Size(68, 13);
            this.labelMercadoriasFR.TabIndex = 251;
            this.labelMercadoriasFR.Text = "Mercadorias:";

            this.cbxCmvFR.EditValue = "Debito";
            this.cbxCmvFR.Location = new System.Drawing.Point(104, 180);
            this.cbxCmvFR.Name = "cbxCmvFR";
            this.cbxCmvFR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCmvFR.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxCmvFR.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCmvFR.Size = new System.Drawing.Size(100, 20);
            this.cbxCmvFR.TabIndex = 252;
            this.cbxCmvFR.SelectedIndexChanged += new System.EventHandler(this.cbxCmvFR_SelectedIndexChanged);

            this.labelCmvFR.AutoSize = true;
            this.labelCmvFR.Location = new System.Drawing.Point(8, 186);
            this.labelCmvFR.Name = "labelCmvFR";
            this.labelCmvFR.Size = new System.Drawing.Size(73, 13);
            this.labelCmvFR.TabIndex = 253;
            this.labelCmvFR.Text = "Custo / CMV:";

            this.cbxMercadoriasFT.EditValue = "Credito";
            this.cbxMercadoriasFT.Location = new System.Drawing.Point(450, 153);
            this.cbxMercadoriasFT.Name = "cbxMercadoriasFT";
            this.cbxMercadoriasFT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMercadoriasFT.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxMercadoriasFT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMercadoriasFT.Size = new System.Drawing.Size(100, 20);
            this.cbxMercadoriasFT.TabIndex = 254;
            this.cbxMercadoriasFT.SelectedIndexChanged += new System.EventHandler(this.cbxMercadoriasFT_SelectedIndexChanged);

            this.labelMercadoriasFT.AutoSize = true;
            this.labelMercadoriasFT.Location = new System.Drawing.Point(387, 159);
            this.labelMercadoriasFT.Name = "labelMercadoriasFT";
            this.labelMercadoriasFT.Size = new System.Drawing.Size(68, 13);
            this.labelMercadoriasFT.TabIndex = 255;
            this.labelMercadoriasFT.Text = "Mercadorias:";

            this.cbxCmvFT.EditValue = "Debito";
            this.cbxCmvFT.Location = new System.Drawing.Point(450, 179);
            this.cbxCmvFT.Name = "cbxCmvFT";
            this.cbxCmvFT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCmvFT.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxCmvFT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCmvFT.Size = new System.Drawing.Size(100, 20);
            this.cbxCmvFT.TabIndex = 256;
            this.cbxCmvFT.SelectedIndexChanged += new System.EventHandler(this.cbxCmvFT_SelectedIndexChanged);

            this.labelCmvFT.AutoSize = true;
            this.labelCmvFT.Location = new System.Drawing.Point(387, 185);
            this.labelCmvFT.Name = "labelCmvFT";
            this.labelCmvFT.Size = new System.Drawing.Size(73, 13);
            this.labelCmvFT.TabIndex = 257;
            this.labelCmvFT.Text = "Custo / CMV:";

            this.cbxMercadoriasNC.EditValue = "Debito";
            this.cbxMercadoriasNC.Location = new System.Drawing.Point(104, 373);
            this.cbxMercadoriasNC.Name = "cbxMercadoriasNC";
            this.cbxMercadoriasNC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMercadoriasNC.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxMercadoriasNC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMercadoriasNC.Size = new System.Drawing.Size(100, 20);
            this.cbxMercadoriasNC.TabIndex = 258;
            this.cbxMercadoriasNC.SelectedIndexChanged += new System.EventHandler(this.cbxMercadoriasNC_SelectedIndexChanged);

            this.labelMercadoriasNC.AutoSize = true;
            this.labelMercadoriasNC.Location = new System.Drawing.Point(8, 379);
            this.labelMercadoriasNC.Name = "labelMercadoriasNC";
            this.labelMercadoriasNC.Size = new System.Drawing.Size(68, 13);
            this.labelMercadoriasNC.TabIndex = 259;
            this.labelMercadoriasNC.Text = "Mercadorias:";

            this.cbxCmvNC.EditValue = "Credito";
            this.cbxCmvNC.Location = new System.Drawing.Point(104, 399);
            this.cbxCmvNC.Name = "cbxCmvNC";
            this.cbxCmvNC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCmvNC.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxCmvNC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCmvNC.Size = new System.Drawing.Size(100, 20);
            this.cbxCmvNC.TabIndex = 260;
            this.cbxCmvNC.SelectedIndexChanged += new System.EventHandler(this.cbxCmvNC_SelectedIndexChanged);

            this.labelCmvNC.AutoSize = true;
            this.labelCmvNC.Location = new System.Drawing.Point(8, 405);
            this.labelCmvNC.Name = "labelCmvNC";
            this.labelCmvNC.Size = new System.Drawing.Size(73, 13);
            this.labelCmvNC.TabIndex = 261;
            this.labelCmvNC.Text = "Custo / CMV:";

            this.label90.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(399, 245);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(275, 20);
            this.label90.TabIndex = 241;
            this.label90.Text = "RECIBO";

            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(393, 326);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(38, 13);
            this.label91.TabIndex = 240;
            this.label91.Text = "Diario:";

            this.btndiarioR.Location = new System.Drawing.Point(664, 321);
            this.btndiarioR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btndiarioR.Name = "btndiarioR";
            this.btndiarioR.Size = new System.Drawing.Size(63, 24);
            this.btndiarioR.TabIndex = 239;
            this.btndiarioR.Text = "Diário";
            this.btndiarioR.Click += new System.EventHandler(this.btndiarioR_Click);

            this.txtdiarioR.Enabled = false;
            this.txtdiarioR.Location = new System.Drawing.Point(448, 324);
            this.txtdiarioR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtdiarioR.Name = "txtdiarioR";
            this.txtdiarioR.Size = new System.Drawing.Size(214, 20);
            this.txtdiarioR.TabIndex = 238;

            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(346, 302);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(85, 13);
            this.label92.TabIndex = 236;
            this.label92.Text = "Caixa ou Banco:";

            this.cbxprodutoR.EditValue = "Debito";
            this.cbxprodutoR.Location = new System.Drawing.Point(448, 298);
            this.cbxprodutoR.Name = "cbxprodutoR";
            this.cbxprodutoR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxprodutoR.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxprodutoR.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxprodutoR.Size = new System.Drawing.Size(100, 20);
            this.cbxprodutoR.TabIndex = 235;
            this.cbxprodutoR.SelectedIndexChanged += new System.EventHandler(this.cbxprodutoR_SelectedIndexChanged);

            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(387, 277);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(44, 13);
            this.label93.TabIndex = 234;
            this.label93.Text = "Cliente:";

            this.cbxclienteR.EditValue = "Debito";
            this.cbxclienteR.Location = new System.Drawing.Point(448, 272);
            this.cbxclienteR.Name = "cbxclienteR";
            this.cbxclienteR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxclienteR.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxclienteR.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxclienteR.Size = new System.Drawing.Size(100, 20);
            this.cbxclienteR.TabIndex = 233;
            this.cbxclienteR.SelectedIndexChanged += new System.EventHandler(this.cbxclienteR_SelectedIndexChanged);

            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(8, 330);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(27, 13);
            this.label88.TabIndex = 232;
            this.label88.Text = "Iva:";

            this.label84.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(11, 245);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(275, 20);
            this.label84.TabIndex = 231;
            this.label84.Text = "NOTA DE CRÉDITO";

            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(8, 433);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(38, 13);
            this.label85.TabIndex = 230;
            this.label85.Text = "Diario:";

            this.simpleButton2.Location = new System.Drawing.Point(310, 427);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(63, 24);
            this.simpleButton2.TabIndex = 229;
            this.simpleButton2.Text = "Diário";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);

            this.txtdiarioNC.Enabled = false;
            this.txtdiarioNC.Location = new System.Drawing.Point(104, 429);
            this.txtdiarioNC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtdiarioNC.Name = "txtdiarioNC";
            this.txtdiarioNC.Size = new System.Drawing.Size(200, 20);
            this.txtdiarioNC.TabIndex = 228;

            this.cbxIvaNC.EditValue = "Debito";
            this.cbxIvaNC.Location = new System.Drawing.Point(104, 326);
            this.cbxIvaNC.Name = "cbxIvaNC";
            this.cbxIvaNC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxIvaNC.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxIvaNC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxIvaNC.Size = new System.Drawing.Size(100, 20);
            this.cbxIvaNC.TabIndex = 227;
            this.cbxIvaNC.SelectedIndexChanged += new System.EventHandler(this.cbxIvaNC_SelectedIndexChanged);

            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(8, 304);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(49, 13);
            this.label86.TabIndex = 226;
            this.label86.Text = "Produto:";

            this.cbxprodutoNC.EditValue = "Debito";
            this.cbxprodutoNC.Location = new System.Drawing.Point(104, 300);
            this.cbxprodutoNC.Name = "cbxprodutoNC";
            this.cbxprodutoNC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxprodutoNC.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxprodutoNC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxprodutoNC.Size = new System.Drawing.Size(100, 20);
            this.cbxprodutoNC.TabIndex = 225;
            this.cbxprodutoNC.SelectedIndexChanged += new System.EventHandler(this.cbxprodutoNC_SelectedIndexChanged);

            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(8, 278);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(44, 13);
            this.label87.TabIndex = 224;
            this.label87.Text = "Cliente:";

            this.cbxclienteNC.EditValue = "Debito";
            this.cbxclienteNC.Location = new System.Drawing.Point(104, 274);
            this.cbxclienteNC.Name = "cbxclienteNC";
            this.cbxclienteNC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxclienteNC.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxclienteNC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxclienteNC.Size = new System.Drawing.Size(100, 20);
            this.cbxclienteNC.TabIndex = 223;
            this.cbxclienteNC.SelectedIndexChanged += new System.EventHandler(this.cbxclienteNC_SelectedIndexChanged);

            this.label76.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(399, 24);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(275, 20);
            this.label76.TabIndex = 222;
            this.label76.Text = "FACTURA";

            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(387, 212);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(38, 13);
            this.label77.TabIndex = 221;
            this.label77.Text = "Diario:";

            this.btndiarioFT.Location = new System.Drawing.Point(664, 204);
            this.btndiarioFT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btndiarioFT.Name = "btndiarioFT";
            this.btndiarioFT.Size = new System.Drawing.Size(61, 24);
            this.btndiarioFT.TabIndex = 220;
            this.btndiarioFT.Text = "Diário";
            this.btndiarioFT.Click += new System.EventHandler(this.btndiarioFT_Click);

            this.txtdiarioFT.Enabled = false;
            this.txtdiarioFT.Location = new System.Drawing.Point(450, 205);
            this.txtdiarioFT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtdiarioFT.Name = "txtdiarioFT";
            this.txtdiarioFT.Size = new System.Drawing.Size(212, 20);
            this.txtdiarioFT.TabIndex = 219;

            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(387, 108);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(27, 13);
            this.label78.TabIndex = 218;
            this.label78.Text = "Iva:";

            this.cbxivaFT.EditValue = "Debito";
            this.cbxivaFT.Location = new System.Drawing.Point(450, 103);
            this.cbxivaFT.Name = "cbxivaFT";
            this.cbxivaFT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxivaFT.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxivaFT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxivaFT.Size = new System.Drawing.Size(100, 20);
            this.cbxivaFT.TabIndex = 217;
            this.cbxivaFT.SelectedIndexChanged += new System.EventHandler(this.cbxivaFT_SelectedIndexChanged);

            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(387, 82);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(49, 13);
            this.label79.TabIndex = 215;
            this.label79.Text = "Produto:";

            this.cbxprodutoFT.EditValue = "Debito";
            this.cbxprodutoFT.Location = new System.Drawing.Point(450, 77);
            this.cbxprodutoFT.Name = "cbxprodutoFT";
            this.cbxprodutoFT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxprodutoFT.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxprodutoFT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxprodutoFT.Size = new System.Drawing.Size(100, 20);
            this.cbxprodutoFT.TabIndex = 214;
            this.cbxprodutoFT.SelectedIndexChanged += new System.EventHandler(this.cbxprodutoFT_SelectedIndexChanged);

            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(387, 56);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(44, 13);
            this.label80.TabIndex = 212;
            this.label80.Text = "Cliente:";

            this.cbxclienteFT.EditValue = "Debito";
            this.cbxclienteFT.Location = new System.Drawing.Point(450, 51);
            this.cbxclienteFT.Name = "cbxclienteFT";
            this.cbxclienteFT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxclienteFT.Properties.Items.AddRange(new object[] {
            "Debito",
            "Credito"});
            this.cbxclienteFT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxclienteFT.Size = new System.Drawing.Size(100, 20);
            this.cbxclienteFT.TabIndex = 211;
            this.cbxclienteFT.SelectedIndexChanged += new System.EventHandler(this.cbxclienteFT_SelectedIndexChanged);

            this.label70.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(11, 25);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(275, 20);
            this.label70.TabIndex = 209;
            this.label70.Text = "FACTURA RECIBO";

            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 213);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(38, 13);
            this.label71.TabIndex = 208;
            this.label71.Text = "Diario:";

            this.btndiarioFR.Location = new System.Drawing.Point(316, 204);
        }
    }
}
