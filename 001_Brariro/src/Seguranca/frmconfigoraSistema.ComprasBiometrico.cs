/*
 * Event handlers for the system settings form. Most of them save a change as soon as the user
 * makes it, using one shared config_DTO: each handler sets Tipo, which is the setting key, and
 * Descricao, which is the value, and sometimes Valor or Entidade, then calls config_BLL. AddConfig
 * stores general settings. AddConfigIDContabilidade stores the journal picks made through a search
 * dialog. AddConfigLocal stores settings tied to this computer's host name, such as printers and
 * direct printing. The file also sets the transport fee tax through bLL_Empresa and connects to a
 * biometric device from both a timer and a button, using the same validate, ping and connect
 * steps.
 */
using Brariro.Contabilidade;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using MODEL;
using MODEL.Configuracao;
using Brariro.Seguranca.Escola;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using BLL.Biometrico;
using DevExpress.XtraEditors.DXErrorProvider;
using Brariro.Comercial.Docs;
using Brariro.Recursos_Humanos;
using Brariro.Relatorio.escola;
using BLL.PaginaDinamica;
using Brariro.Contabilidade.Relatorios;
using Brariro.Documentos.Formularios;

namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {

        #region Eventos

        /// <summary>
        /// Saves the combo's text under CLIENTEFRCOMPRA as soon as the selection changes. There is
        /// no separate save step, so every change to the selection writes to storage.
        /// </summary>
        private void cbxclienteFRcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // config_DTO is one object shared by every handler in the class. Only Tipo and
            // Descricao are set here, so Valor and Entidade still hold whatever the last handler
            // put there when AddConfig receives the object.
            config_DTO.Tipo = "CLIENTEFRCOMPRA";
            // The displayed text is stored, not an index or key. Renaming an item in the list
            // therefore changes the value saved for it.
            config_DTO.Descricao = cbxclienteFRcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);

        }

        /// <summary>
        /// Same pattern for the FR product setting, under PRODUTOFRCOMPRA.
        /// </summary>
        private void cbxprodutoFRcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "PRODUTOFRCOMPRA";
            config_DTO.Descricao = cbxprodutoFRcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);

        }

        /// <summary>
        /// FR IVA choice, stored as text under IVAFRCOMPRA.
        /// </summary>
        private void cbxIvaFRcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IVAFRCOMPRA";
            config_DTO.Descricao = cbxIvaFRcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// FR retention choice, stored as text under RETENCAOFRCOMPRA.
        /// </summary>
        private void cbxRetencaoFRcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RETENCAOFRCOMPRA";
            config_DTO.Descricao = cbxRetencaoFRcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// Opens the general search in "Diário" mode as a modal dialog. Codigo, descricao and Id
        /// are read only after the dialog closes.
        /// </summary>
        private void btndiarioFRcompra_Click(object sender, EventArgs e)
        {
            frmpesquisaGeral frm = new frmpesquisaGeral("Diário");
            frm.ShowDialog();
            // An empty Codigo means nothing was picked, so the textbox and the stored setting stay
            // unchanged.
            if (frm.Codigo != "")
            {
                txtdiarioFRcompra.Text = frm.descricao;
                config_DTO.Tipo = "DIARIOFRCOMPRA";
                config_DTO.Descricao = frm.descricao;
                // Entidade carries the picked record's Id and Valor its code, so this setting
                // holds three pieces of data. The save goes through AddConfigIDContabilidade, the
                // call this class uses only for the journal settings.
                config_DTO.Entidade = frm.Id;
                // Convert.ToDecimal parses the code with the current culture: a code such as "12"
                // becomes 12m. A non-numeric code throws FormatException, and this handler has no
                // catch.
                config_DTO.Valor = Convert.ToDecimal(frm.Codigo);
                config_BLL.AddConfigIDContabilidade(config_DTO);
            }

        }

        #endregion

        /// <summary>
        /// Same pattern as the FR handlers above, for the FT group: the combo text goes under
        /// CLIENTEFTCOMPRA.
        /// </summary>
        private void cbxclienteFTcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "CLIENTEFTCOMPRA";
            config_DTO.Descricao = cbxclienteFTcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);

        }

        /// <summary>
        /// FT product choice under PRODUTOFTCOMPRA.
        /// </summary>
        private void cbxprodutoFTcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "PRODUTOFTCOMPRA";
            config_DTO.Descricao = cbxprodutoFTcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// FT IVA choice under IVAFTCOMPRA.
        /// </summary>
        private void cbxivaFTcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IVAFTCOMPRA";
            config_DTO.Descricao = cbxivaFTcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// FT retention choice under RETENCAOFTCOMPRA.
        /// </summary>
        private void cbxRetencaoFTcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RETENCAOFTCOMPRA";
            config_DTO.Descricao = cbxRetencaoFTcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// FT version of the FR journal picker. It stores description, Id and numeric code under
        /// DIARIOFTCOMPRA, and only when a code was returned.
        /// </summary>
        private void btndiarioFTcompra_Click(object sender, EventArgs e)
        {
            frmpesquisaGeral frm = new frmpesquisaGeral("Diário");
            frm.ShowDialog();
            if (frm.Codigo != "")
            {
                txtdiarioFTcompra.Text = frm.descricao;
                config_DTO.Tipo = "DIARIOFTCOMPRA";
                config_DTO.Descricao = frm.descricao;
                config_DTO.Entidade = frm.Id;
                config_DTO.Valor = Convert.ToDecimal(frm.Codigo);
                config_BLL.AddConfigIDContabilidade(config_DTO);
            }
        }

        /// <summary>
        /// Goods settings exist for FR, FT and NC. Each writes its own MERCADORIAS key with the
        /// combo text.
        /// </summary>
        private void cbxMercadoriasFRcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "MERCADORIASFRCOMPRA";
            config_DTO.Descricao = cbxMercadoriasFRcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxMercadoriasFTcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "MERCADORIASFTCOMPRA";
            config_DTO.Descricao = cbxMercadoriasFTcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxMercadoriasNCcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "MERCADORIASNCCOMPRA";
            config_DTO.Descricao = cbxMercadoriasNCcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// NC journal picker. It follows the same flow as btndiarioFRcompra_Click but stores under
        /// DIARIONCCOMPRA and shows the result in txtdiarioNCcompra.
        /// </summary>
        private void btnNCcompra_Click(object sender, EventArgs e)
        {
            frmpesquisaGeral frm = new frmpesquisaGeral("Diário");
            frm.ShowDialog();
            if (frm.Codigo != "")
            {
                txtdiarioNCcompra.Text = frm.descricao;
                config_DTO.Tipo = "DIARIONCCOMPRA";
                config_DTO.Descricao = frm.descricao;
                config_DTO.Entidade = frm.Id;
                config_DTO.Valor = Convert.ToDecimal(frm.Codigo);
                config_BLL.AddConfigIDContabilidade(config_DTO);
            }
        }

        /// <summary>
        /// NC group: the combo text is stored under CLIENTENCCOMPRA.
        /// </summary>
        private void cbxclienteNCcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "CLIENTENCCOMPRA";
            config_DTO.Descricao = cbxclienteNCcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// NC product choice under PRODUTONCCOMPRA.
        /// </summary>
        private void cbxprodutoNCcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "PRODUTONCCOMPRA";
            config_DTO.Descricao = cbxprodutoNCcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// NC IVA choice under IVANCCOMPRA.
        /// </summary>
        private void cbxIvaNCcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IVANCCOMPRA";
            config_DTO.Descricao = cbxIvaNCcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// NC retention choice under RETENCAONCCOMPRA.
        /// </summary>
        private void cbxRetencaoNCcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "RETENCAONCCOMPRA";
            config_DTO.Descricao = cbxRetencaoNCcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// The R group has client, product and journal handlers in this class, but no IVA,
        /// retention or goods handler.
        /// </summary>
        private void cbxclienteRcompra_SelectedIndexChanged(object sender, EventArgs e)
        {

            config_DTO.Tipo = "CLIENTERCOMPRA";
            config_DTO.Descricao = cbxclienteRcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// R product choice under PRODUTORCOMPRA.
        /// </summary>
        private void cbxprodutoRcompra_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "PRODUTORCOMPRA";
            config_DTO.Descricao = cbxprodutoRcompra.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// R journal picker, stored under DIARIORCOMPRA. An empty Codigo leaves everything
        /// unchanged.
        /// </summary>
        private void btndiarioRcompra_Click(object sender, EventArgs e)
        {
            frmpesquisaGeral frm = new frmpesquisaGeral("Diário");
            frm.ShowDialog();
            if (frm.Codigo != "")
            {
                txtdiarioRcompra.Text = frm.descricao;
                config_DTO.Tipo = "DIARIORCOMPRA";
                config_DTO.Descricao = frm.descricao;
                config_DTO.Entidade = frm.Id;
                config_DTO.Valor = Convert.ToDecimal(frm.Codigo);
                config_BLL.AddConfigIDContabilidade(config_DTO);
            }
        }

        /// <summary>
        /// Checkbox settings are stored as the strings "Sim" or "Nao", not as booleans. Any reader
        /// of GESTAOCONTACORRENTE must compare against those exact strings.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "GESTAOCONTACORRENTE";
            if (checkBox1.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";

            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// Opens the formula editor as a modal dialog in "DR" mode. This handler saves nothing
        /// itself.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            frmdemostracaoresultadoformula frm = new frmdemostracaoresultadoformula("DR");
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same editor in "BC" mode.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            frmdemostracaoresultadoformula frm = new frmdemostracaoresultadoformula("BC");
            frm.ShowDialog();
        }

        /// <summary>
        /// Marking every key press as handled stops typed characters from reaching the control, so
        /// the value can change only by picking from the list.
        /// </summary>
        private void cb_categoria_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Both branches call AddConfig for IVACRESCER. Only the stored word differs: "Sim" when
        /// checked, "Nao" otherwise.
        /// </summary>
        private void ckdIva_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IVACRESCER";
            if (ckdIva.Checked)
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

        /// <summary>
        /// HOTELFACTURANTESCHECKOUT follows the same rule: checked stores "Sim", unchecked stores
        /// "Nao".
        /// </summary>
        private void ckFaturaAntesCheckou_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "HOTELFACTURANTESCHECKOUT";
            if (ckFaturaAntesCheckou.Checked)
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

        /// <summary>
        /// Saves the ticket printer for this computer only, and only when the name exactly matches
        /// an installed printer.
        /// </summary>
        private void cbxImpressoaraPadraoTicket_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // InstalledPrinters yields printer names as strings. Array.IndexOf compares them
                // with ordinal, case-sensitive string equality, so a name that differs only in
                // letter case is treated as not installed.
                string[] printers = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
                var valor = cbxImpressoaraPadraoTicket.Text.ToString();
                // A name not in the list shows a warning and saves nothing. Any exception, for
                // example from reading the printer list, is caught and ignored.
                if (Array.IndexOf(printers, valor) >= 0)
                {
                    PrinterSettings printer = new PrinterSettings();
                    printer.PrinterName = valor;
                    config_DTO.Tipo = "IMPRESSAOPADRAOTICKET";
                    // The host name goes in Entidade for AddConfigLocal, so this choice is stored
                    // against this computer's name.
                    config_DTO.Entidade = Dns.GetHostName().Trim();
                    config_DTO.Descricao = cbxImpressoaraPadraoTicket.Text.ToString();
                    config_BLL.AddConfigLocal(config_DTO);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Impressora " + valor + " não Instalada!");
            }
            catch (Exception ex)
            {

            }
        }

        private void lookUpEdit3_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// A4 version of the ticket printer handler. Unlike that handler, an empty text is skipped
        /// without a warning, so clearing the field neither warns nor saves.
        /// </summary>
        private void cbxImpressoaraPadraoA4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxImpressoaraPadraoA4.Text != "")
                {
                    string[] printers = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
                    var valor = cbxImpressoaraPadraoA4.Text.ToString();
                    if (Array.IndexOf(printers, valor) >= 0)
                    {
                        PrinterSettings printer = new PrinterSettings();
                        printer.PrinterName = valor;
                        config_DTO.Tipo = "IMPRESSAOPADRAOA4";
                        config_DTO.Entidade = Dns.GetHostName().Trim();
                        config_DTO.Descricao = cbxImpressoaraPadraoA4.Text.ToString();
                        config_BLL.AddConfigLocal(config_DTO);
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("Impressora " + valor + " não Instalada!");
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void cbxPerfilAcesso_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also per computer: the print type text is saved under IMPRESSAOPADRAO with the host
        /// name, without checking the text.
        /// </summary>
        private void cbxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IMPRESSAOPADRAO";
            config_DTO.Entidade = Dns.GetHostName().Trim();
            config_DTO.Descricao = cbxTipo.Text.ToString();
            config_BLL.AddConfigLocal(config_DTO);
        }

        /// <summary>
        /// The row count is kept in Valor, and Descricao just repeats the key. For example, an
        /// editor Value of 50 is stored as 50m. Any failure is ignored.
        /// </summary>
        private void totalDadosVer_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                config_DTO.Tipo = "TOTALDADOSVER";
                config_DTO.Descricao = "TOTALDADOSVER";
                config_DTO.Valor = Convert.ToDecimal(totalDadosVer.Value);
                config_BLL.AddConfig(config_DTO);
            }
            catch (Exception ex) { }
        }

        private void btnCabecalhoDoc_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The memo text is saved under CABECALHODOCS every time the edit value changes.
        /// </summary>
        private void memoEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                config_DTO.Tipo = "CABECALHODOCS";
                config_DTO.Descricao = memoEdit1.Text;
                // Valor is reset to 0 so the number left in the shared DTO by an earlier handler
                // is not stored with the header text.
                config_DTO.Valor = 0;
                config_BLL.AddConfig(config_DTO);
            }
            catch (Exception ex)          {  }
        }

        /// <summary>
        /// COMSTOCKFTMANUAL follows the same "Sim"/"Nao" rule. Exceptions from the save are
        /// ignored.
        /// </summary>
        private void ckdStockFtManual_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                config_DTO.Tipo = "COMSTOCKFTMANUAL";
                if (ckdStockFtManual.Checked)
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
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// The rate comes from the spin editor's Text, not its Value. Convert.ToDecimal parses it
        /// with the current culture, so "10,5" and "10.5" can give different numbers under
        /// different regional settings. Empty or non-numeric text throws out of the handler.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "ESCOLARDESCONTOENCARREGADO";
            config_DTO.Descricao = "Sim";
            config_DTO.Valor = Convert.ToDecimal(SpinTaxaDescontoEncarregado.Text);
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// Same as the handler above, for the key "BOLSEIRO ESPECIAL". The space is part of the key
        /// and must match exactly wherever the key is read.
        /// </summary>
        private void numericUpDown1_ValueChanged_1(object sender, EventArgs e)
        {
            config_DTO.Tipo = "BOLSEIRO ESPECIAL";
            config_DTO.Descricao = "Sim";
            config_DTO.Valor = Convert.ToDecimal(spinEspecial.Text);
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// Only Tipo and Valor are set, so Descricao is stored with whatever the previous handler
        /// left in the shared DTO.
        /// </summary>
        private void numtempocobraca_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "TEMPOCOBRANCA";
            config_DTO.Valor = Convert.ToDecimal(numtempocobraca.Value);
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// The date is stored as the editor's displayed text, so its format follows how the editor
        /// shows it.
        /// </summary>
        private void dat_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "DATAMESNSALIDADE";
            config_DTO.Descricao = dat.Text;
            config_BLL.AddConfig(config_DTO);
        }

        private void dat_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// NAORECEBERNUMERARIO, stored as "Sim"/"Nao". Any exception during the save is ignored.
        /// </summary>
        private void checkEdit4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                config_DTO.Tipo = "NAORECEBERNUMERARIO";
                if (checkEdit4.Checked)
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
            catch
            {

            }
        }

        /// <summary>
        /// Unlike the other keys, this one is mixed case, "MultaMesSeguinte", and it is stored
        /// exactly as written.
        /// </summary>
        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                config_DTO.Tipo = "MultaMesSeguinte";
                if (checkEdit3.Checked)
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
            catch
            {

            }
        }

        #region sisten-tipo
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// HOTEL and HOSPEDARIA are separate keys. Each handler writes its own key on both checking
        /// and unchecking and never touches the other key.
        /// </summary>
        private void radhotel_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "HOTEL";
            if (radhotel.Checked)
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

        private void radhospedaria_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "HOSPEDARIA";
            if (radhospedaria.Checked)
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

        /// <summary>
        /// CHAMAR flag, stored as "Sim" or "Nao".
        /// </summary>
        private void checkEdit6_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "CHAMAR";

            if (checkEdit6.Checked)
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

        /// <summary>
        /// MARCA flag, stored as "Sim" or "Nao".
        /// </summary>
        private void checkEdit7_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "MARCA";

            if (checkEdit7.Checked)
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
        #endregion

        /// <summary>
        /// Per-computer direct-printing flag, saved through AddConfigLocal with the host name as
        /// Entidade in both branches.
        /// </summary>
        private void checkDimpresao_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IMPRESSAODIREIRA";

            if (checkDimpresao.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_DTO.Entidade = Dns.GetHostName().Trim();
                config_BLL.AddConfigLocal(config_DTO);
                // Turning direct printing on clears the "print without preview" option on the
                // form. Turning it off leaves that option as it is.
                ckImpressaoSemVisualizacao.Checked = false;
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_DTO.Entidade = Dns.GetHostName().Trim();
                config_BLL.AddConfigLocal(config_DTO);
            }
        }

        private void groupBox24_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox59_Enter(object sender, EventArgs e)
        {

        }

        #region transporte
        /// <summary>
        /// Saves the transport fee tax. A tax must be selected, and when the selected value is 2,
        /// an exemption reason from lookUpEdit1 is required as well.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // "--Selecionar--" is the placeholder text. Checking Text catches the unselected
                // state before EditValue is parsed.
                if (cbxImposto.Text == "--Selecionar--")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Imposto!");
                    return;
                }
                // EditValue is converted through its string form. A null EditValue throws, and the
                // outer catch ends the handler without a message.
                if (Convert.ToInt32(cbxImposto.EditValue.ToString()) == 2)
                {
                    if (lookUpEdit1.Text == "--Selecionar--" || string.IsNullOrEmpty(lookUpEdit1.Text.Trim()))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Motivo de Isenção!");
                        return;
                    }
                    // Example: tax 2 with reason 7 calls updateTransporte(2, 7). Any other tax,
                    // such as 1, calls updateTransporte(1, 0) and needs no reason. The success
                    // message appears only when the call returns true; false shows nothing.
                    if (bLL_Empresa.updateTransporte(Convert.ToInt32(cbxImposto.EditValue.ToString()), Convert.ToInt32(lookUpEdit1.EditValue.ToString())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Imposto do Emolumento Trasnporte Configurado com Sucesso!");
                    }

                }
                else
                {
                    if (bLL_Empresa.updateTransporte(Convert.ToInt32(cbxImposto.EditValue.ToString()), 0))
                        DevExpress.XtraEditors.XtraMessageBox.Show("Imposto do Emolumento Trasnporte Configurado com Sucesso!");
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Enables the reason picker only for tax value 2, matching the rule checked on save. If
        /// EditValue is null or not numeric, the exception is caught and the picker keeps its
        /// previous state.
        /// </summary>
        private void cbxImposto_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(cbxImposto.EditValue.ToString()) == 2)
                    lookUpEdit1.Enabled = true;
                else
                    lookUpEdit1.Enabled = false;
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

      
        #region Dispositivo Ponto

        /// <summary>
        /// Checks the biometric device on each tick, using the same check-then-connect steps as
        /// btnConnect_Click.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // If a connection exists and the device still answers a ping, the tick ends
                // without reconnecting. A failed ping clears IsDeviceConnected and falls through
                // to a full reconnect. An invalid IP only posts a status message here; the ping
                // still runs.
                if (IsDeviceConnected)
                {
                    string DeviceIpAddr = tbxDeviceIP.Text.Trim();
                    bool isValidIpA = UniversalStatic.ValidateIP(DeviceIpAddr);
                    if (!isValidIpA)
                        ShowStatusBar("The Device IP is invalid !!", false);

                    isValidIpA = UniversalStatic.PingTheDevice(DeviceIpAddr);
                    if (isValidIpA)
                        return;
                    else
                        IsDeviceConnected = false;
                }

                // Errors are appended to resMsg with no separator, so several problems show up
                // joined in one status message. Any of them stops the attempt before a client is
                // created.
                string resMsg = "";
                string DeviceIpAddr1 = tbxDeviceIP.Text.Trim();
                string IpPort = tbxPort.Text.Trim();
                if (DeviceIpAddr1 == string.Empty || IpPort == string.Empty)
                {
                    ShowStatusBar("The Device IP Address and Port is mandotory !!", false);
                    return;
                }
                // TryParse always writes its out argument, so invalid text sets iPort to 0 and the
                // starting value is never used. The port error added to resMsg then blocks the
                // connection anyway.
                int iPort = 4370;
                if (!int.TryParse(IpPort, out iPort))
                    resMsg += "Not a valid port number";

                bool isValidIpA1 = UniversalStatic.ValidateIP(DeviceIpAddr1);
                if (!isValidIpA1)
                    resMsg += "The Device IP is invalid !!";

                isValidIpA1 = UniversalStatic.PingTheDevice(DeviceIpAddr1);
                if (!isValidIpA1)
                    resMsg += "The device at " + DeviceIpAddr1 + ":" + IpPort + " did not respond!!";

                if (resMsg != "")
                {
                    ShowStatusBar(resMsg, false);
                    return;
                }
                try
                {
                    // A new client is created on every connection attempt, with RaiseDeviceEvent
                    // passed in as its event callback.
                    objZkeeper = new ZkemClient(RaiseDeviceEvent);
                    IsDeviceConnected = objZkeeper.Connect_Net(DeviceIpAddr1, iPort);

                    if (IsDeviceConnected)
                    {
                        // The machine number is parsed with int.Parse. Non-numeric text throws
                        // here, after the connection is made, and the inner catch shows the error
                        // in a message box and in the status bar.
                        string info = manipulator.FetchDeviceInfo(objZkeeper, int.Parse(tbxMachineNumber.Text.Trim()));
                        lblDeviceInfo.Text = info;
                        // After connecting, the steps run in this order: show device info, load
                        // the user list into the grid, then save the address through conectar. The
                        // address is saved only after the connection and the info fetch succeed.
                        dadosDGV();
                        conectar();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    ShowStatusBar(ex.Message, false);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Callback from the device client. Only "Disconnected" is handled, by showing a status
        /// message and resetting the button caption. IsDeviceConnected is not changed here; the
        /// next tick or click pings, fails and clears it.
        /// </summary>
        private void RaiseDeviceEvent(object sender, string actionType)
        {
            switch (actionType)
            {
                case "Disconnected":
                    {
                        ShowStatusBar("The device is switched off", true);
                        btnConnect.Text = "Connect";
                        break;
                    }
                default:
                    break;
            }
        }
        /// <summary>
        /// Clears the status bar, then fills the grid with the users read from the device. A null
        /// or empty list leaves the grid unchanged and the status bar hidden. Errors are ignored.
        /// </summary>
        private void dadosDGV()
        {
            try
            {
                ShowStatusBar(string.Empty, true);

                ICollection<UserInfo> listUsers = manipulator.GetAllUserInfo(objZkeeper, int.Parse(tbxMachineNumber.Text.Trim()));
                if (listUsers != null && listUsers.Count > 0)
                {
                    BindToGridView(listUsers);
                    ShowStatusBar(listUsers.Count.ToString() + " records found !!", true);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Binds the collection directly as the grid's data source, replacing any earlier binding.
        /// </summary>
        private void BindToGridView(object list)
        {
            this.dgvRecords.DataSource = list;
        }
        /// <summary>
        /// Shows a message in the status label, or hides the label when the message is blank or
        /// only whitespace. type true sets the success background and false the error background;
        /// the text is always white.
        /// </summary>
        public void ShowStatusBar(string message, bool type)
        {
            if (message.Trim() == string.Empty)
            {
                lblStatus.Visible = false;
            }
            else
            {
                lblStatus.Visible = true;
                lblStatus.Text = message;
                lblStatus.ForeColor = Color.White;
                if (type)
                    lblStatus.BackColor = System.Drawing.ColorTranslator.FromHtml("#4FD09A");
                else
                    lblStatus.BackColor = System.Drawing.ColorTranslator.FromHtml("#E67086");
            }
        }

        /// <summary>
        /// Manual connect. It first stops timer1, which halts the automatic checks, and nothing in
        /// this handler starts the timer again.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                timer1.Stop();
                // Same early exit as in timer1_Tick: an existing connection that still answers a
                // ping is kept as it is.
                if (IsDeviceConnected)
                {
                    string DeviceIpAddr = tbxDeviceIP.Text.Trim();
                    bool isValidIpA = BLL.Biometrico.UniversalStatic.ValidateIP(DeviceIpAddr);
                    if (!isValidIpA)
                        ShowStatusBar("The Device IP is invalid !!", false);

                    isValidIpA = BLL.Biometrico.UniversalStatic.PingTheDevice(DeviceIpAddr);
                    if (isValidIpA)
                        return;
                    else
                        IsDeviceConnected = false;
                }

                // Same checks as in the tick handler: messages are joined in resMsg, and an
                // invalid port leaves iPort at 0 and blocks the attempt.
                string resMsg = "";
                string DeviceIpAddr1 = tbxDeviceIP.Text.Trim();
                string IpPort = tbxPort.Text.Trim();
                if (DeviceIpAddr1 == string.Empty || IpPort == string.Empty)
                {
                    ShowStatusBar("The Device IP Address and Port is mandotory !!", false);
                    return;
                }
                int iPort = 4370;
                if (!int.TryParse(IpPort, out iPort))
                    resMsg += "Not a valid port number";

                bool isValidIpA1 = BLL.Biometrico.UniversalStatic.ValidateIP(DeviceIpAddr1);
                if (!isValidIpA1)
                    resMsg += "The Device IP is invalid !!";

                isValidIpA1 = BLL.Biometrico.UniversalStatic.PingTheDevice(DeviceIpAddr1);
                if (!isValidIpA1)
                    resMsg += "The device at " + DeviceIpAddr1 + ":" + IpPort + " did not respond!!";

                if (resMsg != "")
                {
                    ShowStatusBar(resMsg, false);
                    return;
                }
                try
                {
                    // The same client type as in timer1_Tick, written with its full namespace.
                    objZkeeper = new BLL.Biometrico.ZkemClient(RaiseDeviceEvent);
                    IsDeviceConnected = objZkeeper.Connect_Net(DeviceIpAddr1, iPort);

                    if (IsDeviceConnected)
                    {
                        string info = manipulator.FetchDeviceInfo(objZkeeper, int.Parse(tbxMachineNumber.Text.Trim()));
                        lblDeviceInfo.Text = info;
                        dadosDGV();
                        conectar();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    ShowStatusBar(ex.Message, false);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Stores the device address under RHBIOMETRICO as the IP text and port text joined by one
        /// semicolon. It uses the textboxes' raw text, not the trimmed values used to connect.
        /// </summary>
        private void conectar()
        {
            config_DTO.Tipo = "RHBIOMETRICO";
            config_DTO.Descricao = tbxDeviceIP.Text + ";" + tbxPort.Text;
            config_BLL.AddConfig(config_DTO);
        }
        /// <summary>
        /// POSB flag, stored as "Sim" or "Nao" like the other checkboxes.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "POSB";

            if (checkBox3.Checked)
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

        #endregion relogio

        /// <summary>
        /// The triage time is stored in Descricao as the string form of the editor's Value, not in
        /// Valor. The decimal separator follows the current culture.
        /// </summary>
        private void tempoTriagem_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "TEMPOTRIAGEM";
            config_DTO.Descricao = tempoTriagem.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// DESCONTOFALTA is stored the same way, as the Value's string in Descricao.
        /// </summary>
        private void desFalta_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "DESCONTOFALTA";
            config_DTO.Descricao = desFalta.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// FAMILIATAXA, also stored as the Value's string in Descricao.
        /// </summary>
        private void numTaxa_EditValueChanged(object sender, EventArgs e)
        {

            config_DTO.Tipo = "FAMILIATAXA";
            config_DTO.Descricao = numTaxa.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// DESSUBSIDIO flag, stored as "Sim" or "Nao".
        /// </summary>
        private void ckdDesSubsidio_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "DESSUBSIDIO";
            if (ckdDesSubsidio.Checked)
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

        /// <summary>
        /// HORAD flag, stored as "Sim" or "Nao".
        /// </summary>
        private void ckdhorad_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "HORAD";
            if (ckdhorad.Checked)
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
        #region apresentar
        /// <summary>
        /// Passes the selected model name to frmImprimirDados before showing it as a modal dialog.
        /// Any error while preparing or showing it is ignored.
        /// </summary>
        private void btnview_Click(object sender, EventArgs e)
        {
            try
            {
                Brariro.Comercial.Relatorios.frmImprimirDados frm = new Brariro.Comercial.Relatorios.frmImprimirDados();
                frm.imprimirModeloDoc(cbxmodelo.Text);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Besides storing the IMG_EMP_POS flag, the chained assignment sets both
        /// DTO_configura.Aplicar_IMG and frmPrincipal.Aplicar_IMG, so code reading either in-memory
        /// flag sees the new value at once.
        /// </summary>
        private void checkImagemProduto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                config_DTO.Tipo = "IMG_EMP_POS";
                if (checkImagemProduto.Checked)
                {
                    config_DTO.Descricao = "Sim";
                    config_BLL.AddConfig(config_DTO);
                    DTO_configura.Aplicar_IMG = frmPrincipal.Aplicar_IMG = true;
                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                    DTO_configura.Aplicar_IMG = frmPrincipal.Aplicar_IMG = false;
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// SO_PRODUTO_POS updates storage and the in-memory DTO_configura.SoProduto flag. The
        /// explanation message appears only when the box is checked and mostraMsg is true.
        /// </summary>
        private void checkEdit8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                config_DTO.Tipo = "SO_PRODUTO_POS";
                if (checkEdit8.Checked)
                {
                    config_DTO.Descricao = "Sim";
                    config_BLL.AddConfig(config_DTO);
                    DTO_configura.SoProduto = true;
                    if(mostraMsg)
                    DevExpress.XtraEditors.XtraMessageBox.Show("Com esta definição activa, Apresentará somete Produtos com registo de Compra\nE não apresentará nenhum Serviço.");
                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                    DTO_configura.SoProduto = false;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The exit time is saved under HORASAIDA as the editor's text, in its displayed format.
        /// </summary>
        private void time_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "HORASAIDA";
            config_DTO.Descricao = time.Text;
            config_BLL.AddConfig(config_DTO);
        }

        private void txtMargemFixa_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtmoedaPadrao_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtcambioNovo_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calls regional.regionalSistema. This handler stores nothing itself.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            regional.regionalSistema();
        }

        /// <summary>
        /// ETVD flag, stored as "Sim" or "Nao".
        /// </summary>
        private void ckdNomeAlternativo_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "ETVD";
            if (ckdNomeAlternativo.Checked)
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
        #endregion


        /// <summary>
        /// IVAACRESCERCONTABILIDADE is a separate key from IVACRESCER, which ckdIva saves. Each
        /// checkbox writes only its own key.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "IVAACRESCERCONTABILIDADE";
            if (checkBox4.Checked)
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
