/*
 * Ribbon item click handlers for the main MDI window. They open child forms and dialogs across
 * treasury, accounting, HR, commercial, hospital, condominium, school and warehouse screens, and
 * switch between a simplified ribbon page and the regular groups. Modeless screens are created
 * only when SeFormularioEstaAbertoFrente returns false for their type, and are then attached as
 * MDI children. Modal screens are built fresh on every click and block until closed. Many handlers
 * first check a gate computed elsewhere in the form: turno(), Exercico(), ContaLicenca(), an
 * access dialog's confirmation flag, or AtivadoSincronizador. The last handlers use AbrirForm<T>,
 * which searches MdiChildren for an existing instance before creating one.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using Brariro.Comercial.Relatorios;
using System.Net.Http;
using DevExpress.XtraSplashScreen;
using DAL;
using BLL.Comercial;
using MODEL.Escolar;
using BLL.Escolar;

using System.Runtime.CompilerServices;
using System.Data.SqlTypes;
using DevExpress.XtraEditors.Filtering.Templates;
using MODEL.Comercial;
using MODEL.Armazem;
using share;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region abrir forms

        /// <summary>
        /// Inverts the visibility of rbpModoFacil and gives the regular ribbon pages and groups the
        /// opposite value, so exactly one of the two layouts shows after each click. The button
        /// caption is replaced so that it names the mode the next click will switch to. Any
        /// exception is caught and discarded without a message.
        /// </summary>
        private void btnAldariaSuporte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The Comercial branch also toggles MoP35. The other branch leaves MoP35 alone and
                // applies module-specific exceptions after the bulk assignment.
                if (ID_MODULO == MODEL.Base.IDModulo.Comercial)
                {
                    if (rbpModoFacil.Visible == true)
                    {
                        rbpModoFacil.Visible = false;
                        btnAldariaSuporte.Caption = "Ativar Helena Matos";
                        MoArmazem.Visible = MoP35.Visible = ribbonPageGroup5.Visible = MoTesouraria.Visible = ribbonPageGroup48.Visible = ribbonPageGroup6.Visible = ribbonPage5.Visible = true;
                    }
                    else
                    {
                        rbpModoFacil.Visible = true;
                        btnAldariaSuporte.Caption = "Ativar Beatriz Costa";
                        MoArmazem.Visible = MoP35.Visible = ribbonPageGroup5.Visible = MoTesouraria.Visible = ribbonPageGroup48.Visible = ribbonPageGroup6.Visible = ribbonPage5.Visible = false;
                    }
                }
                else
                {
                    if (rbpModoFacil.Visible == true)
                    {
                        rbpModoFacil.Visible = false;
                        btnAldariaSuporte.Caption = "Ativar Helena Matos";
                        MoArmazem.Visible = ribbonPageGroup5.Visible = MoTesouraria.Visible = ribbonPageGroup48.Visible = ribbonPageGroup6.Visible = ribbonPage5.Visible = true;
                        // This check must run after the bulk assignment on the previous line,
                        // otherwise that line would make MoTesouraria visible again for this
                        // module.
                        if (ID_MODULO == 12)
                            MoTesouraria.Visible = false;
                    }
                    else
                    {
                        rbpModoFacil.Visible = true;
                        btnAldariaSuporte.Caption = "Ativar Beatriz Costa";
                        MoArmazem.Visible = ribbonPageGroup5.Visible = MoTesouraria.Visible = ribbonPageGroup48.Visible = ribbonPageGroup6.Visible = ribbonPage5.Visible = false;
                        // This runs after the bulk hide, so for this module MoArmazem stays
                        // visible even in the simplified layout.
                        if (ID_MODULO == 5)
                            MoArmazem.Visible = true;
                    }

                }
            }
            catch (System.Exception)
            {

            }


        }

        /// <summary>
        /// Hands a web address to Process.Start. Any exception it throws, whatever the cause, is
        /// turned into the same connect-to-internet message.
        /// </summary>
        private void btnAldariaTecnico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Process.Start("https://suporte.example/");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Conecte-se a Internet!");
            }

        }

        /// <summary>
        /// Same pattern as btnAldariaTecnico_ItemClick: start the address and show the connectivity
        /// message if Process.Start throws.
        /// </summary>
        private void btnAldariaAgente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Process.Start("https://www.youtube.com/channel/CANAL_EXEMPLO");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Conecte-se a Internet!");
            }
        }

        /// <summary>
        /// Same pattern as the other link handlers, with a different address.
        /// </summary>
        private void btnPortais_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Process.Start("https://portal.example/");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Conecte-se a Internet!");
            }
        }

        /// <summary>
        /// Same pattern as the other link handlers: any failure to start the address ends in the
        /// connectivity message.
        /// </summary>
        private void barButtonItem80_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                Process.Start("https://parceiro.example/");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Conecte-se a Internet!");
            }

        }

        /// <summary>
        /// Closes the radial menu popup without running any action.
        /// </summary>
        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.HidePopup();
        }

        /// <summary>
        /// Modeless screen pattern used throughout this region. A new instance is made only when
        /// SeFormularioEstaAbertoFrente returns false for the type. Setting MdiParent before Show
        /// makes the form open inside this window rather than as a separate top-level window.
        /// </summary>
        private void barButtonItem184_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_ConfigBonus)))
            {
                Tesouraria.frm_ConfigBonus frm = new Tesouraria.frm_ConfigBonus();
                frm.MdiParent = this;
                frm.Show();
            }

        }

        /// <summary>
        /// ImprimirMapaIva is called before ShowDialog so the report is prepared when the dialog
        /// appears. Called afterwards, it would only run once the modal dialog closed. Exceptions
        /// from either step are swallowed.
        /// </summary>
        private void btnMapaIva_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                frmImprimirDados frmimprimir = new frmImprimirDados();
                frmimprimir.ImprimirMapaIva();
                frmimprimir.ShowDialog();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Opens the frmIva screen as an MDI child unless the open-form check reports an existing
        /// one.
        /// </summary>
        private void btnivaestado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frmIva)))
            {
                Tesouraria.frmIva frm = new Tesouraria.frmIva();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// FE.TesteFe.ExisteFE picks which series dialog to open, frmserieFE or frmserie. Both are
        /// modal and are created anew on each click.
        /// </summary>
        private void btnNserie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FE.TesteFe.ExisteFE)
            {
                Tesouraria.frmserieFE frm = new Tesouraria.frmserieFE();
                frm.ShowDialog();

            }
            else
            {
                Tesouraria.frmserie frm = new Tesouraria.frmserie();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the accounting frmAbertura screen as a single MDI child.
        /// </summary>
        private void btnabertura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Contabilidade.frmAbertura)))
            {
                Contabilidade.frmAbertura frm = new Contabilidade.frmAbertura();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens the accounting frmFecho screen with the same open-form guard.
        /// </summary>
        private void barButtonItem186_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Contabilidade.frmFecho)))
            {
                Contabilidade.frmFecho frm = new Contabilidade.frmFecho();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Delegates to the public AbrirPrecessarRecibo so other code can open the same screen
        /// without a ribbon event.
        /// </summary>
        private void barButtonItem185_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirPrecessarRecibo();
        }

        /// <summary>
        /// Public entry point. It opens frmprocessamentoRecibo as an MDI child only when the
        /// open-form check returns false.
        /// </summary>
        public void AbrirPrecessarRecibo()
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frmprocessamentoRecibo)))
            {
                RH.frmprocessamentoRecibo frm = new RH.frmprocessamentoRecibo();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Public entry point with the same guard, opening frmprocessamentoautomatico.
        /// </summary>
        public void AbrirAnularProcessamento()
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frmprocessamentoautomatico)))
            {
                RH.frmprocessamentoautomatico frm = new RH.frmprocessamentoautomatico();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frmEntradasSaidas as a single MDI child.
        /// </summary>
        private void btnDepositoCB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frmEntradasSaidas)))
            {
                Tesouraria.frmEntradasSaidas frm = new Tesouraria.frmEntradasSaidas();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frmAnoExercico as a single MDI child.
        /// </summary>
        private void btnanoexercico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Contabilidade.frmAnoExercico)))
            {
                Contabilidade.frmAnoExercico frm = new Contabilidade.frmAnoExercico();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The modal frmsolicitaPacote dialog is shown only when
        /// BLL_Dados.verificarConnexaoInternet returns true. Otherwise a message asks the user to
        /// connect.
        /// </summary>
        private void btnpacote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BLL_Dados.verificarConnexaoInternet()) {
                Armazem.frmsolicitaPacote frm = new Armazem.frmsolicitaPacote();
                frm.ShowDialog(); 
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Conecta a Internet!");
        }

        /// <summary>
        /// Opens frm_ImportarXMLSAFT as a single MDI child.
        /// </summary>
        private void btnvendasaft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_ImportarXMLSAFT)))
            {
                frm_ImportarXMLSAFT frm = new frm_ImportarXMLSAFT();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Modal dialog with no instance check: every click builds a new frmpagamentoconsulta, and
        /// the handler blocks until it closes.
        /// </summary>
        private void btnpagamentos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hospitalar.frmpagamentoconsulta frm = new Hospitalar.frmpagamentoconsulta();
            frm.ShowDialog();
        }

        /// <summary>
        /// Modal frmrexame dialog, created on every click.
        /// </summary>
        private void barButtonItem187_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hospitalar.frmrexame frm = new Hospitalar.frmrexame();
            frm.ShowDialog();
        }

        /// <summary>
        /// The modal frmPagarFaturas dialog opens only when turno() returns true.
        /// </summary>
        private void btndivida_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                Condominio.frmPagarFaturas frm = new Condominio.frmPagarFaturas();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens a new modal frmPOS609 on each click with no precondition.
        /// </summary>
        private void btnTeste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Comercial.frmPOS609 frm = new Comercial.frmPOS609();
            frm.ShowDialog();
        }

        /// <summary>
        /// Exercico() must return a non-zero value. Zero is reported as no period selected, and the
        /// screen is not opened.
        /// </summary>
        private void btnExtratoMovimento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Exercico() != 0)
            {
                if (!SeFormularioEstaAbertoFrente(typeof(Contabilidade.frmMovimentoExtrato)))
                {
                    Contabilidade.frmMovimentoExtrato frm = new Contabilidade.frmMovimentoExtrato();
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            else DevExpress.XtraEditors.XtraMessageBox.Show("Nenhum Periodo Selecionado");



        }

        private void skinDropDownButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens FrmMapaFornecedor as a single MDI child.
        /// </summary>
        private void barButtonItem188_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(FrmMapaFornecedor)))
            {
                FrmMapaFornecedor frm = new FrmMapaFornecedor();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Modal frmatendimentorecepcaoExterno, created on every click.
        /// </summary>
        private void barButtonItem189_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hospitalar.frmatendimentorecepcaoExterno frm = new Hospitalar.frmatendimentorecepcaoExterno();
            frm.ShowDialog();
        }

        /// <summary>
        /// The "RH" argument is passed to the frmconfigoraSistema constructor. The screen is opened
        /// as a single MDI child.
        /// </summary>
        private void btnConfigBiometrico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Seguranca.frmconfigoraSistema)))
            {
                Seguranca.frmconfigoraSistema frm = new Seguranca.frmconfigoraSistema("RH");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frmListaCartaoCliente as a single MDI child.
        /// </summary>
        private void barButtonItem190_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaCartaoCliente)))
            {
                Comercial.frmListaCartaoCliente frm = new Comercial.frmListaCartaoCliente();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The frmAcessoKanal access dialog must set comfirmado before anything else runs. Only
        /// after that is turno() checked. A confirmed access with turno() false opens nothing.
        /// </summary>
        private void barButtonItem192_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Seguranca.frmAcessoKanal frmacessoKanal = new Seguranca.frmAcessoKanal();
            frmacessoKanal.ShowDialog();
            if (!frmacessoKanal.comfirmado)
                return;

            if (turno())
            {
                // The title and the "FR" code are both passed to the manual POS form.
                // barButtonItem193 uses the same form with "FT".
                Comercial.frmPOSMANUAL frm = new Comercial.frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                frm.ShowDialog();
            }

        }

        /// <summary>
        /// Same access-then-turno sequence as barButtonItem192_ItemClick, but it opens the manual
        /// POS with "Factura (Manual)" and "FT".
        /// </summary>
        private void barButtonItem193_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Seguranca.frmAcessoKanal frmacessoKanal = new Seguranca.frmAcessoKanal();
            frmacessoKanal.ShowDialog();
            if (!frmacessoKanal.comfirmado)
                return;
            if (turno())
            {
                Comercial.frmPOSMANUAL frm = new Comercial.frmPOSMANUAL("Factura (Manual)", "FT");
                frm.ShowDialog();
            }
        }
        private void btnCiddez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hospitalar.frmCiddez frm = new Hospitalar.frmCiddez();
            frm.ShowDialog();
        }

        private void btnOcorrencias_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The supplier POS dialog opens only when turno() returns true, with the title and code
        /// "ORDNCP" passed in.
        /// </summary>
        private void barButtonItem194_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                Comercial.frmPOSFornecedor frm = new Comercial.frmPOSFornecedor("Encomenda Fornecedor", "ORDNCP");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// frmGerarCondominio is constructed with "bloco" and shown modally.
        /// </summary>
        private void btnbloco_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Condominio.frmGerarCondominio frm = new Condominio.frmGerarCondominio("bloco");
            frm.ShowDialog();
        }

        /// <summary>
        /// Modal frmEdificio, created on every click.
        /// </summary>
        private void btnedificio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Condominio.frmEdificio frm = new Condominio.frmEdificio();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens frmContaCorrenteSeguradora as a single MDI child.
        /// </summary>
        private void btnContaSeguradora_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frmContaCorrenteSeguradora)))
            {
                Tesouraria.frmContaCorrenteSeguradora frm = new Tesouraria.frmContaCorrenteSeguradora();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Modal frm_Armazem, created on every click.
        /// </summary>
        private void btnArArmazem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Armazem.frm_Armazem frm = new Armazem.frm_Armazem();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens frmIvaproduto as a single MDI child.
        /// </summary>
        private void barButtonItem195_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frmIvaproduto)))
            {
                Tesouraria.frmIvaproduto frm = new Tesouraria.frmIvaproduto();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void AlertaEncomenda()
        {
        }

        /// <summary>
        /// Three gates in order: ContaLicenca() must be true, the frmAcesso dialog must end with
        /// confirma set, and no frmEnviaBalanceteLocal may already be open. Failing any gate ends
        /// the handler silently.
        /// </summary>
        private void barButtonItem197_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                Seguranca.frmAcesso frm = new Seguranca.frmAcesso();
                frm.ShowDialog();
                if (frm.confirma == true)
                {
                    if (!SeFormularioEstaAbertoFrente(typeof(Contabilidade.frmEnviaBalanceteLocal)))
                    {
                        Contabilidade.frmEnviaBalanceteLocal envioBalancete = new Contabilidade.frmEnviaBalanceteLocal();
                        envioBalancete.MdiParent = this;
                        envioBalancete.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Opens frmCodProduto as a single MDI child.
        /// </summary>
        private void barButtonItem198_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Comercial.frmCodProduto)))
            {
                Comercial.frmCodProduto frm = new Comercial.frmCodProduto();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// frmListaClientesRestaura is constructed with "C" and opened as a single MDI child.
        /// </summary>
        private void btnClientesInactivos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaClientesRestaura)))
            {
                Comercial.frmListaClientesRestaura frm = new Comercial.frmListaClientesRestaura("C");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frmPromocaoLista as a single MDI child.
        /// </summary>
        private void btnPromocaoEmpresa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Comercial.frmPromocaoLista)))
            {
                Comercial.frmPromocaoLista frm = new Comercial.frmPromocaoLista();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frm_escolher_Declaracoes as a single MDI child.
        /// </summary>
        private void btnmodelo_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Contabilidade.Modelos.frm_escolher_Declaracoes)))
            {
                Contabilidade.Modelos.frm_escolher_Declaracoes frm = new Contabilidade.Modelos.frm_escolher_Declaracoes ();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Modal frmCadConpaninha, created on every click.
        /// </summary>
        private void barButtonItem199_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Contabilidade.Modelos.frmCadConpaninha frm = new Contabilidade.Modelos.frmCadConpaninha();
            frm.ShowDialog();

        }


        /// <summary>
        /// Id_TURNO(ID_UTILIZADOR) is evaluated on every click. A new frm_MeuCaixa receives it in
        /// its constructor; an already open one gets it through Reload. The else branch reaches the
        /// open form through the static Instancia, and the null-conditional call does nothing if
        /// Instancia is null.
        /// </summary>
        private void barButtonItem201_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_MeuCaixa)))
            {
                Tesouraria.frm_MeuCaixa frm = new Tesouraria.frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                Tesouraria.frm_MeuCaixa frm = Tesouraria.frm_MeuCaixa.Instancia;
                frm?.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));

            }

        }

        private void barButtonItem202_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tesouraria.frm_ConfirmarTurno frm = new Tesouraria.frm_ConfirmarTurno();
            frm.ShowDialog();
        }

        /// <summary>
        /// If frmFactura is not open, a new MDI child is created. Otherwise the static Instancia
        /// reloads its list by calling buscarlistafACTURA with an empty string, skipped when
        /// Instancia is null.
        /// </summary>
        private void barButtonItem204_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Comercial.frmFactura)))
            {
                Comercial.frmFactura frm = new Comercial.frmFactura();
                frm.MdiParent = this;
                frm.Show();
            }
            else {
                Comercial.frmFactura frm = Comercial.frmFactura.Instancia;
                frm?.buscarlistafACTURA("");
                }
        }

        /// <summary>
        /// Opens frmListaIgrejas as a single MDI child.
        /// </summary>
        private void barButtonItem205_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaIgrejas)))
            {
                Comercial.frmListaIgrejas frm = new Comercial.frmListaIgrejas();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frmLista_ReferenciaPagamento as a single MDI child.
        /// </summary>
        private void barButtonItem206_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Seguranca.frmLista_ReferenciaPagamento)))
            {
                Seguranca.frmLista_ReferenciaPagamento frm = new Seguranca.frmLista_ReferenciaPagamento();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Modal frmPagamentoReferencia, created on every click.
        /// </summary>
        private void barButtonItem207_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Seguranca.frmPagamentoReferencia frm = new Seguranca.frmPagamentoReferencia();
            frm.ShowDialog();
        }

        /// <summary>
        /// When turno() returns true, frmPagamentoEmolumentos is constructed with an empty string
        /// and true and shown modally.
        /// </summary>
        private void barButtonItem207_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                Comercial.frmPagamentoEmolumentos frm = new Comercial.frmPagamentoEmolumentos("", true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the same modal frmPagamentoReferencia as barButtonItem207_ItemClick, built anew on
        /// each click.
        /// </summary>
        private void barButtonItem208_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Seguranca.frmPagamentoReferencia frm = new Seguranca.frmPagamentoReferencia();
            frm.ShowDialog();

        }

        private void barButtonItem200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// VerificarPagamentoReferencia runs on every tick of timer2, so its cost is paid at the
        /// timer's interval for as long as the timer is enabled.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            VerificarPagamentoReferencia();
        }

        /// <summary>
        /// Opens frmlistaReferencia as a single MDI child.
        /// </summary>
        private void btnlistaReferencia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Escolar.frmlistaReferencia)))
            {
                Escolar.frmlistaReferencia frm = new Escolar.frmlistaReferencia();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// When turno() returns true, opens a modal POS with the title "Pagamento Por Referencia"
        /// and code "PR".
        /// </summary>
        private void barButtonItem209_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                Comercial.frmPOS frm = new Comercial.frmPOS("Pagamento Por Referencia", "PR");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Access confirmation through frmAcessoKanal comes first. Only a confirmed user reaches
        /// the open-form check for frmPOSManualEscolar.
        /// </summary>
        private void btnManualPOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Seguranca.frmAcessoKanal frmacessoKanal = new Seguranca.frmAcessoKanal();
            frmacessoKanal.ShowDialog();
            if (!frmacessoKanal.comfirmado)
                return;

            if (!SeFormularioEstaAbertoFrente(typeof(Escolar.frmPOSManualEscolar)))
            {
                Escolar.frmPOSManualEscolar frm = new Escolar.frmPOSManualEscolar();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens frmDocumentoAluno as a single MDI child.
        /// </summary>
        private void btnDocumentosEstudantes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Escolar.frmDocumentoAluno)))
            {
                Escolar.frmDocumentoAluno frm = new Escolar.frmDocumentoAluno();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem210_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens a modal POS with "FACTURA RECIBO" and "FR". This handler has no turno() check.
        /// </summary>
        private void barButtonItem210_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Comercial.frmPOS frm = new Comercial.frmPOS("FACTURA RECIBO", "FR");
            frm.ShowDialog();
        }

        private void barButtonItem211_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Modal frmAtendimentoDinamico, created on every click.
        /// </summary>
        private void barButtonItem213_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Comercial.frmAtendimentoDinamico frm = new Comercial.frmAtendimentoDinamico();
            frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Returns early unless AtivadoSincronizador() returns true, then opens or activates
        /// frmProdutoMakete through AbrirForm.
        /// </summary>
        private void btnEnviarMark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!AtivadoSincronizador())
                return;
            AbrirForm<Armazem.frmProdutoMakete>();
        }

        /// <summary>
        /// Same sync gate, then frmEntradaMark through AbrirForm.
        /// </summary>
        private void btnbuscamar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!AtivadoSincronizador())
                return;
            AbrirForm<Armazem.frmEntradaMark>();
        }

        /// <summary>
        /// Same sync gate, then frmListaEncomenda through AbrirForm.
        /// </summary>
        private void barButtonItem214_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!AtivadoSincronizador())
                return;

            AbrirForm<Armazem.frmListaEncomenda>();
        }

        /// <summary>
        /// Same sync gate, and the same frmProdutoMakete as btnEnviarMark_ItemClick.
        /// </summary>
        private void barButtonItem215_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!AtivadoSincronizador())
                return;

            AbrirForm<Armazem.frmProdutoMakete>();
        }

        /// <summary>
        /// Looks through MdiChildren for a form that is T; because "is" matches derived types too,
        /// a subclass instance counts. The first match is activated and the method returns without
        /// creating anything. Otherwise factory builds the form, or
        /// Activator.CreateInstance&lt;T&gt; does when factory is null. CreateInstance needs a
        /// public parameterless constructor and throws at runtime without one, since T carries no
        /// new() constraint. Every call in this file omits factory.
        /// </summary>
        private void AbrirForm<T>(Func<T> factory = null) where T : Form
        {

            foreach (Form f in MdiChildren)
                if (f is T)
                {
                    f.Activate();
                    return;
                }

            // Forms whose constructors need arguments can be opened by passing a factory lambda,
            // for example AbrirForm(() => new SomeForm(id)).
            T frm = factory != null ? factory() : Activator.CreateInstance<T>();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Same gate and target as barButtonItem214_ItemClick, with the type named by its full
        /// namespace.
        /// </summary>
        private void barButtonItem217_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!AtivadoSincronizador())
                return;
            AbrirForm<Brariro.Armazem.frmListaEncomenda>();
        }

        /// <summary>
        /// Returns true at once when markGeral.JaEstaAtivo() reports the synchronizer active.
        /// Otherwise it shows the modal terms dialog and returns its Confirma flag. Any exception
        /// from either step falls through to false, so the calling handler returns without opening
        /// a form.
        /// </summary>
        private bool AtivadoSincronizador()
        {
            try
            {
                if (markGeral.JaEstaAtivo())
                    return true;
                Armazem.frmTermosBioloRapido frm = new Armazem.frmTermosBioloRapido();
                frm.ShowDialog();
                return frm.Confirma;
            }
            catch
            {
            }
            return false;
        }
    }
}
