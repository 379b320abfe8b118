/*
 * Sets up each SMS event type when its radio button becomes checked. The handler stores a fixed
 * string in dtoSms.SUBCATEGORIA, appends that event's placeholder tokens to the shared
 * dadosEntrada list, and binds a "token - caption" list to the list box on the event's tab page.
 * Every add method appends without clearing, so dadosEntrada collects tokens from every event
 * picked while the form is open. Each edit of txtMensagem reruns EntradaArmazem, which colours
 * each token in dadosEntrada red in the message. Editar later reassigns SUBCATEGORIA for each
 * checked button it has a line for, so that value wins over the handler's at save time.
 */
using MODEL;

using System;
using System.Collections;
using System.Windows.Forms;

namespace Brariro.SMS
{
    public partial class frm_AddParametrizacao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each Texto method binds a fresh ArrayList as the list box's DataSource, replacing what
        /// was shown before. Each entry is a token, then " - ", then a caption. The part before the
        /// dash is the token that the matching add method records in dadosEntrada.
        /// </summary>
        private void TextoReservaQuarto()
        {
            // Any exception while building or binding the list is discarded, and the list box
            // keeps its earlier items.
            try
            {
                // ResetText resets only the control's Text property. The items change when
                // DataSource is reassigned below.
                listBoxHoteleiro.ResetText();
                // The four tokens shown here are the same four that addReservaQuarto records, in
                // the same order, so the list and the highlighting agree for reservations.
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Quarto - Descrição da Mesa");
                Lista.Add("_Checkin - Hora de Entrada");
                Lista.Add("_Checkout - Hora de Saida");

                listBoxHoteleiro.DataSource = Lista;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Appends this type's tokens to dadosEntrada without clearing it first. Selecting the type
        /// again adds the same three tokens a second time, and nothing here checks for duplicates.
        /// </summary>
        private void addCheckINQuarto()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Quarto");
            dadosEntrada.Add("_Checkin");


        }

        /// <summary>
        /// Shows three tokens, the same ones addCheckINQuarto records, with _Data first.
        /// </summary>
        private void TextoCheckINQuarto()
        {
            // The try does the same as in TextoReservaQuarto: a failure is dropped and
            // listBoxHoteleiro keeps whichever hotel list was bound before.
            try
            {
                listBoxHoteleiro.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Quarto - Descrição do Quarto");
                Lista.Add("_Checkin - Hora de Entrada");


                listBoxHoteleiro.DataSource = Lista;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Records two separate room tokens. _Quarto1 is the current room and _Quarto2 the
        /// requested one, as the captions in TextoMudancaQuarto label them.
        /// </summary>
        private void addMudancaQuarto()
        {
            dadosEntrada.Add("_Data");
            // _Quarto1 and _Quarto2 both begin with "_Quarto", and highlighting is not whole-word.
            // A "_Quarto" left in dadosEntrada by an earlier room event therefore also colours the
            // first seven characters of each of them.
            dadosEntrada.Add("_Quarto1");
            dadosEntrada.Add("_Quarto2");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Funcionario");

        }

        /// <summary>
        /// Lists all five tokens that addMudancaQuarto records, in the same order, replacing any
        /// other hotel list in listBoxHoteleiro.
        /// </summary>
        private void TextoMudancaQuarto()
        {
            try
            {
                listBoxHoteleiro.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Quarto1 - Descrição do Quarto");
                Lista.Add("_Quarto2 - Descrição do Quarto Solicitado");
                Lista.Add("_Hora - Hora da Mudança");
                Lista.Add("_Funcionario - Funcionário que efectou a mudança");


                listBoxHoteleiro.DataSource = Lista;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Shares _Data and _Quarto with check-in and adds _Motivo, which TextoQuartoManutencao
        /// lists as the maintenance reason.
        /// </summary>
        private void addQuartoManutencao()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Quarto");
            dadosEntrada.Add("_Motivo");


        }

        /// <summary>
        /// listBoxHoteleiro also shows the reservation, check-in, room-change and maintenance
        /// lists, so the last hotel event selected decides what is visible.
        /// </summary>
        private void TextoLimpezaQuarto()
        {
            try
            {
                listBoxHoteleiro.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Quarto - Descrição do Quarto");
                Lista.Add("_Hora - Hora da Limpeza");
                Lista.Add("_Funcionario - Funcionário que efectou a limpeza");

                listBoxHoteleiro.DataSource = Lista;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Records the four tokens TextoLimpezaQuarto shows. "_Funcionario" here has no accent, so
        /// it is a different string from the "_Funcionário" used by the stock and till tokens, and
        /// neither one highlights the other.
        /// </summary>
        private void addQuartoLimpeza()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Quarto");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Funcionario");


        }



        /// <summary>
        /// Three entries, matching the three tokens addQuartoManutencao records.
        /// </summary>
        private void TextoQuartoManutencao()
        {
            try
            {
                listBoxHoteleiro.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Quarto - Descrição do Quarto");
                Lista.Add("_Motivo - Motivo da Manutenção");

                listBoxHoteleiro.DataSource = Lista;

            }
            catch
            {

            }
        }
        /// <summary>
        /// The caption for _Prazo gives it in days. These four tokens match the list
        /// TextoContratoPresteExpirar binds.
        /// </summary>
        private void addContratoPresteExpirar()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Numero");
            dadosEntrada.Add("_Prazo");
            dadosEntrada.Add("_Nome");


        }

        /// <summary>
        /// listBoxContrato is shared by the expiring-contract, fines and debtor lists, so each bind
        /// replaces the previous contract list.
        /// </summary>
        private void TextoContratoPresteExpirar()
        {
            try
            {
                listBoxContrato.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Numero - Número do Contrato");
                Lista.Add("_Prazo - Prazo de expiração (Dias)");
                Lista.Add("_Nome - do cliente");

                listBoxContrato.DataSource = Lista;

            }
            catch
            {

            }
        }

        /// <summary>
        /// Records the same three tokens as addContratoClienteDevedores. The two types differ only
        /// in the captions shown and the subcategory set.
        /// </summary>
        private void addContratoMultasAplicas()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Total");
            dadosEntrada.Add("_Nome");


        }

        /// <summary>
        /// Same three tokens as the fines list. Only the caption for _Total differs.
        /// </summary>
        private void TextoContratoClienteDevedores()
        {
            try
            {
                listBoxContrato.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Total - Total da dívida");
                Lista.Add("_Nome - Nome do cliente");


                listBoxContrato.DataSource = Lista;

            }
            catch
            {

            }
        }

        /// <summary>
        /// addPrazoPagamentoTaxa and addContratoMultasAplicas record the same three tokens, so
        /// switching among these events appends the same strings again.
        /// </summary>
        private void addContratoClienteDevedores()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Total");
            dadosEntrada.Add("_Nome");


        }

        private void TextoContratoMultasAplicadas()
        {
            try
            {
                listBoxContrato.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Total - Total do valor da multa");
                Lista.Add("_Nome - Nome do cliente");


                listBoxContrato.DataSource = Lista;

            }
            catch
            {

            }
        }


        /// <summary>
        /// _Prazo is shared with the expiring-contract tokens, so picking both events puts it in
        /// dadosEntrada twice. A repeated token only recolours the same ranges.
        /// </summary>
        private void addLicencaExpirar()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Prazo");
            dadosEntrada.Add("_Modulo");


        }

        /// <summary>
        /// listBoxGeral is shared with the password-change list, and the last one bound is the one
        /// shown.
        /// </summary>
        private void TextoLicencaExpirar()
        {
            try
            {
                listBoxGeral.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Prazo - Prazo de expiração (Dias)");
                Lista.Add("_Modulo - do cliente");

                listBoxGeral.DataSource = Lista;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Records the three tokens TextoAlteracaoSenha lists, with the unaccented "_Funcionario".
        /// </summary>
        private void addAlteracaoSenha()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Funcionario");


        }

        private void TextoAlteracaoSenha()
        {
            try
            {
                listBoxGeral.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Hora - Hora");
                Lista.Add("_Funcionario - Nome do Funcionário");

                listBoxGeral.DataSource = Lista;

            }
            catch
            {

            }
        }
        private void addPrazoPagamentoTaxa()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Total");
            dadosEntrada.Add("_Nome");
        }

        /// <summary>
        /// listBoxCondominio is also bound by TextoAgendamentoServico, so the condominium events
        /// replace each other's list.
        /// </summary>
        private void TextoPrazoPagamentoTaxa()
        {
            try
            {
                listBoxCondominio.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Total - Total da dívida");
                Lista.Add("_Nome - Nome do cliente");



                listBoxCondominio.DataSource = Lista;

            }
            catch
            {

            }
        }
        /// <summary>
        /// _Agendamento and _Servico appear only in this event's tokens and list.
        /// </summary>
        private void addAgendamentoServico()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Agendamento");
            dadosEntrada.Add("_Servico");
        }

        private void TextoAgendamentoServico()
        {
            try
            {
                listBoxCondominio.ResetText();
                ArrayList Lista = new ArrayList();
                Lista.Add("_Data - Data");
                Lista.Add("_Agendamento - Data do Agendamento");
                Lista.Add("_Servico - Serviço Solicitado");



                listBoxCondominio.DataSource = Lista;

            }
            catch
            {

            }
        }
        /// <summary>
        /// Every branch calls EntradaArmazem, so the checked radio button does not change the
        /// result. Each text change rescans the whole message once for every token in dadosEntrada.
        /// </summary>
        private void txtMensagem_TextChanged_1(object sender, EventArgs e)
        {

            if (rbStockEntrada.Checked)
                EntradaArmazem();
            else if (rbStockMini.Checked)
                EntradaArmazem();
            else if (rbStockEsgotado.Checked)
                EntradaArmazem();
            else
                EntradaArmazem();
        }

        /// <summary>
        /// CheckedChanged fires for the radio button being cleared as well as for the one being
        /// set. The Checked test lets only the newly selected type record tokens and overwrite
        /// SUBCATEGORIA.
        /// </summary>
        private void rbStockEsgotado_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStockEsgotado.Checked)
            {
                TextoSTockEsgotado();
                // The tokens are recorded after the list is bound. Neither step reads what the
                // other writes, so the order does not affect the result.
                adddadosStockEsgotado();
                // This literal is the exact value stored in SUBCATEGORIA for this event type.
                dtoSms.SUBCATEGORIA = "STOCK ESGOTADO";
            }
        }

        /// <summary>
        /// Same shape as the out-of-stock handler. The tokens and captions are identical, and only
        /// the subcategory string differs.
        /// </summary>
        private void rbStockMini_CheckedChanged(object sender, EventArgs e)
        {
            if (rbStockMini.Checked)
            {
                TextoSTockMinimo();
                adddadosStockMinimo();
                dtoSms.SUBCATEGORIA = "STOCK MINIMO";
            }
        }

        private void rbAbertura_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAbertura.Checked)
            {
                // AberturaCaixa binds lisviewCaixa. The closing, login and shift-confirmation
                // handlers rebind the same list box, so only the latest till event's list stays
                // visible.
                AberturaCaixa();
                adddadosEntrada_E_Feixo();
                dtoSms.SUBCATEGORIA = "ABERTURA CAIXA";
            }
        }

        private void rb_FechoCaixa_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_FechoCaixa.Checked)
            {
                // adddadosFecho records the six closing tokens. addDadosFechoCaixa, despite its
                // prefix, binds the caption list.
                adddadosFecho();
                addDadosFechoCaixa();
                dtoSms.SUBCATEGORIA = "FECHO CAIXA";
            }
        }

        private void rbLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLogin.Checked)
            {
                // adddadosLogin records the tokens, and addDadosLogin, whose name differs only in
                // case, binds the list in lisviewCaixa.
                adddadosLogin();
                addDadosLogin();
                dtoSms.SUBCATEGORIA = "LOGIN/LOGOUT";
            }
        }

        private void rbFacturaPresteExpirar_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFacturaPresteExpirar.Checked)
            {
                adddadosFacturaPresteExpirar();
                TextoSadddadosFacturaPreste();
                dtoSms.SUBCATEGORIA = "FACTURA PRESTE EXPIRAR";
            }
        }

        private void rbFacutaraExpirada_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFacutaraExpirada.Checked)
            {
                // After this, dadosEntrada holds "_Dia". If the invoice-due event was picked
                // earlier, it still holds "_Dias" too.
                adddadosFacturaExpirada();
                TextoSadddadosFacturaExpirada();
                dtoSms.SUBCATEGORIA = "FACTURA EXPIRADA";
            }
        }

        private void rbConfirmarTurno_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConfirmarTurno.Checked)
            {
                adddadosConfirmacaoTurno();
                TextoConfirmacaoTurno();
                // Editar assigns a spaceless variant for this button and then this spaced string,
                // so the spaced value set here is also what Editar leaves.
                dtoSms.SUBCATEGORIA = "CONFIRMACAO TURNO";
            }
        }

        private void rbDiagnostico_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDiagnostico.Checked)
            {
                adddaTextoSOrdemServicoDianostico();
                TextoSOrdemServicoDianostico();
                // The string has no spaces, and Editar assigns the identical string for this
                // button.
                dtoSms.SUBCATEGORIA = "DIAGNOSTICOCONCLUIDO";
            }
        }

        private void rbOrdemConcluida_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOrdemConcluida.Checked)
            {
                adddaTextoOrdemConcluida();
                TextoSOrdemConcluida();
                // Editar has no line for rbOrdemConcluida. The value set here is the one saved,
                // unless another checked button's line in Editar overwrites it.
                dtoSms.SUBCATEGORIA = "ORDEMSERVICOCONCLUIDA";
            }
        }

        private void rbOrdemTercializado_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOrdemTercializado.Checked)
            {
                adddaTercializado();
                TextoSOrdemTercializado();
                dtoSms.SUBCATEGORIA = "SERVICO TERCIALIDO";
            }
        }

        private void rb_Agendamento_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Agendamento.Checked)
            {
                addAgendamentoConsulta();
                // TextoAgendamentoConsulta binds lHospitalar, which the admission and analysis
                // handlers also rebind.
                TextoAgendamentoConsulta();
                dtoSms.SUBCATEGORIA = "AGENDAMENTO CONSULTA";
            }
        }

        private void rbInternamento_CheckedChanged(object sender, EventArgs e)
        {
            if (rbInternamento.Checked)
            {
                addAInternamentoPaciente();
                TextoInternamentoPaciente();
                dtoSms.SUBCATEGORIA = "INTERNAMENTO PACIENTE";
            }
        }

        private void rbAnalise_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAnalise.Checked)
            {
                addResultadoAnalise();
                TextoResultadoAnlise();
                dtoSms.SUBCATEGORIA = "RESULTADO ANALISE";
            }
        }

        private void rbAprovacaoAluno_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAprovacaoAluno.Checked)
            {
                // From this handler on, the subcategory is assigned before the tokens are
                // recorded. If recording throws, SUBCATEGORIA has already changed to the new type.
                dtoSms.SUBCATEGORIA = "APROVACAO ALUNO";
                // addAprovaoAluno records "_Horario", while the list TextoAprovaoAluno shows names
                // "_Hora". Because matching is by prefix, a "_Hora" token left from an earlier
                // event colours the start of "_Horario".
                addAprovaoAluno();
                TextoAprovaoAluno();

            }
        }

        private void rbAlunoDevedores_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAlunoDevedores.Checked)
            {
                dtoSms.SUBCATEGORIA = "ALUNOS DEVEDORES";
                addAlunoDevedores();
                TextoAlunoDevedores();
            }

        }

        private void rbMarcacao_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMarcacao.Checked)
            {
                // When Editar runs with this button checked, it replaces this string with its own
                // literal for rbMarcacao, so the saved subcategory is Editar's value.
                dtoSms.SUBCATEGORIA = "MARCACAO DE MESA";
                addAMarcaoMesa();
                TextoMarcacaoMesa();

            }
        }


        private void rbReserva_CheckedChanged(object sender, EventArgs e)
        {
            if (rbReserva.Checked)
            {
                dtoSms.SUBCATEGORIA = "MARCACAO DE RESERVA";
                addReservaQuarto();
                TextoReservaQuarto();
            }
        }

        private void rbCheckIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCheckIn.Checked)
            {
                // The hotel handlers from here down store the same strings that Editar assigns for
                // their buttons.
                dtoSms.SUBCATEGORIA = "CHECK IN/OUT";
                addCheckINQuarto();
                TextoCheckINQuarto();
            }
        }

        private void rbMudancaQuarto_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMudancaQuarto.Checked)
            {
                dtoSms.SUBCATEGORIA = "MUDANCA DE QUARTO";
                addMudancaQuarto();
                TextoMudancaQuarto();
            }
        }

        private void rbManutencaoQuarto_CheckedChanged(object sender, EventArgs e)
        {
            if (rbManutencaoQuarto.Checked)
            {
                dtoSms.SUBCATEGORIA = "QUARTO EM MANUTENCAO";
                addQuartoManutencao();
                TextoQuartoManutencao();
            }
        }

        private void rbLimpeza_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLimpeza.Checked)
            {
                dtoSms.SUBCATEGORIA = "LIMPEZA QUARTO";
                // The list box and dadosEntrada are independent of each other. Showing the text
                // before recording the tokens gives the same result as the reverse order used in
                // other handlers.
                TextoLimpezaQuarto();
                // Records the same four tokens TextoLimpezaQuarto has just shown.
                addQuartoLimpeza();
            }
        }

        private void rbContratoExpirado_CheckedChanged(object sender, EventArgs e)
        {
            if (rbContratoExpirado.Checked)
            {
                dtoSms.SUBCATEGORIA = "CONTRATO PRESTE A EXPIRAR";
                addContratoPresteExpirar();
                TextoContratoPresteExpirar();
            }
        }

        private void rbMultaAplicada_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMultaAplicada.Checked)
            {
                dtoSms.SUBCATEGORIA = "MULTAS APLICADAS";
                addContratoMultasAplicas();
                TextoContratoMultasAplicadas();
            }
        }

        private void rbClientes_CheckedChanged(object sender, EventArgs e)
        {
            if (rbClientes.Checked)
            {
                // This literal matches Editar's string for rbClientes character for character, so
                // the handler and Editar store the same value.
                dtoSms.SUBCATEGORIA = "CLENTES DEVEDORES";
                // As with room cleaning, display comes before recording here. Neither call reads
                // what the other writes.
                TextoContratoClienteDevedores();
                addContratoClienteDevedores();
            }
        }

        private void rbLicencaExpirar_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLicencaExpirar.Checked)
            {
                // Editar has a line for this button that assigns the same string again at save
                // time.
                dtoSms.SUBCATEGORIA = "LICENCA EXPIRACAO";
                addLicencaExpirar();
                TextoLicencaExpirar();
            }
        }

        private void rbAlterarSenha_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAlterarSenha.Checked)
            {
                dtoSms.SUBCATEGORIA = "ALTERACAO DE SENHA";
                addAlteracaoSenha();
                TextoAlteracaoSenha();
            }
        }

        private void rbPrazoPagamento_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrazoPagamento.Checked)
            {
                dtoSms.SUBCATEGORIA = "PRAZO PAGAMENTO TAXA";
                // Records the same three tokens as the contract debtor and fines events.
                // TextoPrazoPagamentoTaxa shows them in listBoxCondominio.
                addPrazoPagamentoTaxa();
                TextoPrazoPagamentoTaxa();
            }
        }

        private void rbAgendamento_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAgendamento.Checked)
            {
                dtoSms.SUBCATEGORIA = "AGENDAMENTO SERVICO";
                // addAgendamentoServico records the tokens, and TextoAgendamentoServico binds the
                // caption list, replacing the payment-deadline list in listBoxCondominio.
                addAgendamentoServico();
                TextoAgendamentoServico();
            }
        }

        /// <summary>
        /// components is null when the designer added no components that need disposal, hence the
        /// check. base.Dispose runs in either case, so the form's own resources are still released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
