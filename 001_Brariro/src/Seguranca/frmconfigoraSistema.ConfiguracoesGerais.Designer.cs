using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using FE;
using BLL;
using BLL.PrintModel;
using MODEL;
using DAL;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.Spreadsheet;
using Newtonsoft.Json.Serialization;
using DevExpress.XtraGrid.Views.Layout;
using System.Media;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brariro.Previews;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Management;
using Size = System.Drawing.Size;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
#pragma warning disable IDE1006
namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lays out the "Configurações Gerais" tab, which starts hidden, as does its
        /// invoice-template box. Print copies are held to 1–3, both due-day spinners cap at 60, and
        /// the other counters cap at 999999999.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmconfigoraSistema));
            this.layoutControlItem63.TextVisible = false;
            this.layoutControlItem64.Control = this.groupBox47;
            this.layoutControlItem64.Location = new System.Drawing.Point(337, 440);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(291, 148);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            this.layoutControlItem65.Control = this.groupBox48;
            this.layoutControlItem65.Location = new System.Drawing.Point(387, 34);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(390, 183);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            this.layoutControlItem58.Control = this.groupBox41;
            this.layoutControlItem58.Location = new System.Drawing.Point(777, 34);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(512, 183);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;

            //
            // tabConfiguracoesGerais
            //
            this.tabConfiguracoesGerais.Controls.Add(this.layoutControl7);
            this.tabConfiguracoesGerais.Name = "tabConfiguracoesGerais";
            this.tabConfiguracoesGerais.PageVisible = false;
            this.tabConfiguracoesGerais.Size = new System.Drawing.Size(1309, 608);
            this.tabConfiguracoesGerais.Text = "Configurações Gerais";

            //
            // layoutControl7
            //
            this.layoutControl7.Controls.Add(this.groupBox62);
            this.layoutControl7.Controls.Add(this.groupBox59);
            this.layoutControl7.Controls.Add(this.groupBox52);
            this.layoutControl7.Controls.Add(this.check_GR);
            this.layoutControl7.Controls.Add(this.groupBox27);
            this.layoutControl7.Controls.Add(this.groupBox26);
            this.layoutControl7.Controls.Add(this.groupBox25);
            this.layoutControl7.Controls.Add(this.groupBox24);
            this.layoutControl7.Controls.Add(this.groupBox23);
            this.layoutControl7.Controls.Add(this.groupBox20);
            this.layoutControl7.Controls.Add(this.label21);
            this.layoutControl7.Controls.Add(this.groupBox19);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup6;
            this.layoutControl7.Size = new System.Drawing.Size(1309, 608);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            //
            // groupBox62
            //
            this.groupBox62.Controls.Add(this.lblCor);
            this.groupBox62.Controls.Add(this.rbQuadrado);
            this.groupBox62.Controls.Add(this.rbRectangulo);
            this.groupBox62.Controls.Add(this.colorEdit1);
            this.groupBox62.Controls.Add(this.checkEdit9);
            this.groupBox62.Controls.Add(this.cbxmodelo);
            this.groupBox62.Controls.Add(this.simpleButton3);
            this.groupBox62.Controls.Add(this.pictureBox4);
            this.groupBox62.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupBox62.Location = new System.Drawing.Point(301, 426);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(462, 170);
            this.groupBox62.TabIndex = 32;
            this.groupBox62.TabStop = false;
            this.groupBox62.Text = "Modelo de Factura";
            this.groupBox62.Visible = false;
            // 
            // lblCor
            // 
            this.lblCor.AutoSize = true;
            this.lblCor.BackColor = System.Drawing.Color.Transparent;
            this.lblCor.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCor.Location = new System.Drawing.Point(6, 127);
            this.lblCor.Name = "lblCor";
            this.lblCor.Size = new System.Drawing.Size(29, 14);
            this.lblCor.TabIndex = 502;
            this.lblCor.Text = "Cor:";
            this.lblCor.Visible = false;
            // 
            // rbQuadrado
            // 
            this.rbQuadrado.AutoSize = true;
            this.rbQuadrado.Checked = true;
            this.rbQuadrado.Location = new System.Drawing.Point(152, 99);
            this.rbQuadrado.Name = "rbQuadrado";
            this.rbQuadrado.Size = new System.Drawing.Size(132, 21);
            this.rbQuadrado.TabIndex = 501;
            this.rbQuadrado.TabStop = true;
            this.rbQuadrado.Text = "Quadrado (Logo)";
            this.rbQuadrado.UseVisualStyleBackColor = true;
            this.rbQuadrado.Visible = false;
            this.rbQuadrado.CheckedChanged += new System.EventHandler(this.rbQuadrado_CheckedChanged);
            // 
            // rbRectangulo
            // 
            this.rbRectangulo.AutoSize = true;
            this.rbRectangulo.Location = new System.Drawing.Point(9, 99);
            this.rbRectangulo.Name = "rbRectangulo";
            this.rbRectangulo.Size = new System.Drawing.Size(137, 21);
            this.rbRectangulo.TabIndex = 500;
            this.rbRectangulo.Text = "Retangular (Logo)";
            this.rbRectangulo.UseVisualStyleBackColor = true;
            this.rbRectangulo.Visible = false;
            this.rbRectangulo.CheckedChanged += new System.EventHandler(this.rbRectangulo_CheckedChanged);
            // 
            // colorEdit1
            // 
            this.colorEdit1.EditValue = System.Drawing.Color.MidnightBlue;
            this.colorEdit1.Location = new System.Drawing.Point(40, 126);
            this.colorEdit1.Name = "colorEdit1";
            this.colorEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit1.Size = new System.Drawing.Size(143, 20);
            this.colorEdit1.TabIndex = 499;
            this.colorEdit1.Visible = false;
            this.colorEdit1.EditValueChanged += new System.EventHandler(this.colorEdit1_EditValueChanged);
            // 
            // checkEdit9
            // 
            this.checkEdit9.Location = new System.Drawing.Point(9, 58);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "Cordenadas Bancárias na Factura Recibo";
            this.checkEdit9.Size = new System.Drawing.Size(237, 19);
            this.checkEdit9.TabIndex = 32;
            this.checkEdit9.CheckedChanged += new System.EventHandler(this.checkEdit9_CheckedChanged);
            // 
            // cbxmodelo
            // 
            this.cbxmodelo.EditValue = "MODELO 1";
            this.cbxmodelo.Location = new System.Drawing.Point(9, 25);
            this.cbxmodelo.Name = "cbxmodelo";
            this.cbxmodelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxmodelo.Properties.Items.AddRange(new object[] {
            "MODELO 1",
            "MODELO 2",
            "MODELO 3"});
            this.cbxmodelo.Size = new System.Drawing.Size(156, 20);
            this.cbxmodelo.TabIndex = 26;
            this.cbxmodelo.SelectedIndexChanged += new System.EventHandler(this.cbxmodelo_SelectedIndexChanged);
            //
            // simpleButton3
            //
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Location = new System.Drawing.Point(336, 23);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(117, 23);
            this.simpleButton3.TabIndex = 25;
            this.simpleButton3.Text = "Visualizar";
            this.simpleButton3.Click += new System.EventHandler(this.btnview_Click);
            //
            // pictureBox4
            //
            this.pictureBox4.Location = new System.Drawing.Point(204, 280);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(10, 10);
            this.pictureBox4.TabIndex = 9;
            this.pictureBox4.TabStop = false;
            //
            // groupBox59
            //
            this.groupBox59.Controls.Add(this.simpleButton6);
            this.groupBox59.Controls.Add(this.textBox1);
            this.groupBox59.Controls.Add(this.label140);
            this.groupBox59.Controls.Add(this.label139);
            this.groupBox59.Controls.Add(this.simpleButton5);
            this.groupBox59.Controls.Add(this.checkEdit8);
            this.groupBox59.Controls.Add(this.checkImagemProduto);
            this.groupBox59.Controls.Add(this.label67);
            this.groupBox59.Controls.Add(this.totalDadosVer);
            this.groupBox59.Location = new System.Drawing.Point(767, 426);
            this.groupBox59.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox59.Size = new System.Drawing.Size(530, 170);
            this.groupBox59.TabIndex = 56;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "Outras Configurações";
            this.groupBox59.Enter += new System.EventHandler(this.groupBox59_Enter);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(400, 22);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(75, 23);
            this.simpleButton6.TabIndex = 56;
            this.simpleButton6.Text = "Adicionar";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(85, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(309, 21);
            this.textBox1.TabIndex = 55;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.BackColor = System.Drawing.Color.Transparent;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label140.Location = new System.Drawing.Point(8, 26);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(78, 13);
            this.label140.TabIndex = 54;
            this.label140.Text = "Key ProxyPay:";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.BackColor = System.Drawing.Color.Transparent;
            this.label139.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label139.Location = new System.Drawing.Point(7, 122);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(139, 13);
            this.label139.TabIndex = 53;
            this.label139.Text = "regional (ou regionalização)";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(160, 117);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            this.simpleButton5.TabIndex = 52;
            this.simpleButton5.Text = "Alterar";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(9, 100);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "Apresentar Somente Produtos no POS";
            this.checkEdit8.Size = new System.Drawing.Size(207, 19);
            this.checkEdit8.TabIndex = 51;
            this.checkEdit8.CheckedChanged += new System.EventHandler(this.checkEdit8_CheckedChanged);
            // 
            // checkImagemProduto
            // 
            this.checkImagemProduto.Location = new System.Drawing.Point(8, 75);
            this.checkImagemProduto.Name = "checkImagemProduto";
            this.checkImagemProduto.Properties.Caption = "Aplicar Logotipo da Empresa como Imagem dos Produtos no POS";
            this.checkImagemProduto.Size = new System.Drawing.Size(334, 19);
            this.checkImagemProduto.TabIndex = 50;
            this.checkImagemProduto.CheckedChanged += new System.EventHandler(this.checkImagemProduto_CheckedChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label67.Location = new System.Drawing.Point(6, 52);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(151, 13);
            this.label67.TabIndex = 30;
            this.label67.Text = "Total de Dados a Previsualizar";
            // 
            // totalDadosVer
            // 
            this.totalDadosVer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalDadosVer.Location = new System.Drawing.Point(174, 48);
            this.totalDadosVer.Name = "totalDadosVer";
            this.totalDadosVer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.totalDadosVer.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.totalDadosVer.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.totalDadosVer.Size = new System.Drawing.Size(70, 20);
            this.totalDadosVer.TabIndex = 31;
            this.totalDadosVer.EditValueChanged += new System.EventHandler(this.totalDadosVer_EditValueChanged);
            //
            // groupBox52
            //
            this.groupBox52.Controls.Add(this.simpleButton12);
            this.groupBox52.Controls.Add(this.CkContabilidadeIntegrada);
            this.groupBox52.Controls.Add(this.label31);
            this.groupBox52.Controls.Add(this.txtcodmineracao);
            this.groupBox52.Controls.Add(this.btnmineracao);
            this.groupBox52.Controls.Add(this.label96);
            this.groupBox52.Controls.Add(this.txtRubrica);
            this.groupBox52.Location = new System.Drawing.Point(12, 426);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(285, 170);
            this.groupBox52.TabIndex = 55;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "Contabilidade";
            //
            // simpleButton12
            //
            this.simpleButton12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton12.ImageOptions.Image")));
            this.simpleButton12.Location = new System.Drawing.Point(152, 140);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(26, 23);
            this.simpleButton12.TabIndex = 54;
            this.simpleButton12.Click += new System.EventHandler(this.simpleButton12_Click);
            //
            // CkContabilidadeIntegrada
            //
            this.CkContabilidadeIntegrada.Location = new System.Drawing.Point(4, 89);
            this.CkContabilidadeIntegrada.Name = "CkContabilidadeIntegrada";
            this.CkContabilidadeIntegrada.Properties.Caption = "Não Lançar Automaticamente na Contabilidade";
            this.CkContabilidadeIntegrada.Size = new System.Drawing.Size(245, 19);
            this.CkContabilidadeIntegrada.TabIndex = 53;
            this.CkContabilidadeIntegrada.CheckedChanged += new System.EventHandler(this.CkContabilidadeIntegrada_CheckedChanged);
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label31.Location = new System.Drawing.Point(7, 122);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(215, 13);
            this.label31.TabIndex = 51;
            this.label31.Text = "Rúbrica dos documenros (Ponto de Partida)";
            //
            // txtcodmineracao
            //
            this.txtcodmineracao.Location = new System.Drawing.Point(5, 37);
            this.txtcodmineracao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtcodmineracao.Name = "txtcodmineracao";
            this.txtcodmineracao.Properties.PasswordChar = '#';
            this.txtcodmineracao.Size = new System.Drawing.Size(141, 20);
            this.txtcodmineracao.TabIndex = 50;
            this.txtcodmineracao.EditValueChanged += new System.EventHandler(this.txtcodmineracao_EditValueChanged);
            //
            // btnmineracao
            //
            this.btnmineracao.Location = new System.Drawing.Point(71, 60);
            this.btnmineracao.Name = "btnmineracao";
            this.btnmineracao.Size = new System.Drawing.Size(75, 23);
            this.btnmineracao.TabIndex = 49;
            this.btnmineracao.Text = "Adicionar";
            this.btnmineracao.Click += new System.EventHandler(this.btnmineracao_Click);
            //
            // label96
            //
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label96.Location = new System.Drawing.Point(7, 21);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(111, 13);
            this.label96.TabIndex = 48;
            this.label96.Text = "Codigo de Mineração:";
            //
            // txtRubrica
            //
            this.txtRubrica.Enabled = false;
            this.txtRubrica.Location = new System.Drawing.Point(5, 142);
            this.txtRubrica.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRubrica.Name = "txtRubrica";
            this.txtRubrica.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtRubrica.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtRubrica.Properties.UseMaskAsDisplayFormat = true;
            this.txtRubrica.Size = new System.Drawing.Size(141, 20);
            this.txtRubrica.TabIndex = 52;
            this.txtRubrica.EditValueChanged += new System.EventHandler(this.txtRubrica_EditValueChanged);
            this.txtRubrica.Leave += new System.EventHandler(this.txtRubrica_Leave);
            //
            // check_GR
            //
            this.check_GR.Location = new System.Drawing.Point(12, 403);
            this.check_GR.Name = "check_GR";
            this.check_GR.Properties.Caption = "Emitir Guia de Remessa ao Efectuar uma Factura";
            this.check_GR.Size = new System.Drawing.Size(1285, 19);
            this.check_GR.StyleController = this.layoutControl7;
            this.check_GR.TabIndex = 54;
            this.check_GR.CheckedChanged += new System.EventHandler(this.check_GR_CheckedChanged);
            //
            // groupBox27
            //
            this.groupBox27.Controls.Add(this.lblcaminha);
            this.groupBox27.Controls.Add(this.checkBaixarProdutos);
            this.groupBox27.Controls.Add(this.checkEnviarProdutosOnline);
            this.groupBox27.Controls.Add(this.btnbackup);
            this.groupBox27.Controls.Add(this.label32);
            this.groupBox27.Location = new System.Drawing.Point(12, 323);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(1285, 76);
            this.groupBox27.TabIndex = 27;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Selecionar caminho para fazer o Backup";
            //
            // lblcaminha
            //
            this.lblcaminha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcaminha.BackColor = System.Drawing.Color.Transparent;
            this.lblcaminha.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblcaminha.Location = new System.Drawing.Point(255, 35);
            this.lblcaminha.Name = "lblcaminha";
            this.lblcaminha.Size = new System.Drawing.Size(1024, 14);
            this.lblcaminha.TabIndex = 51;
            this.lblcaminha.Text = "...";
            this.lblcaminha.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // checkBaixarProdutos
            //
            this.checkBaixarProdutos.Location = new System.Drawing.Point(4, 43);
            this.checkBaixarProdutos.Name = "checkBaixarProdutos";
            this.checkBaixarProdutos.Properties.Caption = "Baixar Produtos Vindo da Cloud";
            this.checkBaixarProdutos.Size = new System.Drawing.Size(219, 19);
            this.checkBaixarProdutos.TabIndex = 52;
            this.checkBaixarProdutos.CheckedChanged += new System.EventHandler(this.checkBaixarProdutos_CheckedChanged);
            //
            // checkEnviarProdutosOnline
            //
            this.checkEnviarProdutosOnline.Location = new System.Drawing.Point(4, 20);
            this.checkEnviarProdutosOnline.Name = "checkEnviarProdutosOnline";
            this.checkEnviarProdutosOnline.Properties.Caption = "Ativar Deskline (Sincronização com a Cloud)";
            this.checkEnviarProdutosOnline.Size = new System.Drawing.Size(245, 19);
            this.checkEnviarProdutosOnline.TabIndex = 51;
            this.checkEnviarProdutosOnline.CheckedChanged += new System.EventHandler(this.checkEnviarProdutosOnline_CheckedChanged);
            //
            // btnbackup
            //
            this.btnbackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnbackup.Location = new System.Drawing.Point(1203, 9);
            this.btnbackup.Name = "btnbackup";
            this.btnbackup.Size = new System.Drawing.Size(75, 23);
            this.btnbackup.TabIndex = 47;
            this.btnbackup.Text = "Adicionar";
            this.btnbackup.Click += new System.EventHandler(this.btnbackup_Click);
            //
            // label32
            //
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label32.Location = new System.Drawing.Point(985, 13);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(201, 13);
            this.label32.TabIndex = 46;
            this.label32.Text = "Selecionar caminho para fazer o Backup:";
            //
            // groupBox26
            //
            this.groupBox26.Controls.Add(this.checPadraoModoGrade);
            this.groupBox26.Controls.Add(this.ckPesquisaDinamica);
            this.groupBox26.Controls.Add(this.ckPesquisaCodigoBarra);
            this.groupBox26.Location = new System.Drawing.Point(389, 259);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(908, 60);
            this.groupBox26.TabIndex = 26;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Minhas Preferencias";
            this.groupBox26.Enter += new System.EventHandler(this.groupBox26_Enter);
            //
            // checPadraoModoGrade
            //
            this.checPadraoModoGrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checPadraoModoGrade.Location = new System.Drawing.Point(261, 46);
            this.checPadraoModoGrade.Name = "checPadraoModoGrade";
            this.checPadraoModoGrade.Properties.Caption = "Padrão com Modo Grade no Atendimento";
            this.checPadraoModoGrade.Size = new System.Drawing.Size(219, 19);
            this.checPadraoModoGrade.TabIndex = 50;
            this.checPadraoModoGrade.CheckedChanged += new System.EventHandler(this.checPadraoModoGrade_CheckedChanged);
            //
            // ckPesquisaDinamica
            //
            this.ckPesquisaDinamica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckPesquisaDinamica.Location = new System.Drawing.Point(503, 46);
            this.ckPesquisaDinamica.Name = "ckPesquisaDinamica";
            this.ckPesquisaDinamica.Properties.Caption = "Pesquisa Dinâmica no Atendimento";
            this.ckPesquisaDinamica.Size = new System.Drawing.Size(201, 19);
            this.ckPesquisaDinamica.TabIndex = 49;
            this.ckPesquisaDinamica.CheckedChanged += new System.EventHandler(this.ckPesquisaDinamica_CheckedChanged);
            //
            // ckPesquisaCodigoBarra
            //
            this.ckPesquisaCodigoBarra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckPesquisaCodigoBarra.Location = new System.Drawing.Point(727, 46);
            this.ckPesquisaCodigoBarra.Name = "ckPesquisaCodigoBarra";
            this.ckPesquisaCodigoBarra.Properties.Caption = "Pesquisa por Código de Barra";
            this.ckPesquisaCodigoBarra.Size = new System.Drawing.Size(163, 19);
            this.ckPesquisaCodigoBarra.TabIndex = 48;
            this.ckPesquisaCodigoBarra.CheckedChanged += new System.EventHandler(this.ckPesquisaCodigoBarra_CheckedChanged);
            //
            // groupBox25
            //
            this.groupBox25.Controls.Add(this.checkDimpresao);
            this.groupBox25.Controls.Add(this.cbxTipo);
            this.groupBox25.Controls.Add(this.ckImpressaoSemVisualizacao);
            this.groupBox25.Controls.Add(this.label30);
            this.groupBox25.Controls.Add(this.spNumeroViasImpressao);
            this.groupBox25.Controls.Add(this.label29);
            this.groupBox25.Controls.Add(this.label28);
            this.groupBox25.Controls.Add(this.cbxImpressoaraPadraoTicket);
            this.groupBox25.Controls.Add(this.label27);
            this.groupBox25.Controls.Add(this.cbxImpressoaraPadraoA4);
            this.groupBox25.Controls.Add(this.label26);
            this.groupBox25.Controls.Add(this.lookUpEdit3);
            this.groupBox25.Location = new System.Drawing.Point(389, 39);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(908, 216);
            this.groupBox25.TabIndex = 25;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Dispositivos e Impressoras";
            this.groupBox25.Enter += new System.EventHandler(this.groupBox25_Enter);
            //
            // checkDimpresao
            //
            this.checkDimpresao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDimpresao.Location = new System.Drawing.Point(553, 141);
            this.checkDimpresao.Name = "checkDimpresao";
            this.checkDimpresao.Properties.Caption = "Impressão Direita";
            this.checkDimpresao.Size = new System.Drawing.Size(111, 19);
            this.checkDimpresao.TabIndex = 49;
            this.checkDimpresao.CheckedChanged += new System.EventHandler(this.checkDimpresao_CheckedChanged);
            //
            // cbxTipo
            //
            this.cbxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxTipo.EditValue = "A4";
            this.cbxTipo.Location = new System.Drawing.Point(711, 97);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "A4",
            "A5",
            "Ticket",
            "Ticket Pequena"});
            this.cbxTipo.Size = new System.Drawing.Size(172, 20);
            this.cbxTipo.TabIndex = 48;
            this.cbxTipo.SelectedIndexChanged += new System.EventHandler(this.cbxTipo_SelectedIndexChanged);
            //
            // ckImpressaoSemVisualizacao
            //
            this.ckImpressaoSemVisualizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckImpressaoSemVisualizacao.Location = new System.Drawing.Point(673, 141);
            this.ckImpressaoSemVisualizacao.Name = "ckImpressaoSemVisualizacao";
            this.ckImpressaoSemVisualizacao.Properties.Caption = "Sistema de Impressão sem Vizualização";
            this.ckImpressaoSemVisualizacao.Size = new System.Drawing.Size(214, 19);
            this.ckImpressaoSemVisualizacao.TabIndex = 47;
            this.ckImpressaoSemVisualizacao.CheckedChanged += new System.EventHandler(this.ckImpressaoSemVisualizacao_CheckedChanged);
            //
            // label30
            //
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label30.Location = new System.Drawing.Point(673, 124);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(149, 13);
            this.label30.TabIndex = 45;
            this.label30.Text = "Número de Vias na Impressão";
            //
            // spNumeroViasImpressao
            //
            this.spNumeroViasImpressao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spNumeroViasImpressao.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spNumeroViasImpressao.Location = new System.Drawing.Point(841, 120);
            this.spNumeroViasImpressao.Name = "spNumeroViasImpressao";
            this.spNumeroViasImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spNumeroViasImpressao.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spNumeroViasImpressao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spNumeroViasImpressao.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spNumeroViasImpressao.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spNumeroViasImpressao.Size = new System.Drawing.Size(44, 20);
            this.spNumeroViasImpressao.TabIndex = 46;
            this.spNumeroViasImpressao.EditValueChanged += new System.EventHandler(this.spNumeroViasImpressao_EditValueChanged);
            //
            // label29
            //
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label29.Location = new System.Drawing.Point(587, 99);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(113, 13);
            this.label29.TabIndex = 44;
            this.label29.Text = "Padrão de Impressão:";
            //
            // label28
            //
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label28.Location = new System.Drawing.Point(560, 70);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(138, 13);
            this.label28.TabIndex = 42;
            this.label28.Text = "Impressora Padrão(Ticket):";
            //
            // cbxImpressoaraPadraoTicket
            //
            this.cbxImpressoaraPadraoTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxImpressoaraPadraoTicket.Location = new System.Drawing.Point(711, 67);
            this.cbxImpressoaraPadraoTicket.Name = "cbxImpressoaraPadraoTicket";
            this.cbxImpressoaraPadraoTicket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxImpressoaraPadraoTicket.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MOEDA", "ID_MOEDA", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "REGIME", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxImpressoaraPadraoTicket.Properties.NullText = "";
            this.cbxImpressoaraPadraoTicket.Size = new System.Drawing.Size(172, 20);
            this.cbxImpressoaraPadraoTicket.StyleController = this.layoutControl1;
            this.cbxImpressoaraPadraoTicket.TabIndex = 41;
            this.cbxImpressoaraPadraoTicket.EditValueChanged += new System.EventHandler(this.cbxImpressoaraPadraoTicket_EditValueChanged);
            //
            // label27
            //
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label27.Location = new System.Drawing.Point(577, 44);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(123, 13);
            this.label27.TabIndex = 40;
            this.label27.Text = "Impressora Padrão(A4):";
            //
            // cbxImpressoaraPadraoA4
            //
            this.cbxImpressoaraPadraoA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxImpressoaraPadraoA4.Location = new System.Drawing.Point(711, 41);
            this.cbxImpressoaraPadraoA4.Name = "cbxImpressoaraPadraoA4";
            this.cbxImpressoaraPadraoA4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxImpressoaraPadraoA4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MOEDA", "ID_MOEDA", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "REGIME", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbxImpressoaraPadraoA4.Properties.NullText = "";
            this.cbxImpressoaraPadraoA4.Size = new System.Drawing.Size(172, 20);
            this.cbxImpressoaraPadraoA4.StyleController = this.layoutControl1;
            this.cbxImpressoaraPadraoA4.TabIndex = 39;
            this.cbxImpressoaraPadraoA4.EditValueChanged += new System.EventHandler(this.cbxImpressoaraPadraoA4_EditValueChanged);
            //
            // label26
            //
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label26.Location = new System.Drawing.Point(602, 15);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 13);
            this.label26.TabIndex = 38;
            this.label26.Text = "Tela para o Cliente:";
            //
            // lookUpEdit3
            //
            this.lookUpEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit3.Location = new System.Drawing.Point(711, 12);
            this.lookUpEdit3.Name = "lookUpEdit3";
            this.lookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MOEDA", "ID_MOEDA", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "REGIME", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit3.Properties.NullText = "";
            this.lookUpEdit3.Size = new System.Drawing.Size(172, 20);
            this.lookUpEdit3.StyleController = this.layoutControl1;
            this.lookUpEdit3.TabIndex = 37;
            this.lookUpEdit3.EditValueChanged += new System.EventHandler(this.lookUpEdit3_EditValueChanged);
            //
            // groupBox24
            //
            this.groupBox24.Controls.Add(this.label25);
            this.groupBox24.Controls.Add(this.lookUpEdit2);
            this.groupBox24.Controls.Add(this.ckCopiaSeguranca);
            this.groupBox24.Location = new System.Drawing.Point(12, 259);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(373, 60);
            this.groupBox24.TabIndex = 24;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Cópias de Segurança";
            this.groupBox24.Enter += new System.EventHandler(this.groupBox24_Enter);
            //
            // label25
            //
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label25.Location = new System.Drawing.Point(82, 37);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 13);
            this.label25.TabIndex = 36;
            this.label25.Text = "Idioma Predifinido:";
            //
            // lookUpEdit2
            //
            this.lookUpEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit2.Location = new System.Drawing.Point(190, 34);
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_MOEDA", "ID_MOEDA", 17, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "REGIME", 17, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit2.Properties.NullText = "";
            this.lookUpEdit2.Size = new System.Drawing.Size(172, 20);
            this.lookUpEdit2.StyleController = this.layoutControl1;
            this.lookUpEdit2.TabIndex = 35;
            //
            // ckCopiaSeguranca
            //
            this.ckCopiaSeguranca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckCopiaSeguranca.Location = new System.Drawing.Point(126, 11);
            this.ckCopiaSeguranca.Name = "ckCopiaSeguranca";
            this.ckCopiaSeguranca.Properties.Caption = "Cópias de Segurança ao arrancar o Brariro";
            this.ckCopiaSeguranca.Size = new System.Drawing.Size(237, 19);
            this.ckCopiaSeguranca.TabIndex = 31;
            this.ckCopiaSeguranca.CheckedChanged += new System.EventHandler(this.ckCopiaSeguranca_CheckedChanged);
            //
            // groupBox23
            //
            this.groupBox23.Controls.Add(this.label24);
            this.groupBox23.Controls.Add(this.spAlteracaoSenha);
            this.groupBox23.Controls.Add(this.label23);
            this.groupBox23.Controls.Add(this.spIdadeMinimaParaUTeFU);
            this.groupBox23.Location = new System.Drawing.Point(12, 195);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(373, 60);
            this.groupBox23.TabIndex = 23;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Utilizadores Funcionários";
            //
            // label24
            //
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label24.Location = new System.Drawing.Point(61, 37);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(226, 13);
            this.label24.TabIndex = 30;
            this.label24.Text = "Dias Para Alteração de Senha de Utilizadores:";
            //
            // spAlteracaoSenha
            //
            this.spAlteracaoSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spAlteracaoSenha.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spAlteracaoSenha.Location = new System.Drawing.Point(312, 34);
            this.spAlteracaoSenha.Name = "spAlteracaoSenha";
            this.spAlteracaoSenha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spAlteracaoSenha.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spAlteracaoSenha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spAlteracaoSenha.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spAlteracaoSenha.Size = new System.Drawing.Size(44, 20);
            this.spAlteracaoSenha.TabIndex = 31;
            this.spAlteracaoSenha.EditValueChanged += new System.EventHandler(this.spAlteracaoSenha_EditValueChanged);
            //
            // label23
            //
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label23.Location = new System.Drawing.Point(61, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(229, 13);
            this.label23.TabIndex = 28;
            this.label23.Text = "Idade Mínima para Utilizadores e Funcionários:";
            //
            // spIdadeMinimaParaUTeFU
            //
            this.spIdadeMinimaParaUTeFU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spIdadeMinimaParaUTeFU.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spIdadeMinimaParaUTeFU.Location = new System.Drawing.Point(312, 12);
            this.spIdadeMinimaParaUTeFU.Name = "spIdadeMinimaParaUTeFU";
            this.spIdadeMinimaParaUTeFU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spIdadeMinimaParaUTeFU.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spIdadeMinimaParaUTeFU.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spIdadeMinimaParaUTeFU.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spIdadeMinimaParaUTeFU.Size = new System.Drawing.Size(44, 20);
            this.spIdadeMinimaParaUTeFU.TabIndex = 29;
            this.spIdadeMinimaParaUTeFU.EditValueChanged += new System.EventHandler(this.spIdadeMinimaParaUTeFU_EditValueChanged);
            //
            // groupBox20
            //
            this.groupBox20.Controls.Add(this.ckAbrirGaveta);
            this.groupBox20.Location = new System.Drawing.Point(12, 157);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(373, 34);
            this.groupBox20.TabIndex = 22;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Gaveta( Cash Drawer)";
            //
            // ckAbrirGaveta
            //
            this.ckAbrirGaveta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckAbrirGaveta.Location = new System.Drawing.Point(157, 12);
            this.ckAbrirGaveta.Name = "ckAbrirGaveta";
            this.ckAbrirGaveta.Properties.Caption = "Abrir Gaveta ao Receber Pagamento";
            this.ckAbrirGaveta.Size = new System.Drawing.Size(199, 19);
            this.ckAbrirGaveta.TabIndex = 31;
            this.ckAbrirGaveta.CheckedChanged += new System.EventHandler(this.ckAbrirGaveta_CheckedChanged);
            //
            // label21
            //
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.label21.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(12, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(1285, 23);
            this.label21.TabIndex = 21;
            this.label21.Text = "Configurações Gerais";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // groupBox19
            //
            this.groupBox19.Controls.Add(this.label143);
            this.groupBox19.Controls.Add(this.numPPOR);
            this.groupBox19.Controls.Add(this.chkMoradaCliente);
            this.groupBox19.Controls.Add(this.label14);
            this.groupBox19.Controls.Add(this.numdiavencimentos);
            this.groupBox19.Controls.Add(this.label22);
            this.groupBox19.Controls.Add(this.splimiteInventario);
            this.groupBox19.Location = new System.Drawing.Point(12, 39);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(373, 114);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Documentos";
            //
            // label143
            //
            this.label143.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label143.AutoSize = true;
            this.label143.BackColor = System.Drawing.Color.Transparent;
            this.label143.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label143.Location = new System.Drawing.Point(67, 59);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(221, 13);
            this.label143.TabIndex = 31;
            this.label143.Text = "dia de Vencimentos (Proforma , Orçamento):";
            this.label143.Click += new System.EventHandler(this.label143_Click);
            //
            // numPPOR
            //
            this.numPPOR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numPPOR.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPPOR.Location = new System.Drawing.Point(312, 56);
            this.numPPOR.Name = "numPPOR";
            this.numPPOR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numPPOR.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numPPOR.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numPPOR.Size = new System.Drawing.Size(44, 20);
            this.numPPOR.TabIndex = 32;
            this.numPPOR.EditValueChanged += new System.EventHandler(this.numPPOR_EditValueChanged);
            //
            // chkMoradaCliente
            //
            this.chkMoradaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMoradaCliente.Location = new System.Drawing.Point(131, 84);
            this.chkMoradaCliente.Name = "chkMoradaCliente";
            this.chkMoradaCliente.Properties.Caption = "Notificar Sobre a Morada Actual do Cliente";
            this.chkMoradaCliente.Size = new System.Drawing.Size(231, 19);
            this.chkMoradaCliente.TabIndex = 30;
            this.chkMoradaCliente.CheckedChanged += new System.EventHandler(this.chkMoradaCliente_CheckedChanged);
            //
            // label14
            //
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label14.Location = new System.Drawing.Point(72, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(215, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "dia de Vencimentos do Pagamento Factura:";
            //
            // numdiavencimentos
            //
            this.numdiavencimentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numdiavencimentos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numdiavencimentos.Location = new System.Drawing.Point(312, 32);
            this.numdiavencimentos.Name = "numdiavencimentos";
            this.numdiavencimentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numdiavencimentos.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.numdiavencimentos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.numdiavencimentos.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numdiavencimentos.Size = new System.Drawing.Size(44, 20);
            this.numdiavencimentos.TabIndex = 29;
            this.numdiavencimentos.EditValueChanged += new System.EventHandler(this.numdiavencimentos_EditValueChanged);
            //
            // label22
            //
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label22.Location = new System.Drawing.Point(136, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(151, 13);
            this.label22.TabIndex = 26;
            this.label22.Text = "Tempo Limite para Inventário:";
            //
            // splimiteInventario
            //
            this.splimiteInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.splimiteInventario.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.splimiteInventario.Location = new System.Drawing.Point(312, 10);
            this.splimiteInventario.Name = "splimiteInventario";
            this.splimiteInventario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.splimiteInventario.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.splimiteInventario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.splimiteInventario.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.splimiteInventario.Size = new System.Drawing.Size(44, 20);
            this.splimiteInventario.TabIndex = 27;
            this.splimiteInventario.EditValueChanged += new System.EventHandler(this.splimiteInventario_EditValueChanged);
            //
            // layoutControlGroup6
            //
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem30,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem70,
            this.layoutControlItem75,
            this.layoutControlItem79,
            this.layoutControlItem81});
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1309, 608);
            this.layoutControlGroup6.TextVisible = false;
        }
    }
}
#pragma warning restore IDE1006
