/*
 * Wires the main ribbon's buttons for the restaurant, hotel, hospital, HR, services and contract
 * modules to the forms they open. Each handler picks one of two patterns. Lookup and setup screens
 * open modally with ShowDialog, which blocks the handler until they close. List and management
 * screens open as MDI children of this window, and only after SeFormularioEstaAbertoFrente reports
 * no open form of that type. Selling and reservation screens are gated by turno(), which needs an
 * open cash shift for ID_UTILIZADOR or lets the user open one first. Configuration buttons reuse
 * frmconfigoraSistema with a module string and call Fehcar on any instance held in
 * frmconfigoraSistema.Instancia before creating a new one.
 */
using BLL.Hospitalar;
using DevExpress.XtraEditors;
using Brariro.Comercial;
using Brariro.Contrato;
using Brariro.Hospitalar;
using Brariro.Restaurante;
using Brariro.Seguranca;
using Brariro.Servico;
using Brariro.Tesouraria;
using System;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Restaurante
        /// <summary>
        /// Opens frmareaconsumo modally; the handler waits until it closes and reads nothing back
        /// from it.
        /// </summary>
        private void btnareaRest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmareaconsumo frm = new frmareaconsumo();
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the table form modally, the same way as the area form above.
        /// </summary>
        private void btnMesa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMesa frm = new frmMesa();
            frm.ShowDialog();
        }
       

        /// <summary>
        /// Opens frmCartao modally; no shift check is made before it is shown.
        /// </summary>
        private void btncartaorest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            frmCartao frm = new frmCartao();
            frm.ShowDialog();
        }
        /// <summary>
        /// Opened as an MDI child, not modally, so the user can keep working in the main window;
        /// while SeFormularioEstaAbertoFrente returns true for this type, no second frmResevaMesa
        /// is created.
        /// </summary>
        private void btnreservamesa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmResevaMesa)))
            {

                frmResevaMesa frm = new frmResevaMesa();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// The restaurant POS is shown only when turno() returns true, meaning a shift is open or
        /// the user has just opened one. frmPOSRESTAURANTE takes the document code first ("FR") and
        /// the title second.
        /// </summary>
        private void btnPOSNORMAL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOSRESTAURANTE frm = new frmPOSRESTAURANTE("FR", "Factura-Recibo");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Same shift gate as the standard POS, but frmPOSRESTAURANTE2 is built with no document
        /// type or title.
        /// </summary>
        private void btnPOS2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOSRESTAURANTE2 frm = new frmPOSRESTAURANTE2();
                frm.ShowDialog();
            }
        }
     

        /// <summary>
        /// frmPOSRestauranteTouch takes its arguments the other way round from frmPOSRESTAURANTE:
        /// title first, then the code "FR". Swapping them would pass the title where the code is
        /// expected.
        /// </summary>
        private void btnPOSRestauranteVeloz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOSRestauranteTouch frm = new frmPOSRestauranteTouch("POS Restaurante Rápido", "FR");
                frm.ShowDialog();
            }
        }

    
        /// <summary>
        /// An empty module string is passed to the configuration form here. Other buttons pass
        /// "Hoteleiro", "Hospitalar", "RH" or "SERVICO".
        /// </summary>
        private void btnconfrest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Instancia is read before any new form is built. When it holds an existing settings
            // window, that window gets Fehcar before the replacement opens. The new window is
            // created and shown the same way in both branches.
            frmconfigoraSistema instance = frmconfigoraSistema.Instancia;
            if (instance != null)
            {
                instance.Fehcar();
                frmconfigoraSistema frm = new frmconfigoraSistema("");
                frm.MdiParent = this;
                frm.Show();
            }

            else
            {
                frmconfigoraSistema frm = new frmconfigoraSistema("");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same restaurant POS as btnPOSNORMAL, but with code "PP" and a proforma title. The shift
        /// gate applies to proformas as well.
        /// </summary>
        private void btnporfoma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                frmPOSRESTAURANTE frm = new frmPOSRESTAURANTE("PP", "Factura Proforma");
                frm.ShowDialog();
            }           
        }

        /// <summary>
        /// Opens the kitchen form modally, with no shift check.
        /// </summary>
        private void btnCozinha_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCozinha frm = new frmCozinha();
            frm.ShowDialog();
        }
        #endregion



        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        #region Frontoffice
        /// <summary>
        /// Shares the frmListaCliente type guard with btnContratos_ItemClick. If either button has
        /// the list open, the other creates no new instance.
        /// </summary>
        private void btnhotelactivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaCliente)))
            {

                frmListaCliente frm = new frmListaCliente();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// The list is built with mode "C". btnClientesInactivo_ItemClick opens the same type with
        /// the same argument, and both are covered by the one type guard.
        /// </summary>
        private void btnhotelinactivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaClientesRestaura)))
            {

                frmListaClientesRestaura frm = new frmListaClientesRestaura("C");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion

        /// <summary>
        /// Opens the hotel area form from the Hoteleiro namespace modally.
        /// </summary>
        private void barButtonItem20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hoteleiro.frmareahotel frm = new Hoteleiro.frmareahotel();
            frm.ShowDialog();
        }

        /// <summary>
        /// Room-type and bed-type setups below are modal dialogs with no shift check.
        /// </summary>
        private void btntipoquarto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hoteleiro.frmtipoquarto frm = new Hoteleiro.frmtipoquarto();
            frm.ShowDialog();
        }

        private void btntipocama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hoteleiro.frmtipocama frm = new Hoteleiro.frmtipocama();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the warehouse form modally.
        /// </summary>
        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Armazem.frm_Armazem frm = new Armazem.frm_Armazem();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same warehouse form as barButtonItem18, modally.
        /// </summary>
        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Armazem.frm_Armazem frm = new Armazem.frm_Armazem();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the room form as an MDI child, guarded so no second frmQuarto is created while one
        /// is open.
        /// </summary>
        private void btnquarto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Hoteleiro.frmQuarto)))
            {

                Hoteleiro.frmQuarto frm = new Hoteleiro.frmQuarto();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens the hotel tariff form modally.
        /// </summary>
        private void btntarifa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hoteleiro.frmtarifa frm = new Hoteleiro.frmtarifa();
            frm.ShowDialog();
        }

        /// <summary>
        /// The open-form check runs before turno(). If a reservation window is already open, the
        /// user is not asked about the cash shift at all. Only when no window is open and a shift
        /// exists or gets opened is a new MDI child created.
        /// </summary>
        private void btnreserva_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Hoteleiro.frmreservaquarto)))
            {
                if (turno())
                {
                    Hoteleiro.frmreservaquarto frm = new Hoteleiro.frmreservaquarto();
                    frm.MdiParent = this;
                    frm.Show();
                }

            }
        }

        /// <summary>
        /// Unlike the restaurant POS, the hotel POS is opened without the turno() shift check. Its
        /// constructor takes the title first and then the code "FR".
        /// </summary>
        private void btnatendimentohoteleiro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                Hoteleiro.frmPOSHOTELEIRO frm = new Hoteleiro.frmPOSHOTELEIRO("Factura-Recibo", "FR");
                frm.ShowDialog();

        }

        /// <summary>
        /// Same hotel POS with title "Orçamento" and code "OR", also without the shift check.
        /// </summary>
        private void btnorcamentohoteleiro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Hoteleiro.frmPOSHOTELEIRO frm = new Hoteleiro.frmPOSHOTELEIRO("Orçamento", "OR");
            frm.ShowDialog();
        }

        /// <summary>
        /// Same close-then-reopen sequence as btnconfrest_ItemClick, with module "Hoteleiro".
        /// </summary>
        private void btnconfigHoteleiro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmconfigoraSistema instance = frmconfigoraSistema.Instancia;
            if (instance != null)
            {
                instance.Fehcar();
                frmconfigoraSistema frm = new frmconfigoraSistema("Hoteleiro");
                frm.MdiParent = this;
                frm.Show();
            }

            else
            {
                frmconfigoraSistema frm = new frmconfigoraSistema("Hoteleiro");
                frm.MdiParent = this;
                frm.Show();
            }
        }


      


        /// <summary>
        /// Opens the general frmPOS as a receipt invoice (title, then code "FR"). GC.Collect runs
        /// only after ShowDialog returns, that is, after the POS window has closed.
        /// </summary>
        private void btnFRHOSPITALAR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPOS frm = new frmPOS("Factura Recibo", "FR");
            frm.ShowDialog();
            GC.Collect();
        }
        #region Hospital
        /// <summary>
        /// The hospital setup screens below (drugs, service types, specialties, areas, rooms,
        /// consultation types) are modal dialogs with no shift check.
        /// </summary>
        private void btnfarmacos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Hospitalar.frmfarmacos frm = new Hospitalar.frmfarmacos();
            frm.ShowDialog();
        }

        private void btntiposervico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Hospitalar.frmtiposervico frm = new Hospitalar.frmtiposervico();
            frm.ShowDialog();
        }

        private void btnespecialidade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Hospitalar.frmespecialidade frm = new Hospitalar.frmespecialidade();
            frm.ShowDialog();
        }

        /// <summary>
        /// frmAddDetalheexame is built with false as its only argument.
        /// </summary>
        private void btnrexame_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAddDetalheexame frm = new frmAddDetalheexame(false);
            frm.ShowDialog();
        }
      
        private void btnareahospitalar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Hospitalar.frmareahospitalar frm = new Hospitalar.frmareahospitalar();
            frm.ShowDialog();
        }

        private void btnsala_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmsalas frm = new frmsalas();
            frm.ShowDialog();
        }

        private void btntipoconsulta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Hospitalar.frmtipoconsulta frm = new Hospitalar.frmtipoconsulta();
            frm.ShowDialog();
        }

        /// <summary>
        /// The bed form is an MDI child and uses the open-form guard, unlike the modal setup
        /// screens around it.
        /// </summary>
        private void btnCama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Hospitalar.frmaddCama)))
            {

                Brariro.Hospitalar.frmaddCama frm = new Hospitalar.frmaddCama();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The medical roster, attendance hours and admission tariff screens are modal dialogs.
        /// </summary>
        private void btnescalamedica_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmescalamedico frm = new frmescalamedico();
            frm.ShowDialog();
        }
        private void btnhorarioatendimento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmatendimento frm = new frmatendimento();
            frm.ShowDialog();
        }

        private void btntarifainternamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmtarifainternamento frm = new frmtarifainternamento();
            frm.ShowDialog();
        }

        /// <summary>
        /// Patient, insurer, professional, pre-attendance and exam-result screens all follow the
        /// same pattern. Each is an MDI child, and no new instance is created while one of the same
        /// type is open.
        /// </summary>
        private void btnpaciente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmpaciente)))
            {

                frmpaciente frm = new frmpaciente();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnseguradora_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmseguradora)))
            {

                frmseguradora frm = new frmseguradora();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnprofissionalmedico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmProfissional)))
            {

                frmProfissional frm = new frmProfissional();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnpreantimento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmpreatendimento)))
            {

                frmpreatendimento frm = new frmpreatendimento();
                frm.MdiParent = this;
                frm.Show();
            }
        }

       

        private void btnresultadoExame_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmresultadoexame)))
            {

                frmresultadoexame frm = new frmresultadoexame();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Reception attendance is gated by turno(), so the cash shift must be open or be opened
        /// first. The form is modal.
        /// </summary>
        private void btnatendimentorecepcao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (turno())
            {
                Brariro.Hospitalar.frmatendimentorecepcao frm = new Brariro.Hospitalar.frmatendimentorecepcao();
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Only a user who passes agendaconsulta_BLL.Profissional may open the consulting room.
        /// Both calls use the static ClienteFacturaDTO.IDUSUARIOFACTURA as the current user. Anyone
        /// else gets a message and no form.
        /// </summary>
        private void btnconsultorio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (agendaconsulta_BLL.Profissional(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA))
            {
                // The user id is mapped to a person id through utilizadorIDPESSOA, and that mapped
                // value, not the raw user id, is what frmconsultorio receives.
                int idUSUARIO = agendaconsulta_BLL.utilizadorIDPESSOA(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA);
                Brariro.Hospitalar.frmconsultorio frm = new Hospitalar.frmconsultorio(idUSUARIO);
                frm.ShowDialog();
            }
            else
                XtraMessageBox.Show("Esse Utilizador Não é um Profissional de Saúde.");
        }
        /// <summary>
        /// Returns true when a cash shift is usable for ID_UTILIZADOR. Either TurnoAbertoGeral
        /// reports a non-zero value, or the user agrees to open one and frm_AddAbertura ends with
        /// confirma set to true. It returns false if the user answers No, or closes the opening
        /// form without confirming.
        /// </summary>
        bool turno()
        {
            // A result of 0 is the only value treated as "no open shift"; any other value returns
            // true at once without prompting.
            if(bllAbertura.TurnoAbertoGeral(ID_UTILIZADOR) == 0)
            {
                if (XtraMessageBox.Show("O Caixa Encontra-se Fechado! Desejas Abrir?", "Confirmação", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    frm_AddAbertura frm = new frm_AddAbertura();
                    frm.ShowDialog();
                    // The outcome comes from the opening form's confirma flag after ShowDialog
                    // returns, not from a DialogResult. If it is not true, execution falls through
                    // to the final return false.
                    if (frm.confirma == true)
                    {
                        return true;
                    }
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the other configuration buttons, the branch with no registered instance also
        /// checks SeFormularioEstaAbertoFrente before opening the "Hospitalar" settings.
        /// </summary>
        private void btnconfiguraHospital_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmconfigoraSistema instance = frmconfigoraSistema.Instancia;
            if (instance != null)
            {
                instance.Fehcar();
                // When Instancia is set, the new window is opened right after Fehcar, without the
                // open-form check.
                frmconfigoraSistema frm = new frmconfigoraSistema("Hospitalar");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                if (!SeFormularioEstaAbertoFrente(typeof(frmconfigoraSistema)))
                {

                    frmconfigoraSistema frm = new frmconfigoraSistema("Hospitalar");
                    frm.MdiParent = this;
                    frm.Show();
                }
                    
            }
        }

        /// <summary>
        /// Opens the admission form modally, with no shift check.
        /// </summary>
        private void btnInternamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Brariro.Hospitalar.frminternamento frm = new Hospitalar.frminternamento();
            frm.ShowDialog();
        }
        #endregion
        #region RH

        /// <summary>
        /// The HR setup screens below (functions, departments, contract types, work shifts,
        /// training, salary movements) open modally.
        /// </summary>
        private void btnfuncoes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.frmFuncoes frm = new RH.frmFuncoes();
            frm.ShowDialog();
        }

        private void btnRHdepartamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.frmCadDepartamento frm = new RH.frmCadDepartamento();
            frm.ShowDialog();
        }

        private void btnRhtipocontrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.frmtipoContrato frm = new RH.frmtipoContrato();
            frm.ShowDialog();
        }

        private void btnturnoRH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.FRMTurnotrabalho frm = new RH.FRMTurnotrabalho();
            frm.ShowDialog();
        }

        private void btnrhformacao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.frmFormacao form = new RH.frmFormacao();
            form.ShowDialog();
        }

        private void btnMovimentoSalarial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.frm_MovimentoSalarial frm = new RH.frm_MovimentoSalarial();
            frm.ShowDialog();
        }

        /// <summary>
        /// Position, candidate, work accident, employee consultation and health lists open as MDI
        /// children behind the same per-type guard.
        /// </summary>
        private void btnCargoMovimento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frm_Cargo)))
            {

                RH.frm_Cargo frm = new RH.frm_Cargo();
                frm.MdiParent = this;
                frm.Show();
            }
           
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frmListaCandidato)))
            {

                RH.frmListaCandidato frm = new RH.frmListaCandidato();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnAcidentesTrabalho_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frmListaAcidentesTrabalho)))
            {

                RH.frmListaAcidentesTrabalho frm = new RH.frmListaAcidentesTrabalho();
                frm.MdiParent = this;
                frm.Show();
            }
               
        }

        private void btnListaConsultaFuncionario_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frmListaConsultaFuncionarios)))
            {

                RH.frmListaConsultaFuncionarios frm = new RH.frmListaConsultaFuncionarios();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void btnSaude_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frmListaDoencasdeProfissionais)))
            {

                RH.frmListaDoencasdeProfissionais frm = new RH.frmListaDoencasdeProfissionais();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Unlike the restaurant, hotel, hospital and services configuration buttons, this one does
        /// not read frmconfigoraSistema.Instancia or call Fehcar. It relies only on the type check,
        /// so no "RH" window is opened while a configuration window for any module is open.
        /// </summary>
        private void btnConfiguracoesRH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmconfigoraSistema)))
            {

                frmconfigoraSistema frm = new frmconfigoraSistema("RH");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// The vacation schedule list opens as an MDI child under the same type guard.
        /// </summary>
        private void barButtonItem39_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frmListaMarcacaoFerias)))
            {

                RH.frmListaMarcacaoFerias frm = new RH.frmListaMarcacaoFerias();
                frm.MdiParent = this;
                frm.Show();
              
            }
              
        }

        /// <summary>
        /// Opens the end-of-contract form modally.
        /// </summary>
        private void btnFinaldeContrao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.frm_finalContrato frm = new RH.frm_finalContrato();
            frm.ShowDialog();
        }

        /// <summary>
        /// frm_Readmissao serves two flows, chosen by the mode string. This button passes
        /// "RENOVACAO" and the next one passes "READMISSAO", so the spelling must match what the
        /// form expects.
        /// </summary>
        private void btnRenovao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.frm_Readmissao frm = new RH.frm_Readmissao("RENOVACAO");
            frm.ShowDialog();
        }

        private void btnReadimissao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RH.frm_Readmissao frm = new RH.frm_Readmissao("READMISSAO");
            frm.ShowDialog();
        }

        /// <summary>
        /// The contract history opens as an MDI child, guarded against a second instance.
        /// </summary>
        private void btnHistoricaContratual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(RH.frm_HistoricoContrato)))
            {

                RH.frm_HistoricoContrato frm = new RH.frm_HistoricoContrato();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem41_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        #endregion

        #region Serviços

        /// <summary>
        /// The services POS is opened without turno(), unlike the restaurant POS. Its constructor
        /// takes the upper-case title first and then the code "FR".
        /// </summary>
        private void btnFacturaRecibo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        
                frmPOSServico frm = new frmPOSServico("FACTURA RECIBO", "FR");
                frm.ShowDialog();
            
        }
        /// <summary>
        /// Same services POS with code "FT", also without a shift check.
        /// </summary>
        private void FacturaServico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            frmPOSServico frm = new frmPOSServico("FACTURA", "FT");
            frm.ShowDialog();

        }

        /// <summary>
        /// This services quote opens the general frmPOS, not frmPOSServico, with title "ORÇAMENTO"
        /// and code "OR".
        /// </summary>
        private void btnOrcaServico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPOS frm = new frmPOS("ORÇAMENTO", "OR");
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens frmMinhasObras modally.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMinhasObras frm = new frmMinhasObras();
            frm.ShowDialog();
        }

        /// <summary>
        /// The outsourced-services list is an MDI child under the type guard.
        /// </summary>
        private void btnTercializadores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmServicoTercializados)))
            {

                frmServicoTercializados frm = new  frmServicoTercializados();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Service types are edited through frmAddDetalheArtigo, opened modally.
        /// </summary>
        private void btnTiposServicos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAddDetalheArtigo frm = new frmAddDetalheArtigo();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same frmListaClientesRestaura("C") as btnhotelinactivo_ItemClick. The shared type guard
        /// means only one of them opens the form at a time.
        /// </summary>
        private void btnClientesInactivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaClientesRestaura)))
            {

                frmListaClientesRestaura frm = new frmListaClientesRestaura("C");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Service-order list and in-progress orders are separate MDI forms (frm_ListarOrdemServico
        /// and frm_OrdemServico), each with its own type guard.
        /// </summary>
        private void btnEntrada_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_ListarOrdemServico)))
            {

                frm_ListarOrdemServico frm = new  frm_ListarOrdemServico();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnEmAndamento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frm_OrdemServico)))
            {

                frm_OrdemServico frm = new frm_OrdemServico();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Same close-then-reopen sequence as btnconfrest_ItemClick, with module "SERVICO".
        /// </summary>
        private void btnConfiguracao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmconfigoraSistema instance = frmconfigoraSistema.Instancia;
            if (instance != null)
            {
                instance.Fehcar();
                frmconfigoraSistema frm = new frmconfigoraSistema("SERVICO");
                frm.MdiParent = this;
                frm.Show();
            }

            else
            {
                frmconfigoraSistema frm = new frmconfigoraSistema("SERVICO");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        #endregion
        #region Contrato

        /// <summary>
        /// Opens frmListaCliente, the same type as btnhotelactivo_ItemClick, so one open instance
        /// blocks both buttons.
        /// </summary>
        private void btnContratos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaCliente)))
            {

                frmListaCliente frm = new frmListaCliente();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The payment tariffs list is modal and built with an empty string argument.
        /// </summary>
        private void btnTarifasPagamentoContrato_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmListaTarifasPagamento frm = new frmListaTarifasPagamento("");
            frm.ShowDialog();
        }

        /// <summary>
        /// The contracts list opens as an MDI child under the type guard.
        /// </summary>
        private void btnContratosContratos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(frmListaContratosContratos)))
            {

                frmListaContratosContratos frm = new frmListaContratosContratos();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens the contract penalty modality form modally.
        /// </summary>
        private void btnModalidadeMultas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmModalidadeMultasContrato frm = new frmModalidadeMultasContrato();
            frm.ShowDialog();
        }


        #endregion
    }
}
