/*
 * Ribbon click handlers on the main MDI form that open or refresh child screens for invoices,
 * cancellations, notifications, the cash register, charts, branches, product import and manual
 * point of sale. Most handlers pass a form type to SeFormularioEstaAbertoFrente; when it returns
 * false they create the form, set this window as its MdiParent and Show it, and some use the
 * form's static Instancia to refresh an already open screen instead. Dialog screens such as the
 * printer picker, shift confirmation and manual POS use ShowDialog. The POS handlers only proceed
 * when turno() returns true, and the branch-related ones only when ConfiguraParceiro() returns
 * true. Many buttons repeat one of a few patterns with the same target forms.
 */
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FE;
using Brariro.Comercial;
using Brariro.Seguranca;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens the product import screen as an MDI child; when SeFormularioEstaAbertoFrente
        /// returns true for that type the handler does nothing more, so repeated clicks do not
        /// stack extra copies.
        /// </summary>
        private void barButtonItem65_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmImportarProdutosDoServidor)))
            {

                Brariro.Comercial.frmImportarProdutosDoServidor NovaTela = new Brariro.Comercial.frmImportarProdutosDoServidor();

                // Setting MdiParent before Show makes the new screen a child window hosted inside
                // this main form instead of a separate top-level window.
                NovaTela.MdiParent = this;

                // Show does not block, so the handler returns at once and the user can keep
                // working in other child screens.
                NovaTela.Show();
            }
        }
        /// <summary>
        /// Printer selection is shown with ShowDialog, which blocks this handler until the dialog
        /// closes; there is no open check, so every click constructs a fresh instance.
        /// </summary>
        private void btnselecioneEmpresora_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Restaurante.frmimpresora NovaTela = new Restaurante.frmimpresora();
            NovaTela.ShowDialog();
        }
        /// <summary>
        /// Two gates run in order: a false result from ConfiguraParceiro ends the handler before
        /// ContaLicenca is consulted, so the licence check only runs once the partner check has
        /// passed.
        /// </summary>
        private void btnenviaprodutofilhar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ConfiguraParceiro()==false)
            {
                return;
            }
          
            // Only when ContaLicenca returns true does the open check and window creation happen;
            // a false result leaves the handler with nothing opened.
            if (ContaLicenca())
            {
                if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmAlterarprecofilhas)))
                {

                    // The constructor receives the literal 1, the same on every click of this
                    // button.
                    Brariro.Comercial.frmAlterarprecofilhas NovaTela = new Brariro.Comercial.frmAlterarprecofilhas(1);

                    NovaTela.MdiParent = this;

                    NovaTela.Show();
                }
            }
        }
        /// <summary>
        /// Branch list screen; the ConfiguraParceiro gate comes first, then the usual
        /// open-when-not-already-open sequence.
        /// </summary>
        private void btnfilharcad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The semicolon after the closing brace is an empty statement and changes nothing.
            if (ConfiguraParceiro()==false) { return; };
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Armazem.ListarFilial)))
            {

                Brariro.Armazem.ListarFilial NovaTela = new Brariro.Armazem.ListarFilial();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Same partner gate as btnfilharcad_ItemClick, placed in front of the entry history
        /// screen.
        /// </summary>
        private void btnentradahistico_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ConfiguraParceiro() == false) { return; };
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Armazem.frmEntradaHistorico)))
            {

                Brariro.Armazem.frmEntradaHistorico NovaTela = new Brariro.Armazem.frmEntradaHistorico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Opens no screen: this button only shows a message box directing the user to the treasury
        /// area for offers.
        /// </summary>
        private void barButtonItem115_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Oferta é Gerida a partir da tesouraria");
        }
        /// <summary>
        /// Restaurant manual invoice-receipt POS; turno() must return true first, and the screen is
        /// modal, so control returns here only after it is closed.
        /// </summary>
        private void btnFRmanualRES_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                // Arguments go code first and text second, the reverse of the order used in the
                // frmPOSMANUAL calls below; keep each form's own order when editing.
                Brariro.Restaurante.frmPOSRESTAURANTEManual tela = new Brariro.Restaurante.frmPOSRESTAURANTEManual("FR", "Factura Recibo");
                tela.ShowDialog();
            }
        }
        /// <summary>
        /// Cash register screen: a new frm_MeuCaixa receives the shift id returned by
        /// bllAbertura.Id_TURNO(ID_UTILIZADOR), and when one is already open the same lookup is
        /// repeated and passed to Reload, so the screen follows the user's current shift without
        /// being recreated.
        /// </summary>
        private void barButtonItem12_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frm_MeuCaixa))) 
            {
                // Id_TURNO is queried at click time with ID_UTILIZADOR, so the id reflects the
                // current user's shift at that moment, not at startup.
                Brariro.Tesouraria.frm_MeuCaixa NovaTela = new Brariro.Tesouraria.frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                // Instancia is read from the form class; the null check means the click does
                // nothing further when Instancia is null.
                Brariro.Tesouraria.frm_MeuCaixa TelaAberta = Brariro.Tesouraria.frm_MeuCaixa.Instancia;
                if (TelaAberta != null) TelaAberta.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
            }


        }
        /// <summary>
        /// Shift confirmation dialog, shown modally with no open check and no gate, so each click
        /// creates a new one.
        /// </summary>
        private void barButtonItem75_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frm_ConfirmarTurno form = new Brariro.Tesouraria.frm_ConfirmarTurno();
            form.ShowDialog();
        }
        /// <summary>
        /// Notification screen: a new one opens when the check returns false; otherwise the
        /// existing instance from frmNotificacao.Instancia is told to atualizar.
        /// </summary>
        private void barButtonItem77_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmNotificacao)))
            {

                frmNotificacao NovaTela = new frmNotificacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Comercial.frmNotificacao TelaAberta = Brariro.Comercial.frmNotificacao.Instancia;
                if (TelaAberta != null) TelaAberta.atualizar();
            }
        }
        /// <summary>
        /// Invoice cancellation screen; when it is already open this handler makes no refresh call,
        /// it simply does nothing more.
        /// </summary>
        private void barButtonItem118_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFacturaAnulacao)))
            {
                Brariro.Comercial.frmFacturaAnulacao NovaTela = new Brariro.Comercial.frmFacturaAnulacao();
                NovaTela.MdiParent = this;
                NovaTela.Show();
            }
        }
        /// <summary>
        /// Invoice list: TesteFe.ExisteFE chooses between frmFacturaFE and the plain frmFactura,
        /// both when creating a window and when picking which Instancia to refresh. Example: with
        /// ExisteFE true and the check returning true, the handler ends up calling
        /// frmFacturaFE.Instancia.buscarlistafACTURA("").
        /// </summary>
        private void barButtonItem119_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFactura)))
            {
                // ExisteFE is read on each click, so the variant opened follows its value at that
                // moment.
                if (TesteFe.ExisteFE)
                {
                    frmFacturaFE NovaTelaFE = new frmFacturaFE();
                    NovaTelaFE.MdiParent = this;
                    NovaTelaFE.Show();
                }
                else
                {
                    Brariro.Comercial.frmFactura NovaTela = new Brariro.Comercial.frmFactura();
                    NovaTela.MdiParent = this;
                    NovaTela.Show();
                }

            }
            else
            {
                // The refresh branch tests ExisteFE again instead of reusing the earlier result,
                // then calls buscarlistafACTURA with an empty string on whichever instance it
                // obtains, skipping the call if that instance is null.
                if (TesteFe.ExisteFE)
                {
                    frmFacturaFE TelaAbertaFE = Brariro.Comercial.frmFacturaFE.Instancia;
                    if (TelaAbertaFE != null) TelaAbertaFE.buscarlistafACTURA("");
                }
                else
                {
                    Brariro.Comercial.frmFactura TelaAberta = Brariro.Comercial.frmFactura.Instancia;
                    if (TelaAberta != null) TelaAberta.buscarlistafACTURA("");
                }

            }
        }
        /// <summary>
        /// Chart screen is rebuilt on every click: if frmGrafico.Instancia is not null it is first
        /// told to fechar, and both branches then construct and show a brand-new frmGrafico.
        /// </summary>
        private void barButtonItem126_ItemClick(object sender, ItemClickEventArgs e) {
            frmGrafico GraficoAberto = frmGrafico.Instancia;
            if (GraficoAberto != null)
            {
                // fechar is called on the old instance before the replacement is constructed, so
                // the new chart is created only after the old one has been handled.
                GraficoAberto.fechar();
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Same cancellation-screen behaviour as barButtonItem118_ItemClick: open when the check
        /// returns false, otherwise nothing.
        /// </summary>
        private void barButtonItem120_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFacturaAnulacao)))
            {
               

                Brariro.Comercial.frmFacturaAnulacao NovaTela = new Brariro.Comercial.frmFacturaAnulacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Same open-or-atualizar flow as barButtonItem77_ItemClick, with the type written fully
        /// qualified.
        /// </summary>
        private void barButtonItem121_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmNotificacao)))
            {

                Brariro.Comercial.frmNotificacao NovaTela = new Brariro.Comercial.frmNotificacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();


            }
            else
            {
                Brariro.Comercial.frmNotificacao TelaAberta = Brariro.Comercial.frmNotificacao.Instancia;
                if (TelaAberta != null) TelaAberta.atualizar();
            }
        }
        /// <summary>
        /// Same ExisteFE-based choice between frmFacturaFE and frmFactura as
        /// barButtonItem119_ItemClick, including the repeated test in the refresh branch.
        /// </summary>
        private void barButtonItem122_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFactura)))
            {
                if (TesteFe.ExisteFE)
                {
                    frmFacturaFE NovaTelaFE = new frmFacturaFE();
                    NovaTelaFE.MdiParent = this;
                    NovaTelaFE.Show();
                }
                else
                {
                    Brariro.Comercial.frmFactura NovaTela = new Brariro.Comercial.frmFactura();
                    NovaTela.MdiParent = this;
                    NovaTela.Show();
                }

            }
            else
            {
                if (TesteFe.ExisteFE)
                {
                    frmFacturaFE TelaAbertaFE = Brariro.Comercial.frmFacturaFE.Instancia;
                    if (TelaAbertaFE != null) TelaAbertaFE.buscarlistafACTURA("");
                }
                else
                {
                    Brariro.Comercial.frmFactura TelaAberta = Brariro.Comercial.frmFactura.Instancia;
                    if (TelaAberta != null) TelaAberta.buscarlistafACTURA("");
                }

            }
        }
        /// <summary>
        /// Same cash register flow as barButtonItem12_ItemClick_1: new window with the current
        /// shift id, or Reload of the open one with a freshly looked-up id.
        /// </summary>
        private void barButtonItem123_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frm_MeuCaixa)))
            {
                Brariro.Tesouraria.frm_MeuCaixa NovaTela = new Brariro.Tesouraria.frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Tesouraria.frm_MeuCaixa TelaAberta = Brariro.Tesouraria.frm_MeuCaixa.Instancia;
                if (TelaAberta != null) TelaAberta.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
            }
        }
        /// <summary>
        /// Modal shift confirmation with no gate, identical in effect to
        /// barButtonItem75_ItemClick_1.
        /// </summary>
        private void barButtonItem124_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frm_ConfirmarTurno form = new Brariro.Tesouraria.frm_ConfirmarTurno();
            form.ShowDialog();
        }
        /// <summary>
        /// Chart button with the same close-then-recreate sequence as barButtonItem126_ItemClick.
        /// </summary>
        private void barButtonItem125_ItemClick(object sender, ItemClickEventArgs e) {
            frmGrafico GraficoAberto = frmGrafico.Instancia;
            if (GraficoAberto != null)
            {
                GraficoAberto.fechar();
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Manual invoice-receipt POS; turno() must return true, then the screen runs modally with
        /// the text argument first and the code "FR" second.
        /// </summary>
        private void barButtonItem127_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                Brariro.Comercial.frmPOSMANUAL tela = new Comercial.frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                tela.ShowDialog();
            }
        }
        /// <summary>
        /// Another entry point to the cancellation screen, with no refresh when it is already open.
        /// </summary>
        private void barButtonItem134_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFacturaAnulacao)))
            {
               
                Brariro.Comercial.frmFacturaAnulacao NovaTela = new Brariro.Comercial.frmFacturaAnulacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Manual POS behind two gates in order: the frmAcessoKanal dialog must end with comfirmado
        /// true, then turno() must return true. The access dialog is shown before any shift test,
        /// so it appears even when turno() would refuse.
        /// </summary>
        private void barButtonItem133_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAcessoKanal kanal = new frmAcessoKanal();
            kanal.ShowDialog();
            // comfirmado is read after ShowDialog has returned, so it reflects how the user left
            // the access dialog; false ends the handler without calling turno().
            if (kanal.comfirmado == false) { return; }
            if (turno())
            {
                frmPOSMANUAL tela = new Brariro.Comercial.frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                tela.ShowDialog();
            }

        }
        /// <summary>
        /// Notification button with the same open-or-atualizar flow as barButtonItem121_ItemClick.
        /// </summary>
        private void barButtonItem128_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmNotificacao)))
            {

                Brariro.Comercial.frmNotificacao NovaTela = new Brariro.Comercial.frmNotificacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();


            }
            else
            {
                Brariro.Comercial.frmNotificacao TelaAberta = Brariro.Comercial.frmNotificacao.Instancia;
                if (TelaAberta != null) TelaAberta.atualizar();
            }
        }
        /// <summary>
        /// Invoice list with the ExisteFE choice, same sequence as barButtonItem119_ItemClick.
        /// </summary>
        private void barButtonItem129_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFactura)))
            {
                if (TesteFe.ExisteFE)
                {
                    frmFacturaFE NovaTelaFE = new frmFacturaFE();
                    NovaTelaFE.MdiParent = this;
                    NovaTelaFE.Show();
                }
                else
                {
                    Brariro.Comercial.frmFactura NovaTela = new Brariro.Comercial.frmFactura();
                    NovaTela.MdiParent = this;
                    NovaTela.Show();
                }

            }
            else
            {
                if (TesteFe.ExisteFE)
                {
                    frmFacturaFE TelaAbertaFE = Brariro.Comercial.frmFacturaFE.Instancia;
                    if (TelaAbertaFE != null) TelaAbertaFE.buscarlistafACTURA("");
                }
                else
                {
                    Brariro.Comercial.frmFactura TelaAberta = Brariro.Comercial.frmFactura.Instancia;
                    if (TelaAberta != null) TelaAberta.buscarlistafACTURA("");
                }

            }
        }
        /// <summary>
        /// Cash register with shift id lookup at click time; an open window is reloaded rather than
        /// replaced.
        /// </summary>
        private void barButtonItem130_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frm_MeuCaixa)))
            {
                Brariro.Tesouraria.frm_MeuCaixa NovaTela = new Brariro.Tesouraria.frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Tesouraria.frm_MeuCaixa TelaAberta = Brariro.Tesouraria.frm_MeuCaixa.Instancia;
                if (TelaAberta != null) TelaAberta.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
            }
        }
        /// <summary>
        /// Shift confirmation shown modally; no check for an existing open copy.
        /// </summary>
        private void barButtonItem131_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frm_ConfirmarTurno form = new Brariro.Tesouraria.frm_ConfirmarTurno();
            form.ShowDialog();
        }
        /// <summary>
        /// Chart handler: any open frmGrafico receives fechar, and a new one is always created and
        /// shown afterwards.
        /// </summary>
        private void barButtonItem132_ItemClick(object sender, ItemClickEventArgs e) {
            frmGrafico GraficoAberto = frmGrafico.Instancia;
            if (GraficoAberto != null)
            {
                GraficoAberto.fechar();
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Cancellation screen opened only when the check returns false.
        /// </summary>
        private void barButtonItem141_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFacturaAnulacao)))
            {
                
                Brariro.Comercial.frmFacturaAnulacao NovaTela = new Brariro.Comercial.frmFacturaAnulacao();
                NovaTela.MdiParent = this;
                NovaTela.Show();
            }
        }
        /// <summary>
        /// Manual FR POS gated by turno(), without the frmAcessoKanal step used in
        /// barButtonItem133_ItemClick.
        /// </summary>
        private void barButtonItem140_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                Brariro.Comercial.frmPOSMANUAL tela = new Comercial.frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                tela.ShowDialog();
            }
        }
        /// <summary>
        /// Chart handler following the same close-then-recreate steps as
        /// barButtonItem126_ItemClick.
        /// </summary>
        private void barButtonItem139_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmGrafico GraficoAberto = frmGrafico.Instancia;
            if (GraficoAberto != null)
            {
                GraficoAberto.fechar();
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Modal shift confirmation, a new instance on each click.
        /// </summary>
        private void barButtonItem138_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frm_ConfirmarTurno form = new Brariro.Tesouraria.frm_ConfirmarTurno();
            form.ShowDialog();
        }
        /// <summary>
        /// Cash register: Id_TURNO(ID_UTILIZADOR) is evaluated separately in each branch, once for
        /// the constructor and once for Reload.
        /// </summary>
        private void barButtonItem137_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frm_MeuCaixa)))
            {
                Brariro.Tesouraria.frm_MeuCaixa NovaTela = new Brariro.Tesouraria.frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Tesouraria.frm_MeuCaixa TelaAberta = Brariro.Tesouraria.frm_MeuCaixa.Instancia;
                if (TelaAberta != null) TelaAberta.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
            }
        }
        /// <summary>
        /// Invoice list with the ExisteFE choice; the open check is made once and the variant is
        /// chosen inside each branch.
        /// </summary>
        private void barButtonItem136_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFactura)))
            {
                if (TesteFe.ExisteFE)
                {
                    frmFacturaFE NovaTelaFE = new frmFacturaFE();
                    NovaTelaFE.MdiParent = this;
                    NovaTelaFE.Show();
                }
                else
                {
                    Brariro.Comercial.frmFactura NovaTela = new Brariro.Comercial.frmFactura();
                    NovaTela.MdiParent = this;
                    NovaTela.Show();
                }

            }
            else
            {
                if (TesteFe.ExisteFE)
                {
                    frmFacturaFE TelaAbertaFE = Brariro.Comercial.frmFacturaFE.Instancia;
                    if (TelaAbertaFE != null) TelaAbertaFE.buscarlistafACTURA("");
                }
                else
                {
                    Brariro.Comercial.frmFactura TelaAberta = Brariro.Comercial.frmFactura.Instancia;
                    if (TelaAberta != null) TelaAberta.buscarlistafACTURA("");
                }

            }
        }
        /// <summary>
        /// Notification screen, opened as an MDI child or refreshed through atualizar on the open
        /// instance.
        /// </summary>
        private void barButtonItem135_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmNotificacao)))
            {

                Brariro.Comercial.frmNotificacao NovaTela = new Brariro.Comercial.frmNotificacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();


            }
            else
            {
                Brariro.Comercial.frmNotificacao TelaAberta = Brariro.Comercial.frmNotificacao.Instancia;
                if (TelaAberta != null) TelaAberta.atualizar();
            }
        }
        /// <summary>
        /// Same notification flow as barButtonItem135_ItemClick.
        /// </summary>
        private void barButtonItem142_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmNotificacao)))
            {

                Brariro.Comercial.frmNotificacao NovaTela = new Brariro.Comercial.frmNotificacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();


            }
            else
            {
                Brariro.Comercial.frmNotificacao TelaAberta = Brariro.Comercial.frmNotificacao.Instancia;
                if (TelaAberta != null) TelaAberta.atualizar();
            }
        }
        /// <summary>
        /// Unlike barButtonItem119_ItemClick, this handler does not consult TesteFe.ExisteFE: it
        /// always creates or refreshes the plain frmFactura, and a refresh calls buscarlistafACTURA
        /// with an empty string.
        /// </summary>
        private void barButtonItem143_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFactura)))
            {

                Brariro.Comercial.frmFactura NovaTela = new Brariro.Comercial.frmFactura();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Comercial.frmFactura TelaAberta = Brariro.Comercial.frmFactura.Instancia;
                if (TelaAberta != null) TelaAberta.buscarlistafACTURA("");
            }
        }
        /// <summary>
        /// Cash register flow: new window with the current shift id, or Reload of the open instance
        /// when Instancia is not null.
        /// </summary>
        private void barButtonItem144_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frm_MeuCaixa)))
            {
                Brariro.Tesouraria.frm_MeuCaixa NovaTela = new Brariro.Tesouraria.frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Tesouraria.frm_MeuCaixa TelaAberta = Brariro.Tesouraria.frm_MeuCaixa.Instancia;
                if (TelaAberta != null) TelaAberta.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
            }
        }
        /// <summary>
        /// Modal shift confirmation with no preconditions.
        /// </summary>
        private void barButtonItem145_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frm_ConfirmarTurno form = new Brariro.Tesouraria.frm_ConfirmarTurno();
            form.ShowDialog();
        }
        /// <summary>
        /// Chart handler; the only difference between its branches is whether fechar is called on
        /// an existing instance before the new one is shown.
        /// </summary>
        private void barButtonItem146_ItemClick(object sender, ItemClickEventArgs e) {
            frmGrafico GraficoAberto = frmGrafico.Instancia;
            if (GraficoAberto != null)
            {
                GraficoAberto.fechar();
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Manual FR POS behind the turno() check, shown modally.
        /// </summary>
        private void barButtonItem147_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                Brariro.Comercial.frmPOSMANUAL tela = new Comercial.frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                tela.ShowDialog();
            }
        }
        /// <summary>
        /// Cancellation screen, no refresh path when already open.
        /// </summary>
        private void barButtonItem148_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFacturaAnulacao)))
            {
                
                Brariro.Comercial.frmFacturaAnulacao NovaTela = new Brariro.Comercial.frmFacturaAnulacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Notification screen, opened or refreshed through atualizar.
        /// </summary>
        private void barButtonItem149_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmNotificacao)))
            {

                Brariro.Comercial.frmNotificacao NovaTela = new Brariro.Comercial.frmNotificacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();


            }
            else
            {
                Brariro.Comercial.frmNotificacao TelaAberta = Brariro.Comercial.frmNotificacao.Instancia;
                if (TelaAberta != null) TelaAberta.atualizar();
            }
        }
        /// <summary>
        /// Plain frmFactura only, with no ExisteFE test, the same as barButtonItem143_ItemClick.
        /// </summary>
        private void barButtonItem150_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFactura)))
            {

                Brariro.Comercial.frmFactura NovaTela = new Brariro.Comercial.frmFactura();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Comercial.frmFactura TelaAberta = Brariro.Comercial.frmFactura.Instancia;
                if (TelaAberta != null) TelaAberta.buscarlistafACTURA("");
            }
        }
        /// <summary>
        /// Cash register with the shift id looked up on each click and passed either to the
        /// constructor or to Reload.
        /// </summary>
        private void barButtonItem151_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frm_MeuCaixa)))
            {
                Brariro.Tesouraria.frm_MeuCaixa NovaTela = new Brariro.Tesouraria.frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Tesouraria.frm_MeuCaixa TelaAberta = Brariro.Tesouraria.frm_MeuCaixa.Instancia;
                if (TelaAberta != null) TelaAberta.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
            }
        }
        /// <summary>
        /// Modal shift confirmation dialog; the handler continues only after it closes, and nothing
        /// follows.
        /// </summary>
        private void barButtonItem152_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frm_ConfirmarTurno form = new Brariro.Tesouraria.frm_ConfirmarTurno();
            form.ShowDialog();
        }
        /// <summary>
        /// Chart screen rebuilt on every click, closing any open instance through fechar first.
        /// </summary>
        private void barButtonItem153_ItemClick(object sender, ItemClickEventArgs e) {
            frmGrafico GraficoAberto = frmGrafico.Instancia;
            if (GraficoAberto != null)
            {
                GraficoAberto.fechar();
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                frmGrafico NovaTela = new frmGrafico();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Manual FR POS gated by turno(); nothing opens when it returns false.
        /// </summary>
        private void barButtonItem154_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                Brariro.Comercial.frmPOSMANUAL tela = new Comercial.frmPOSMANUAL("Factura Recibo (Manual)", "FR");
                tela.ShowDialog();
            }
        }
        /// <summary>
        /// Cancellation screen opened when the check returns false.
        /// </summary>
        private void barButtonItem155_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFacturaAnulacao)))
            {
               
                Brariro.Comercial.frmFacturaAnulacao NovaTela = new Brariro.Comercial.frmFacturaAnulacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
        }
        /// <summary>
        /// Notification screen, opened or refreshed through atualizar, guarded against a null
        /// Instancia.
        /// </summary>
        private void barButtonItem156_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmNotificacao)))
            {

                Brariro.Comercial.frmNotificacao NovaTela = new Brariro.Comercial.frmNotificacao();

                NovaTela.MdiParent = this;

                NovaTela.Show();


            }
            else
            {
                Brariro.Comercial.frmNotificacao TelaAberta = Brariro.Comercial.frmNotificacao.Instancia;
                if (TelaAberta != null) TelaAberta.atualizar();
            }
        }
        /// <summary>
        /// Plain frmFactura with no ExisteFE test; an open instance has its list reloaded through
        /// buscarlistafACTURA.
        /// </summary>
        private void barButtonItem157_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmFactura)))
            {

                Brariro.Comercial.frmFactura NovaTela = new Brariro.Comercial.frmFactura();

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Comercial.frmFactura TelaAberta = Brariro.Comercial.frmFactura.Instancia;
                if (TelaAberta != null) TelaAberta.buscarlistafACTURA("");
            }
        }
        /// <summary>
        /// Cash register flow with the shift id fetched at click time for either the new window or
        /// Reload.
        /// </summary>
        private void barButtonItem158_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Tesouraria.frm_MeuCaixa)))
            {
                Brariro.Tesouraria.frm_MeuCaixa NovaTela = new Brariro.Tesouraria.frm_MeuCaixa(bllAbertura.Id_TURNO(ID_UTILIZADOR));

                NovaTela.MdiParent = this;

                NovaTela.Show();
            }
            else
            {
                Brariro.Tesouraria.frm_MeuCaixa TelaAberta = Brariro.Tesouraria.frm_MeuCaixa.Instancia;
                if (TelaAberta != null) TelaAberta.Reload(bllAbertura.Id_TURNO(ID_UTILIZADOR));
            }
        }
        /// <summary>
        /// Modal shift confirmation, the same as the other confirmation buttons: no gate and a new
        /// instance per click.
        /// </summary>
        private void barButtonItem159_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Tesouraria.frm_ConfirmarTurno form = new Brariro.Tesouraria.frm_ConfirmarTurno();
            form.ShowDialog();
        }
    }
}
