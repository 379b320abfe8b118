/*
 * Runs the main window's startup and shutdown and routes ribbon button clicks to the screens they
 * open. On load it fills shared settings and adds an extra ribbon button. It then checks modules,
 * starts an update check off the UI thread, starts a background worker and, when the
 * electronic-invoicing layer reports itself present, initialises it and forces a fixed skin. Click
 * handlers either open a form modally, open a single MDI child when SeFormularioEstaAbertoFrente
 * returns false, or close a form's static Instancia and reopen it with a new argument. On closing,
 * a true sai flag cancels the close and shows a radial menu instead; otherwise the skin is saved
 * and any open update-progress windows are closed.
 */
using BLL.Armazem;
using BLL.Comercial;
using BLL.Condominio;
using BLL.Configuracoes;
using BLL.Depreciacao;
using BLL.Modulo;
using BLL.Restaurante;
using BLL.Seguranca;
using BLL.Servico;
using BLL.Tesouraria;
using DAL.Armazem;
using DAL.Configuracao;
using DAL.Restaurante;
using DAL.Tesouraria;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using FE;
using MODEL.Restaurante;
using Brariro.Armazem;
using Brariro.Comercial;
using Brariro.Comercial.Condominio;
using Brariro.Conexao;
using Brariro.Contabilidade;
using Brariro.Depreciacao;
using Brariro.Dietacao;
using Brariro.Dietacao.Cozinha;
using Brariro.Dietacao.Validacao;
using Brariro.Documentacao;
using Brariro.Layout;
using Brariro.Publicidade.VisitaRepresentante;
using Brariro.Reservacao;
using Brariro.Restaurante;
using Brariro.Rh;
using Brariro.Seguranca;
using Brariro.Servico;
using Brariro.Tesouraria;
using Brariro.Tesouraria.Pagamento;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Brariro
{
    public partial class frmPrincipal : RibbonForm
    {

        /// <summary>
        /// Writes the logged-in user, the module and the current date and time into the ribbon
        /// header items.
        /// </summary>
        private void getDaosLogados()
        {
            barHeaderItem1.Caption = "Utilizador: " + NOME_UTILIZADOR;
            barHeaderItem2.Caption = "Módulo: " + Modulo;

            // Date and time are joined with a literal "T" between them, so the header reads like
            // "Data Hora: <date>T<time>" in whatever formats suporte.Data and suporte.Hora return.
            barHeaderItem4.Caption = "Data Hora: " + suporte.Data() + "T" + suporte.Hora();
        }


        /// <summary>
        /// Startup sequence for the main window, with a LogPerf call before each step so slow
        /// stages show up in the performance log.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            LogPerf("frmPrincipal_Load - START");
            this.Icon = BLL_icon.Icon();
            // Stores this window in _instancia so code that reaches the main form through that
            // field finds this instance from here on.
            _instancia = this;
            // The access level and module id are copied into static DTO fields before any screen
            // is opened, so forms created afterwards can read them from there.
            config_DTO.ID_NIVEL_ACESSO = ID_NIVEL_ACESSO;
            MODEL.Armazem.DTO_Referencias.IDNIVEL = ID_NIVEL_ACESSO;
            config_DTO.ID_MODULO = ID_MODULO;

            LogPerf("frmPrincipal_Load - Antes de AbrirFormPrincilap");
            AbrirFormPrincilap();

            #region adicionar o botao apuramento do Iva
            // Builds an extra ribbon button at runtime and reuses btnapuramento's small and large
            // images. Any exception while building or adding it is caught and ignored, so the rest
            // of the load still runs.
            try
            {
                DevExpress.XtraBars.BarButtonItem btn = new BarButtonItem();
                btn.Caption = "Apuramento do IVA";
                btn.Id = 9999;
                btn.ImageOptions.Image = btnapuramento.ImageOptions.Image;
                btn.ImageOptions.LargeImage = btnapuramento.ImageOptions.LargeImage;
                // The click handler opens the VAT settlement form as an MDI child only when
                // SeFormularioEstaAbertoFrente returns false, so repeated clicks do not stack
                // copies.
                btn.ItemClick += (object s, ItemClickEventArgs ev) =>
                {
                    if (!SeFormularioEstaAbertoFrente(typeof(Contabilidade.frmApuramentoIVA)))
                    {

                        Contabilidade.frmApuramentoIVA form = new Contabilidade.frmApuramentoIVA();
                        form.MdiParent = this;
                        form.Show();
                    }
                };
                // The same button instance is added to btnOcorrencias and linked into
                // barSubItem44, so it appears in both places.
                btnOcorrencias.Items.Add(btn);
                barSubItem44.LinksPersistInfo.Add(new LinkPersistInfo(btn));
            }
            catch (Exception) { }
            #endregion

            LogPerf("frmPrincipal_Load - Antes de ValidarModulos");
            ValidarModulos();

            LogPerf("frmPrincipal_Load - Antes de atualizacaoVersao");
            // Returns at once because the actual check runs on a thread-pool task. Load continues
            // while the network calls are in progress.
            atualizacaoVersao();

            LogPerf("frmPrincipal_Load - Antes de GerarFaturaAutoCondominio");
            GerarFaturaAutoCondominio();

            LogPerf("frmPrincipal_Load - Antes de backgroundWorker1.RunWorkerAsync");
            // Starts backgroundWorker1 without waiting for it; its work runs in the worker's
            // DoWork handler.
            backgroundWorker1.RunWorkerAsync();

            LogPerf("frmPrincipal_Load - Antes de teste.ativaInicilaizadordeFE");
            teste.ativaInicilaizadordeFE();

            // The FE-specific steps run only when ExisteFE is true after ativaInicilaizadordeFE
            // has run, so that call has to stay before this check.
            if (FE.TesteFe.ExisteFE == true)
            {
                LogPerf("frmPrincipal_Load - Antes de teste.Inicializar");
                teste.Inicializar();
                barButtonItem230.Visibility = BarItemVisibility.Always;
                AplicarTemaAutomatico();

                LogPerf("frmPrincipal_Load - Antes de teste.DiasSemAtualizarFE");
                teste.DiasSemAtualizarFE();

                // When FE is present, the version values on DAL_create_BD are replaced with the FE
                // version and build values.
                DAL_create_BD.Versao = DAL_create_BD.VersaoFe;
                DAL_create_BD.Bversiom = DAL_create_BD.VersaoFeCompilacao;
            }

            LogPerf("frmPrincipal_Load - END");
        }


        /// <summary>
        /// Sets the "VS2010" skin and subscribes to StyleChanged so that any later style change is
        /// immediately set back to "VS2010". Each call adds another handler. Because the skin keeps
        /// reverting, SavePalette stores "VS2010" as the skin name when the FE path has run.
        /// </summary>
        public static void AplicarTemaAutomatico()
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("VS2010");

            // Opcional: Desativar a aplicação do tema do Windows (evita que ele force um tema padrão)
            DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme = false;

            // Ouve quando o estilo muda (para manter padrão)
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += (s, e) =>
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("VS2010");
            };
        }
        /// <summary>
        /// Checks for updates on a background task so the UI thread does not wait on the internet
        /// check or the version queries. The primary check comes first, and the second check
        /// (NovaVersaoDesckline) runs only when NovaVersao returns false. When no internet
        /// connection is detected, neither check runs.
        /// </summary>
        private void atualizacaoVersao()
        {
            LogPerf("atualizacaoVersao - START (Async wrapper)");
            Task.Run(() =>
            {
                try
                {
                    LogPerf("atualizacaoVersao - Task.Run - Antes de verificarConnexaoInternet");
                    bool netOk = suporte.verificarConnexaoInternet();
                    LogPerf($"atualizacaoVersao - Task.Run - verificarConnexaoInternet result: {netOk}");

                    if (netOk)
                    {
                        BLL.Modulo.BLL_banner_versao versionManager = new BLL.Modulo.BLL_banner_versao();
                        LogPerf("atualizacaoVersao - Task.Run - Antes de NovaVersao");
                        bool isNewVersion = versionManager.NovaVersao();
                        LogPerf($"atualizacaoVersao - Task.Run - NovaVersao result: {isNewVersion}");

                        if (isNewVersion)
                        {
                            // The download address is read on the background thread. Creating and
                            // showing the progress form is then handed to the UI thread with
                            // BeginInvoke, because WinForms controls must be created and shown on
                            // the thread that owns the window.
                            string serverUrl = versionManager.DadosVersao("caminho_da_pasta_atualizacao");
                            this.BeginInvoke((MethodInvoker)(() =>
                            {
                                // This try runs later on the UI thread, outside the task's own try
                                // block, so it needs its own catch to log failures from creating
                                // or starting the progress form.
                                try
                                {
                                    using (var client = new WebClient())
                                    {
                                        // The form is shown modelessly and its download is started
                                        // without waiting. FormClosing later closes any still-open
                                        // UpdateProgressForm.
                                        UpdateProgressForm form = new UpdateProgressForm(serverUrl);
                                        form.Show();
                                        form.DownloadUpdateFilesAsync();
                                    }
                                }
                                catch (Exception exUI)
                                {
                                    LogPerf("atualizacaoVersao - UI Thread (NovaVersao) EXCEPTION: " + exUI.Message);
                                }
                            }));
                        }
                        else
                        {
                            LogPerf("atualizacaoVersao - Task.Run - Antes de NovaVersaoDesckline");
                            bool isNewVersionDev = versionManager.NovaVersaoDesckline();
                            LogPerf($"atualizacaoVersao - Task.Run - NovaVersaoDesckline result: {isNewVersionDev}");

                            if (isNewVersionDev)
                            {
                                // This path reads its address with a different key through
                                // DadosVersaoDesk. It builds the progress form with the true flag
                                // and starts DownloadUpdateFilesAsyncDeskline instead.
                                string serverUrl = versionManager.DadosVersaoDesk("Link_para_Download_da_Actualizacao");
                                this.BeginInvoke((MethodInvoker)(() =>
                                {
                                    try
                                    {
                                        using (var client = new WebClient())
                                        {
                                            UpdateProgressForm form = new UpdateProgressForm(serverUrl, true);
                                            form.Show();
                                            form.DownloadUpdateFilesAsyncDeskline();
                                        }
                                    }
                                    catch (Exception exUIDev)
                                    {
                                        LogPerf("atualizacaoVersao - UI Thread (Deskline) EXCEPTION: " + exUIDev.Message);
                                    }
                                }));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the connection check or version queries is only logged, so a
                    // failed update check never stops the application from starting.
                    LogPerf("atualizacaoVersao - Task.Run - EXCEPTION: " + ex.Message);
                }
                LogPerf("atualizacaoVersao - Task.Run - END");
            });
            // Logged as soon as the task is queued, so in the log this line usually comes before
            // the task's own START and END lines.
            LogPerf("atualizacaoVersao - END (Async wrapper returned)");
        }

        private void countProduto()
        {
            if (!(this.bll_online.produtocount().Rows.Count > 15))
            {
            }
        }

        /// <summary>
        /// Typical single-instance MDI handler: the form is created, given this window as MdiParent
        /// and shown modelessly only when SeFormularioEstaAbertoFrente returns false.
        /// </summary>
        private void barButtonItem46_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frmListaFornecedor))))
            {

                frmListaFornecedor form = new frmListaFornecedor();
                form.MdiParent = this;
                form.Show();
            }
        }

        private void btnClienteRestuara_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!(SeFormularioEstaAbertoFrente(typeof(frmListaClientesRestaura))))
            {
                // The "C" argument is passed to the client list constructor; the form's code
                // decides what it selects.
                frmListaClientesRestaura form = new frmListaClientesRestaura("C");
                form.MdiParent = this;
                form.Show();

            }
        }

        private void barButtonItem25_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the company form modally with argument 1, so the main window waits until it
            // closes.
            frmEmpresa form = new frmEmpresa(1);
            form.ShowDialog();
        }

        private void btnUtilizador_ItemClick(object sender, ItemClickEventArgs e)
        {



        }


        private void barButtonItem45_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEditarSenha form = new frmEditarSenha();
            // Senha is set before ShowDialog so the form has the flag when it opens.
            form.Senha = true;
            form.ShowDialog();
        }

        private void barButtonItem27_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The POS screen opens only when turno() returns true. The two strings give the title
            // text and the document code, here "Factura Recibo" and "FR".
            if (turno())
            {
                frmPOS frm = new frmPOS("Factura Recibo", "FR");
                frm.ShowDialog();
            }
        }

        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOS frm = new frmPOS("Factura", "FT");
                frm.ShowDialog();
            }

        }

        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOS frm = new frmPOS("ProForma", "PP");
                frm.ShowDialog();
            }
        }

        private void barButtonItem29_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOS frm = new frmPOS("ProForma", "PP");
                frm.ShowDialog();
            }
        }

        private void barButtonItem60_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnEnviaEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnFRaldaria_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOS frm = new frmPOS("Factura Recibo", "FR");
                frm.ShowDialog();
            }
        }
        private void barButtonItem34_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btnPortal_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("https://portal.example/");
        }

        private void btnNotificar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frmNotificacao))))
            {
                frmNotificacao frm = new frmNotificacao();
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frmNotificacao.Instancia?.atualizar();
        }

        private void btnNotaCerdito_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frmFacturaAnulacao))))
            {
                frmFacturaAnulacao frm = new frmFacturaAnulacao();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnMovimentarConta_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frm_MovimentoBancarios))))
            {
                frm_MovimentoBancarios frm = new frm_MovimentoBancarios();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnConfirmarTurno_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shift confirmation is modal, unlike the shift lists, which open as MDI children.
            frm_ConfirmarTurno frm = new frm_ConfirmarTurno();
            frm.ShowDialog();
        }

        private void barButtonItem50_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frm_TodoTurnos))))
            {
                frm_TodoTurnos frm = new frm_TodoTurnos();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btbTransacoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frm_RelatorioMovimento))))
            {
                frm_RelatorioMovimento frm = new frm_RelatorioMovimento();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnEstdObras_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_EstadoObras form = new frm_EstadoObras();
            form.ShowDialog();
        }

        private void btnDiagnosticos_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_Diagnostico form = new frm_Diagnostico();
            form.ShowDialog();
        }

        private void btnArmazem_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_Armazem form = new frm_Armazem();
            form.ShowDialog();
        }

        private void btnClienteActivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frmListaCliente))))
            {

                frmListaCliente form = new frmListaCliente();
                form.MdiParent = this;
                form.Show();
            }
        }

        /// <summary>
        /// The close-and-reopen pattern replaces any existing technicians list with a new one built
        /// with "Tecnicos". Reusing an open copy would keep whatever argument it was built with,
        /// for example "Tercializadores" from the other button.
        /// </summary>
        private void btnTecnicos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmListaTecnico.Instancia != null)
            {
                frmListaTecnico.Instancia.Fechar();
                frmListaTecnico form = new frmListaTecnico("Tecnicos");
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                frmListaTecnico form = new frmListaTecnico("Tecnicos");
                form.MdiParent = this;
                form.Show();
            }
        }

        private void btnFornecedores_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frmListaFornecedor))))
            {
                frmListaFornecedor form = new frmListaFornecedor();
                form.MdiParent = this;
                form.Show();
            }
        }

        private void btnTerceirizadores_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmListaTecnico.Instancia != null)
            {
                frmListaTecnico.Instancia.Fechar();
                // Same list form as btnTecnicos but built with "Tercializadores". The open
                // instance is closed first so the new argument takes effect.
                frmListaTecnico form = new frmListaTecnico("Tercializadores");
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                frmListaTecnico form = new frmListaTecnico("Tercializadores");
                form.MdiParent = this;
                form.Show();
            }
        }


        private void btngrafico_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any existing chart form is closed through its instance before a fresh one opens
            // modally.
            if (frmGrafico.Instancia != null)
            {
                frmGrafico.Instancia.fechar();
                frmGrafico form = new frmGrafico();
                form.ShowDialog();
            }
            else
            {
                frmGrafico form = new frmGrafico();
                form.ShowDialog();
            }

        }

        private void btnSuporte_ItemClick(object sender, ItemClickEventArgs e)
        {
            Seguranca.frmSuporte frm = new Seguranca.frmSuporte();
            frm.ShowDialog();
        }

        private void btnMeuTurno_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frm_MeuCaixa))))
            {
                // The current turn id is looked up with Id_TURNO for this user on every click. An
                // already open cash form is reloaded with that id instead of opening a second one.
                frm_MeuCaixa frm = new frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm_MeuCaixa.Instancia?.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
        }



        private void btnTransferencia_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_Transferencia form = new frm_Transferencia();
            form.ShowDialog();
        }




        private void btnConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmconfigoraSistema.Instancia != null)
            {
                // frmconfigoraSistema takes a section argument, here empty. An existing instance
                // is closed with Fehcar first so the new form opens on the section this button
                // asks for.
                frmconfigoraSistema.Instancia.Fehcar();
                frmconfigoraSistema form = new frmconfigoraSistema("");
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                frmconfigoraSistema form = new frmconfigoraSistema("");
                form.MdiParent = this;
                form.Show();
            }
        }



        private void btnProdutosOnline_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmLogin form = new frmLogin();
            form.ShowDialog();
        }

        private void btnProdutosExpirados_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frmListaProdutoEliminados))))
            {
                frmListaProdutoEliminados form = new frmListaProdutoEliminados();
                form.MdiParent = this;
                form.Show();
            }
        }

        private void btnPrazoEncomenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_Prazo form = new frm_Prazo();
            form.ShowDialog();
        }

        private void btnEtiqueta_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_ModuloEtiqueta form = new frm_ModuloEtiqueta();
            form.ShowDialog();
        }

        private void btnCartaoConsumo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frmCartaoconsumo))))
            {
                frmCartaoconsumo form = new frmCartaoconsumo();
                form.MdiParent = this;
                form.Show();
            }
        }

        private void btnSms_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (suporte.verificarConnexaoInternet())
            {
                // This button looks at DTO_Acesso_Sollazo.TOKEN, while the other SMS buttons look
                // at the Token member. Without a token, a login or token form is shown instead of
                // the requested screen.
                if (MODEL.Sollazo.DTO_Acesso_Sollazo.TOKEN == null)
                {
                    Brariro.SMS.frmLogin35 frm = new Brariro.SMS.frmLogin35("SMS");
                    frm.ShowDialog();
                }
                else
                {
                    Brariro.SMS.frmSMS frm = new Brariro.SMS.frmSMS();
                    frm.ShowDialog();
                }
            }
            else
                XtraMessageBox.Show("Verifica a conexão de internet");

        }

        private void btnPerfilAcesso_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(SeFormularioEstaAbertoFrente(typeof(frmListaNivelAcesso))))
            {
                frmListaNivelAcesso form = new frmListaNivelAcesso();
                form.MdiParent = this;
                form.Show();
            }
        }

        /// <summary>
        /// The sai flag decides between two outcomes. When true, the close is cancelled and the
        /// radial menu pops up centred on the window. When false, the skin is saved and update
        /// windows are closed before the form goes away.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (sai)
            {
                // If sai is true but radialMenu1 is null, the method returns here before e.Cancel
                // is assigned, so the close goes ahead.
                if (radialMenu1 == null) return;

                Point pt = this.Location;
                // Centre point example: Location (100, 50) with size 800×600 gives pt (500, 350),
                // the middle of the window in screen coordinates.
                pt.Offset(this.Width / 2, this.Height / 2);

                radialMenu1.ShowPopup(pt);
            }
            if (!sai)
            {
                SavePalette();
            }
            // Setting Cancel to sai keeps the window open whenever the radial menu was shown. Only
            // the non-sai path continues below.
            e.Cancel = sai;
            if (sai) return;

            // สั่งปิด UpdateProgressForm ถ้ายังเปิดอยู่
            try
            {
                // ToList takes a snapshot because closing a form removes it from
                // Application.OpenForms, which would change the collection while it is being
                // looped over. Exceptions during these closes are ignored so shutdown continues.
                foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (frm is Seguranca.UpdateProgressForm)
                    {
                        frm.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Saves the current skin name, SVG palette name and forced compact mode to the user
        /// settings and writes them with Save, so they can be restored at the next start.
        /// </summary>
        private void SavePalette()
        {
            Properties.Settings settings = Properties.Settings.Default;

            settings.SkinName = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            settings.Palette = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSvgPaletteName;
            settings.CompactMode = DevExpress.LookAndFeel.UserLookAndFeel.Default.CompactUIModeForced;
            settings.Save();
        }

        private void btnconfiguraTesouraria_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmconfigoraSistema.Instancia != null)
            {
                frmconfigoraSistema.Instancia.Fehcar();
                frmconfigoraSistema form = new frmconfigoraSistema("Tesouraria");
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                // In this and the next two configuration handlers, the else branch also checks
                // SeFormularioEstaAbertoFrente before creating the form. The general btnConfig
                // handler creates it without that check.
                if (!(SeFormularioEstaAbertoFrente(typeof(frmconfigoraSistema))))
                {
                    frmconfigoraSistema form = new frmconfigoraSistema("Tesouraria");
                    form.MdiParent = this;
                    form.Show();
                }
            }
        }

        private void btnSaldo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (suporte.verificarConnexaoInternet())
            {
                // These SMS buttons test the form's Token member. With no token, a login form in
                // "CONSULTAR" mode is shown; otherwise the token is passed straight to the user
                // form.
                if (Token == null)
                {
                    Brariro.SMS.frmLogin35 frm = new Brariro.SMS.frmLogin35("CONSULTAR");
                    frm.ShowDialog();
                }
                else
                {
                    Brariro.SMS.frm_Usuario frm = new Brariro.SMS.frm_Usuario(Token);
                    frm.ShowDialog();
                }
            }
            else
                XtraMessageBox.Show("Verifica a conexão de internet");

        }

        private void btnParametrazacaoSms_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.SMS.frm_AddParametrizacao frm = new Brariro.SMS.frm_AddParametrizacao();
            frm.ShowDialog();
        }

        private void btnCarregamentoSms_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (suporte.verificarConnexaoInternet())
            {
                if (Token == null)
                {
                    // With no token, the token-entry form opens in "HISTORICO_PAGAMENTO" mode
                    // rather than the payments list.
                    Brariro.SMS.frm_AddToken frm = new Brariro.SMS.frm_AddToken("HISTORICO_PAGAMENTO");
                    frm.ShowDialog();
                }
                else
                {
                    Brariro.SMS.frm_PagamentosSollazo frm = new Brariro.SMS.frm_PagamentosSollazo();
                    frm.ShowDialog();
                }
            }
            else
                XtraMessageBox.Show("Verifica a conexão de internet");

        }

        private void SaldoSollazo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (suporte.verificarConnexaoInternet())
            {
                if (Token == null)
                {
                    // With no token, the token-entry form opens in "MEU_SALDO_DORDALIO" mode
                    // rather than the balance screen.
                    Brariro.SMS.frm_AddToken frm = new Brariro.SMS.frm_AddToken("MEU_SALDO_DORDALIO");
                    frm.ShowDialog();
                }
                else
                {
                    Brariro.SMS.frm_MeuSaloSollazo frm = new Brariro.SMS.frm_MeuSaloSollazo();
                    frm.ShowDialog();
                }
            }
            else
                XtraMessageBox.Show("Verifica a conexão de internet");

        }

        private void btnConfiguracoesGerais_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmconfigoraSistema.Instancia != null)
            {
                frmconfigoraSistema.Instancia.Fehcar();
                // Opens system configuration on the "Geral" section, replacing any open instance
                // so the requested section is the one shown.
                frmconfigoraSistema form = new frmconfigoraSistema("Geral");
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                if (!(SeFormularioEstaAbertoFrente(typeof(frmconfigoraSistema))))
                {
                    frmconfigoraSistema form = new frmconfigoraSistema("Geral");
                    form.MdiParent = this;
                    form.Show();
                }
            }
        }

        private void btnConfiguracoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmconfigoraSistema.Instancia != null)
            {
                frmconfigoraSistema.Instancia.Fehcar();
                // Same pattern as the other configuration buttons, here opening the "SMS" section.
                frmconfigoraSistema form = new frmconfigoraSistema("SMS");
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                if (!(SeFormularioEstaAbertoFrente(typeof(frmconfigoraSistema))))
                {
                    frmconfigoraSistema form = new frmconfigoraSistema("SMS");
                    form.MdiParent = this;
                    form.Show();
                }
            }
        }

        private void btnInventario_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The inventory list is always rebuilt with the "Normal" argument. Any open instance
            // is closed with fechar first, so only one list is open at a time.
            if (frmlistainventario.Instancia != null)
            {
                frmlistainventario.Instancia.fechar();
                frmlistainventario form = new frmlistainventario("Normal");
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                frmlistainventario form = new frmlistainventario("Normal");
                form.MdiParent = this;
                form.Show();
            }
        }

        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
    }
}
