using System;
using System.Data.Sql;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MODEL;

namespace Brariro.SMS
{
    public partial class frm_AddParametrizacao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Validates the form, then saves the edited template. The first failing check shows its
        /// message box and stops, so nothing is written to dtoSms or sent to bllsms. On success
        /// dtoSms holds the text of both combos and their numeric ids. On a successful save the
        /// form reloads.
        /// </summary>
        private void Editar()
        {
            try
            {
                // An EditValue of "0" is treated as "nothing selected". EditValue must not be null
                // here, because ToString on a null reference throws, and the rethrow below would
                // pass that on to the caller.
                if (cbxCategoria.EditValue.ToString() == "0")
                    DevExpress.XtraEditors.XtraMessageBox.Show("Seleciona a Categoria do Sms");
                else if (cbxAssunto.EditValue.ToString() == "0")
                    DevExpress.XtraEditors.XtraMessageBox.Show("Seleciona a Tipo do Sms");
                else if (txtMensagem.Text == "")
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mensagem Campo obrigatório");


                else
                {
                    // The display texts (Text) and the numeric keys (EditValue) are both stored.
                    // For example, a category whose key is "2" gives ID_CATEGORIA = 2.
                    // Convert.ToInt32 throws if a key is not numeric.
                    dtoSms.CATEGORIA = cbxCategoria.Text;
                    dtoSms.TIPO = cbxAssunto.Text;
                    dtoSms.DESCRICAO = txtMensagem.Text;
                    dtoSms.ID_CATEGORIA = Convert.ToInt32(cbxCategoria.EditValue);
                    dtoSms.ID_TIPO = Convert.ToInt32(cbxAssunto.EditValue);

                    // These are independent ifs, not an else-if chain, so every checked button is
                    // tested and the last matching assignment wins. If no button is checked,
                    // SUBCATEGORIA keeps whatever value dtoSms already had, for example the one
                    // set by rbStockEntrada_CheckedChanged.
                    if (rbStockEntrada.Checked) dtoSms.SUBCATEGORIA = "ENTRADA STOCK";
                    if (rbStockMini.Checked) dtoSms.SUBCATEGORIA = "STOCK MINIMO";
                    if (rbStockEsgotado.Checked) dtoSms.SUBCATEGORIA = "STOCK ESGOTADO";
                    if (rbAbertura.Checked) dtoSms.SUBCATEGORIA = "ABERTURA CAIXA";
                    if (rb_FechoCaixa.Checked) dtoSms.SUBCATEGORIA = "FECHO CAIXA";
                    if (rbLogin.Checked) dtoSms.SUBCATEGORIA = "LOGIN/LOGOUT";
                    if (rbFacturaPresteExpirar.Checked) dtoSms.SUBCATEGORIA = "FACTURA PRESTE EXPIRAR";
                    if (rbFacutaraExpirada.Checked) dtoSms.SUBCATEGORIA = "FACTURA EXPIRADA";
                    if (rbConfirmarTurno.Checked) dtoSms.SUBCATEGORIA = "CONFIRMACAOTURNO";
                    if (rbDiagnostico.Checked) dtoSms.SUBCATEGORIA = "DIAGNOSTICOCONCLUIDO";
                    // rbConfirmarTurno is tested a second time here. When it is checked, this
                    // assignment runs after the earlier one, so "CONFIRMACAO TURNO" replaces
                    // "CONFIRMACAOTURNO" as the saved value.
                    if (rbConfirmarTurno.Checked) dtoSms.SUBCATEGORIA = "CONFIRMACAO TURNO";
                    if (rbOrdemTercializado.Checked) dtoSms.SUBCATEGORIA = "SERVICO TERCIALIDO";
                    if (rb_Agendamento.Checked) dtoSms.SUBCATEGORIA = "AGENDAMENTO CONSULTA";
                    if (rbInternamento.Checked) dtoSms.SUBCATEGORIA = "INTERNAMENTO PACIENTE";
                    if (rbAnalise.Checked) dtoSms.SUBCATEGORIA = "RESULTADO ANALISE";
                    if (rbAprovacaoAluno.Checked) dtoSms.SUBCATEGORIA = "APROVACAO ALUNO";
                    if (rbAlunoDevedores.Checked) dtoSms.SUBCATEGORIA = "ALUNOS DEVEDORES";
                    if (rbMarcacao.Checked) dtoSms.SUBCATEGORIA = "MARCAO MESA";
                    if (rbReserva.Checked) dtoSms.SUBCATEGORIA = "MARCACAO DE RESERVA";
                    if (rbCheckIn.Checked) dtoSms.SUBCATEGORIA = "CHECK IN/OUT";
                    if (rbMudancaQuarto.Checked) dtoSms.SUBCATEGORIA = "MUDANCA DE QUARTO";
                    if (rbManutencaoQuarto.Checked) dtoSms.SUBCATEGORIA = "QUARTO EM MANUTENCAO";
                    if (rbLimpeza.Checked) dtoSms.SUBCATEGORIA = "LIMPEZA QUARTO";
                    if (rbContratoExpirado.Checked) dtoSms.SUBCATEGORIA = "CONTRATO PRESTE A EXPIRAR";
                    if (rbMultaAplicada.Checked) dtoSms.SUBCATEGORIA = "MULTAS APLICADAS";
                    if (rbClientes.Checked) dtoSms.SUBCATEGORIA = "CLENTES DEVEDORES";
                    if (rbLicencaExpirar.Checked) dtoSms.SUBCATEGORIA = "LICENCA EXPIRACAO";
                    if (rbAlterarSenha.Checked) dtoSms.SUBCATEGORIA = "ALTERACAO DE SENHA";
                    if (rbAgendamento.Checked) dtoSms.SUBCATEGORIA = "AGENDAMENTO SERVICO";
                    if (rbPrazoPagamento.Checked) dtoSms.SUBCATEGORIA = "PRAZO PAGAMENTO TAXA";


                    // The success message and the reload happen only when EditarSMS returns true.
                    // A false return leaves the form as it is, with no message.
                    if (bllsms.EditarSMS(dtoSms))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Mensagem Editada com sucesso");
                        reload();
                    }
                }
            }
            catch (Exception)
            {

                // A bare throw rethrows the same exception with its original stack trace, so the
                // try/catch adds no handling and errors reach the caller.
                throw;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when it becomes unchecked.
        /// The guard means only the checked transition loads the stock-entry placeholders and sets
        /// the sub-category.
        /// </summary>
        private void rbStockEntrada_CheckedChanged(object sender, EventArgs e)
        {
            if(rbStockEntrada.Checked)
            {
                // TextoEntrada fills the reference list shown to the user. adddadosEntrada appends
                // the matching bare tokens to dadosEntrada. Nothing here clears dadosEntrada
                // first, so checking this button twice leaves ten entries instead of five.
                TextoEntrada();
                adddadosEntrada();

                // Setting SUBCATEGORIA here lets the value be present in dtoSms even before Editar
                // re-derives it from the radio buttons.
                dtoSms.SUBCATEGORIA = "ENTRADA STOCK";
            }
        }

       

        /// <summary>
        /// Chooses which tab page of event options is visible from the pair (cbxAssunto value,
        /// cbxCategoria value). Values are compared as strings, so "10" and "1" never match each
        /// other. A pair not listed, such as "5" with category "1", matches no branch and leaves
        /// every page's visibility unchanged. This handler runs on changes to cbxAssunto, but it
        /// also reads cbxCategoria's current value.
        /// </summary>
        private void cbxAssunto_EditValueChanged(object sender, EventArgs e)
        {
            // Pair ("1","1") shows xtraTabPage1 and hides the other pages that this branch
            // touches. xtraHoteleiro is not set in this branch or in the next several, so it keeps
            // its current visibility.
            if (cbxAssunto.EditValue.ToString() == "1" && cbxCategoria.EditValue.ToString() == "1")
            {
                xtraTabPage1.PageVisible = true;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;
            }
            else if (cbxAssunto.EditValue.ToString() == "2" && cbxCategoria.EditValue.ToString() == "1")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = true;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;
            }
            else if (cbxAssunto.EditValue.ToString() == "2" && cbxCategoria.EditValue.ToString() == "2")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = true;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;
            }
            else if (cbxAssunto.EditValue.ToString() == "3" && cbxCategoria.EditValue.ToString() == "2")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = true;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;

                // Type "3" shows xtrabOrdemServico under both categories. These three layout items
                // are what tell the two cases apart: category "2" shows items 18 and 19 and hides
                // 21. The branch for category "1" below does the reverse.
                layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
            else if (cbxAssunto.EditValue.ToString() == "3" && cbxCategoria.EditValue.ToString() == "1")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = true;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;


                // Category "1" with type "3" hides items 18 and 19 and shows item 21, the mirror
                // image of the category "2" branch above.
                layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (cbxAssunto.EditValue.ToString() == "4" && cbxCategoria.EditValue.ToString() == "1")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = true;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;


                // Type "4" shows xtraHospitalar under both categories. With category "1", items 25
                // and 23 are hidden and 24 is shown. The category "2" branch below reverses this.
                layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

               
            }
            else if (cbxAssunto.EditValue.ToString() == "4" && cbxCategoria.EditValue.ToString() == "2")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = true;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;


                // With category "2", items 25 and 23 are shown and 24 is hidden. The branches for
                // ("5","2") and ("6","1") below set these same three items to the same values.
                layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
               
            }
            else if (cbxAssunto.EditValue.ToString() == "5" && cbxCategoria.EditValue.ToString() == "2")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = true;
                xtraRestauranteBar.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;

                // Pair ("5","2") shows xtraEscolar and reuses the layout-item setting of the
                // ("4","2") branch.
                layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (cbxAssunto.EditValue.ToString() == "6" && cbxCategoria.EditValue.ToString() == "1")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = true;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;

                // Pair ("6","1") shows xtraRestauranteBar and again sets items 25 and 23 visible
                // and 24 hidden.
                layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (cbxAssunto.EditValue.ToString() == "7" && cbxCategoria.EditValue.ToString() == "1")
            {
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                // From this branch on, xtraHoteleiro is also set explicitly. In this branch
                // ("7","1") it is the only page made visible.
                xtraHoteleiro.PageVisible = true;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;
            }
            else if (cbxAssunto.EditValue.ToString() == "8" && cbxCategoria.EditValue.ToString() == "2")
            {
                // Pair ("8","2") shows only xtraContrato and hides xtraHoteleiro along with the
                // rest.
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraHoteleiro.PageVisible = false;
                xtraContrato.PageVisible = true;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = false;
            }
            else if (cbxAssunto.EditValue.ToString() == "9" && cbxCategoria.EditValue.ToString() == "1")
            {
                // Pair ("9","1") shows only xtraGeral.
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraHoteleiro.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = true;
                xtraCondominio.PageVisible = false;
            }

            else if (cbxAssunto.EditValue.ToString() == "10" && cbxCategoria.EditValue.ToString() == "2")
            {
                // Pair ("10","2") shows only xtraCondominio.
                xtraTabPage1.PageVisible = false;
                xtrab.PageVisible = false;
                xtraTesourariaCliente.PageVisible = false;
                xtrabOrdemServico.PageVisible = false;
                xtraHospitalar.PageVisible = false;
                xtraEscolar.PageVisible = false;
                xtraRestauranteBar.PageVisible = false;
                xtraHoteleiro.PageVisible = false;
                xtraContrato.PageVisible = false;
                xtraGeral.PageVisible = false;
                xtraCondominio.PageVisible = true;
            }

        }

        /// <summary>
        /// Empty handler: typing in the message box triggers no re-highlighting.
        /// </summary>
        private void txtMensagem_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colors every occurrence of texto in m_rtb with cor, and makes it bold when Negrito is
        /// true. It restores the caret afterwards and resets the typing color to black and the font
        /// to regular. RichTextBox.Find returns -1 when the text is absent, so a token missing from
        /// the message changes nothing but the selection color.
        /// </summary>
        private void MudarCorTexto(RichTextBox m_rtb, string texto, Color cor, bool Negrito)
        {
            int s_start = 0;
            int index = 0;
            int sel_start_orig = m_rtb.SelectionStart;
            // This sets the color of the current selection or caret before any search. It also
            // leaves black as the color when nothing is found.
            m_rtb.SelectionColor = Color.Black;


            {
                // The loop ends either when Find reports no further match or when the search start
                // has moved past the end of the text. Checking the length also keeps Find from
                // being called with a start beyond the text.
                while (index != -1 && s_start < m_rtb.Text.Length)
                {
                    // Find with RichTextBoxFinds.None is case-insensitive and matches substrings,
                    // and it selects the match when it finds one. So searching "_Dia" in a message
                    // containing "_Dias" colors only the first four characters of that word.
                    index = m_rtb.Find(texto, s_start, RichTextBoxFinds.None);

                    if (index != -1)
                    {
                        // The formatting is applied to the selection that Find just made, so only
                        // the matched characters change color.
                        m_rtb.SelectionColor = cor;
                        
                        // Each bold match creates a new Font object from the box's base font name
                        // and size.
                        if (Negrito)
                            m_rtb.SelectionFont = new Font(m_rtb.Font.Name, m_rtb.Font.Size, FontStyle.Bold);

                        // Writing the same text back over the selection inserts it with the
                        // current SelectionColor and SelectionFont. The text stays the same while
                        // the formatting is fixed onto those characters.
                        m_rtb.SelectedText =texto;
                        // The next search starts just past this match. Example: in "Em _Data as
                        // _Hora", searching "_Data" finds index 3 and s_start becomes 3 + 5 = 8.
                        // The next Find from 8 returns -1, so the loop stops after one match.
                        s_start = index + texto.Length;
                    }
                }
            }
            // Puts the caret back where the user left it. The earlier Find calls had moved the
            // selection to each match.
            m_rtb.SelectionStart = sel_start_orig;
            // Resetting to black and regular makes text typed afterwards appear in plain
            // formatting, not in the last match's color.
            m_rtb.SelectionColor = Color.Black;
            m_rtb.SelectionFont = new Font(m_rtb.Font.Name, m_rtb.Font.Size, FontStyle.Regular);
        }

        private void EntradaArmazem()
        {
            try
            {
                for (int i = 0; i < dadosEntrada.Count; i++)
                {
                    MudarCorTexto(txtMensagem, dadosEntrada[i], Color.Red, false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Binds the stock-entry placeholder reference (token, dash, description) to listDados.
        /// Each token before " - " matches an entry that adddadosEntrada appends. Exceptions are
        /// swallowed, so on failure the list keeps its previous contents.
        /// </summary>
        private void TextoEntrada()
        {
            try
            {
                // ResetText resets the control's Text property. The visible items are replaced by
                // assigning DataSource below.
                listDados.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data Entrada");
                Lista.Add("_Hora - Hora");
                Lista.Add("_Qtd - Quantidade");
                Lista.Add("_Funcionário - Funcionário");
                Lista.Add("_Valor - Valor");

                // Assigning a new ArrayList as DataSource rebinds the list, replacing the items
                // from any earlier Texto* call on this control.
                listDados.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the stock-entry tokens to the shared dadosEntrada list, in the same order as
        /// TextoEntrada lists them. It appends and never clears.
        /// </summary>
        private void adddadosEntrada()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Qtd");
            dadosEntrada.Add("_Funcionário");
            dadosEntrada.Add("_Valor");
        }

        /// <summary>
        /// Appends the out-of-stock tokens. They are the same four as adddadosStockMinimo, so both
        /// events highlight identical placeholders.
        /// </summary>
        private void adddadosStockEsgotado()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Produto");
            dadosEntrada.Add("_Preco");
        }

        /// <summary>
        /// Appends the tokens for an invoice that is about to expire. They pair with the list that
        /// TextoSadddadosFacturaPreste binds to listBoxTesouraCliente.
        /// </summary>
        private void adddadosFacturaPresteExpirar()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Nome");
            dadosEntrada.Add("_Dias");
            dadosEntrada.Add("_Factura");            
            dadosEntrada.Add("_Total");
        }

        /// <summary>
        /// Binds the reference list for an invoice about to expire to listBoxTesouraCliente,
        /// replacing any list bound there before. Exceptions are swallowed.
        /// </summary>
        private void TextoSadddadosFacturaPreste()
        {
            try
            {
                listBoxTesouraCliente.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Nome - Nome do Cliente");
                Lista.Add("_Dias - Dias");              
                Lista.Add("_Factura - Número da Factura");
                Lista.Add("_Total - Total da Factura");
                listBoxTesouraCliente.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for an expired invoice. This list uses "_Dia" where the
        /// about-to-expire list uses "_Dias".
        /// </summary>
        private void adddadosFacturaExpirada()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Nome");            
            dadosEntrada.Add("_Dia");
            dadosEntrada.Add("_Factura");
            dadosEntrada.Add("_Total");
        }

        /// <summary>
        /// Binds the expired-invoice reference list to listBoxTesouraCliente. It shares that
        /// control with the about-to-expire list, so whichever method runs last decides what is
        /// shown.
        /// </summary>
        private void TextoSadddadosFacturaExpirada()
        {
            try
            {
                listBoxTesouraCliente.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Nome - Nome do Cliente");                
                Lista.Add("_Dia - Dia");
                Lista.Add("_Factura - Número da Factura");
                Lista.Add("_Total - Total da Factura");
                listBoxTesouraCliente.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the minimum-stock tokens, identical to the out-of-stock set.
        /// </summary>
        private void adddadosStockMinimo()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Produto");
            dadosEntrada.Add("_Preco");
        }

        /// <summary>
        /// Binds the out-of-stock reference list to listDados, the same control TextoEntrada and
        /// TextoSTockMinimo use.
        /// </summary>
        private void TextoSTockEsgotado()
        {
            try
            {
                listDados.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Hora - Hora");
                Lista.Add("_Produto - Descrição");
                Lista.Add("_Preco - Preço de Venda");

                listDados.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Binds the cash-opening reference list to lisviewCaixa. Its tokens match those appended
        /// by adddadosEntrada_E_Feixo.
        /// </summary>
        private void AberturaCaixa()
        {
            try
            {
                lisviewCaixa.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Hora - Hora");
                Lista.Add("_Valor - Valor");
                Lista.Add("_Funcionário - Funcionário");

                lisviewCaixa.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the four cash-opening tokens.
        /// </summary>
        private void adddadosEntrada_E_Feixo()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Valor");
            dadosEntrada.Add("_Funcionário");
        }

        /// <summary>
        /// Binds the cash-closing reference list to lisviewCaixa. It adds "_Saldo" and "_Quebra" to
        /// the cash-opening set. Its tokens match adddadosFecho.
        /// </summary>
        private void addDadosFechoCaixa()
        {
            try
            {
                lisviewCaixa.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Hora - Hora");
                Lista.Add("_Valor - Valor informado");
                Lista.Add("_Saldo - Saldo do Sistema");
                Lista.Add("_Quebra - Quebra de Sistema");
                Lista.Add("_Funcionário - Funcionário");

                lisviewCaixa.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the six cash-closing tokens. These are the same as adddadosConfirmacaoTurno.
        /// </summary>
        private void adddadosFecho()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Valor");
            dadosEntrada.Add("_Saldo");
            dadosEntrada.Add("_Quebra");
            dadosEntrada.Add("_Funcionário");
        }

        /// <summary>
        /// Appends the shift-confirmation tokens, identical to the cash-closing set.
        /// </summary>
        private void adddadosConfirmacaoTurno()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Valor");
            dadosEntrada.Add("_Saldo");
            dadosEntrada.Add("_Quebra");
            dadosEntrada.Add("_Funcionário");
        }

        /// <summary>
        /// Binds the shift-confirmation reference list to lisviewCaixa. Its contents are the same
        /// as the cash-closing list.
        /// </summary>
        private void TextoConfirmacaoTurno()
        {
            try
            {
                lisviewCaixa.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Hora - Hora");
                Lista.Add("_Valor - Valor informado");
                Lista.Add("_Saldo - Saldo do Sistema");
                Lista.Add("_Quebra - Quebra de Sistema");
                Lista.Add("_Funcionário - Funcionário");
                lisviewCaixa.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the three login/logout tokens.
        /// </summary>
        private void adddadosLogin()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");            
            dadosEntrada.Add("_Funcionário");
        }

        /// <summary>
        /// Binds the login/logout reference list to lisviewCaixa, replacing any cash list shown
        /// there.
        /// </summary>
        private void addDadosLogin()
        {
            try
            {
                lisviewCaixa.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Hora - Hora");               
                Lista.Add("_Funcionário - Funcionário");

                lisviewCaixa.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Binds the minimum-stock reference list to listDados. Its items are identical to the
        /// out-of-stock list.
        /// </summary>
        private void TextoSTockMinimo()
        {
            try
            {
                listDados.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Hora - Hora");
                Lista.Add("_Produto - Descrição");
                Lista.Add("_Preco - Preço de Venda");
                listDados.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for a completed service-order diagnosis.
        /// </summary>
        private void adddaTextoSOrdemServicoDianostico()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Diagnostico");
            dadosEntrada.Add("_Ordem");
            dadosEntrada.Add("_Ref");
        }

        /// <summary>
        /// Binds the diagnosis reference list to listBoxOrdem.
        /// </summary>
        private void TextoSOrdemServicoDianostico()
        {
            try
            {
                listBoxOrdem.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Diagnostico - Diagnóstico");
                Lista.Add("_Ordem - Número da Ordem de Serviço");
                Lista.Add("_Ref - Referência");
                listBoxOrdem.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for a completed service order. It has "_Total" in place of the
        /// diagnosis set's "_Diagnostico".
        /// </summary>
        private void adddaTextoOrdemConcluida()
        {
            dadosEntrada.Add("_Data");            
            dadosEntrada.Add("_Ordem");
            dadosEntrada.Add("_Ref");
            dadosEntrada.Add("_Total");
        }

        /// <summary>
        /// Binds the completed-order reference list to listBoxOrdem.
        /// </summary>
        private void TextoSOrdemConcluida()
        {
            try
            {
                listBoxOrdem.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");               
                Lista.Add("_Ordem - Número da Ordem de Serviço");
                Lista.Add("_Ref - Referência");
                Lista.Add("_Total - Valor a Pagar");

                listBoxOrdem.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for a service order handed to an outside provider.
        /// </summary>
        private void adddaTercializado()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Ordem");
            dadosEntrada.Add("_Ref");
            dadosEntrada.Add("_Tercializador");
        }

        /// <summary>
        /// Binds the outside-provider reference list to listBoxOrdem. The three order lists share
        /// this control, so the last one bound is the one visible.
        /// </summary>
        private void TextoSOrdemTercializado()
        {
            try
            {
                listBoxOrdem.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Ordem - Número da Ordem de Serviço");
                Lista.Add("_Ref - Referência");
                Lista.Add("_Tercialzador - Nome do Tercializador");

                listBoxOrdem.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for booking a consultation.
        /// </summary>
        private void addAgendamentoConsulta()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Consulta");
            dadosEntrada.Add("_Medico");
        }

        /// <summary>
        /// Binds the consultation-booking reference list to lHospitalar.
        /// </summary>
        private void TextoAgendamentoConsulta()
        {
            try
            {
                lHospitalar.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Consulta - Tipo de Consulta");
                Lista.Add("_Medico - Médico");

                lHospitalar.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for a lab-result notice.
        /// </summary>
        private void addResultadoAnalise()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Hora");
            dadosEntrada.Add("_Nome");
        }

        /// <summary>
        /// Binds the lab-result reference list to lHospitalar.
        /// </summary>
        private void TextoResultadoAnlise()
        {
            try
            {
                lHospitalar.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Hora - Hora");
                Lista.Add("_Nome - Nome do Paciente");               

                lHospitalar.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for a patient admission.
        /// </summary>
        private void addAInternamentoPaciente()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Paciente");
            dadosEntrada.Add("_Sala");
            dadosEntrada.Add("_Cama");
        }

        /// <summary>
        /// Binds the patient-admission reference list to lHospitalar. It shares the control with
        /// the two hospital lists above.
        /// </summary>
        private void TextoInternamentoPaciente()
        {
            try
            {
                lHospitalar.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Paciente - Nome do Paciente");
                Lista.Add("_Sala - Sala");
                Lista.Add("_Cama - Cama");

                lHospitalar.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for a student-approval notice.
        /// </summary>
        private void addAprovaoAluno()
        {
            dadosEntrada.Add("_Data");            
            dadosEntrada.Add("_Classe");
            dadosEntrada.Add("_Curso");
            dadosEntrada.Add("_Horario");
        }

        /// <summary>
        /// Binds the student-approval reference list to listBoxEscolar.
        /// </summary>
        private void TextoAprovaoAluno()
        {
            try
            {
                listBoxEscolar.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Classe - Classe");
                Lista.Add("_Curso - Curso Ou nível acadêmico");
                Lista.Add("_Hora - Horário");

                listBoxEscolar.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for students with outstanding debt.
        /// </summary>
        private void addAlunoDevedores()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Mes");
            dadosEntrada.Add("_Ano");
            dadosEntrada.Add("_Tota");
            dadosEntrada.Add("_Nome");
        }

        /// <summary>
        /// Binds the student-debt reference list to listBoxEscolar, replacing the approval list if
        /// it was shown.
        /// </summary>
        private void TextoAlunoDevedores()
        {
            try
            {
                listBoxEscolar.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Mes - Mês ou Meses em divida");
                Lista.Add("_Ano - Ano Lectivo");
                Lista.Add("_Total - Total volar da dívida");
                Lista.Add("_Nome - Nome do Aluno ou do Formando");

                listBoxEscolar.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for a table booking.
        /// </summary>
        private void addAMarcaoMesa()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Mesa");
            dadosEntrada.Add("_Entrada");
            dadosEntrada.Add("_Saida");
        }

        /// <summary>
        /// Binds the table-booking reference list to listBoxRestaurante.
        /// </summary>
        private void TextoMarcacaoMesa()
        {
            try
            {
                listBoxRestaurante.ResetText();
                System.Collections.ArrayList Lista = new System.Collections.ArrayList();

                Lista.Add("_Data - Data");
                Lista.Add("_Mesa - Descrição da Mesa");
                Lista.Add("_Entrada - Hora de Entrada");
                Lista.Add("_Saida - Hora de Saida");

                listBoxRestaurante.DataSource = Lista;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends the tokens for a room reservation to dadosEntrada. Like the other helpers, it
        /// appends without clearing, so the tokens added earlier are kept.
        /// </summary>
        private void addReservaQuarto()
        {
            dadosEntrada.Add("_Data");
            dadosEntrada.Add("_Quarto");
            dadosEntrada.Add("_Checkin");
            dadosEntrada.Add("_Checkout");
        }
    }
}
