/*
 * Saves the settings of a system configuration form. Almost every checkbox, spin edit and text
 * handler fills the shared config_DTO with a key in Tipo, Sim or Nao (or a text) in Descricao and
 * sometimes a number in Valor, then passes it to config_BLL.AddConfig. config_DTO is one object
 * reused by all handlers, so any field a handler does not set keeps whatever an earlier handler
 * left there. Holidays are added and removed through a grid, and the grid's focused row supplies
 * config_DTO.Codigo for deletion. The four company-size boxes act as one choice, redrawn from
 * config_BLL.TipoEmpresa. The SMS sender account is checked, stored with an encrypted password,
 * and its list of active senders is loaded asynchronously.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Office.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Accessibility;
using Brariro.Licenciamento;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms.DataVisualization.Charting;



namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {

        private void cheRHDiaespecifico_CheckedChanged(object sender, EventArgs e)
        {
            // Checkbox handlers of this kind write the same key in both states, so the stored row
            // follows the box: Sim when checked, Nao when cleared.
            config_DTO.Tipo = "RHDIAESPECIFICO";
          if (cheRHDiaespecifico.Checked) {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            } else {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO); }
        }

        private void numRHdia_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RHDIA";
            // The day is stored as its ToString text in Descricao, not in Valor, so readers of
            // RHDIA get a string.
            config_DTO.Descricao = numRHdia.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void numtempoatraso_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RHTEMPOATRASO";
            // This follows the RHDIA pattern: the delay amount goes into Descricao as text.
            config_DTO.Descricao = numtempoatraso.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cheRHsegurancaSocial_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RHSEGURANCASOCIAL";
            if (cheRHsegurancaSocial.Checked) {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            } else {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO); }
        }

        private void cheRHcadidatura_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RHCADIDATURA";
            if (cheRHcadidatura.Checked) {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            } else {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO); }
        }

        private void txtRHsalario_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RHSALARIO";
            // The salary is stored exactly as typed, with no numeric check, because
            // Text.ToString() returns the same string.
            config_DTO.Descricao = txtRHsalario.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void btnRH_Click(object sender, EventArgs e)
        {

            // A holiday row takes its description, day and month name from the inputs.
            // Convert.ToInt32 on the spin's EditValue gives 0 for null and rounds a fractional
            // decimal to the nearest integer, halves to even, so 12.5 becomes 12.
            config_DTO.Descricao = txtRHdescricao.Text.ToString();
            config_DTO.Dia = Convert.ToInt32(numdia.EditValue);
            config_DTO.Mes = cbxMEs.Text;
            if (config_BLL.AddConfigFeriado(config_DTO))
            {
                // Only a successful insert clears the month and description and reloads the grid;
                // the day spin keeps its value. A failed insert leaves the inputs in place for
                // correction.
                cbxMEs.Text = txtRHdescricao.Text = string.Empty;
                this.dgvFeriado.DataSource = config_BLL.ListFeriado();
            }
        }

        private void btnRHremover_Click(object sender, EventArgs e)
        {
            // An empty Codigo means no holiday row has been focused or its ID could not be read,
            // so nothing is deleted.
            if (config_DTO.Codigo != "") 
            {
                if (config_BLL.DeleteConfigFeriado(config_DTO)) 
                {
                    // The grid is rebound to the stored list only after a successful delete, so it
                    // matches the store.
                    this.dgvFeriado.DataSource = config_BLL.ListFeriado();
                }
            }
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Focusing a holiday row puts its ID_CONFIGMES into the shared config_DTO.Codigo,
                // which is the value btnRHremover_Click deletes by.
                config_DTO.Codigo = gridView2.GetFocusedRowCellValue("ID_CONFIGMES").ToString();
            }
            catch {
                // When the focused row yields no value, ToString on the null result throws, and
                // this reset makes removal skip.
                config_DTO.Codigo = ""; 
            }

        }

        /// <summary>
        /// Shows the stored company size (1 to 4) by checking exactly one of the four boxes and
        /// clearing the other three. Any other value leaves the boxes unchanged, and exceptions are
        /// swallowed without a message.
        /// </summary>
        private void tipodeEmpresa() 
        {
            try
            {
                // TipoEmpresa is called again for each comparison, so a stored 4 costs four calls
                // before the match.
                if (config_BLL.TipoEmpresa() == 1)
                {
                    // Clearing the other boxes raises their CheckedChanged handlers. Those
                    // handlers act only when Checked is true, so these assignments never write a
                    // size back to the store.
                    ckbxGrande.Checked = true;
                    ckbxMedia.Checked = false;
                    ckbxPqna.Checked = false;
                    ckbxMicro.Checked = false;
                }
                else if (config_BLL.TipoEmpresa() == 2)
                {
                    ckbxGrande.Checked = false;
                    ckbxMedia.Checked = true;
                    ckbxPqna.Checked = false;
                    ckbxMicro.Checked = false;
                }
                else if (config_BLL.TipoEmpresa() == 3)
                {
                    ckbxGrande.Checked = false;
                    ckbxMedia.Checked = false;
                    ckbxPqna.Checked = true;
                    ckbxMicro.Checked = false;
                }
                else if (config_BLL.TipoEmpresa() == 4)
                {
                    ckbxGrande.Checked = false;
                    ckbxMedia.Checked = false;
                    ckbxPqna.Checked = false;
                    ckbxMicro.Checked = true;
                }
             }
            catch 
            {
            }
           

        }
        /// <summary>
        /// Only the transition to checked writes anything. Code 1 is stored, then tipodeEmpresa
        /// clears the other boxes, giving radio-button behaviour. Clearing this box by hand stores
        /// nothing.
        /// </summary>
        private void ckbxGrande_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbxGrande.Checked == true)
            {
                if (config_BLL.AtualizaTipoEmpresa(1)) {

                    tipodeEmpresa();
                }else {
                    // If the update fails the box is unchecked again. That re-enters this handler,
                    // which returns at once because Checked is now false.
                    ckbxGrande.Checked = false;
                }
            }
        }

        private void ckbxMedia_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbxMedia.Checked == true)
            {
                // Code 2 is stored. On failure, tipodeEmpresa first restores the boxes from the
                // stored size, and then this box is cleared.
                if (config_BLL.AtualizaTipoEmpresa(2)) {

                    tipodeEmpresa();
                }else {
                    tipodeEmpresa();
                    ckbxMedia.Checked = false;
                }
            }
        }

        private void ckbxPqna_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbxPqna.Checked == true)
            {
                // Code 3 follows the same flow as the medium-size box.
                if (config_BLL.AtualizaTipoEmpresa(3)) {

                    tipodeEmpresa();
                }else {
                    tipodeEmpresa();
                    ckbxPqna.Checked = false;
                }
            }
            }

        private void ckbxMicro_CheckedChanged(object sender, EventArgs e)
        {
            
            if (ckbxMicro.Checked == true)

            {
                // Code 4 follows the same flow as the large-size box, with no refresh before
                // clearing on failure.
                if (config_BLL.AtualizaTipoEmpresa(4)) {
                    tipodeEmpresa();
                }else {
                    ckbxMicro.Checked = false;
                }
            }
        }

        private void ckbxEntradaServico_CheckedChanged(object sender, EventArgs e)
        {
          // Both states are stored under COBRARENTRADASERVICO.
          config_DTO.Tipo = "COBRARENTRADASERVICO";
            if (ckbxEntradaServico.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }

            // servico is incremented on every change of this box, in either direction, after the
            // setting is written.
            servico++;
        }

        private void chEntradaCompraDimamica_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "ARMAZEMENTRADACOMPRADINAMICA";
            if (chEntradaCompraDimamica.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkDescontoEncarregado_CheckedChanged(object sender, EventArgs e)
        {
            // The rate must be entered first. With empty spin text nothing is stored, a message
            // asks for the rate and focus moves to the spin, but the box keeps its new state.
            if (SpinTaxaDescontoEncarregado.Text != "")
            {
                config_DTO.Tipo = "ESCOLARDESCONTOENCARREGADO";



                if (chkDescontoEncarregado.Checked)
                {

                    config_DTO.Descricao = "Sim";
                    // Both states store the rate in Valor, so turning the discount off keeps the
                    // last rate next to Nao. Convert.ToDecimal parses the text with the current
                    // culture.
                    config_DTO.Valor = Convert.ToDecimal(SpinTaxaDescontoEncarregado.Text);
                    config_BLL.AddConfig(config_DTO);

                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_DTO.Valor = Convert.ToDecimal(SpinTaxaDescontoEncarregado.Text);
                    config_BLL.AddConfig(config_DTO);
                }
            }
            else {
                DevExpress.XtraEditors.XtraMessageBox.Show("Define Primeira a Taxa");
                SpinTaxaDescontoEncarregado.Focus();
                    }

        }

        private void chkEspecial_CheckedChanged(object sender, EventArgs e)
        {
            if (spinEspecial.Text != "")
            {
                // This follows the same rule as the guardian discount: the rate is required and is
                // stored with both Sim and Nao. The key contains a space and must be matched
                // exactly.
                config_DTO.Tipo = "BOLSEIRO ESPECIAL";

                if (chkEspecial.Checked)
                {

                    config_DTO.Descricao = "Sim";
                    config_DTO.Valor = Convert.ToDecimal(spinEspecial.Text);
                    config_BLL.AddConfig(config_DTO);

                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_DTO.Valor = Convert.ToDecimal(spinEspecial.Text);
                    config_BLL.AddConfig(config_DTO);
                }
            }
            else {
                DevExpress.XtraEditors.XtraMessageBox.Show("Define Primeira a Taxa");
                spinEspecial.Focus();
                    }
        }

        private void SpinTaxaDescontoEncarregado_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void spinEspecial_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the rate rewrites this key with Descricao Sim, whatever the state of
            // chkEspecial, so editing the rate records the option as on.
            config_DTO.Tipo = "BOLSEIRO ESPECIAL";
            config_DTO.Descricao = "Sim";
            config_DTO.Valor = Convert.ToDecimal(spinEspecial.Text);
            config_BLL.AddConfig(config_DTO);



        }

        private void spinIPU_EditValueChanged(object sender, EventArgs e)
        {
            // The value is kept twice: as raw text in Descricao and as a number in Valor.
            // decimal.Parse throws on empty or non-numeric text.
            config_DTO.Tipo = "CONTRATOIPU";
            config_DTO.Descricao = spinIPU.Text;
            config_DTO.Valor = decimal.Parse(spinIPU.Text);
            config_BLL.AddConfig(config_DTO);
        }

        private void chkMultasContrato_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the amount from spinValorContrato goes to Valor with Sim. When
            // cleared, Valor is not assigned here and carries whatever the shared DTO last held.
            config_DTO.Tipo = "CONTRATODIASMULTAS";

            if (chkMultasContrato.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_DTO.Valor = Convert.ToDecimal( spinValorContrato.EditValue);
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void spinValorContrato_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the amount re-saves the same key with the checkbox's current state, so the
            // stored Sim or Nao always follows the box. Unlike the checkbox handler, it also
            // stores the amount with Nao.
            config_DTO.Tipo = "CONTRATODIASMULTAS";

            if (chkMultasContrato.Checked)
            {
                config_DTO.Descricao = "Sim";
                // Convert.ToDecimal on a null EditValue gives 0, so a cleared spin stores 0.
                config_DTO.Valor = Convert.ToDecimal(spinValorContrato.EditValue);
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_DTO.Valor = Convert.ToDecimal(spinValorContrato.EditValue);
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkIpuValorInformativo_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "CONTRATOVALORINFORMATIVO";

            if (chkIpuValorInformativo.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckdcontacorrentecartao_CheckedChanged(object sender, EventArgs e)
        {
            // Sim or Nao is chosen first and then one AddConfig call writes either state.
            config_DTO.Tipo = "TESOURARIACARTOACONTACORRENTE";

            if (ckdcontacorrentecartao.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";

            config_BLL.AddConfig(config_DTO);
        }

        private void numValidadeCartao_EditValueChanged(object sender, EventArgs e)
        {
                // The card validity goes in Valor, and Descricao is not assigned in this handler.
                config_DTO.Tipo = "TESOURARIAVALIDADECARTAO";
                config_DTO.Valor = numValidadeCartao.Value;
                config_BLL.AddConfig(config_DTO);

        }

        private void chkAplicarMulta_CheckedChanged(object sender, EventArgs e)
        {
            // A day count is required. Without it, a message asks for the days and focus moves to
            // the spin, and nothing is stored.
            if (spinMultaDias.Text != "")
            {
                config_DTO.Tipo = "APLICAR MULTA APOS";
                if (chkAplicarMulta.Checked)
                {
                    config_DTO.Descricao = "Sim";
                    // The number of days goes in Valor for both Sim and Nao, so the count survives
                    // switching the rule off.
                    config_DTO.Valor = Convert.ToDecimal(spinMultaDias.Text);

                    config_BLL.AddConfig(config_DTO);
                    ActualizarDiasMulta();

                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_DTO.Valor = Convert.ToDecimal(spinMultaDias.Text);
                    config_BLL.AddConfig(config_DTO);
                    ActualizarDiasMulta();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Define os Dias");
                spinMultaDias.Focus();

            }
        }

        private void spinMultaDias_EditValueChanged(object sender, EventArgs e)
        {
            // Like spinEspecial, editing the days always records this rule as Sim, whatever the
            // checkbox shows.
            config_DTO.Tipo = "APLICAR MULTA APOS";
            config_DTO.Descricao = "Sim";
            config_DTO.Valor = Convert.ToDecimal(spinMultaDias.Text);
            config_BLL.AddConfig(config_DTO);

            ActualizarDiasMulta();
        }

        private void ActualizarDiasMulta()
        {
        }

        /// <summary>
        /// Builds a year-month-day string from suporte.ANO(), the given month and the APLICAR MULTA
        /// APOS value, without zero padding. For example, month 3 and a stored 5 give the year
        /// followed by -3-5.
        /// </summary>
        public string DeterminarDiaMulta(int mes)
        {
            string ano = suporte.ANO();
            // If Valor returns a decimal, Convert.ToInt32 rounds it to the nearest integer with
            // halves to even, so 4.5 gives 4 and 5.5 gives 6.
            int dia = Convert.ToInt32(config_BLL.Valor("APLICAR MULTA APOS"));
            return ano + "-" + mes + "-" + dia;
        }

        private void checklugarentrega_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "LUGARENTREGA";

            if (checklugarentrega.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";

            config_BLL.AddConfig(config_DTO);

        }

        private void groupBox26_Enter(object sender, EventArgs e)
        {

        }

        private void frmconfigoraSistema_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing _instancia when the form closes stops the closed form from being handed out
            // again through that reference.
            _instancia = null;
        }

        private void spinIdadeMinimaAlunos_EditValueChanged(object sender, EventArgs e)
        {
            // The minimum age goes in Valor, and Descricao is always written as Sim.
            config_DTO.Tipo = "IDADE MINIMA ALUNOS";
            config_DTO.Descricao = "Sim";
            config_DTO.Valor = Convert.ToDecimal(spinIdadeMinimaAlunos.Text);
            config_BLL.AddConfig(config_DTO);
        }

        private void chkGerarTicket_CheckedChanged(object sender, EventArgs e)
        {
            // This box turns label generation on or off under GERARETIQUETA.
            config_DTO.Tipo = "GERARETIQUETA";

            if (chkGerarTicket.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckbxEntradaServico_Click(object sender, EventArgs e)
        {

        }

        private void ckboxEstockEntrada_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three stock SMS alerts is stored under its own key, as Sim or Nao.
            config_DTO.Tipo = "SMSENTRADASTOCK";
            if (ckboxEstockEntrada.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckbxEstockMinino_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "SMSESTOCKMINIMO";
            if (ckbxEstockMinino.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckbxEstockEsgotado_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "SMSESTOCKESGOTADO";
            if (ckbxEstockEsgotado.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The button delegates to Gravar_Sender, which does the checks and the save.
            Gravar_Sender();
        }

        private void Gravar_Sender()
        {
            // Any exception from validation, encryption or the save is swallowed without a
            // message, leaving the form unchanged.
            try
            {
                // Checks run in order and stop at the first failure: empty phone, then empty
                // password, then phone format via blldados.validarTelefone. The SOLLAZO sender
                // record is written only after all three pass.
                if (txt_Telefone.Text == "")
                    DevExpress.XtraEditors.XtraMessageBox.Show("Telefone campo obrigatório");
                else if (txt_Senha.Text == "")
                    DevExpress.XtraEditors.XtraMessageBox.Show("Senha campo obrigatório");
                else if (blldados.validarTelefone(txt_Telefone.Text) == false)
                    DevExpress.XtraEditors.XtraMessageBox.Show("Número Telefone Inválido");
                else
                {
                    config_DTO.Tipo = "SOLLAZO";
                    config_DTO.TELEFONE = txt_Telefone.Text;
                    // The password is encrypted with criptografia.Criptografar before it goes into
                    // the DTO, so Add_Sender never receives the plain text.
                    config_DTO.SENHA = criptografia.Criptografar(txt_Senha.Text);
                    // The sender identifier is the combo's displayed text, which CarregarSender
                    // fills from nome_sender.
                    config_DTO.IDENTIFICADOR = cbx_Senders.Text;
                    if (config_BLL.Add_Sender(config_DTO) == true)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Configuração feita");
                        // SMS data is reloaded only after a successful save. When Add_Sender
                        // returns false, no message is shown.
                        CarregarDadosSMS();
                    }
                }

            }
            catch
            {
            }
        }

        private void cbxMotivoIsencao_EditValueChanged(object sender, EventArgs e)
        {


            // The description lookup runs on every change. Convert.ToInt32 on a null EditValue
            // gives 0, so the lookup still runs when nothing is selected.
            txtDescicaoMotivoIsencao.Text = bll_produto.GetdescricaoMotiovoIsencao(Convert.ToInt32(cbxMotivoIsencao.EditValue));
            config_DTO.Tipo = "ESCOLARMOTIVOISENCAOMENSALIDADE";
            // The --Selecionar-- placeholder is never stored.
            if (cbxMotivoIsencao.Text != "--Selecionar--")
            {
                // When vfMotivo is false, the first real selection only raises the flag and is not
                // saved. Later selections are saved only if updateMotivoISencaoProduuto returns
                // true, and otherwise the stored reason is left as it was.
                if (!vfMotivo)
                {
                    vfMotivo = true;
                }
                else if (updateMotivoISencaoProduuto() == true)
                {//enviar tambem para produto o idmotivo encentado para isentar
                    if (cbxMotivoIsencao.Text != "--Selecionar--")
                    {
                        // The reason text goes in Descricao and its id, from EditValue, in Valor.
                        config_DTO.Descricao = cbxMotivoIsencao.Text;
                        config_DTO.Valor = Convert.ToDecimal(cbxMotivoIsencao.EditValue);
                        config_BLL.AddConfig(config_DTO);
                    }
                    else
                    {
                        config_DTO.Descricao = cbxMotivoIsencao.Text;
                        config_DTO.Valor = Convert.ToDecimal(cbxMotivoIsencao.EditValue);
                        config_BLL.AddConfig(config_DTO);
                    }
                }
            }

        }

        /// <summary>
        /// Because the method is async void, callers cannot await it and exceptions never reach
        /// them. The try/catch here also catches faults from both awaited calls.
        /// </summary>
        private  async void CarregarSender()
        {
            
            try
            {
                MODEL.Sollazo.DTO_Acesso dto = new MODEL.Sollazo.DTO_Acesso();

                // The login uses the typed phone and the plain-text password, while Gravar_Sender
                // stores that password encrypted.
                dto.telefone = txt_Telefone.Text;
                dto.password = txt_Senha.Text;

               // The DTO returned by LoginJK, not the one built above, is what is passed on to
               // list the active senders.
               MODEL.Sollazo.DTO_Acesso dtoR  =await bllDordalio.LoginJK(dto);

              DataTable dt=  await bllDordalio.Listar_Sender_Activos(dtoR);

                // Awaits resume on the UI thread through the WinForms synchronization context, so
                // the lookup can be bound here directly. Both the display and value members use
                // nome_sender, and the first sender is preselected.
                cbx_Senders.Properties.DataSource = dt;
                cbx_Senders.Properties.DisplayMember = "nome_sender";
                cbx_Senders.Properties.ValueMember = "nome_sender";
                cbx_Senders.ItemIndex = 0;
            }
            catch 
            {
            }
        }

        private void chkAgendamentoServico_CheckedChanged(object sender, EventArgs e)
        {

            // When the day field is empty, nothing is stored and no message is shown.
            if (txtDiaAgendamento.Text != "")
            {
                config_DTO.Tipo = "AGENDAMENTOSERVICOPRESTADORA";
                if (chkAgendamentoServico.Checked)
                {
                    config_DTO.Descricao = "Sim";
                    decimal dias;
                    // If LerDias rejects the text, the handler returns before AddConfig. Descricao
                    // is already set to Sim in the shared DTO, but nothing is written.
                    if (!LerDias(txtDiaAgendamento.Text, out dias)) return;
                    config_DTO.Valor = dias;
                    config_BLL.AddConfig(config_DTO);
                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                }
            }
        }

        private void chkPrazoPagamentoTaxa_CheckedChanged(object sender, EventArgs e)
        {
            if (txtPrazoPagamento.Text != "")
            {
                config_DTO.Tipo = "PRAZOPAGAMENTOTAXA";
                if (chkPrazoPagamentoTaxa.Checked)
                {
                    config_DTO.Descricao = "Sim";
                    decimal dias;
                    // This uses the same day parsing rule as the service scheduling option; a
                    // rejected value stores nothing.
                    if (!LerDias(txtPrazoPagamento.Text, out dias)) return;
                    config_DTO.Valor = dias;
                    config_BLL.AddConfig(config_DTO);
                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                }
            }
        }

        private void ckboxlogin_CheckedChanged(object sender, EventArgs e)
        {
            // The state is written as Sim or Nao with a single AddConfig call after the choice.
            if (ckboxlogin.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";

            config_BLL.AddConfig(config_DTO);
        }

        private void chckAlteracaoSenha_CheckedChanged(object sender, EventArgs e)
        {
            
                // License change is stored as a plain Sim or Nao flag with no extra value.
                config_DTO.Tipo = "ALTERACAOLICENCA";
                if (chckAlteracaoSenha.Checked)
                {
                    config_DTO.Descricao = "Sim";
                    config_BLL.AddConfig(config_DTO);
                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                }
            
        }

        private void chckExpiracaoLicenca_CheckedChanged(object sender, EventArgs e)
        {
                // When the day field is empty, the save is skipped silently and the box keeps its
                // state.
                if (txtDiasLicenca.Text != "")
                {
                    config_DTO.Tipo = "EXPIRACAOLICENCA";
                    if (chckExpiracaoLicenca.Checked)
                    {
                        config_DTO.Descricao = "Sim";
                        // Valor receives the day count only with Sim. Nao is written without
                        // touching Valor.
                        config_DTO.Valor = Convert.ToDecimal(txtDiasLicenca.Text);
                        config_BLL.AddConfig(config_DTO);
                    }
                    else
                    {
                        config_DTO.Descricao = "Nao";
                        config_BLL.AddConfig(config_DTO);
                    }
                }
       
        }

        private void ckboxAbertura_CheckedChanged_1(object sender, EventArgs e)
        {
            // The key is the checkbox's caption text, so changing that caption changes the key
            // this setting is stored under.
            config_DTO.Tipo = ckboxAbertura.Text;
            if (ckboxAbertura.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckbxFecho_CheckedChanged_1(object sender, EventArgs e)
        {
            // The key comes from the caption here too, so the caption must stay unique and stable.
            config_DTO.Tipo = ckbxFecho.Text;
            if (ckbxFecho.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chConfirmarTurno_CheckedChanged(object sender, EventArgs e)
        {

            config_DTO.Tipo = "CONFIRMACAOTURNO";
            if (chConfirmarTurno.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            { 
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }


        }

        private void chboxFacturaPresteExpirar_CheckedChanged(object sender, EventArgs e)
        {
            // Without a day count the box is forced back off, which raises this handler again. So
            // the alert can never be stored as Sim with no days.
            if (txtDias.Text != "")
            {
                config_DTO.Tipo = "FACTURAPRESTEEXPIRAR";
                if (chboxFacturaPresteExpirar.Checked)
                {
                    config_DTO.Descricao = "Sim";
                    // The day count is parsed with Convert.ToDecimal under the current culture and
                    // stored only with Sim.
                    config_DTO.Valor = Convert.ToDecimal(txtDias.Text);
                    config_BLL.AddConfig(config_DTO);
                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                }
            }
            else 
            {
                chboxFacturaPresteExpirar.Checked = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("Insire o número de dias");
            }
        }

        private void chkFacturaExpirada_CheckedChanged(object sender, EventArgs e)
        {

            config_DTO.Tipo = "FACTURAEXPIRADA";
            if (chkFacturaExpirada.Checked)
            {
                config_DTO.Descricao = "Sim";
                // This shares txtDias with the about-to-expire alert. Convert.ToDecimal throws a
                // FormatException on empty text, and the exception propagates out of this handler.
                config_DTO.Valor = Convert.ToDecimal(txtDias.Text);
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }


        }

        private void chkInternamento_CheckedChanged(object sender, EventArgs e)
        {
            
            // The inpatient alert is stored as a plain Sim or Nao flag.
            config_DTO.Tipo = "INTERNAMENTOPACIENTE";
            if (chkInternamento.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkAgendamento_CheckedChanged(object sender, EventArgs e)
        {
            
            // Consultation scheduling uses the same two-state pattern, with no value.
            config_DTO.Tipo = "AGENDAMENTOCONSULTA";
            if (chkAgendamento.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkResultadoAnalise_CheckedChanged(object sender, EventArgs e)
        {
           

            // The analysis-result alert is stored as a plain Sim or Nao flag.
            config_DTO.Tipo = "RESULTADOANALISE";
            if (chkResultadoAnalise.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                
                config_BLL.AddConfig(config_DTO);
            }

        }

        private void chkMarcaoMesa_CheckedChanged(object sender, EventArgs e)
        {


            // Table booking and table occupancy are stored under separate keys, each as Sim or
            // Nao.
            config_DTO.Tipo = "MARCAOMESA";
            if (chkMarcaoMesa.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkOcupacaoMesa_CheckedChanged(object sender, EventArgs e)
        {

            config_DTO.Tipo = "OCUPACAOMESAS";
            if (chkOcupacaoMesa.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chckDiagnostico_CheckedChanged(object sender, EventArgs e)
        {
            // The diagnosis-completed and service-order-completed alerts are independent keys,
            // each written on every change.
            config_DTO.Tipo = "ORDEMDIAGNOSTICOCONCLUIDA";
            if (chckDiagnostico.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chckOrdemConcluida_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "ORDEMSERVICOCONCLUIDA";
            if (chckOrdemConcluida.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chboxServicoTercializado_CheckedChanged(object sender, EventArgs e)
        {
            // The outsourced-service alert follows the same Sim or Nao pattern.
            config_DTO.Tipo = "ORDEMSERVICOTERCIALIZADO";
            if (chboxServicoTercializado.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkAprovacaoAluno_CheckedChanged(object sender, EventArgs e)
        {
           

            // Student approval and debtor-student alerts are stored as plain flags.
            config_DTO.Tipo = "APROVACAOALUNO";
            if (chkAprovacaoAluno.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkAlunosDevedores_CheckedChanged(object sender, EventArgs e)
        {
            

            config_DTO.Tipo = "ALUNOSDEVEDORES";
            if (chkAlunosDevedores.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chckContratoExpirado_CheckedChanged(object sender, EventArgs e)
        {
            // There is no empty-text check here, so LerDias alone decides. A rejected value stores
            // nothing, while clearing the box always stores Nao.
            config_DTO.Tipo = "CONTRATOPRESTEEXPIRAR";
            if (chckContratoExpirado.Checked)
            {
                config_DTO.Descricao = "Sim";
                decimal dias;
                if (!LerDias(txtContraPrazo.Text, out dias)) return;
                config_DTO.Valor = dias;
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chckMultasAplicadas_CheckedChanged(object sender, EventArgs e)
        {
            // The applied-fines alert is written as Sim or Nao on every change.
            config_DTO.Tipo = "MULTASAPLICADAS";
            if (chckMultasAplicadas.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chckClientesDevedores_CheckedChanged(object sender, EventArgs e)
        {
            // The debtor-client alert uses the same two-state pattern.
            config_DTO.Tipo = "CLIENTESDEVEDORES";
            if (chckClientesDevedores.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkMarcacaoReserva_CheckedChanged(object sender, EventArgs e)
        {
            // Reservation booking is stored as a plain flag.
            config_DTO.Tipo = "MARCACAORESERVA";
            if (chkMarcacaoReserva.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chCheckIN_CheckedChanged(object sender, EventArgs e)
        {
            // The key contains a slash and must be matched exactly wherever this setting is looked
            // up.
            config_DTO.Tipo = "CHECKIN/OUT";
            if (chCheckIN.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chCkMudancaQuarto_CheckedChanged(object sender, EventArgs e)
        {
            // The room-change alert is stored as Sim or Nao on every change.
            config_DTO.Tipo = "MUDANCAQUARTO";
            if (chCkMudancaQuarto.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chckManutencaQuarto_CheckedChanged(object sender, EventArgs e)
        {
            // The room-maintenance alert follows the same pattern: both states are written.
            config_DTO.Tipo = "MANUTENCAOQUARTO";
            if (chckManutencaQuarto.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }
    }
}
