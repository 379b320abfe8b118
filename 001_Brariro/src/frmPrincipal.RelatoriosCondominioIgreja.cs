/*
 * Handles the ribbon clicks of the main MDI window that open contract, report, POS, warehouse,
 * branch, condominium, church and hotel screens. Three patterns repeat. List screens become MDI
 * children and are created only after SeFormularioEstaAbertoFrente reports no open form of their
 * type. Record dialogs are built fresh on every click and shown modally. Sales and payment POS
 * dialogs open only when turno() returns true. Branch features first call ConfiguraParceiro, which
 * rereads the branch configuration and, when that read fails, fires btnAtualizarDadosKanal so the
 * access and configuration dialogs run before the caller gives up. The two settings handlers share
 * frmconfigoraSistema.Instancia and replace whatever form it holds.
 */
using Brariro.Seguranca;
using Brariro.Comercial;
using Brariro.Condominio;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Web;
using Newtonsoft.Json;
using Microsoft.Reporting.WinForms;


namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Config
        private void btnConfiguracoesContrato_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any form held in Instancia is closed through Fehcar before a new one opens in
            // CONTRATO mode, whatever mode the old one had. Both branches build the same form; the
            // check only decides whether Fehcar runs first.
            if (frmconfigoraSistema.Instancia != null)
            {
                frmconfigoraSistema.Instancia.Fehcar();
                // The mode string is the only thing that separates this screen from the school
                // settings screen further down. Both handlers build the same frmconfigoraSistema
                // type, so a change to its constructor affects both menu items.
                frmconfigoraSistema frm = new frmconfigoraSistema("CONTRATO");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frmconfigoraSistema frm = new frmconfigoraSistema("CONTRATO");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion

        #region RELATORIOS CONTRATO
        /// <summary>
        /// Report and list screens open as MDI children of this window. A new instance is built
        /// only when SeFormularioEstaAbertoFrente returns false for the type; otherwise this
        /// handler creates nothing.
        /// </summary>
        private void btnMatriculasAnuladas_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaAlunosMatriculasAnuladas)))
            {
                // The new list is held only in this local variable, so nothing in this window
                // keeps a reference to it. Later clicks reach it again only through the type check
                // above.
                frmListaAlunosMatriculasAnuladas frmlistaAnuladas = new frmListaAlunosMatriculasAnuladas();
                frmlistaAnuladas.MdiParent = this;
                frmlistaAnuladas.Show();
            }
        }
        private void btnTranferenciaAlunos_ItemClick(object sender, ItemClickEventArgs e)
        {

            // This list is guarded by frmListaAlunosTransferidos, a different type from the one
            // above. Both lists can be open at the same time, but each one opens only once.
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaAlunosTransferidos)))
            {
                frmListaAlunosTransferidos frmnova = new frmListaAlunosTransferidos();
                frmnova.MdiParent = this;
                frmnova.Show();
            }
        }

        #endregion
        #region DOC
        #region POS
        private void btnFG_ItemClick(object sender, ItemClickEventArgs e)
        {


            // POS screens are modal and open only after turno() passes. The same gate guards FR,
            // GT and condominium payments, while the condominium, gatehouse and SAFT screens open
            // without it.
            if (turno())
            {
                // ShowDialog blocks this handler and the ribbon until the form closes, so only one
                // of these dialogs exists at a time. The title and the code FG go to the frmPOSFG
                // constructor as they stand.
                frmPOSFG f = new frmPOSFG("Factura Global", "FG");
                f.ShowDialog();
            }
        }
        #endregion "POS"
        #region RELATORIO DOCUMENTO

        #region COMERCIAL
        private void barButtonItem88_ItemClick(object sender, ItemClickEventArgs e)
        {


        }
        #endregion
        #endregion
        #endregion
        #region RELATORIOS ESTATISTICO
        private void btnRelatoriosEstatisticaComercial_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each report list is keyed on its own type, so different lists can sit side by side.
            // For example, opening frmListaRelatorios and then frmListaRelatoriosArmazem gives two
            // MDI children, and a second click on either button adds nothing.
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatorios)))
            {
                frmListaRelatorios frmnova = new frmListaRelatorios();
                frmnova.MdiParent = this;
                frmnova.Show();
            }
        }
        private void btnRelatorioArmazem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosArmazem)))
            {
                frmListaRelatoriosArmazem frmnova = new frmListaRelatoriosArmazem();
                frmnova.MdiParent = this;
                frmnova.Show();
            }
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing in the name barButtonItem3 points to a list. The type in this check and
            // constructor is the only thing that ties the button to frmListaRelatoriosHoteleiro.
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosHoteleiro)))
            {
                frmListaRelatoriosHoteleiro frmlistaRelatorios = new frmListaRelatoriosHoteleiro();
                frmlistaRelatorios.MdiParent = this;
                frmlistaRelatorios.Show();
            }
        }

        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosServico)))
            {
                frmListaRelatoriosServico frmlistaRelatorios = new frmListaRelatoriosServico();
                frmlistaRelatorios.MdiParent = this;
                frmlistaRelatorios.Show();
            }
        }

        private void barButtonItem89_ItemClick(object sender, ItemClickEventArgs e)
        {
            // frmListaRelatoriosContratos is guarded the same way. Its list can be open next to
            // the school, RH and hospital report lists, but it never appears twice.
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosContratos)))
            {
                frmListaRelatoriosContratos frmlistaRelatorios = new frmListaRelatoriosContratos();
                frmlistaRelatorios.MdiParent = this;
                frmlistaRelatorios.Show();
            }
        }

        private void barButtonItem38_ItemClick_1(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosHospitalar)))
            {
                frmListaRelatoriosHospitalar frmlistaRelatorios = new frmListaRelatoriosHospitalar();
                frmlistaRelatorios.MdiParent = this;
                frmlistaRelatorios.Show();
            }
        }

        private void btnRelatoriosEstatistica_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosEscolar)))
            {
                frmListaRelatoriosEscolar frmlistaRelatorios = new frmListaRelatoriosEscolar();
                frmlistaRelatorios.MdiParent = this;
                frmlistaRelatorios.Show();
            }

        }
        private void barButtonItem41_ItemClick_2(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosRH)))
            {
                frmListaRelatoriosRH frmlistaRelatorios = new frmListaRelatoriosRH();
                frmlistaRelatorios.MdiParent = this;
                frmlistaRelatorios.Show();
            }
        }
        #endregion

        private void barButtonItem32_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This form has no type check and no turno() gate. A fresh frm_SAFT is built on every
            // click, and because it is modal, only one can be open at a time.
            Tesouraria.frm_SAFT frm_SAFT = new Tesouraria.frm_SAFT();
            frm_SAFT.ShowDialog();
        }
        #region Armazem
        private void btnEncomenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Partner configuration is checked before ContaLicenca. A branch without configuration
            // gets the setup prompt and never reaches the order form, and the licence check runs
            // only once the configuration file has been read successfully.
            if (!ConfiguraParceiro())
                return;

            // When ContaLicenca returns false, the handler ends without building the order form.
            // When it returns true, the order form opens modally and the handler waits until it
            // closes.
            if (ContaLicenca())
            {
                Armazem.frmEncomendaDocumento frmEncomendamento = new Armazem.frmEncomendaDocumento();
                frmEncomendamento.ShowDialog();
            }
        }
        #endregion

        #region Diversos
        private void btnAlterarPrecoFilial_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The configuration gate comes before the type check. A failed read therefore stops
            // the handler even when no price form is open, and the setup dialogs have already run
            // inside ConfiguraParceiro by the time it returns.
            if (!ConfiguraParceiro())
                return;
            if (!SeFormularioEstaAbertoFrente(typeof(Comercial.frmAlterarprecofilhas)))
            {
                // frmAlterarprecofilhas is built with the argument 0 and opened as an MDI child.
                // Its own type is the guard, so only one price form is open at a time.
                Comercial.frmAlterarprecofilhas frmalterarpreco = new Comercial.frmAlterarprecofilhas(0);
                frmalterarpreco.MdiParent = this;
                frmalterarpreco.Show();
            }
        }
        /// <summary>
        /// Returns the result of the first file read only. When that read fails, the warning and
        /// the configuration flow run, but the caller still gets false. The user has to repeat the
        /// original click after finishing the setup.
        /// </summary>
        private bool ConfiguraParceiro()
        {
            // A new DAL_Configura is built on every call, so every gated click rereads the branch
            // configuration. This window keeps no cached result between clicks.
            DAL.Configuracao.DAL_Configura dAL_Configura = new DAL.Configuracao.DAL_Configura();
            bool resultado = dAL_Configura.ler_ficheiro_Filias();
            if (!resultado)
            {
                // The warning is modal and has only an OK button. The setup flow below therefore
                // always follows it, whatever the user does in the message box.
                XtraMessageBox.Show("Para utilizar filiais remotas, é necessário realizar a configuração inicial.\n\nAceda às configurações e conclua o processo para continuar.",
        "Configuração Necessária",
        MessageBoxButtons.OK,
        MessageBoxIcon.Exclamation);
                // PerformClick raises the same ItemClick handler as the menu button. The access
                // dialog and the configuration dialog therefore open from here, and this method
                // waits until they close.
                btnAtualizarDadosKanal.PerformClick();
            }
            return resultado;
        }
        private void btnAtualizarDadosKanal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The access dialog gets a filter text on Tipo_de_Parceiro and is modal. Nothing after
            // this line runs until the user closes it, both when called from the menu and through
            // PerformClick.
            FE.frmAcessoKanalFE frmAcessoKanalFE = new FE.frmAcessoKanalFE(" and Tipo_de_Parceiro ='Deskline' or Tipo_de_Parceiro =  'Pro'");
            // PermissaoFE is set before ShowDialog so that the flag is already in place while the
            // dialog runs.
            frmAcessoKanalFE.PermissaoFE = true;
            frmAcessoKanalFE.ShowDialog();
            // comfirmado is read after the access dialog closes. The configuration dialog opens
            // only when it is true. In either case, ConfiguraParceiro still returns the result of
            // its own first read.
            if (frmAcessoKanalFE.comfirmado)
            {
                Brariro.Seguranca.frmConfiguraKanalzero frm = new frmConfiguraKanalzero();
                frm.ShowDialog();
            }
           
        }

        #endregion
        private void btnDistribuicaoFIliares_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                // GT uses frmPOS, the same class as the FR handler, and differs from it only in
                // its title and code. FG has its own class, frmPOSFG.
                frmPOS f = new frmPOS("Guia de Transporte", "GT");
                f.ShowDialog();
            }
        }


        #region condominio     
        #region pos
        private void btnCondominio_ItemClick(object sender, ItemClickEventArgs e)
        {

            frmcondominio f = new frmcondominio();
            f.ShowDialog();
        }

        private void btnPortaria_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmPOSPORTARIA f = new frmPOSPORTARIA();
            f.ShowDialog();
        }

        private void btnPagementos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                // Condominium payments go through the same turno() gate as the sales screens. When
                // turno() returns false, no payment form is built and the click ends quietly here.
                frmPOSCONDOMINIO frm = new frmPOSCONDOMINIO();
                frm.ShowDialog();
            }
        }
        private void btnAreaCondominio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // frmAreaCondiminio serves three menu items, and the constructor string is the only
            // difference between them.
            frmAreaCondiminio f = new frmAreaCondiminio("Área do Condomínio");
            f.ShowDialog();
        }

        private void btnTarifas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Hoteleiro.frmtarifa f = new Hoteleiro.frmtarifa();
            f.ShowDialog();
        }
        private void barButtonItem90_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAreaCondiminio f = new frmAreaCondiminio("Solicitação de Serviços Internos");
            f.ShowDialog();
        }
        private void barButtonItem91_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAreaCondiminio f = new frmAreaCondiminio("ESTADO DO SERVIÇO");
            f.ShowDialog();
        }
        #endregion
        #region agendamento
        private void btnProprietario_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The proprietor, staff, activity, company and fee lists in this region each guard on
            // their own Condominio type. All of them can be open together, but none of them twice.
            if (!SeFormularioEstaAbertoFrente(typeof(Condominio.frmProprietario)))
            {
                Condominio.frmProprietario f = new Condominio.frmProprietario();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnMoradores_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void btnFuncionarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Condominio.frmCondfuncionario)))
            {
                Condominio.frmCondfuncionario f = new Condominio.frmCondfuncionario();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnOcorrencia_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Condominio.frmlistaocorrencia)))
            {
                Condominio.frmlistaocorrencia f = new Condominio.frmlistaocorrencia();
                // Only this entry hides btnfechar; the church menu entry checks the same type and
                // leaves the button visible. A second click creates no new form, so whichever
                // entry opens the list first decides whether the close button shows.
                f.btnfechar.Visible = false;
                f.MdiParent = this;
                f.Show();
            }

        }

        private void btnAnimais_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The animal form is rebuilt on every click and needs no type check. ShowDialog blocks
            // the ribbon, so a second one cannot open while it is shown.
            Condominio.frmaddanimal f = new Condominio.frmaddanimal();
            f.ShowDialog();
        }

        private void btnActividades_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(Condominio.frmlistaActividade)))
            {
                Condominio.frmlistaActividade f = new Condominio.frmlistaActividade();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnEmpresas_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Condominio.frmempresaprestadora)))
            {
                Condominio.frmempresaprestadora f = new Condominio.frmempresaprestadora();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnTaxa_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Condominio.frmlistataxa)))
            {
                Condominio.frmlistataxa f = new Condominio.frmlistataxa();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnPatrimonio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The church menu opens the same list type through btnPatrimonios. Whichever button
            // opens it first, the other then finds it by type and creates nothing.
            if (!SeFormularioEstaAbertoFrente(typeof(Igreja.frmlistapatrimonio)))
            {
                Igreja.frmlistapatrimonio frm = new Igreja.frmlistapatrimonio();
                frm.MdiParent = this;
                frm.Show();
            }

        }
        private void btnServicoInterno_ItemClick(object sender, ItemClickEventArgs e)
        {
            // frmservicointerno and frmservicointernoexecutar are separate modal forms. Neither
            // one is checked for an open instance, so every click builds a new one.
            Condominio.frmservicointerno f = new Condominio.frmservicointerno();
            f.ShowDialog();
        }

        private void barButtonItem92_ItemClick(object sender, ItemClickEventArgs e)
        {
            Condominio.frmservicointernoexecutar f = new Condominio.frmservicointernoexecutar();
            f.ShowDialog();
        }

        #endregion
        #endregion

        #region CONFIGURAÇÃO IGREJA 
        private void btnFuncao_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The church setup forms from here through btnTipoAjuda are all modal and rebuilt on
            // every click. None of them uses the type guard that the list screens use.
            Igreja.frmaddfuncaoigreja f = new Igreja.frmaddfuncaoigreja();
            f.ShowDialog();
        }

        private void btnDepartamento_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmadepartamentoigreja f = new Igreja.frmadepartamentoigreja("1");
            f.ShowDialog();
        }


        private void btnEstadoMebro_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmestadomembro f = new Igreja.frmestadomembro();
            f.ShowDialog();
        }

        private void btnOrganizador_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmorganizadorevento f = new Igreja.frmorganizadorevento();
            f.ShowDialog();
        }

        private void btnEntradaDizimo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmformaentregadizimo f = new Igreja.frmformaentregadizimo();
            f.ShowDialog();
        }

        private void btnEstadoBem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmestadobem f = new Igreja.frmestadobem();
            f.ShowDialog();
        }

        private void btnTipoOrfao_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmtipoorfao f = new Igreja.frmtipoorfao();
            f.ShowDialog();
        }

        private void btnTipoViuva_ItemClick(object sender, ItemClickEventArgs e)
        {

            Igreja.frmtipoviuva f = new Igreja.frmtipoviuva();
            f.ShowDialog();
        }

        private void btnTipoAjuda_ItemClick(object sender, ItemClickEventArgs e)
        {

            Igreja.frmtipoajuda f = new Igreja.frmtipoajuda();
            f.ShowDialog();
        }

        private void btnActivos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Igreja.frmlistaMembro)))
            {
                Igreja.frmlistaMembro f = new Igreja.frmlistaMembro("TODOS");
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnTransferido_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Igreja.frmlistaMembro)))
            {
                Igreja.frmlistaMembro f = new Igreja.frmlistaMembro("");
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnOrfaos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmaddorfao f = new Igreja.frmaddorfao();
            f.ShowDialog();
        }

        private void btnViuvas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmaddviuva f = new Igreja.frmaddviuva();
            // Show without MdiParent makes this form modeless and outside the MDI area. Every
            // click adds another independent window, unlike the modal church forms around it.
            f.Show();
        }

        private void btnHinos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmaddhino f = new Igreja.frmaddhino();
            f.ShowDialog();
        }

        private void btnActivadades_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Igreja.frmlistaagendamento)))
            {
                // frmlistaagendamento is guarded by its own Igreja type, separate from
                // Condominio.frmlistaActividade. The church and condominium activity lists can
                // therefore be open at the same time.
                Igreja.frmlistaagendamento f = new Igreja.frmlistaagendamento();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btnKaraoke_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(BLL.Igreja.frmkaraoke)))
            {
                // Any exception from building, parenting or showing the karaoke form is caught and
                // dropped. A failure ends the click with no form and no message to the user.
                try
                {
                    BLL.Igreja.frmkaraoke f = new BLL.Igreja.frmkaraoke();
                    f.MdiParent = this;
                    f.Show();
                }
                catch
                {

                }
            }
        }

        private void btnDizimo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmadddizimo f = new Igreja.frmadddizimo();
            f.ShowDialog();
        }

        private void btnControloDizimo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmaddcontroledizimo f = new Igreja.frmaddcontroledizimo(true, null);
            f.ShowDialog();
        }

        private void btnPatrimonios_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Igreja.frmlistapatrimonio)))
            {
                Igreja.frmlistapatrimonio frm = new Igreja.frmlistapatrimonio();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnPlanos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Igreja.frmplanopregacao)))
            {
                Igreja.frmplanopregacao frm = new Igreja.frmplanopregacao();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btn_Ocorrencia_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Condominio.frmlistaocorrencia)))
            {
                Condominio.frmlistaocorrencia f = new Condominio.frmlistaocorrencia();
                f.MdiParent = this;
                f.Show();
            }
        }



        private void Culto_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Igreja.frmlistaculto)))
            {
                // The service list frmlistaculto and the plan list frmlistaPlanoculto below are
                // different types. Each one opens once, and they can be open together.
                Igreja.frmlistaculto f = new Igreja.frmlistaculto();
                f.MdiParent = this;
                f.Show();
            }

        }

        private void btnAjudasOrfao_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One frmajudaigreja class serves both aid entries. The text Orfao here and Viuva in
            // the next handler choose its mode, and each click builds a new modal form.
            Igreja.frmajudaigreja f = new Igreja.frmajudaigreja("Orfao");
            f.ShowDialog();
        }

        private void btnAjuda_ItemClick(object sender, ItemClickEventArgs e)
        {
            Igreja.frmajudaigreja f = new Igreja.frmajudaigreja("Viuva");
            f.ShowDialog();
        }

        private void btnPlanoCulto_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Igreja.frmlistaPlanoculto)))
            {
                Igreja.frmlistaPlanoculto f = new Igreja.frmlistaPlanoculto();
                f.MdiParent = this;
                f.Show();
            }
        }
        /// <summary>
        /// All four bonus buttons check the same type, not the mode string. While any bonus screen
        /// is open, this click creates nothing new, even if the open screen shows a different mode.
        /// </summary>
        private void btnBonusMetaColectivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_BonusFuncionarios)))
            {
                Tesouraria.frm_BonusFuncionarios frm = new Tesouraria.frm_BonusFuncionarios("Bonificação Colectiva");
                frm.MdiParent = this;
                frm.Show();
            }
            
        }

        private void btnBonusMetaMensaIndividual_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_BonusFuncionarios)))
            {
                Tesouraria.frm_BonusFuncionarios frm = new Tesouraria.frm_BonusFuncionarios("Bonificação Individual");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnBonusVendaIndividual_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_BonusFuncionarios)))
            {
                Tesouraria.frm_BonusFuncionarios frm = new Tesouraria.frm_BonusFuncionarios("Bonificação Venda Individual");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnBonusVendaColectivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Tesouraria.frm_BonusFuncionarios)))
            {
                // The mode comes from this literal, not from the handler name.
                Tesouraria.frm_BonusFuncionarios frm = new Tesouraria.frm_BonusFuncionarios("Bonificação Profissional Individual");
                frm.MdiParent = this;
                frm.Show();
            }
        }


        private void btnCasa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // frmlistacasa follows the list pattern, keyed on its own Condominio type. A second
            // click while it is open creates nothing.
            if (!SeFormularioEstaAbertoFrente(typeof(Condominio.frmlistacasa)))
            {
                Condominio.frmlistacasa frm = new Condominio.frmlistacasa();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #region RELATORIOS CONDOMINIO
        private void btnRelatorios_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The condominium and church report lists are separate types, so both can be open
            // together. Each of them opens at most once.
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosCondominio)))
            {
                frmListaRelatoriosCondominio frmlistaRelatorios = new frmListaRelatoriosCondominio();
                frmlistaRelatorios.MdiParent = this;
                frmlistaRelatorios.Show();
            }
        }

        private void btnRelatoriosIgreja_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(frmListaRelatoriosIgreja)))
            {
                frmListaRelatoriosIgreja frmlistaRelatorios = new frmListaRelatoriosIgreja();
                frmlistaRelatorios.MdiParent = this;
                frmlistaRelatorios.Show();
            }
        }
        #endregion
        #region RUA
        private void btnRua_ItemClick(object sender, ItemClickEventArgs e)
        {
            Condominio.frmAddRua f = new Condominio.frmAddRua();
            f.ShowDialog();
        }

        #endregion
        #endregion

        private void barButtonItem93_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        #region POS
        private void btnFatura_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (turno())
            {
                // FR uses frmPOS with its own title and code, behind the same turno() gate as GT.
                // When the gate fails, no sales form is built.
                frmPOS f = new frmPOS("Factura Recibo", "FR");
                f.ShowDialog();
            }
        }
        #endregion

          #region CONFIGURAÇÃO ESCOLAR 
        /// <summary>
        /// Same close-then-open sequence as the contract settings, here with ESCOLAR. Any form held
        /// in Instancia is closed first, whatever its mode.
        /// </summary>
        private void btnConfiruracoesEscolar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmconfigoraSistema.Instancia != null)
            {
                frmconfigoraSistema.Instancia.Fehcar();
                frmconfigoraSistema frm = new frmconfigoraSistema("ESCOLAR");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frmconfigoraSistema frm = new frmconfigoraSistema("ESCOLAR");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion

        #region Hoteleiro
        private void btnCamareira_ItemClick(object sender, ItemClickEventArgs e)
        {
            // frmCamareira is guarded by its type and opens inside this window. The tariff form
            // from the same Hoteleiro namespace, by contrast, is modal.
            if (!SeFormularioEstaAbertoFrente(typeof(Hoteleiro.frmCamareira)))
            {
                Hoteleiro.frmCamareira frm = new Hoteleiro.frmCamareira();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion
    }
}
