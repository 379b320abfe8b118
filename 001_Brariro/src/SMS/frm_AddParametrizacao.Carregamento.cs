/*
 * Loads, shows and saves one parametrised SMS message template in a DevExpress form. On load the
 * category and area lookups are filled with fixed rows. When Id_SMS is above zero, the stored
 * dtoSms values select the lookups, check the radio button for its SUBCATEGORIA and choose which
 * tab pages are visible. The associate button calls Cadastrar or Editar depending on the Edit
 * flag. Cadastrar validates the input, builds a DTO_Sms_Parametrizado whose SUBCATEGORIA comes
 * from the checked radio button, passes it to bllsms.AddSMS and, on success, calls reload, which
 * resets the form, refreshes the list on the frm_ParametrazicaoSMS instance and disposes this
 * form. The SUBCATEGORIA strings written in Cadastrar must match the ones tested in the load
 * handler character for character, or no load block restores that message's radio button or page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.Modulo;
using DAL;
using DevExpress.XtraEditors;
using MODEL;
using MODEL.SMS;
using Configuracao = MODEL.Configuracao;

namespace Brariro.SMS
{
    public partial class frm_AddParametrizacao : DevExpress.XtraEditors.XtraForm
    {
        

        /// <summary>
        /// The lookups are filled first because the EditValue assignments below need each
        /// DataSource and its ID values in place. Each SUBCATEGORIA test is a separate if, not an
        /// else-if chain. A value that matches two blocks therefore runs both, in source order, and
        /// the later block's visibility settings stand.
        /// </summary>
        private void frm_AddParametrizacao_Load(object sender, EventArgs e)
        {
            CarrergaCategoria();
            CarrergaArea();

            // Only a positive Id_SMS restores a stored record. At zero or below, both lookups stay
            // on their placeholder rows and the tab pages keep the visibility set by the designer.
            if (Id_SMS > 0)
            {
                // ID_TIPO must be one of the area codes added by CarrergaArea, for example 7 for
                // HOTELEIRO. ID_CATEGORIA is a code from CarrergaCategoria, for example 2 for
                // Cliente.
                cbxAssunto.EditValue = dtoSms.ID_TIPO;
                cbxCategoria.EditValue = dtoSms.ID_CATEGORIA;
                // The three stock subcategories each check their own radio button, show only
                // xtraTabPage1 and hide the other ten pages. The comparison is an exact,
                // case-sensitive string match.
                if (dtoSms.SUBCATEGORIA == "ENTRADA STOCK")
                {
                    rbStockEntrada.Checked = true;
                    xtraTabPage1.PageVisible = true;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }
                // Same page layout as the stock-entry block, with the minimum-stock radio button
                // checked.
                if (dtoSms.SUBCATEGORIA == "STOCK MINIMO")
                {
                    rbStockMini.Checked = true;
                    xtraTabPage1.PageVisible = true;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // Same page layout again, with the out-of-stock radio button checked.
                if (dtoSms.SUBCATEGORIA == "STOCK ESGOTADO")
                {
                    rbStockEsgotado.Checked = true;
                    xtraTabPage1.PageVisible = true;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // Cash opening, cash closing and shift confirmation all show only the xtrab page.
                if (dtoSms.SUBCATEGORIA == "ABERTURA CAIXA")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = true;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // Closing is recognised here under the exact text FECHO CAIXA that Cadastrar
                // writes for rb_FechoCaixa.
                if (dtoSms.SUBCATEGORIA == "FECHO CAIXA")
                {
                    rb_FechoCaixa.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = true;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // These two tests only check a radio button. The page and layout visibility for
                // ORDEMSERVICOCONCLUIDA and DIAGNOSTICOCONCLUIDO is set further down, by blocks
                // that test the same strings a second time.
                if (dtoSms.SUBCATEGORIA == "ORDEMSERVICOCONCLUIDA")
                {
                    rbOrdemConcluida.Checked = true;
                }
                if (dtoSms.SUBCATEGORIA == "DIAGNOSTICOCONCLUIDO")
                {
                    rbDiagnostico.Checked = true;
                }
                // CONFIRMACAO TURNO, with the space, is the value Cadastrar ends up storing for
                // rbConfirmarTurno, because its second assignment overwrites the first.
                if (dtoSms.SUBCATEGORIA == "CONFIRMACAO TURNO")
                {
                    rbConfirmarTurno.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = true;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // For the outsourced-service subcategory, layout item 21 is shown and items 18 and
                // 19 are hidden. The diagnosis and completed-order blocks below do the reverse, so
                // these three layout items follow whichever xtrabOrdemServico option is loaded.
                if (dtoSms.SUBCATEGORIA == "SERVICO TERCIALIDO")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = true;
                    rbOrdemTercializado.Checked = true;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                    layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                }
                // Second match for DIAGNOSTICOCONCLUIDO. It repeats the radio check and adds the
                // page and layout settings.
                if (dtoSms.SUBCATEGORIA == "DIAGNOSTICOCONCLUIDO")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = true;
                    rbDiagnostico.Checked = true;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                    layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                }

                // Second match for ORDEMSERVICOCONCLUIDA. It shows items 18 and 19 and hides 21,
                // the same as for a diagnosis.
                if (dtoSms.SUBCATEGORIA == "ORDEMSERVICOCONCLUIDA")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = true;
                    rbOrdemConcluida.Checked = true;
                    xtraHospitalar.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                    layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                }

                // Consultation scheduling and analysis results share one block. The inner test
                // chooses the radio button, then layout items 25 and 23 are shown and 24 hidden.
                // The internment block below reverses these three.
                if (dtoSms.SUBCATEGORIA == "AGENDAMENTO CONSULTA" || dtoSms.SUBCATEGORIA == "RESULTADO ANALISE")
                {

                    if (dtoSms.SUBCATEGORIA == "AGENDAMENTO CONSULTA")
                        rb_Agendamento.Checked = true;
                    else rbAnalise.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    rbOrdemConcluida.Checked = true;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                    layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                }
                // Internment hides layout items 25 and 23 and shows 24.
                if (dtoSms.SUBCATEGORIA == "INTERNAMENTO PACIENTE")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    rbInternamento.Checked = true;
                    xtraEscolar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                    layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                // The school subcategories show xtraEscolar and uncheck rbInternamento before
                // checking their own radio button.
                if (dtoSms.SUBCATEGORIA == "APROVACAO ALUNO")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    rbInternamento.Checked = false;
                    xtraEscolar.PageVisible = true;
                    rbAprovacaoAluno.Checked = true;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // Same layout as student approval, with the debtor radio button checked.
                if (dtoSms.SUBCATEGORIA == "ALUNOS DEVEDORES")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    rbInternamento.Checked = false;
                    xtraEscolar.PageVisible = true;
                    rbAlunoDevedores.Checked = true;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // MARCAO MESA is compared exactly as spelled, which matches the string Cadastrar
                // stores for rbMarcacao.
                if (dtoSms.SUBCATEGORIA == "MARCAO MESA")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = true;
                    rbMarcacao.Checked = true;
                    xtraHoteleiro.PageVisible = false;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }
                // The reservation subcategory and the four room-related ones below all show
                // xtraHoteleiro. They differ only in the radio button they check.
                if (dtoSms.SUBCATEGORIA == "MARCACAO DE RESERVA")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    rbReserva.Checked = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }
                // The slash in CHECK IN/OUT is part of the stored text and must match Cadastrar
                // exactly.
                if (dtoSms.SUBCATEGORIA == "CHECK IN/OUT")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    rbCheckIn.Checked = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // Room change uses the xtraHoteleiro page with rbMudancaQuarto.
                if (dtoSms.SUBCATEGORIA == "MUDANCA DE QUARTO")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    rbMudancaQuarto.Checked = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }
                // Room maintenance uses the xtraHoteleiro page with rbManutencaoQuarto.
                if (dtoSms.SUBCATEGORIA == "QUARTO EM MANUTENCAO")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    rbManutencaoQuarto.Checked = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // Room cleaning is the only hotel block that checks rbLimpeza. The blocks after it
                // set rbLimpeza to false.
                if (dtoSms.SUBCATEGORIA == "LIMPEZA QUARTO")
                {
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    rbLimpeza.Checked = true;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // From here on, every block also makes xtraHoteleiro visible. Contract
                // subcategories add xtraContrato, the licence and password ones add xtraGeral, and
                // the last two add xtraCondominio, so two pages can be visible at once.
                if (dtoSms.SUBCATEGORIA == "CONTRATO PRESTE A EXPIRAR")
                {
                    rbContratoExpirado.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = true;
                    rbLimpeza.Checked = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // Several radio buttons are checked one after another here, and the designer's
                // radio grouping decides which stay checked. Cadastrar tests rbMultaAplicada after
                // rbContratoExpirado, so if both remain checked, MULTAS APLICADAS is the value
                // saved.
                if (dtoSms.SUBCATEGORIA == "MULTAS APLICADAS")
                {
                    rbMultaAplicada.Checked = true;
                    rbContratoExpirado.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = true;
                    rbLimpeza.Checked = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // CLENTES DEVEDORES is matched exactly as Cadastrar writes it for rbClientes.
                if (dtoSms.SUBCATEGORIA == "CLENTES DEVEDORES")
                {
                    rbClientes.Checked = true;
                    rbContratoExpirado.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = true;
                    rbLimpeza.Checked = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = false;
                }

                // The licence-expiry block shows xtraGeral and hides xtraContrato.
                if (dtoSms.SUBCATEGORIA == "LICENCA EXPIRACAO")
                {
                    rbLicencaExpirar.Checked = true;
                    rbClientes.Checked = true;
                    rbContratoExpirado.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    rbLimpeza.Checked = false;
                    xtraGeral.PageVisible = true;
                    xtraCondominio.PageVisible = false;
                }

                // The password-change block uses the same two pages as licence expiry.
                if (dtoSms.SUBCATEGORIA == "ALTERACAO DE SENHA")
                {
                    rbAlterarSenha.Checked = true;
                    rbLicencaExpirar.Checked = true;
                    rbClientes.Checked = true;
                    rbContratoExpirado.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    rbLimpeza.Checked = false;
                    xtraGeral.PageVisible = true;
                    xtraCondominio.PageVisible = false;
                }
                // The service-scheduling block shows xtraCondominio instead of xtraGeral.
                if (dtoSms.SUBCATEGORIA == "AGENDAMENTO SERVICO")
                {

                    rbAgendamento.Checked = true;
                    rbAlterarSenha.Checked = true;
                    rbLicencaExpirar.Checked = true;
                    rbClientes.Checked = true;
                    rbContratoExpirado.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    rbLimpeza.Checked = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = true;

                }
                // The payment-deadline block checks rbPrazoPagamento, which is the last radio
                // button Cadastrar tests, so it wins if it remains checked alongside the others.
                if (dtoSms.SUBCATEGORIA == "PRAZO PAGAMENTO TAXA")
                {
                    rbPrazoPagamento.Checked = true;
                    rbAgendamento.Checked = true;
                    rbAlterarSenha.Checked = true;
                    rbLicencaExpirar.Checked = true;
                    rbClientes.Checked = true;
                    rbContratoExpirado.Checked = true;
                    xtraTabPage1.PageVisible = false;
                    xtrab.PageVisible = false;
                    xtraTesourariaCliente.PageVisible = false;
                    xtrabOrdemServico.PageVisible = false;
                    xtraHospitalar.PageVisible = false;
                    xtraRestauranteBar.PageVisible = false;
                    xtraHoteleiro.PageVisible = true;
                    xtraEscolar.PageVisible = false;
                    xtraContrato.PageVisible = false;
                    rbLimpeza.Checked = false;
                    xtraGeral.PageVisible = false;
                    xtraCondominio.PageVisible = true;

                }
            }



            // The icon is set on every load, whether or not a record was restored.
            this.Icon = BLL_icon.Icon();

        }

        /// <summary>
        /// Dispose releases the form and its controls, so a closed instance cannot be shown again;
        /// a new one has to be created.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Builds the two fixed categories in memory, with CODIGO as the lookup value and DESCRICAO
        /// as the visible text.
        /// </summary>
        private void CarrergaCategoria()
        {
            DataTable dtCategoria = new DataTable();
            dtCategoria.Columns.Add("CODIGO", typeof(int));
            dtCategoria.Columns.Add("DESCRICAO", typeof(string));
            // The placeholder row is created first but inserted last, at index 0, so it sits above
            // Gerente and Cliente. The string "0" is converted to the integer 0 by the int column.
            // The resulting rows are 0 "-Selecionar -", 1 Gerente, 2 Cliente.
            DataRow dr = dtCategoria.NewRow();
            dr["DESCRICAO"] = "-Selecionar -";
            dr["CODIGO"] = "0";
            dtCategoria.Rows.Add(1, "Gerente");
            dtCategoria.Rows.Add(2, "Cliente");
            dtCategoria.Rows.InsertAt(dr, 0);
            cbxCategoria.Properties.DisplayMember = "DESCRICAO";
            cbxCategoria.Properties.ValueMember = "CODIGO";
            cbxCategoria.Properties.DataSource = dtCategoria;
            // Index 0 selects the placeholder, whose value 0 Cadastrar rejects until a real
            // category is chosen. reload calls this method again to reset the selection.
            cbxCategoria.ItemIndex = 0;

        }

        /// <summary>
        /// Follows the same placeholder pattern as CarrergaCategoria, but the rows come from
        /// bllsms.Listar_Categoria_Sms. The placeholder is filled by column position, so the
        /// returned table's first column must accept the ID and its second the text. The lookup
        /// then reads its value from a column named ID_CATEGORIA and its text from DESCRICAO.
        /// </summary>
        public void Carregar_Categoria_SMS()
        {
            DataTable dtCategoria = bllsms.Listar_Categoria_Sms();
            DataRow dr = dtCategoria.NewRow();
            dr[0] = 0;
            dr[1] = "--Selecionar--";
            dtCategoria.Rows.InsertAt(dr, 0);
            cbxCategoria.Properties.DataSource = dtCategoria;
            cbxCategoria.Properties.DisplayMember = "DESCRICAO";
            cbxCategoria.Properties.ValueMember = "ID_CATEGORIA";
            cbxCategoria.ItemIndex = 0;
        }

        /// <summary>
        /// Builds the area (SMS type) list. The ID_AREA values are what Cadastrar saves as ID_TIPO
        /// and what the load handler puts back into cbxAssunto.
        /// </summary>
        private void CarrergaArea()
        {
            DataTable dtArea = new DataTable();
            dtArea.Columns.Add("ID_AREA", typeof(int));
            dtArea.Columns.Add("DESCRICAO", typeof(string));
            DataRow dr = dtArea.NewRow();
            dr["DESCRICAO"] = "-Selecionar -";
            dr["ID_AREA"] = "0";
            // ARMAZÉM, TESOURARIA and GERAL are always offered, whatever the module.
            dtArea.Rows.Add(1, "ARMAZÉM");
            dtArea.Rows.Add(2, "TESOURARIA");
            dtArea.Rows.Add(9, "GERAL");

            // IDMUDULO holds a single value, so at most one of the following module rows is added.
            // For example, IDMUDULO 2 gives placeholder 0, ARMAZÉM 1, TESOURARIA 2, GERAL 9,
            // HOTELEIRO 7, in that order, because rows keep insertion order rather than ID order.
            if (Configuracao.DTO_configura.IDMUDULO == 6)
                dtArea.Rows.Add(3, "ORDEM DE SERVIÇO");

            if (Configuracao.DTO_configura.IDMUDULO == 9)
                dtArea.Rows.Add(4, "HOSPITALAR");

            if (Configuracao.DTO_configura.IDMUDULO == 4)
                dtArea.Rows.Add(5, "ESCOLAR");

            if (Configuracao.DTO_configura.IDMUDULO == 3)
                dtArea.Rows.Add(6, "RESTAURANTE E BAR");

            if (Configuracao.DTO_configura.IDMUDULO == 2)
                dtArea.Rows.Add(7, "HOTELEIRO");

            if (Configuracao.DTO_configura.IDMUDULO == 7)
                dtArea.Rows.Add(8, "CONTRATO");

            if (Configuracao.DTO_configura.IDMUDULO == 10)
                dtArea.Rows.Add(10, "CONDOMÍNIO");

            // The placeholder goes in last, at index 0, so it heads the list however many module
            // rows were added.
            dtArea.Rows.InsertAt(dr, 0);
            cbxAssunto.Properties.DisplayMember = "DESCRICAO";
            cbxAssunto.Properties.ValueMember = "ID_AREA";
            cbxAssunto.Properties.DataSource = dtArea;
            // Selecting index 0 leaves EditValue at 0, which the second validation in Cadastrar
            // rejects.
            cbxAssunto.ItemIndex = 0;

        }

        /// <summary>
        /// Saves a new parametrised SMS. Nothing is sent to bllsms until both lookups hold a
        /// non-zero value and the message text is not empty.
        /// </summary>
        private void Cadastrar()
        {
            try
            {
                // The checks run in order and only the first failing one shows a message. A null
                // EditValue makes ToString throw; the catch at the end absorbs the exception, so
                // nothing is saved and no message appears. The same catch also absorbs any
                // exception raised by AddSMS or reload.
                if (cbxCategoria.EditValue.ToString() == "0")
                    XtraMessageBox.Show("Seleciona a Categoria do Sms");
                else if (cbxAssunto.EditValue.ToString() == "0")
                    XtraMessageBox.Show("Seleciona a Tipo do Sms");
                else if (txtMensagem.Text == "")
                    XtraMessageBox.Show("Mensagem Campo obrigatório");
                else
                {
                    // Both the visible texts and the IDs are stored. CATEGORIA and TIPO take each
                    // lookup's displayed text, while ID_CATEGORIA and ID_TIPO take its value.
                    DTO_Sms_Parametrizado dto = new DTO_Sms_Parametrizado();
                    dto.CATEGORIA = cbxCategoria.Text;
                    dto.TIPO = cbxAssunto.Text;
                    dto.DESCRICAO = txtMensagem.Text;
                    dto.ID_CATEGORIA = Convert.ToInt32(cbxCategoria.EditValue);


                    // Each radio button is tested in turn with no else, so if more than one is
                    // checked, the one tested last wins. If none is checked, SUBCATEGORIA is not
                    // assigned here.
                    if (rbStockEntrada.Checked)
                    dto.SUBCATEGORIA = "ENTRADA STOCK";

                    if (rbStockMini.Checked)
                    dto.SUBCATEGORIA = "STOCK MINIMO";

                    if (rbStockEsgotado.Checked)
                    dto.SUBCATEGORIA = "STOCK ESGOTADO";

                    if (rbAbertura.Checked)
                    dto.SUBCATEGORIA = "ABERTURA CAIXA";

                    if (rb_FechoCaixa.Checked)
                    dto.SUBCATEGORIA = "FECHO CAIXA";

                    if (rbLogin.Checked)
                    dto.SUBCATEGORIA = "LOGIN/LOGOUT";

                    if (rbFacturaPresteExpirar.Checked)
                    dto.SUBCATEGORIA = "FACTURA PRESTE EXPIRAR";

                    if (rbFacutaraExpirada.Checked)
                    dto.SUBCATEGORIA = "FACTURA EXPIRADA";

                    // rbConfirmarTurno is tested twice. The second test further down replaces this
                    // value with CONFIRMACAO TURNO, the spelling the load handler recognises.
                    if (rbConfirmarTurno.Checked)
                    dto.SUBCATEGORIA = "CONFIRMACAOTURNO";

                    if (rbOrdemConcluida.Checked)
                    dto.SUBCATEGORIA = "ORDEMSERVICOCONCLUIDA";


                    if (rbDiagnostico.Checked)
                    dto.SUBCATEGORIA = "DIAGNOSTICOCONCLUIDO";

                    if (rbConfirmarTurno.Checked)
                    dto.SUBCATEGORIA = "CONFIRMACAO TURNO";

                    if (rbOrdemTercializado.Checked)
                    dto.SUBCATEGORIA = "SERVICO TERCIALIDO";

                    // Stores the same text that the load handler's combined hospital block tests
                    // for rb_Agendamento.
                    if (rb_Agendamento.Checked)
                    dto.SUBCATEGORIA = "AGENDAMENTO CONSULTA";

                    if (rbInternamento.Checked)
                    dto.SUBCATEGORIA = "INTERNAMENTO PACIENTE";

                    if (rbAnalise.Checked)
                    dto.SUBCATEGORIA = "RESULTADO ANALISE";

                    if (rbAprovacaoAluno.Checked)
                    dto.SUBCATEGORIA = "APROVACAO ALUNO";

                    if (rbAlunoDevedores.Checked)
                    dto.SUBCATEGORIA = "ALUNOS DEVEDORES";

                    if (rbMarcacao.Checked)
                    dto.SUBCATEGORIA = "MARCAO MESA";

                    if (rbReserva.Checked)
                    dto.SUBCATEGORIA = "MARCACAO DE RESERVA";

                    if (rbCheckIn.Checked)
                    dto.SUBCATEGORIA = "CHECK IN/OUT";

                    if (rbMudancaQuarto.Checked)
                    dto.SUBCATEGORIA = "MUDANCA DE QUARTO";

                    if (rbManutencaoQuarto.Checked)
                    dto.SUBCATEGORIA = "QUARTO EM MANUTENCAO";

                    // rbLimpeza is tested before the contract and general options, so any of those
                    // that is also checked overrides LIMPEZA QUARTO.
                    if (rbLimpeza.Checked)
                    dto.SUBCATEGORIA = "LIMPEZA QUARTO";

                    if (rbContratoExpirado.Checked)
                    dto.SUBCATEGORIA = "CONTRATO PRESTE A EXPIRAR";

                    if (rbMultaAplicada.Checked)
                    dto.SUBCATEGORIA = "MULTAS APLICADAS";

                    if (rbClientes.Checked)
                    dto.SUBCATEGORIA = "CLENTES DEVEDORES";

                    if (rbLicencaExpirar.Checked)
                    dto.SUBCATEGORIA = "LICENCA EXPIRACAO";

                    if (rbAlterarSenha.Checked)
                    dto.SUBCATEGORIA = "ALTERACAO DE SENHA";

                    if (rbAgendamento.Checked)
                    dto.SUBCATEGORIA = "AGENDAMENTO SERVICO";

                    // As the final test, a checked rbPrazoPagamento overrides every other option.
                    if (rbPrazoPagamento.Checked)
                    dto.SUBCATEGORIA = "PRAZO PAGAMENTO TAXA";

                    // ID_TIPO is the selected area code, for example 7 when HOTELEIRO is chosen.
                    dto.ID_TIPO = Convert.ToInt32(cbxAssunto.EditValue);



                    // Only a true result from AddSMS triggers the reload and the confirmation. A
                    // false result leaves the form and its inputs unchanged and shows no message.
                    if (bllsms.AddSMS(dto))
                    {
                        reload();
                        XtraMessageBox.Show("Mensagem cadastrada com sucesso");
                    }

                }

            }
            catch
            { }
        }

        /// <summary>
        /// Runs after a successful insert. It resets the form's state, asks the list form to
        /// refresh and then releases this form.
        /// </summary>
        private void reload()

        {
            // Resetting Edit makes the next associate click go to Cadastrar.
            Edit = false;
            // Rebuilding both lookups puts them back on their placeholder rows.
            CarrergaCategoria();
            CarrergaArea();
            txtMensagem.Text = "";
            // Instancia is null when no list form instance exists, hence the check before
            // ListarSMS.
            frm_ParametrazicaoSMS frm = frm_ParametrazicaoSMS.Instancia;
            if (frm != null)
                frm.ListarSMS();
            // Dispose comes last, after the list has been refreshed. The success message in
            // Cadastrar is shown after this method returns.
            this.Dispose();
        }

        /// <summary>
        /// The Edit flag decides whether the click inserts a new record through Cadastrar or
        /// updates one through Editar. reload sets it back to false after an insert.
        /// </summary>
        private void btnAssociar_Click(object sender, EventArgs e)
        {
            if (!Edit)
                Cadastrar();
            else
                Editar();
        }
    }
}
