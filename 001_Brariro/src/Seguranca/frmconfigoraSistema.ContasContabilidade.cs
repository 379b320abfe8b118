/*
 * Saves each setting of a system configuration form as soon as it changes, one record per setting.
 * Each handler fills the shared config_DTO with a key in Tipo and a value in Descricao, adds Valor
 * or Entidade where a number or id applies, and passes it to config_BLL. Most checkboxes save
 * "Sim" or "Nao", combo boxes save their current text, and account or journal buttons open a modal
 * picker and save only when it returns a non-empty Codigo. Because one config_DTO instance is
 * reused, each handler overwrites only the fields it sets and leaves the rest as the previous
 * handler left them. The marketplace section verifies a store id, copies the returned data into
 * the form, saves it and reads it back; the mining section registers a code and locks its controls
 * once the code is stored.
 */
using BLL;
using BLL.Modulo;
using DevExpress.XtraEditors;
using MODEL.Configuracao;
using Brariro.Contabilidade;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is the toggle pattern used by most checkboxes here: it writes LIMPEZAQUARTO as
        /// "Sim" when ticked and "Nao" when not, on every change of the box. CheckedChanged also
        /// fires when Checked is assigned from code, so setting the box programmatically saves the
        /// value as well.
        /// </summary>
        private void chckLimpeza_CheckedChanged(object sender, EventArgs e)
        {

            config_DTO.Tipo = "LIMPEZAQUARTO";

            if (chckLimpeza.Checked)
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

        private void ckckOcupacaoAcima_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing is saved in either direction while txtDiasReserva is empty, so the box can
            // be toggled without any record being written. For example, ticking it with an empty
            // field leaves the stored OCUPACAOQUARTO value unchanged.
            if (txtDiasReserva.Text != "")
            {
                config_DTO.Tipo = "OCUPACAOQUARTO";

                if (ckckOcupacaoAcima.Checked)
                {
                    config_DTO.Descricao = "Sim";
                    decimal dias;
                    // An unreadable day count returns early, so the box stays ticked but nothing
                    // is written. With "5" typed, the record gets Descricao "Sim" and Valor 5.
                    if (!LerDias(txtDiasReserva.Text, out dias)) return;
                    config_DTO.Valor = dias;
                    config_BLL.AddConfig(config_DTO);
                }
                else
                {
                    // Unticking does not read the day field, so Valor keeps whatever the shared
                    // DTO last held.
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                }
            }
        }

        /// <summary>
        /// Reads a day count typed for a setting. Non-numeric text such as "3 dias" is refused with
        /// a message and gives false; "3" gives 3.
        /// </summary>
        private bool LerDias(string texto, out decimal dias)
        {
            // decimal.TryParse uses the current culture, so "2,5" or "2.5" may be accepted or
            // refused depending on the machine's decimal separator. On failure dias is 0, but the
            // false return keeps callers from using it.
            if (decimal.TryParse(texto, out dias)) return true;
            XtraMessageBox.Show("Digite um número de dias válido");
            return false;
        }

        private void txt_Senha_EditValueChanged(object sender, EventArgs e)
        {
            // This runs on every edit of the field, so CarregarSender is called once per keystroke
            // while the text is non-empty; clearing the field skips the call.
            if (txt_Senha.Text != "")
                CarregarSender();
        }

        private void txt_Telefone_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // This uses the same Sim/Nao toggle, stored under HOSPITALFACTURARECEPCAO.
            config_DTO.Tipo = "HOSPITALFACTURARECEPCAO";

            if (checkEdit1.Checked)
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


        private void chdPagamentocondominio_CheckedChanged(object sender, EventArgs e)
        {

            // This toggle is stored under PAGAMENTOCONDOMINIO.
            config_DTO.Tipo = "PAGAMENTOCONDOMINIO";

            if (chdPagamentocondominio.Checked)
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

        private void chdpagamento_CheckedChanged(object sender, EventArgs e)
        {
            // This is a separate key from PAGAMENTOCONDOMINIO above, so the two settings are
            // stored independently of each other.
            config_DTO.Tipo = "PAGAMENTOCONDOMINIOCONTACORRENTE";


            if (chdpagamento.Checked)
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

        private void chkNumeroPatrimonio_CheckedChanged(object sender, EventArgs e)
        {
            // This toggle is stored under GERARNUMEROPATRIMONIO.
            config_DTO.Tipo = "GERARNUMEROPATRIMONIO";


            if (chkNumeroPatrimonio.Checked)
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
        private void ckdsenha_CheckedChanged(object sender, EventArgs e)
        {
            // This toggle is stored under USARSENHA.
            config_DTO.Tipo = "USARSENHA";
            if (ckdsenha.Checked)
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
        private void checkEnviarProdutosOnline_CheckedChanged(object sender, EventArgs e)
        {
            // termo works as a one-shot skip flag. While it is false, the next change of the box
            // in either direction only sets it back to true, shows no dialog and saves nothing.
            // Code can use this to change Checked without triggering the terms dialog or the
            // deactivation prompt.
            config_DTO.Tipo = "ENVIAR_PRODUTOS_PARA_SERVIDOR_ONLINE";

            if (checkEnviarProdutosOnline.Checked)
            {
                // When the user ticks the box with termo set, the terms dialog is shown modally,
                // and only an explicit confirmation stores "Sim".
                if (termo)
                {
                    Armazem.frmTermosElvavoRapido termos = new Armazem.frmTermosElvavoRapido();
                    termos.ShowDialog();

                    // A refusal runs the chained assignment right to left: termo becomes false
                    // first, and then unticking the box re-enters this handler. That second call
                    // finds termo false, sets it back to true and returns without prompting. The
                    // result is an unticked box, nothing saved and termo true again.
                    if (termos.Confirma)
                    {
                        config_DTO.Descricao = "Sim";
                        config_BLL.AddConfig(config_DTO);
                    }
                    else
                        checkEnviarProdutosOnline.Checked = termo = false;
                }
                else
                    termo = true;
            }
            else
            {
                // When the user unticks the box with termo set, a Yes/No confirmation is asked.
                // Only Yes writes "Nao" and stops synchronisation; on No the box stays unticked
                // and nothing is written.
                if (termo)
                {
                    DialogResult result = XtraMessageBox.Show(
                        "Deseja realmente desativar o sincronizador online? Ao confirmar, os seus produtos deixarão de ser enviados e disponibilizados nas plataformas Elvavo Rápido e Brariro.",
                        "Confirmação de Desativação",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    );

                    if (result == DialogResult.Yes)
                    {
                        config_DTO.Descricao = "Nao";
                        config_BLL.AddConfig(config_DTO);
                        // The "Nao" record is saved before DesativarSincronizacao runs, so it is
                        // already stored if that call throws, since nothing in this handler
                        // catches it.
                        markGeral.DesativarSincronizacao();
                        XtraMessageBox.Show(
                            "A ativação do sincronizador online foi cancelada. Nenhum dado ou produto será enviado.",
                            "Ativação Cancelada",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                        );
                    }
                }
                else
                    termo = true;
            }
        }

        private void checkBaixarProdutos_CheckedChanged(object sender, EventArgs e)
        {
            // This is a plain toggle, with none of the terms dialog or termo handling used by the
            // upload setting above.
            config_DTO.Tipo = "BAIXAR_PRODUTOS_PARA_SERVIDOR_ONLINE";

            if (checkBaixarProdutos.Checked)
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

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            // This is the account picker pattern. frmListaConta is shown modally, and an empty
            // Codigo after it closes means no choice, so cancelling changes nothing. On a choice,
            // the account number and description are shown, the description goes to Descricao, and
            // the number, read back from the text box, goes to Valor under CONTACLIENTE.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();

            if (listaConta.Codigo != "")
            {
                txtCliente.Text = listaConta.conta;
                txtclientedescricao.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTACLIENTE";
                config_DTO.Descricao = listaConta.descricao;
                // Convert.ToDecimal reads the text in the current culture and throws a
                // FormatException, uncaught here, if the account is not a plain number. For
                // example, "311" is stored as 311.
                config_DTO.Valor = Convert.ToDecimal(txtCliente.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        /// <summary>
        /// This picker stores the sales product account under CONTAPRODUTOVENDA, with the number in
        /// txtcontavenda.
        /// </summary>
        private void btnprodutovenda_Click(object sender, EventArgs e)
        {
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtcontavenda.Text = listaConta.conta;
                txtprodutodescricao.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTAPRODUTOVENDA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtcontavenda.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        /// <summary>
        /// This picker stores the merchandise account under CONTAMERCADORIA, with the number in
        /// txtcontamercadoria.
        /// </summary>
        private void btnmercadorias_Click(object sender, EventArgs e)
        {
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtcontamercadoria.Text = listaConta.conta;
                txtmercadoriadescricao.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTAMERCADORIA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtcontamercadoria.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        /// <summary>
        /// This picker stores CONTACMV from txtcontacmv; the same parsing rule applies to Valor.
        /// </summary>
        private void btncmv_Click(object sender, EventArgs e)
        {
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            
            if (listaConta.Codigo != "")
            {
                txtcontacmv.Text = listaConta.conta;
                txtcmvdescricao.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTACMV";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtcontacmv.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        /// <summary>
        /// This picker stores the sales VAT account under CONTIVAVENDA, with the number in
        /// txtivavenda.
        /// </summary>
        private void btnivavenda_Click(object sender, EventArgs e)
        {
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtivavenda.Text = listaConta.conta;
                txtivadescricao.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTIVAVENDA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtivavenda.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }


        private void cbxCliente_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label64_Click(object sender, EventArgs e)
        {

        }

        private void txtCliente_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cbxivavenda_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label66_Click(object sender, EventArgs e)
        {

        }

        private void txtivavenda_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cbxclienteFR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the combo pattern: the visible Text is saved as Descricao under CLIENTEFR.
            // Valor and Entidade are not set, so they carry whatever a previous handler left in
            // the shared DTO. SelectedIndexChanged also fires when the index is set from code, so
            // filling the combo programmatically saves as well.
            config_DTO.Tipo = "CLIENTEFR";
            config_DTO.Descricao = cbxclienteFR.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxprodutoFR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This combo is stored under PRODUTOFR.
            config_DTO.Tipo = "PRODUTOFR";
            config_DTO.Descricao = cbxprodutoFR.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxIvaFR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This combo is stored under IVAFR.
            config_DTO.Tipo = "IVAFR";
            config_DTO.Descricao = cbxIvaFR.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }


        private void btndiarioFR_Click(object sender, EventArgs e)
        {
            // This is the journal picker pattern. frmpesquisaGeral is opened with "Diário", and on
            // a non-empty Codigo the description is saved, the picked Id goes to Entidade and
            // Codigo goes to Valor. The record is sent through AddConfigIDContabilidade rather
            // than AddConfig; only the journal pickers in this file set Entidade.
            frmpesquisaGeral pesquisa = new frmpesquisaGeral("Diário");
            pesquisa.ShowDialog();
            if (pesquisa.Codigo != "")
            {
                txtdiarioFR.Text = pesquisa.descricao;

                config_DTO.Tipo = "DIARIOFR";
                config_DTO.Descricao = pesquisa.descricao;
                config_DTO.Entidade = pesquisa.Id;
                // Codigo must parse as a decimal in the current culture, otherwise
                // Convert.ToDecimal throws here uncaught.
                config_DTO.Valor = Convert.ToDecimal(pesquisa.Codigo);
                config_BLL.AddConfigIDContabilidade(config_DTO);
            }
        }

        private void cbxclienteFT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The FT combos mirror the FR ones, using the keys CLIENTEFT, PRODUTOFT and IVAFT.
            config_DTO.Tipo = "CLIENTEFT";
            config_DTO.Descricao = cbxclienteFT.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxprodutoFT_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "PRODUTOFT";
            config_DTO.Descricao = cbxprodutoFT.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxivaFT_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IVAFT";
            config_DTO.Descricao = cbxivaFT.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }


        private void btndiarioFT_Click(object sender, EventArgs e)
        {
            // This journal picker is stored under DIARIOFT and shown in txtdiarioFT.
            frmpesquisaGeral pesquisa = new frmpesquisaGeral("Diário");
            pesquisa.ShowDialog();
            if (pesquisa.Codigo != "")
            {
                txtdiarioFT.Text = pesquisa.descricao;

                config_DTO.Tipo = "DIARIOFT";
                config_DTO.Descricao = pesquisa.descricao;
                config_DTO.Entidade = pesquisa.Id;
                config_DTO.Valor = Convert.ToDecimal(pesquisa.Codigo);
                config_BLL.AddConfigIDContabilidade(config_DTO);
            }
        }

        private void btn_ver1_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void cbx_meta_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void btn_ver2_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void cbx_meta_operario_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void btn_ver3_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void cbx_meta_funcionario_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void btn_meta_Click(object sender, EventArgs e)
        {

        }

        private void dgv_dados_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void check_GR_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other toggles, the save is wrapped in a catch that discards any
            // exception. A failed write therefore leaves the box showing its new state without any
            // message.
            try
            {
                config_DTO.Tipo = "EMITIR_GR_NO_POS_FATURA";

                if (check_GR.Checked)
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
            catch { }
        }

        private void btncaixa_Click(object sender, EventArgs e)
        {
            // This picker stores the cash account under CONTACAIXA, with the number in txtcaixa.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtcaixa.Text = listaConta.conta;
                txtdescricaocaixa.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTACAIXA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtcaixa.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btnbanco_Click(object sender, EventArgs e)
        {
            // This picker stores the bank account under CONTABANCO, with the number in txtbanco.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtbanco.Text = listaConta.conta;
                txtdescricaobanco.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTABANCO";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtbanco.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }



        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // This journal picker is stored under DIARIONC and shown in txtdiarioNC, through the
            // same AddConfigIDContabilidade path as the FR and FT journals.
            frmpesquisaGeral pesquisa = new frmpesquisaGeral("Diário");
            pesquisa.ShowDialog();
            if (pesquisa.Codigo != "")
            {
                txtdiarioNC.Text = pesquisa.descricao;

                config_DTO.Tipo = "DIARIONC";
                config_DTO.Descricao = pesquisa.descricao;
                config_DTO.Entidade = pesquisa.Id;
                config_DTO.Valor = Convert.ToDecimal(pesquisa.Codigo);
                config_BLL.AddConfigIDContabilidade(config_DTO);
            }
        }

        private void cbxclienteNC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The NC combos follow the combo pattern, using the keys CLIENTENC, PRODUTONC and
            // IVANC.
            config_DTO.Tipo = "CLIENTENC";
            config_DTO.Descricao = cbxclienteNC.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxprodutoNC_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "PRODUTONC";
            config_DTO.Descricao = cbxprodutoNC.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxIvaNC_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IVANC";
            config_DTO.Descricao = cbxIvaNC.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxclienteR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These R combos save client and product text under CLIENTER and PRODUTOR.
            config_DTO.Tipo = "CLIENTER";
            config_DTO.Descricao = cbxclienteR.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxprodutoR_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "PRODUTOR";
            config_DTO.Descricao = cbxprodutoR.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void btndiarioR_Click(object sender, EventArgs e)
        {
            // This journal picker is stored under DIARIOR and shown in txtdiarioR.
            frmpesquisaGeral pesquisa = new frmpesquisaGeral("Diário");
            pesquisa.ShowDialog();
            if (pesquisa.Codigo != "")
            {
                txtdiarioR.Text = pesquisa.descricao;

                config_DTO.Tipo = "DIARIOR";
                config_DTO.Descricao = pesquisa.descricao;
                config_DTO.Entidade = pesquisa.Id;
                config_DTO.Valor = Convert.ToDecimal(pesquisa.Codigo);
                config_BLL.AddConfigIDContabilidade(config_DTO);
            }
        }


        private void cbxRetencaoFR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The retention combos save one key per document family: RETENCAOFR, RETENCAOFT and
            // RETENCAONC.
            config_DTO.Tipo = "RETENCAOFR";
            config_DTO.Descricao = cbxRetencaoFR.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxRetencaoFT_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RETENCAOFT";
            config_DTO.Descricao = cbxRetencaoFT.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxRetencaoNC_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RETENCAONC";
            config_DTO.Descricao = cbxRetencaoNC.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxMercadoriasFR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Merchandise and cost combos are also saved per family, for example MERCADORIASFR and
            // CMVFR for FR, each as text only.
            config_DTO.Tipo = "MERCADORIASFR";
            config_DTO.Descricao = cbxMercadoriasFR.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxCmvFR_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "CMVFR";
            config_DTO.Descricao = cbxCmvFR.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxMercadoriasFT_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "MERCADORIASFT";
            config_DTO.Descricao = cbxMercadoriasFT.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxCmvFT_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "CMVFT";
            config_DTO.Descricao = cbxCmvFT.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxMercadoriasNC_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "MERCADORIASNC";
            config_DTO.Descricao = cbxMercadoriasNC.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxCmvNC_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "CMVNC";
            config_DTO.Descricao = cbxCmvNC.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void btnretencaovenda_Click(object sender, EventArgs e)
        {
            // This picker stores the sales retention account under CONTRETENCAOVENDA, with the
            // number in txtretencaovenda.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtretencaovenda.Text = listaConta.conta;
                txtretencaodescricao.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTRETENCAOVENDA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtretencaovenda.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btnIDMarketplace_Click(object sender, EventArgs e)
        {
            try
            {
                // The license check comes first; without it no lookup or save happens and only a
                // message is shown.
                if (BLL_licencaNot.LicencaNotexiste)
                {
                    if (txtID.Text != "")
                    {
                        // If VerificarID returns false the method ends silently, and any exception
                        // in the block is discarded by the empty catch.
                        if (Maketplace.VerificarID(txtID.Text))
                        {
                            // Each row returned by users overwrites the text boxes and is saved
                            // and reloaded at once. With several rows, each is saved in turn and
                            // the boxes end up showing what lerloja reads first from storage.
                            foreach (DataRow row in Maketplace.users(txtID.Text).Rows)
                            {
                                txtnome.Text = row["name"].ToString();
                                txtemail.Text = row["email"].ToString();
                                txtendereco.Text = row["address"].ToString();
                                txtpais.Text = row["country"].ToString();
                                txtcidade.Text = row["city"].ToString();
                                txttelefone.Text = row["phone"].ToString();
                                // The order matters: inserir_loja_market reads the boxes just
                                // filled, and then lerloja refills them from storage and disables
                                // txtID, so the screen shows what was stored.
                                inserir_loja_market();
                                lerloja();

                            }

                        }
                    }
                    else
                        XtraMessageBox.Show("Digite o ID da Loja");
                }
                else
                    XtraMessageBox.Show("Solicite uma Licença  Pra Fazer venda OnLine");
            }
            catch
            {
            }
        }

        private void lerloja()
        {
            try
            {
                // Only the first row of tabela_market is copied into the boxes. An empty table
                // leaves the boxes as they were.
                tabela_ = config_BLL.tabela_market();
                if (tabela_.Rows.Count > 0)
                {
                    txtID.Text = tabela_.Rows[0]["IDLOJA"].ToString();
                    txtnome.Text = tabela_.Rows[0]["LOJANAME"].ToString();
                    txtemail.Text = tabela_.Rows[0]["LOJAEMAIL"].ToString();
                    txtendereco.Text = tabela_.Rows[0]["LOJANAMEADDRESS"].ToString();
                    txtpais.Text = tabela_.Rows[0]["LOJANAMECOUNTRY"].ToString();
                    txtcidade.Text = tabela_.Rows[0]["LOJANAMECITY"].ToString();
                    txttelefone.Text = tabela_.Rows[0]["LOJANAMEPHONE"].ToString();
                }

                // txtID is disabled whenever it holds any text, whether that text came from
                // storage or was typed by the user.
                if (txtID.Text != "")
                    txtID.Enabled = false;

            }
            catch 
            {
            }
        }

        private void inserir_loja_market()
        {
            try
            {
                // A fresh DTO_Market is built on each call, so no field carries over the way it
                // can with config_DTO. It is saved only when txtID has text, and exceptions are
                // discarded.
                dto_Market = new DTO_Market();
                if (txtID.Text != "")
                {
                    dto_Market.IDLOJA1 = txtID.Text;
                    dto_Market.LOJAEMAIL1 = txtemail.Text;
                    dto_Market.LOJANAME1 = txtnome.Text;
                    dto_Market.LOJANAMEADDRESS1 = txtendereco.Text;
                    dto_Market.LOJANAMECITY1 = txtcidade.Text;
                    dto_Market.LOJANAMEPHONE1 = txttelefone.Text;
                    dto_Market.LOJANAMECOUNTRY1 = txtpais.Text;
                    config_BLL.addConfigMarket(dto_Market);
                }
            }
            catch (Exception)
            {
            }
        }

       private void lookUpEdit7_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnmineracao_Click(object sender, EventArgs e)
        {
            // The checks run in order: a non-empty code, then the license, then
            // _Contabilista.verficarCodigo, then RegistarEmpresa. Each failed check except the
            // last shows its own message.
            if(txtcodmineracao.Text != "")
            {
                if (BLL_licencaNot.LicencaNotexiste)
                {
                    if (_Contabilista.verficarCodigo(txtcodmineracao.Text))
                    {
                        // If RegistarEmpresa returns false, nothing is shown or saved.
                        if (_Contabilista.RegistarEmpresa(txtcodmineracao.Text))
                        {
                            XtraMessageBox.Show("Mineração Concluida com sucesso");
                            // The code is stored under MINERACAO only after a successful
                            // registration, and fecharmineracao then reads it back.
                            config_DTO.Tipo = "MINERACAO";
                            config_DTO.Descricao = txtcodmineracao.Text;
                            config_BLL.AddConfig(config_DTO);
                            fecharmineracao();
                        }
                    }
                    else
                        XtraMessageBox.Show("Codigo Invalido");
                }
                else
                    XtraMessageBox.Show("Solicite uma Licença Para Minerar");
            }
            else
                XtraMessageBox.Show("Digite o Codigo de Mineração");
        }
        private void fecharmineracao()
        {
            // The field and button are locked once any non-empty MINERACAO value is stored.
            // Because the value is read from config_BLL rather than the text box, the lock
            // reflects what was actually saved.
            if (config_BLL.String("MINERACAO") != "")
                txtcodmineracao.Enabled = btnmineracao.Enabled = false;
        }


        private void btnfornecdor_Click(object sender, EventArgs e)
        {
            // The purchase-side pickers follow the sales-side pattern with COMPRA-suffixed keys;
            // this one stores CONTACLIENTECOMPRA from txtcontaf.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtcontaf.Text = listaConta.conta;
                txtdescricaof.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTACLIENTECOMPRA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtcontaf.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btnprodutocompra_Click(object sender, EventArgs e)
        {
            // This picker stores CONTAPRODUTOVENDACOMPRA, with the number in txtprodutocompra.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtprodutocompra.Text = listaConta.conta;
                txtdescricaoprodutocompra.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTAPRODUTOVENDACOMPRA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtprodutocompra.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btnivacompra_Click(object sender, EventArgs e)
        {
            // Here the account number goes into txtcontaivacompra and the description into
            // txtivacompra, and Valor is parsed from txtcontaivacompra under CONTIVAVENDACOMPRA.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtcontaivacompra.Text = listaConta.conta;
                txtivacompra.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTIVAVENDACOMPRA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtcontaivacompra.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btnretencaocompra_Click(object sender, EventArgs e)
        {
            // This picker stores CONTRETENCAOVENDACOMPRA, with the number in
            // txtretencaocontacompra and the description in txtretencaocompra.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtretencaocontacompra.Text = listaConta.conta;
                txtretencaocompra.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTRETENCAOVENDACOMPRA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtretencaocontacompra.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btncaixacompra_Click(object sender, EventArgs e)
        {
            // This picker stores CONTACAIXACOMPRA, parsing Valor from txtcontacaixacompra.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtcontacaixacompra.Text = listaConta.conta;
                txtcaixacompra.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTACAIXACOMPRA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtcontacaixacompra.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btnbancocompra_Click(object sender, EventArgs e)
        {
            // This picker stores CONTABANCOCOMPRA, parsing Valor from txtcontabancocompra; the
            // same rule applies, where a non-numeric account throws on conversion.
            frmListaConta listaConta = new frmListaConta();
            listaConta.ShowDialog();
            if (listaConta.Codigo != "")
            {
                txtcontabancocompra.Text = listaConta.conta;
                txtbancocompra.Text = listaConta.descricao;
                config_DTO.Tipo = "CONTABANCOCOMPRA";
                config_DTO.Descricao = listaConta.descricao;
                config_DTO.Valor = Convert.ToDecimal(txtcontabancocompra.Text);
                config_BLL.AddConfig(config_DTO);
            }
        }
    }
}
