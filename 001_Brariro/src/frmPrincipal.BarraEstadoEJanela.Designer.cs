using BLL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraWaitForm;
using KEYHOOK;
using MODEL;
using MySql.Data.MySqlClient;
using MySqlX.XDevAPI.Relational;
using Brariro.Administrativo.consultas;
using Brariro.Administrativo.consultas.Alojamento;
using Brariro.Administrativo.Contabilidade;
using Brariro.Administrativo.Contabilidade.Consultas;
using Brariro.Administrativo.Contabilidade.Processos.Ivas.reports;
using Brariro.Administrativo.Contabilidade.Processos.Ivas.report;
using Brariro.Administrativo.Contabilidade.SAFT;
using Brariro.Administrativo.Duplicar_empresa;
using Brariro.Administrativo.Facturação.Consultas;
using Brariro.Administrativo.SMS;
using Brariro.Administrativo.Stock.Consultas;
using Brariro.Administrativo.Tesouraria;
using Brariro.Atendimento;
using Brariro.Auxiliares;
using Brariro.Auxiliares.correcoes;
using Brariro.Clientes.Consultas;
using Brariro.Definicoes;
using Brariro.Documentos.Consulta;
using Brariro.Email;
using Brariro.Estatisticas;
using Brariro.Facturacao_Eletronica;
using Brariro.GestaoOrdensServico.Consultas;
using Brariro.Helpdesk;
using Brariro.Helpdesk.Niveis;
using Brariro.PressForBusiness;
using Brariro.Recursos_Humanos;
using Brariro.Recursos_Humanos.Consulta;
using Brariro.Restaurante;
using Brariro.Restaurante.Consultas;
using Brariro.Restaurante.Resutarante;
using Brariro.Restaurante.Resutarante.configuracao;
using Brariro.Seguranca;
using Brariro.Seguranca.Clientes;
using Brariro.Seguranca.Contabilidade;
using Brariro.Seguranca.Frota;
using Brariro.Seguranca.Grafico;
using Brariro.Seguranca.Projectos;
using Brariro.Seguranca.Recursos_Humanos;
using Brariro.Seguranca.Recursos_Humanos.Consulta;
using Brariro.Seguranca.Restaurante;
using Brariro.Vendas.Consultas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
#pragma warning disable 1591

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Finishes the ribbon control named btnOcorrencias, which also serves as the Ribbon of the
        /// form, status bar and both menus. The EndInit calls and ResumeLayout must stay after
        /// every property set, since ISupportInitialize holds changes until EndInit. timer2 ticks
        /// every 600000 ms, which is 10 minutes; timer1 sets no Interval, so it keeps the Windows
        /// Forms default of 100 ms.
        /// </summary>
        private void InitializeComponentPart12()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPrincipal));
            this.ribbonPageGroup15.ItemLinks.Add(this.barSubItem47);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnRelatoriosTesouraria);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Relatórios Diversos";
            this.ribbonPageGroup69.ItemLinks.Add(this.btnpedidoconsultaria);
            this.ribbonPageGroup69.ItemLinks.Add(this.btnatualizaronlinecontabil);
            this.ribbonPageGroup69.ItemLinks.Add(this.barSubItem39);
            this.ribbonPageGroup69.ItemLinks.Add(this.btnconfiguraTesouraria);
            this.ribbonPageGroup69.Name = "ribbonPageGroup69";
            this.ribbonPageGroup69.Text = "Lançamento pela Cloud";
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup16,
            this.ribbonPageGroup17,
            this.ribbonPageGroup19,
            this.ribbonPageGroup20,
            this.ribbonPageGroup21,
            this.ribbonPageGroup22,
            this.ribbonPageGroup61});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Utilitários e Configurações";
            this.ribbonPageGroup16.ItemLinks.Add(this.btnEmpresa);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnlicenca);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnalteramodulo);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Empresa";
            this.ribbonPageGroup17.ItemLinks.Add(this.btnalterasenha);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Utilitário";
            this.ribbonPageGroup19.ItemLinks.Add(this.btnimportarxml);
            this.ribbonPageGroup19.ItemLinks.Add(this.btnconpiadeseguranca);
            this.ribbonPageGroup19.ItemLinks.Add(this.btnvendasaft);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "Segurança";
            this.ribbonPageGroup20.ItemLinks.Add(this.btnUtilizador);
            this.ribbonPageGroup20.ItemLinks.Add(this.btnPerfilAcesso);
            this.ribbonPageGroup20.ItemLinks.Add(this.btn_idiomas);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "Usuários";
            this.ribbonPageGroup21.ItemLinks.Add(this.btnSuporte);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnsuportesenior);
            this.ribbonPageGroup21.ItemLinks.Add(this.barButtonItem45);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "Suporte";
            this.ribbonPageGroup22.ItemLinks.Add(this.barSubItem46);
            this.ribbonPageGroup22.ItemLinks.Add(this.btnParametrazacaoSms);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "portal.vendor.example";
            this.ribbonPageGroup61.ItemLinks.Add(this.btnpacote);
            this.ribbonPageGroup61.ItemLinks.Add(this.btnConfiguracoesGerais);
            this.ribbonPageGroup61.ItemLinks.Add(this.barSubItem45);
            this.ribbonPageGroup61.Name = "ribbonPageGroup61";
            this.ribbonPageGroup61.Text = "Servidor Cloud";
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            this.repositoryItemFontEdit2.AutoHeight = false;
            this.repositoryItemFontEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit2.Name = "repositoryItemFontEdit2";
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.ribbonStatusBar.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ribbonStatusBar.ItemLinks.Add(this.barHeaderItem4);
            this.ribbonStatusBar.ItemLinks.Add(this.lbl_versao);
            this.ribbonStatusBar.ItemLinks.Add(this.barHeaderItem2);
            this.ribbonStatusBar.ItemLinks.Add(this.barHeaderItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonItem196);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 616);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(159, 188, 159, 188);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.btnOcorrencias;
            this.ribbonStatusBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1441, 23);
            this.documentManager1.MdiParent = this;
            this.documentManager1.MenuManager = this.btnOcorrencias;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            this.ribbonPageGroup14.ItemLinks.Add(this.barSubItem14);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "ribbonPageGroup14";
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "ribbonPage7";
            this.barButtonItem5.Caption = "Orçamento";
            this.barButtonItem5.Id = 17;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.ribbonPage9.Name = "ribbonPage9";
            this.ribbonPage9.Text = "ribbonPage9";
            this.barButtonItem16.Caption = "Configurações Restaurante";
            this.barButtonItem16.Id = 177;
            this.barButtonItem16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem16.ImageOptions.Image")));
            this.barButtonItem16.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem16.ImageOptions.LargeImage")));
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem19.Caption = "Relatório";
            this.barButtonItem19.Id = 168;
            this.barButtonItem19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.Image")));
            this.barButtonItem19.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.LargeImage")));
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem24.Caption = "Relatório";
            this.barButtonItem24.Id = 168;
            this.barButtonItem24.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem24.ImageOptions.Image")));
            this.barButtonItem24.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem24.ImageOptions.LargeImage")));
            this.barButtonItem24.Name = "barButtonItem24";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Backup Sistema de Backup Automatico";
            this.notifyIcon1.Visible = true;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.btnOcorrencias;
            this.radialMenu1.AutoExpand = true;
            this.radialMenu1.ItemLinks.Add(this.btnTerminarSessao);
            this.radialMenu1.ItemLinks.Add(this.btnAlterarModulo);
            this.radialMenu1.ItemLinks.Add(this.btnEncerrar);
            this.radialMenu1.ItemLinks.Add(this.btnCancelar);
            this.radialMenu1.ItemLinks.Add(this.btnAldariaAgente);
            this.radialMenu1.ItemLinks.Add(this.btnAldariaTecnico);
            this.radialMenu1.ItemLinks.Add(this.btnPortais);
            this.radialMenu1.ItemLinks.Add(this.btnAldariaSuporte);
            this.radialMenu1.Name = "radialMenu1";
            this.radialMenu1.Ribbon = this.btnOcorrencias;
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.barButtonItem107.Caption = "Factura Expirada";
            this.barButtonItem107.Id = 487;
            this.barButtonItem107.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem107.ImageOptions.Image")));
            this.barButtonItem107.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem107.ImageOptions.LargeImage")));
            this.barButtonItem107.Name = "barButtonItem107";
            this.barButtonItem113.Caption = "Ajuda Orfão";
            this.barButtonItem113.Id = 431;
            this.barButtonItem113.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem113.ImageOptions.Image")));
            this.barButtonItem113.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem113.ImageOptions.LargeImage")));
            this.barButtonItem113.Name = "barButtonItem113";
            this.barButtonItem11.Caption = "Operações Gerais";
            this.barButtonItem11.Id = 4;
            this.barButtonItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.ImageOptions.Image")));
            this.barButtonItem11.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.ImageOptions.LargeImage")));
            this.barButtonItem11.Name = "barButtonItem11";
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.bbi_importacao.Caption = "Importar Ficheiro XML";
            this.bbi_importacao.Id = 625;
            this.bbi_importacao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbi_importacao.ImageOptions.Image")));
            this.bbi_importacao.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbi_importacao.ImageOptions.LargeImage")));
            this.bbi_importacao.Name = "bbi_importacao";
            this.barButtonItem173.Caption = "Importar Ficheiro XML";
            this.barButtonItem173.Id = 625;
            this.barButtonItem173.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem173.ImageOptions.Image")));
            this.barButtonItem173.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem173.ImageOptions.LargeImage")));
            this.barButtonItem173.Name = "barButtonItem173";
            this.barButtonItem179.Caption = "Dashbord(Gáficos)";
            this.barButtonItem179.Id = 3;
            this.barButtonItem179.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem179.ImageOptions.Image")));
            this.barButtonItem179.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem179.ImageOptions.LargeImage")));
            this.barButtonItem179.Name = "barButtonItem179";
            this.barHeaderItem5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.barHeaderItem5.Appearance.Options.UseFont = true;
            this.barHeaderItem5.Caption = "Utilizador:";
            this.barHeaderItem5.Id = 471;
            this.barHeaderItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barHeaderItem5.ImageOptions.Image")));
            this.barHeaderItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barHeaderItem5.ImageOptions.LargeImage")));
            this.barHeaderItem5.Name = "barHeaderItem5";
            this.barButtonItem203.Caption = "Operações Gerais";
            this.barButtonItem203.Id = 4;
            this.barButtonItem203.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem203.ImageOptions.Image")));
            this.barButtonItem203.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem203.ImageOptions.LargeImage")));
            this.barButtonItem203.Name = "barButtonItem203";
            this.timer2.Enabled = true;
            this.timer2.Interval = 600000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1441, 639);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.btnOcorrencias);
            this.IsMdiContainer = true;
            this.Name = "frmPrincipal";
            this.Ribbon = this.btnOcorrencias;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Brariro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOcorrencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupGalleryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBreadCrumbEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
