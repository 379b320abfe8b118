using BLL;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MODEL;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.Collections.Generic;

namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : XtraForm
    {
        /// <summary>
        /// Controls must already be constructed; warehouse and treasury tabs start hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmconfigoraSistema));
            this.ckdngerirstock.Name = "ckdngerirstock";
            this.ckdngerirstock.Size = new System.Drawing.Size(100, 17);
            this.ckdngerirstock.TabIndex = 29;
            this.ckdngerirstock.Text = "Não Gerir Stock";
            this.ckdngerirstock.UseVisualStyleBackColor = true;
            this.ckdngerirstock.CheckedChanged += new System.EventHandler(this.ckdngerirstock_CheckedChanged);

            this.ckdNomeAlternativo.AutoSize = true;
            this.ckdNomeAlternativo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdNomeAlternativo.Location = new System.Drawing.Point(92, 23);
            this.ckdNomeAlternativo.Name = "ckdNomeAlternativo";
            this.ckdNomeAlternativo.Size = new System.Drawing.Size(188, 17);
            this.ckdNomeAlternativo.TabIndex = 28;
            this.ckdNomeAlternativo.Text = "Permitir mudar Entidade na Venda";
            this.ckdNomeAlternativo.UseVisualStyleBackColor = true;
            this.ckdNomeAlternativo.CheckedChanged += new System.EventHandler(this.ckdNomeAlternativo_CheckedChanged);

            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBox3.Location = new System.Drawing.Point(5, 24);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(81, 17);
            this.checkBox3.TabIndex = 27;
            this.checkBox3.Text = "POS Button";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);

            this.pictureBox3.Location = new System.Drawing.Point(204, 280);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 10);
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;

            this.listaproduto.AutoScroll = true;
            this.listaproduto.BackColor = System.Drawing.Color.Transparent;
            this.listaproduto.Location = new System.Drawing.Point(12, 12);
            this.listaproduto.Name = "listaproduto";
            this.listaproduto.Size = new System.Drawing.Size(632, 432);
            this.listaproduto.TabIndex = 10;

            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.listImagem,
            this.layoutControlItem80});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(656, 527);
            this.layoutControlGroup2.TextVisible = false;

            // 
            // listImagem
            // 
            this.listImagem.Control = this.listaproduto;
            this.listImagem.Location = new System.Drawing.Point(0, 0);
            this.listImagem.Name = "listImagem";
            this.listImagem.Size = new System.Drawing.Size(636, 436);
            this.listImagem.TextSize = new System.Drawing.Size(0, 0);
            this.listImagem.TextVisible = false;

            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.groupBox61;
            this.layoutControlItem80.Location = new System.Drawing.Point(0, 436);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(636, 71);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtvalorminimo);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.checkdescontocartao);
            this.groupBox4.Controls.Add(this.checkcartaoaclientes);
            this.groupBox4.Controls.Add(this.picLogo);
            this.groupBox4.Controls.Add(this.ckdcartaoconsumo);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox4.Location = new System.Drawing.Point(12, 224);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(615, 138);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Cartão Cliente e Cartão de Consumo";
            // 
            // txtvalorminimo
            // 
            this.txtvalorminimo.Location = new System.Drawing.Point(78, 87);
            this.txtvalorminimo.Name = "txtvalorminimo";
            this.txtvalorminimo.Size = new System.Drawing.Size(154, 24);
            this.txtvalorminimo.TabIndex = 26;
            this.txtvalorminimo.TextChanged += new System.EventHandler(this.txtvalorminimo_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label7.Location = new System.Drawing.Point(6, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Valor minimo:";
            // 
            // checkdescontocartao
            // 
            this.checkdescontocartao.AutoSize = true;
            this.checkdescontocartao.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkdescontocartao.Location = new System.Drawing.Point(6, 44);
            this.checkdescontocartao.Name = "checkdescontocartao";
            this.checkdescontocartao.Size = new System.Drawing.Size(183, 17);
            this.checkdescontocartao.TabIndex = 11;
            this.checkdescontocartao.Text = "Usar desconto do cartão clientes";
            this.checkdescontocartao.UseVisualStyleBackColor = true;
            this.checkdescontocartao.CheckedChanged += new System.EventHandler(this.checkdescontocartao_CheckedChanged);
            // 
            // checkcartaoaclientes
            // 
            this.checkcartaoaclientes.AutoSize = true;
            this.checkcartaoaclientes.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkcartaoaclientes.Location = new System.Drawing.Point(6, 22);
            this.checkcartaoaclientes.Name = "checkcartaoaclientes";
            this.checkcartaoaclientes.Size = new System.Drawing.Size(286, 17);
            this.checkcartaoaclientes.TabIndex = 10;
            this.checkcartaoaclientes.Text = "Usar preço alternativo nas vendas com cartão clientes";
            this.checkcartaoaclientes.UseVisualStyleBackColor = true;
            this.checkcartaoaclientes.CheckedChanged += new System.EventHandler(this.checkcartaoaclientes_CheckedChanged);
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(204, 280);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(10, 10);
            this.picLogo.TabIndex = 9;
            this.picLogo.TabStop = false;
            // 
            // ckdcartaoconsumo
            // 
            this.ckdcartaoconsumo.AutoSize = true;
            this.ckdcartaoconsumo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdcartaoconsumo.Location = new System.Drawing.Point(6, 67);
            this.ckdcartaoconsumo.Name = "ckdcartaoconsumo";
            this.ckdcartaoconsumo.Size = new System.Drawing.Size(142, 17);
            this.ckdcartaoconsumo.TabIndex = 8;
            this.ckdcartaoconsumo.Text = "Usar cartão de consumo";
            this.ckdcartaoconsumo.UseVisualStyleBackColor = true;
            this.ckdcartaoconsumo.CheckedChanged += new System.EventHandler(this.ckdcartaoconsumo_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ckdStockFtManual);
            this.groupBox3.Controls.Add(this.ckdmovimentados);
            this.groupBox3.Controls.Add(this.ckdinsufienciaCOM);
            this.groupBox3.Controls.Add(this.ckdconsumidorfinal);
            this.groupBox3.Controls.Add(this.ckdCOMlançaprodutoqtd);
            this.groupBox3.Controls.Add(this.ckdcomAtendimentoRapido);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(615, 208);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Stock (Armazenamento)";
            // 
            // ckdStockFtManual
            // 
            this.ckdStockFtManual.AutoSize = true;
            this.ckdStockFtManual.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdStockFtManual.Location = new System.Drawing.Point(6, 93);
            this.ckdStockFtManual.Name = "ckdStockFtManual";
            this.ckdStockFtManual.Size = new System.Drawing.Size(217, 17);
            this.ckdStockFtManual.TabIndex = 9;
            this.ckdStockFtManual.Text = "Não descontar Stock na Factura Manual";
            this.ckdStockFtManual.UseVisualStyleBackColor = true;
            this.ckdStockFtManual.CheckedChanged += new System.EventHandler(this.ckdStockFtManual_CheckedChanged);
            // 
            // ckdmovimentados
            // 
            this.ckdmovimentados.AutoSize = true;
            this.ckdmovimentados.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdmovimentados.Location = new System.Drawing.Point(6, 23);
            this.ckdmovimentados.Name = "ckdmovimentados";
            this.ckdmovimentados.Size = new System.Drawing.Size(224, 17);
            this.ckdmovimentados.TabIndex = 8;
            this.ckdmovimentados.Text = "Mostrar por produtos mais movimentados";
            this.ckdmovimentados.UseVisualStyleBackColor = true;
            this.ckdmovimentados.CheckedChanged += new System.EventHandler(this.ckdmovimentados_CheckedChanged);
            // 
            // ckdinsufienciaCOM
            // 
            this.ckdinsufienciaCOM.AutoSize = true;
            this.ckdinsufienciaCOM.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdinsufienciaCOM.Location = new System.Drawing.Point(6, 46);
            this.ckdinsufienciaCOM.Name = "ckdinsufienciaCOM";
            this.ckdinsufienciaCOM.Size = new System.Drawing.Size(465, 17);
            this.ckdinsufienciaCOM.TabIndex = 7;
            this.ckdinsufienciaCOM.Text = "Não mostrar produtos com insufiência de stock(excepto produtos com substitutos em " +
    "stock)";
            this.ckdinsufienciaCOM.UseVisualStyleBackColor = true;
            this.ckdinsufienciaCOM.CheckedChanged += new System.EventHandler(this.ckdinsufienciaCOM_CheckedChanged);
            // 
            // ckdconsumidorfinal
            // 
            this.ckdconsumidorfinal.AutoSize = true;
            this.ckdconsumidorfinal.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdconsumidorfinal.Location = new System.Drawing.Point(6, 119);
            this.ckdconsumidorfinal.Name = "ckdconsumidorfinal";
            this.ckdconsumidorfinal.Size = new System.Drawing.Size(238, 17);
            this.ckdconsumidorfinal.TabIndex = 5;
            this.ckdconsumidorfinal.Text = "Usar Nome alternativo para consumidor final";
            this.ckdconsumidorfinal.UseVisualStyleBackColor = true;
            this.ckdconsumidorfinal.CheckedChanged += new System.EventHandler(this.ckdconsumidorfinal_CheckedChanged);
            // 
            // ckdCOMlançaprodutoqtd
            // 
            this.ckdCOMlançaprodutoqtd.AutoSize = true;
            this.ckdCOMlançaprodutoqtd.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdCOMlançaprodutoqtd.Location = new System.Drawing.Point(6, 145);
            this.ckdCOMlançaprodutoqtd.Name = "ckdCOMlançaprodutoqtd";
            this.ckdCOMlançaprodutoqtd.Size = new System.Drawing.Size(293, 17);
            this.ckdCOMlançaprodutoqtd.TabIndex = 3;
            this.ckdCOMlançaprodutoqtd.Text = "Solicitar quantidade na venda de um produto ou serviço";
            this.ckdCOMlançaprodutoqtd.UseVisualStyleBackColor = true;
            this.ckdCOMlançaprodutoqtd.CheckedChanged += new System.EventHandler(this.ckdCOMlançaprodutoqtd_CheckedChanged);
            // 
            // ckdcomAtendimentoRapido
            // 
            this.ckdcomAtendimentoRapido.AutoSize = true;
            this.ckdcomAtendimentoRapido.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdcomAtendimentoRapido.Location = new System.Drawing.Point(6, 69);
            this.ckdcomAtendimentoRapido.Name = "ckdcomAtendimentoRapido";
            this.ckdcomAtendimentoRapido.Size = new System.Drawing.Size(123, 17);
            this.ckdcomAtendimentoRapido.TabIndex = 2;
            this.ckdcomAtendimentoRapido.Text = "Atendimento Rápido";
            this.ckdcomAtendimentoRapido.UseVisualStyleBackColor = true;
            this.ckdcomAtendimentoRapido.CheckedChanged += new System.EventHandler(this.ckdcomAtendimentoRapido_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1309, 608);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.groupBox3;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(619, 212);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.groupBox4;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 212);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(619, 142);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.groupBox5;
            this.layoutControlItem11.Location = new System.Drawing.Point(619, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(670, 588);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.groupBox6;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(619, 101);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.groupBox7;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 455);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(619, 133);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;

            // 
            // tabArmazem
            // 
            this.tabArmazem.Controls.Add(this.layoutControl4);
            this.tabArmazem.Name = "tabArmazem";
            this.tabArmazem.PageVisible = false;
            this.tabArmazem.Size = new System.Drawing.Size(1309, 608);
            this.tabArmazem.Text = "ARMAZÉM";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.groupBox64);
            this.layoutControl4.Controls.Add(this.cbxImposto1);
            this.layoutControl4.Controls.Add(this.chEntradaCompraDimamica);
            this.layoutControl4.Controls.Add(this.ckNaoIncrementarQuantidade);
            this.layoutControl4.Controls.Add(this.groupBox8);
            this.layoutControl4.Controls.Add(this.label9);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(1309, 608);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // groupBox64
            // 
            this.groupBox64.Controls.Add(this.simpleButton11);
            this.groupBox64.Controls.Add(this.label146);
            this.groupBox64.Controls.Add(this.NumPercentagem);
            this.groupBox64.Controls.Add(this.radioButton4);
            this.groupBox64.Controls.Add(this.rbAdd);
            this.groupBox64.Location = new System.Drawing.Point(682, 37);
            this.groupBox64.Name = "groupBox64";
            this.groupBox64.Size = new System.Drawing.Size(615, 80);
            this.groupBox64.TabIndex = 202;
            this.groupBox64.TabStop = false;
            this.groupBox64.Text = "Alteração de Preços Automático";
            this.groupBox64.Visible = false;
            // 
            // simpleButton11
            // 
            this.simpleButton11.Appearance.FontSizeDelta = 1;
            this.simpleButton11.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.Appearance.Options.UseTextOptions = true;
            this.simpleButton11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton11.ImageOptions.Image")));
            this.simpleButton11.Location = new System.Drawing.Point(164, 20);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(189, 43);
            this.simpleButton11.TabIndex = 4;
            this.simpleButton11.Text = "Selecionar os Produtos e Efectuar a Alteração";
            this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(6, 23);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(74, 13);
            this.label146.TabIndex = 3;
            this.label146.Text = "Percentagem:";
            // 
            // NumPercentagem
            // 
            this.NumPercentagem.EditValue = new decimal(new int[] {0,0,0,0});
            this.NumPercentagem.Location = new System.Drawing.Point(86, 20);
            this.NumPercentagem.Name = "NumPercentagem";
            this.NumPercentagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NumPercentagem.Properties.MaxLength = 100;
            this.NumPercentagem.Size = new System.Drawing.Size(58, 20);
            this.NumPercentagem.TabIndex = 2;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(81, 46);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(63, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "Subtrair";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // rbAdd
            // 
            this.rbAdd.AutoSize = true;
            this.rbAdd.Checked = true;
            this.rbAdd.Location = new System.Drawing.Point(6, 46);
            this.rbAdd.Name = "rbAdd";
            this.rbAdd.Size = new System.Drawing.Size(69, 17);
            this.rbAdd.TabIndex = 0;
            this.rbAdd.TabStop = true;
            this.rbAdd.Text = "Adicionar";
            this.rbAdd.UseVisualStyleBackColor = true;
            // 
            // cbxImposto1
            // 
            this.cbxImposto1.Location = new System.Drawing.Point(149, 249);
            this.cbxImposto1.Name = "cbxImposto1";
            this.cbxImposto1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxImposto1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Identificador", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome Idioma")});
            this.cbxImposto1.Properties.NullText = "";
            this.cbxImposto1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.cbxImposto1.Size = new System.Drawing.Size(160, 20);
            this.cbxImposto1.StyleController = this.layoutControl4;
            this.cbxImposto1.TabIndex = 201;
            this.cbxImposto1.EditValueChanged += new System.EventHandler(this.cbxImposto1_EditValueChanged);
            // 
            // chEntradaCompraDimamica
            // 
            this.chEntradaCompraDimamica.Location = new System.Drawing.Point(12, 226);
            this.chEntradaCompraDimamica.Name = "chEntradaCompraDimamica";
            this.chEntradaCompraDimamica.Properties.Caption = "Entrada/Compra Dinâmica";
            this.chEntradaCompraDimamica.Size = new System.Drawing.Size(297, 19);
            this.chEntradaCompraDimamica.StyleController = this.layoutControl4;
            this.chEntradaCompraDimamica.TabIndex = 23;
            this.chEntradaCompraDimamica.CheckedChanged += new System.EventHandler(this.chEntradaCompraDimamica_CheckedChanged);
            // 
            // ckNaoIncrementarQuantidade
            // 
            this.ckNaoIncrementarQuantidade.Location = new System.Drawing.Point(12, 203);
            this.ckNaoIncrementarQuantidade.Name = "ckNaoIncrementarQuantidade";
            this.ckNaoIncrementarQuantidade.Properties.Caption = "Não Incrementar a Quantidade";
            this.ckNaoIncrementarQuantidade.Size = new System.Drawing.Size(297, 19);
            this.ckNaoIncrementarQuantidade.StyleController = this.layoutControl4;
            this.ckNaoIncrementarQuantidade.TabIndex = 22;
            this.ckNaoIncrementarQuantidade.CheckedChanged += new System.EventHandler(this.ckNaoIncrementarQuantidade_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.ckdlote);
            this.groupBox8.Controls.Add(this.ckEntradaStock);
            this.groupBox8.Controls.Add(this.radioButton2);
            this.groupBox8.Controls.Add(this.radioButton1);
            this.groupBox8.Controls.Add(this.labelControl1);
            this.groupBox8.Location = new System.Drawing.Point(12, 37);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(666, 162);
            this.groupBox8.TabIndex = 21;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Armazém";
            // 
            // ckdlote
            // 
            this.ckdlote.Location = new System.Drawing.Point(6, 116);
            this.ckdlote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckdlote.Name = "ckdlote";
            this.ckdlote.Properties.Caption = "Atendimento Por Lote";
            this.ckdlote.Size = new System.Drawing.Size(170, 19);
            this.ckdlote.TabIndex = 9;
            this.ckdlote.CheckedChanged += new System.EventHandler(this.ckdlote_CheckedChanged);
            // 
            // ckEntradaStock
            // 
            this.ckEntradaStock.Location = new System.Drawing.Point(6, 95);
            this.ckEntradaStock.Name = "ckEntradaStock";
            this.ckEntradaStock.Properties.Caption = "Permitir Entrada de Stock ao Cadastrar um Produto";
            this.ckEntradaStock.Size = new System.Drawing.Size(289, 19);
            this.ckEntradaStock.TabIndex = 8;
            this.ckEntradaStock.CheckedChanged += new System.EventHandler(this.ckEntradaStock_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Enabled = false;
            this.radioButton2.Location = new System.Drawing.Point(6, 62);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(181, 17);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.Text = "Preço do Fornecedor no Produto";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Enabled = false;
            this.radioButton1.Location = new System.Drawing.Point(6, 39);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(141, 17);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Custo da Ultima Entrada";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(289, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Na nota de encomenda à Fornecedores o valor depende de:";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.label9.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(12, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1285, 21);
            this.label9.TabIndex = 20;
            this.label9.Text = "Configurações do Armazém";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.layoutControlItem16,
            this.layoutControlItem44,
            this.layoutControlItem82,
            this.emptySpaceItem3,
            this.layoutControlItem85});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1309, 608);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.label9;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(1289, 25);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.groupBox8;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(670, 166);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(670, 109);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(619, 82);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 261);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1289, 327);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.ckNaoIncrementarQuantidade;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(301, 23);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.chEntradaCompraDimamica;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(301, 23);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.cbxImposto1;
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 237);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem82.Text = "Segundo Idioma do Produto";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(301, 191);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(988, 70);
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.groupBox64;
            this.layoutControlItem85.Location = new System.Drawing.Point(670, 25);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(619, 84);
            this.layoutControlItem85.TextVisible = false;

            // 
            // tbaTesouraria
            // 
            this.tbaTesouraria.Controls.Add(this.layoutControl6);
            this.tbaTesouraria.Name = "tbaTesouraria";
            this.tbaTesouraria.PageVisible = false;
            this.tbaTesouraria.Size = new System.Drawing.Size(1309, 608);
            this.tbaTesouraria.Text = "Tesouraria";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.groupBox54);
            this.layoutControl6.Controls.Add(this.groupBox39);
            this.layoutControl6.Controls.Add(this.groupBox18);
            this.layoutControl6.Controls.Add(this.dgvdados);
            this.layoutControl6.Controls.Add(this.groupBox14);
            this.layoutControl6.Controls.Add(this.groupBox13);
            this.layoutControl6.Controls.Add(this.groupBox12);
            this.layoutControl6.Controls.Add(this.groupBox11);
            this.layoutControl6.Controls.Add(this.groupBox10);
            this.layoutControl6.Controls.Add(this.groupBox9);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(1309, 608);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // groupBox54
            // 
            this.groupBox54.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox54.Location = new System.Drawing.Point(573, 396);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(724, 200);
            this.groupBox54.TabIndex = 37;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "Alterar o Preço do Produto aparte de Câmbio";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.checklugarentrega);
            this.groupBox39.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox39.Location = new System.Drawing.Point(325, 396);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(244, 200);
            this.groupBox39.TabIndex = 35;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Lugar de Entrega do Cliente no Documento";
            // 
            // checklugarentrega
            // 
            this.checklugarentrega.AutoSize = true;
            this.checklugarentrega.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checklugarentrega.Location = new System.Drawing.Point(6, 42);
            this.checklugarentrega.Name = "checklugarentrega";
            this.checklugarentrega.Size = new System.Drawing.Size(42, 17);
            this.checklugarentrega.TabIndex = 9;
            this.checklugarentrega.Text = "Sim";
            this.checklugarentrega.UseVisualStyleBackColor = true;
            this.checklugarentrega.CheckedChanged += new System.EventHandler(this.checklugarentrega_CheckedChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cbxCaixaAdmin);
            this.groupBox18.Controls.Add(this.checkBox1);
            this.groupBox18.Controls.Add(this.label46);
            this.groupBox18.Controls.Add(this.label47);
            this.groupBox18.Controls.Add(this.numValidadeCartao);
            this.groupBox18.Controls.Add(this.ckdcontacorrentecartao);
            this.groupBox18.Controls.Add(this.ckbxContaCorrente);
            this.groupBox18.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox18.Location = new System.Drawing.Point(12, 396);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(309, 200);
            this.groupBox18.TabIndex = 30;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Conta Corrente Cliente";
            // 
            // cbxCaixaAdmin
            // 
            this.cbxCaixaAdmin.AutoSize = true;
            this.cbxCaixaAdmin.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cbxCaixaAdmin.Location = new System.Drawing.Point(9, 135);
            this.cbxCaixaAdmin.Name = "cbxCaixaAdmin";
            this.cbxCaixaAdmin.Size = new System.Drawing.Size(266, 17);
            this.cbxCaixaAdmin.TabIndex = 35;
            this.cbxCaixaAdmin.Text = "Abertura de Caixa com Valores Pelo Administrador";
            this.cbxCaixaAdmin.UseVisualStyleBackColor = true;
            this.cbxCaixaAdmin.CheckedChanged += new System.EventHandler(this.cbxCaixaAdmin_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.checkBox1.Location = new System.Drawing.Point(9, 106);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(198, 17);
            this.checkBox1.TabIndex = 32;
            this.checkBox1.Text = "Gestão de Troco na Conta Corrente";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label46.Location = new System.Drawing.Point(225, 78);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(42, 13);
            this.label46.TabIndex = 34;
            this.label46.Text = "Ano (s)";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label47.Location = new System.Drawing.Point(10, 78);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(152, 13);
            this.label47.TabIndex = 32;
            this.label47.Text = "Tempo de Validade do Cartão:";
            // 
            // numValidadeCartao
            // 
            this.numValidadeCartao.EditValue = new decimal(new int[] {1,0,0,0});
            this.numValidadeCartao.Location = new System.Drawing.Point(176, 76);
            this.numValidadeCartao.Name = "numValidadeCartao";
            this.numValidadeCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numValidadeCartao.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numValidadeCartao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.numValidadeCartao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numValidadeCartao.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numValidadeCartao.Size = new System.Drawing.Size(44, 20);
            this.numValidadeCartao.TabIndex = 33;
            this.numValidadeCartao.EditValueChanged += new System.EventHandler(this.numValidadeCartao_EditValueChanged);
            // 
            // ckdcontacorrentecartao
            // 
            this.ckdcontacorrentecartao.AutoSize = true;
            this.ckdcontacorrentecartao.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdcontacorrentecartao.Location = new System.Drawing.Point(9, 53);
            this.ckdcontacorrentecartao.Name = "ckdcontacorrentecartao";
            this.ckdcontacorrentecartao.Size = new System.Drawing.Size(282, 17);
            this.ckdcontacorrentecartao.TabIndex = 31;
            this.ckdcontacorrentecartao.Text = "Enviar Desconto do cartão Cliente na Conta Corrente";
            this.ckdcontacorrentecartao.UseVisualStyleBackColor = true;
            this.ckdcontacorrentecartao.CheckedChanged += new System.EventHandler(this.ckdcontacorrentecartao_CheckedChanged);
            // 
            // ckbxContaCorrente
            // 
            this.ckbxContaCorrente.AutoSize = true;
            this.ckbxContaCorrente.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckbxContaCorrente.Location = new System.Drawing.Point(9, 29);
            this.ckbxContaCorrente.Name = "ckbxContaCorrente";
            this.ckbxContaCorrente.Size = new System.Drawing.Size(181, 17);
            this.ckbxContaCorrente.TabIndex = 9;
            this.ckbxContaCorrente.Text = "Informar Cliente: Débito/Crédito";
            this.ckbxContaCorrente.UseVisualStyleBackColor = true;
            this.ckbxContaCorrente.CheckedChanged += new System.EventHandler(this.ckbxContaCorrente_CheckedChanged);
            // 
            // dgvdados
            // 
            this.dgvdados.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvdados.Location = new System.Drawing.Point(12, 241);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
            this.dgvdados.Size = new System.Drawing.Size(557, 151);
            this.dgvdados.TabIndex = 28;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.codigo,
            this.Descricao,
            this.Límite});
            this.gridView1.GridControl = this.dgvdados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar...";
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsScrollAnnotations.ShowSelectedRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // codigo
            // 
            this.codigo.Caption = "CÓDIGO";
            this.codigo.FieldName = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.Width = 60;
            // 
            // Descricao
            // 
            this.Descricao.Caption = "Perfil de Utilizador";
            this.Descricao.FieldName = "DESCRICAO";
            this.Descricao.Name = "Descricao";
            this.Descricao.OptionsColumn.AllowEdit = false;
            this.Descricao.Visible = true;
            this.Descricao.VisibleIndex = 0;
            this.Descricao.Width = 478;
            // 
            // Límite
            // 
            this.Límite.Caption = "Límite";
            this.Límite.FieldName = "LIMITE";
            this.Límite.Name = "Límite";
            this.Límite.Visible = true;
            this.Límite.VisibleIndex = 1;
            this.Límite.Width = 67;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.panelMagemLucro);
            this.groupBox14.Controls.Add(this.ckCalcularPrecoMargemFixa);
            this.groupBox14.Controls.Add(this.ckPrecoProdutoDependeEntrada);
            this.groupBox14.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox14.Location = new System.Drawing.Point(573, 233);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(724, 159);
            this.groupBox14.TabIndex = 27;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Preços, Descontos, Lucros e Impostos(IVA)";
            // 
            // panelMagemLucro
            // 
            this.panelMagemLucro.Controls.Add(this.txtMargemFixa);
            this.panelMagemLucro.Controls.Add(this.label19);
            this.panelMagemLucro.Controls.Add(this.label18);
            this.panelMagemLucro.Location = new System.Drawing.Point(9, 75);
            this.panelMagemLucro.Name = "panelMagemLucro";
            this.panelMagemLucro.Size = new System.Drawing.Size(200, 58);
            this.panelMagemLucro.TabIndex = 36;
            this.panelMagemLucro.Visible = false;
            // 
            // txtMargemFixa
            // 
            this.txtMargemFixa.Location = new System.Drawing.Point(58, 28);
            this.txtMargemFixa.Name = "txtMargemFixa";
            this.txtMargemFixa.Size = new System.Drawing.Size(83, 20);
            this.txtMargemFixa.TabIndex = 38;
            this.txtMargemFixa.EditValueChanged += new System.EventHandler(this.txtMargemFixa_EditValueChanged);
            this.txtMargemFixa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMargemFixa_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label19.Location = new System.Drawing.Point(3, 30);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 37;
            this.label19.Text = "Lucro de:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label18.Location = new System.Drawing.Point(3, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "Margem de Lucros(%)";
            // 
            // ckCalcularPrecoMargemFixa
            // 
            this.ckCalcularPrecoMargemFixa.AutoSize = true;
            this.ckCalcularPrecoMargemFixa.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckCalcularPrecoMargemFixa.Location = new System.Drawing.Point(9, 52);
            this.ckCalcularPrecoMargemFixa.Name = "ckCalcularPrecoMargemFixa";
            this.ckCalcularPrecoMargemFixa.Size = new System.Drawing.Size(211, 17);
            this.ckCalcularPrecoMargemFixa.TabIndex = 30;
            this.ckCalcularPrecoMargemFixa.Text = "Calcular preço através da margem fixa";
            this.ckCalcularPrecoMargemFixa.UseVisualStyleBackColor = true;
            this.ckCalcularPrecoMargemFixa.CheckedChanged += new System.EventHandler(this.ckCalcularPrecoMargemFixa_CheckedChanged);
            // 
            // ckPrecoProdutoDependeEntrada
            // 
            this.ckPrecoProdutoDependeEntrada.AutoSize = true;
            this.ckPrecoProdutoDependeEntrada.Enabled = false;
            this.ckPrecoProdutoDependeEntrada.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckPrecoProdutoDependeEntrada.Location = new System.Drawing.Point(9, 29);
            this.ckPrecoProdutoDependeEntrada.Name = "ckPrecoProdutoDependeEntrada";
            this.ckPrecoProdutoDependeEntrada.Size = new System.Drawing.Size(320, 17);
            this.ckPrecoProdutoDependeEntrada.TabIndex = 9;
            this.ckPrecoProdutoDependeEntrada.Text = "Os preços dos produtos dependerão das respetivas entradas";
            this.ckPrecoProdutoDependeEntrada.UseVisualStyleBackColor = true;
            this.ckPrecoProdutoDependeEntrada.CheckedChanged += new System.EventHandler(this.ckPrecoProdutoDependeEntrada_CheckedChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label142);
            this.groupBox13.Controls.Add(this.numSelo);
            this.groupBox13.Controls.Add(this.ckdimpostopreco);
            this.groupBox13.Controls.Add(this.ckdretencaoinformativo);
            this.groupBox13.Controls.Add(this.label16);
            this.groupBox13.Controls.Add(this.numreter);
            this.groupBox13.Controls.Add(this.label15);
            this.groupBox13.Controls.Add(this.numretencaofonte);
            this.groupBox13.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox13.Location = new System.Drawing.Point(573, 96);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(724, 133);
            this.groupBox13.TabIndex = 26;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Impostos";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.BackColor = System.Drawing.Color.Transparent;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label142.Location = new System.Drawing.Point(6, 96);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(88, 13);
            this.label142.TabIndex = 31;
            this.label142.Text = "Imposto de Selo:";
            // 
            // numSelo
            // 
            this.numSelo.EditValue = new decimal(new int[] {0,0,0,0});
            this.numSelo.Location = new System.Drawing.Point(100, 93);
            this.numSelo.Name = "numSelo";
            this.numSelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numSelo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numSelo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numSelo.Size = new System.Drawing.Size(44, 20);
            this.numSelo.TabIndex = 32;
            this.numSelo.EditValueChanged += new System.EventHandler(this.numSelo_EditValueChanged);
            // 
            // ckdimpostopreco
            // 
            this.ckdimpostopreco.AutoSize = true;
            this.ckdimpostopreco.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdimpostopreco.Location = new System.Drawing.Point(9, 70);
            this.ckdimpostopreco.Name = "ckdimpostopreco";
            this.ckdimpostopreco.Size = new System.Drawing.Size(173, 17);
            this.ckdimpostopreco.TabIndex = 30;
            this.ckdimpostopreco.Text = "Imposto incluido no preço(IVA)";
            this.ckdimpostopreco.UseVisualStyleBackColor = true;
            this.ckdimpostopreco.CheckedChanged += new System.EventHandler(this.ckdimpostopreco_CheckedChanged);
            this.ckdimpostopreco.Click += new System.EventHandler(this.ckdimpostopreco_Click);
            // 
            // ckdretencaoinformativo
            // 
            this.ckdretencaoinformativo.AutoSize = true;
            this.ckdretencaoinformativo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckdretencaoinformativo.Location = new System.Drawing.Point(9, 47);
            this.ckdretencaoinformativo.Name = "ckdretencaoinformativo";
            this.ckdretencaoinformativo.Size = new System.Drawing.Size(244, 17);
            this.ckdretencaoinformativo.TabIndex = 9;
            this.ckdretencaoinformativo.Text = "Usar retenção apenas como valor informativo";
            this.ckdretencaoinformativo.UseVisualStyleBackColor = true;
            this.ckdretencaoinformativo.CheckedChanged += new System.EventHandler(this.ckdretencaoinformativo_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label16.Location = new System.Drawing.Point(163, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Valor mínimo a reter:";
            // 
            // numreter
            // 
            this.numreter.EditValue = new decimal(new int[] {0,0,0,0});
            this.numreter.Location = new System.Drawing.Point(281, 21);
            this.numreter.Name = "numreter";
            this.numreter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numreter.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numreter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.numreter.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numreter.Size = new System.Drawing.Size(117, 20);
            this.numreter.TabIndex = 29;
            this.numreter.EditValueChanged += new System.EventHandler(this.numreter_EditValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label15.Location = new System.Drawing.Point(6, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Retenção na fonte:";
            // 
            // numretencaofonte
            // 
            this.numretencaofonte.EditValue = new decimal(new int[] {0,0,0,0});
            this.numretencaofonte.Location = new System.Drawing.Point(116, 21);
            this.numretencaofonte.Name = "numretencaofonte";
            this.numretencaofonte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numretencaofonte.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numretencaofonte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.numretencaofonte.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numretencaofonte.Size = new System.Drawing.Size(44, 20);
            this.numretencaofonte.TabIndex = 27;
            this.numretencaofonte.EditValueChanged += new System.EventHandler(this.numretencaofonte_EditValueChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.ckbxSollazo);
            this.groupBox12.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox12.Location = new System.Drawing.Point(573, 12);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(724, 80);
            this.groupBox12.TabIndex = 25;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Pagamentos";
            // 
            // ckbxSollazo
            // 
            this.ckbxSollazo.AutoSize = true;
            this.ckbxSollazo.Enabled = false;
            this.ckbxSollazo.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ckbxSollazo.Location = new System.Drawing.Point(6, 53);
            this.ckbxSollazo.Name = "ckbxSollazo";
            this.ckbxSollazo.Size = new System.Drawing.Size(173, 17);
            this.ckbxSollazo.TabIndex = 32;
            this.ckbxSollazo.Text = "Forma de Pagamento Jabakulé";
            this.ckbxSollazo.UseVisualStyleBackColor = true;
            this.ckbxSollazo.CheckedChanged += new System.EventHandler(this.ckbxSollazo_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cbxPerfilAcesso);
            this.groupBox11.Controls.Add(this.btnPerfil);
            this.groupBox11.Controls.Add(this.label13);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.numPerfil);
            this.groupBox11.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox11.Location = new System.Drawing.Point(12, 172);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(557, 65);
            this.groupBox11.TabIndex = 24;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Límite de descontos";
            // 
            // cbxPerfilAcesso
            // 
            this.cbxPerfilAcesso.Location = new System.Drawing.Point(297, 29);
            this.cbxPerfilAcesso.Name = "cbxPerfilAcesso";
            this.cbxPerfilAcesso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxPerfilAcesso.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_NIVEL_ACESSO", "ID_NIVEL_ACESSO", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "ENTIDADE", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxPerfilAcesso.Properties.NullText = "";
            this.cbxPerfilAcesso.Size = new System.Drawing.Size(156, 20);
        }
    }
}
