/*
 * The handlers in this part of the treasury report form pick a report by writing a fixed text into
 * the shared relatorio field. Each report button first shows or hides the filter controls that
 * report uses and enables or disables the date range, then calls Listar. Every report button sets
 * relatorio before it calls Listar, so Listar runs with the report just chosen. The filter
 * controls for user, entity, article and financeiro write their choice into shared fields such as
 * idUtilizador, idCliente and cliente, or change the combo value, and then run Listar again.
 * Printing acts only when relatorio holds "Lista de Documentos". Most handlers wrap their work in
 * an empty catch, so a failure ends the handler with no message to the user.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BLL.Configuracoes;
using DevExpress.XtraEditors;
using DAL;
using BLL.Modulo;
using BLL.Comercial;
using Brariro.Comercial.Relatorios;
using DevExpress.XtraReports.UI;
using BLL.Financeiro;
using MODEL.BDBancos.Bancos;
using Brariro.Comercial.Uteis;
using MODEL.BDTabelasAuxiliares;
using System.Security.Cryptography;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraPrinting;
using MODEL.BDComercial;
using DevExpress.XtraEditors.Mask.Syntax;
using MODEL.BDdefinicoes;
using Brariro.Comercial.Relatorios.Cartoes;
using BLL.Comunicacao;
using DevExpress.Spreadsheet;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosTesouraria : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// IVA report: turns on the date range and hides every other filter, including the user and
        /// financeiro filters.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            //IVA
            dtFinal.Enabled = dtInicial.Enabled = true;
            // Each report button shows tab1; only some of them also set tab2 or dataGridView1, so
            // those controls can keep the state left by the previous report.
            tab1.PageVisible = true;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = false;
            txtCliente.Visible = false;
            btn_Pequisar.Visible = false;
            dataGridView1.Visible = false;
            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;
            lblUtilizador.Visible = false;
            txtUtilizador.Visible = false;
            btnUtilizador.Visible = false;
            // The text must match the strings compared in this form character for character,
            // because the form chooses its behaviour with plain string equality.
            relatorio = "Imposto Sobre o valor Acrescentado IVA";
            Listar();
        }

        /// <summary>
        /// Opens the entity search in user mode and filters the current report by the chosen user.
        /// </summary>
        private void btnUtilizador_Click_1(object sender, EventArgs e)
        {
            try
            {
                frmPesquisar frmP = new frmPesquisar("Buscar Entidade Utlizador");
                frmP.ShowDialog();
                // If codigo is not a valid integer, for example because the dialog closed with
                // nothing picked, int.Parse throws. The empty catch then leaves idUtilizador, the
                // text box and the list as they were.
                idUtilizador = int.Parse(frmP.codigo);
                // The text box shows whatever CRUD.dadosEntidades returns for the chosen code and
                // the "Nome" argument. Listar then runs with the new idUtilizador.
                txtUtilizador.Text = CRUD.dadosEntidades(frmP.codigo, "Nome");
                Listar();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Cash shortage report: uses the date range and shows the user filter, so the list can be
        /// narrowed through btnUtilizador_Click_1.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            //Quebra de caixa
            tab1.PageVisible = true;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;

            dtFinal.Enabled = dtInicial.Enabled = true;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = false;
            txtCliente.Visible = false;
            btn_Pequisar.Visible = false;
            dataGridView1.Visible = false;
            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;

            // These three controls make up the user filter; Quebra de Caixa and Documentos
            // Retificados are the only reports in this part that leave them visible.
            lblUtilizador.Visible = true;
            txtUtilizador.Visible = true;
            btnUtilizador.Visible = true;

            relatorio = "Relatório de Quebra de Caixa";
            Listar();
        }

        /// <summary>
        /// Rectified documents report: same layout as the cash shortage report, with the date range
        /// and the user filter shown and the other filters hidden.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            //Documentos Retificados
            tab1.PageVisible = true;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            dtFinal.Enabled = dtInicial.Enabled = true;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = false;
            txtCliente.Visible = false;
            btn_Pequisar.Visible = false;
            dataGridView1.Visible = false;
            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;

            lblUtilizador.Visible = true;
            txtUtilizador.Visible = true;
            btnUtilizador.Visible = true;

            relatorio = "Documentos Retificados";
            Listar();
        }

        /// <summary>
        /// Document list report: this is the only handler here that leaves cbxFinanceiro and its
        /// label visible. Its relatorio value is also the only one that simpleButton6_Click prints.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            //Lista de Documentos
            tab1.PageVisible = true;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            dtFinal.Enabled = dtInicial.Enabled = true;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = false;
            txtCliente.Visible = false;
            btn_Pequisar.Visible = false;
            dataGridView1.Visible = false;
            lblUtilizador.Visible = false;
            txtUtilizador.Visible = false;
            btnUtilizador.Visible = false;

            cbxFinanceiro.Visible = true;
            lblFinaceiro.Visible = true;

            relatorio = "Lista de Documentos";
            Listar();
        }


        /// <summary>
        /// Accounts payable report: shows the entity filter and disables both date pickers.
        /// btn_Pequisar_Click then opens the search with the title that definirTipoEntidade returns
        /// for "Contas a Pagar".
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            //Contas a pagar
            tab1.PageVisible = true;
            dataGridView1.Visible = false;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = true;
            txtCliente.Visible = true;
            btn_Pequisar.Visible = true;
            lblUtilizador.Visible = false;
            txtUtilizador.Visible = false;
            btnUtilizador.Visible = false;

            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;
            // The pickers keep their values but cannot be edited, so the user cannot change the
            // date range for this report.
            dtFinal.Enabled = dtInicial.Enabled = false;

            relatorio = "Contas a Pagar";
            Listar();
        }

        /// <summary>
        /// Runs Listar each time the financeiro combo's value changes, so the list updates without
        /// a separate button press.
        /// </summary>
        private void cbxFinanceiro_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Accounts receivable report: same layout as accounts payable, with dates disabled and the
        /// entity filter shown. Only the relatorio text differs, and with it the search title
        /// chosen by definirTipoEntidade.
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            //Contas a receber
            tab1.PageVisible = true;
            dataGridView1.Visible = false;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = true;
            txtCliente.Visible = true;
            btn_Pequisar.Visible = true;
            lblUtilizador.Visible = false;
            txtUtilizador.Visible = false;
            btnUtilizador.Visible = false;

            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;

            dtFinal.Enabled = dtInicial.Enabled = false;

            relatorio = "Contas a Receber";
            Listar();
        }

        /// <summary>
        /// Payments by purpose report: enables the dates and hides the filters. Unlike the other
        /// report buttons it never sets dataGridView1, so the grid stays as the previous report
        /// left it.
        /// </summary>
        private void btnNotaPagamentos_Click(object sender, EventArgs e)
        {
            // Pagamentos por finalidade
            dtFinal.Enabled = dtInicial.Enabled = true;

            tab1.PageVisible = true;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = false;
            txtCliente.Visible = false;
            btn_Pequisar.Visible = false;
            lblUtilizador.Visible = false;
            txtUtilizador.Visible = false;
            btnUtilizador.Visible = false;

            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;

            relatorio = "Nota de Pagamento Por Finalidade";
            Listar();
        }

        /// <summary>
        /// Documents with payments: ends with only the date range as a filter, because the
        /// financeiro combo is hidden again after it is shown.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            //Documentos com pagamentos

            tab1.PageVisible = true;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            dtFinal.Enabled = dtInicial.Enabled = true;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = false;
            txtCliente.Visible = false;
            btn_Pequisar.Visible = false;
            dataGridView1.Visible = false;
            lblUtilizador.Visible = false;
            txtUtilizador.Visible = false;
            btnUtilizador.Visible = false;

            cbxFinanceiro.Visible = true;
            lblFinaceiro.Visible = true;

            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;

            relatorio = "Documentos Com Pagamentos";
            Listar();
        }

        /// <summary>
        /// Documents without payments: same final layout as documents with payments, with only the
        /// date range active.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            //Documentos sem pagamentos
            tab1.PageVisible = true;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            dtFinal.Enabled = dtInicial.Enabled = true;
            lblnomeConta.Visible = false;
            cbxContabancaria.Visible = false;
            lblBanco.Visible = false;
            txtNomeBanco.Visible = false;
            txtNomeBanco.Enabled = false;
            lblCliente.Visible = false;
            txtCliente.Visible = false;
            btn_Pequisar.Visible = false;
            dataGridView1.Visible = false;
            lblUtilizador.Visible = false;
            txtUtilizador.Visible = false;
            btnUtilizador.Visible = false;

            cbxFinanceiro.Visible = true;
            lblFinaceiro.Visible = true;

            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;
            relatorio = "Documentos Sem Pagamentos";
            Listar();
        }

        /// <summary>
        /// Print button: does something only for "Lista de Documentos"; for any other relatorio
        /// value a click has no effect.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            try
            {
                //Imprimir
                if (relatorio == "Lista de Documentos")
                {
                    frmImprimirDados frmL = new frmImprimirDados();
                    // The start and end dates are sent as year-month-day strings. The timestamp is
                    // built as suporte.Data() + "T" + suporte.Hora(), and the module id comes from
                    // frmPrincipal.
                    frmL.ImprimirListaDocumentosGerais(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO);
                    // The print form is shown as a modal dialog, so this handler waits until the
                    // user closes it. Any exception from building or showing it is swallowed by
                    // the empty catch.
                    frmL.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Products sold report: hides tab2 and the cash, user and financeiro filters. It leaves
        /// the bank, account and entity controls in whatever state the previous report set.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            //Produtos vendidos
            tab1.PageVisible = true;
            tab2.PageVisible = false;
            lblCaixa.Visible = false;
            cbxCaixa.Visible = false;
            dataGridView1.Visible = false;

            dtFinal.Enabled = dtInicial.Enabled = true;
            lblUtilizador.Visible = false;
            txtUtilizador.Visible = false;
            btnUtilizador.Visible = false;

            cbxFinanceiro.Visible = false;
            lblFinaceiro.Visible = false;

            relatorio = "Produtos Vendidos";
            Listar();
        }

        /// <summary>
        /// Summary profit report: hides tab2 and the grid, shows the filter labelled "Artigo" and
        /// turns on the date range.
        /// </summary>
        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            try
            {
                //Lucro Periodico Resumido
                tab1.PageVisible = true;
                tab2.PageVisible = false;
                dataGridView1.Visible = false;
                // The label is set back to "Entidade" only when btn_Pequisar_Click runs for a
                // report other than the two profit reports. Until then, other reports that show this
                // filter keep the "Artigo" text.
                lblCliente.Text = "Artigo";
                lblCaixa.Visible = false;
                cbxCaixa.Visible = false;
                lblnomeConta.Visible = false;
                cbxContabancaria.Visible = false;
                lblBanco.Visible = false;
                txtNomeBanco.Visible = false;
                txtNomeBanco.Enabled = false;
                lblCliente.Visible = true;
                txtCliente.Visible = true;
                btn_Pequisar.Visible = true;
                dtFinal.Enabled = dtInicial.Enabled = true;
                lblUtilizador.Visible = false;
                txtUtilizador.Visible = false;
                btnUtilizador.Visible = false;

                cbxFinanceiro.Visible = false;
                lblFinaceiro.Visible = false;

                // btn_Pequisar_Click opens the product list for this text and the detailed profit report's.
                relatorio = "Lucro Periodico";
                Listar();
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Empty click handler; clicking the user label does nothing.
        /// </summary>
        private void lblUtilizador_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Detailed profit report: same layout and filter as the summary profit report; only the
        /// relatorio text differs.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                //Lucro Periodico Detalhado
                tab1.PageVisible = true;
                tab2.PageVisible = false;
                dataGridView1.Visible = false;
                // This sets the same label as the summary report, so switching between the two
                // profit reports keeps the filter labelled "Artigo".
                lblCliente.Text = "Artigo";
                lblCaixa.Visible = false;
                cbxCaixa.Visible = false;
                lblnomeConta.Visible = false;
                cbxContabancaria.Visible = false;
                lblBanco.Visible = false;
                txtNomeBanco.Visible = false;
                txtNomeBanco.Enabled = false;
                lblCliente.Visible = true;
                txtCliente.Visible = true;
                btn_Pequisar.Visible = true;
                dtFinal.Enabled = dtInicial.Enabled = true;
                lblUtilizador.Visible = false;
                txtUtilizador.Visible = false;
                btnUtilizador.Visible = false;

                cbxFinanceiro.Visible = false;
                lblFinaceiro.Visible = false;

                // btn_Pequisar_Click also sends this report to the product list, like
                // "Lucro Periodico".
                relatorio = "Lucro Periodico Detalhado";
                Listar();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stamp duty report: only the date range stays active; the financeiro combo is shown and
        /// then hidden again, so it ends hidden.
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            try
            {
                //Imposto de selo
                tab1.PageVisible = true;
                lblCaixa.Visible = false;
                cbxCaixa.Visible = false;
                dtFinal.Enabled = dtInicial.Enabled = true;
                lblnomeConta.Visible = false;
                cbxContabancaria.Visible = false;
                lblBanco.Visible = false;
                txtNomeBanco.Visible = false;
                txtNomeBanco.Enabled = false;
                lblCliente.Visible = false;
                txtCliente.Visible = false;
                btn_Pequisar.Visible = false;
                dataGridView1.Visible = false;
                lblUtilizador.Visible = false;
                txtUtilizador.Visible = false;
                btnUtilizador.Visible = false;

                cbxFinanceiro.Visible = true;
                lblFinaceiro.Visible = true;

                cbxFinanceiro.Visible = false;
                lblFinaceiro.Visible = false;

                relatorio = "Imposto de Selo";
                Listar();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Taxes report: same final layout as the stamp duty report, with only the date range
        /// available as a filter.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            //Impostos
            try
            {
                tab1.PageVisible = true;
                lblCaixa.Visible = false;
                cbxCaixa.Visible = false;
                dtFinal.Enabled = dtInicial.Enabled = true;
                lblnomeConta.Visible = false;
                cbxContabancaria.Visible = false;
                lblBanco.Visible = false;
                txtNomeBanco.Visible = false;
                txtNomeBanco.Enabled = false;
                lblCliente.Visible = false;
                txtCliente.Visible = false;
                btn_Pequisar.Visible = false;
                dataGridView1.Visible = false;
                lblUtilizador.Visible = false;
                txtUtilizador.Visible = false;
                btnUtilizador.Visible = false;

                cbxFinanceiro.Visible = true;
                lblFinaceiro.Visible = true;

                cbxFinanceiro.Visible = false;
                lblFinaceiro.Visible = false;

                relatorio = "Impostos";
                Listar();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Shows layoutControlItem4 and layoutControlItem6 when vf is true and hides both when it
        /// is false. Because false is the default, a call with no argument hides them.
        /// </summary>
        private void limparFiltroMeta(bool vf = false)
        {
            // Mostra ou esconde filtros de meta
            layoutControlItem4.Visibility = vf ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem6.Visibility = vf ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Customer bonus report: same final layout as the tax reports, with only the date range
        /// active before Listar runs.
        /// </summary>
        private void simpleButton16_Click(object sender, EventArgs e)
        {

            try
            {
                // Relatório "Bonus Por Cliente"
                tab1.PageVisible = true;
                lblCaixa.Visible = false;
                cbxCaixa.Visible = false;
                dtFinal.Enabled = dtInicial.Enabled = true;
                lblnomeConta.Visible = false;
                cbxContabancaria.Visible = false;
                lblBanco.Visible = false;
                txtNomeBanco.Visible = false;
                txtNomeBanco.Enabled = false;
                lblCliente.Visible = false;
                txtCliente.Visible = false;
                btn_Pequisar.Visible = false;
                dataGridView1.Visible = false;
                lblUtilizador.Visible = false;
                txtUtilizador.Visible = false;
                btnUtilizador.Visible = false;

                cbxFinanceiro.Visible = true;
                lblFinaceiro.Visible = true;

                cbxFinanceiro.Visible = false;
                lblFinaceiro.Visible = false;

                relatorio = "Bonus Por Cliente";
                Listar();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the current report text to the search title passed to frmPesquisar. "Contas a
        /// Pagar" gives "Buscar Entidade F"; "Contas a Receber" and any other text give "Buscar
        /// Entidade C". For example, "Documentos Retificados" gives "Buscar Entidade C".
        /// </summary>
        private string definirTipoEntidade(string Documento)
        {
            // Define o tipo de entidade baseado no documento
            if (Documento == "Contas a Pagar") return "Buscar Entidade F";
            else if (Documento == "Contas a Receber") return "Buscar Entidade C";
            else return "Buscar Entidade C";
        }

        private void btn_Pequisar_Click(object sender, EventArgs e)
        {
            // Botão para seleção de entidade (cliente, fornecedor, produto)
            try
            {
                // Only "Lucro Periodico" and "Lucro Periodico Detalhado" open the product list. The product list's
                // result is not read here; Listar runs right after the dialog closes.
                if (relatorio == "Lucro Periodico" || relatorio == "Lucro Periodico Detalhado")
                {
                    lblCliente.Text = "Artigo";
                    frmListaProdutos frmEnt = new frmListaProdutos("Report");
                    frmEnt.ShowDialog();
                    Listar();
                }
                else
                {
                    // Any report other than the two profit reports puts the label back to
                    // "Entidade" before the entity search opens.
                    lblCliente.Text = "Entidade";
                    frmPesquisar frmEnt = new frmPesquisar(definirTipoEntidade(relatorio));
                    frmEnt.ShowDialog();
                    // An empty codigo means no entity was chosen, so idCliente, cliente, the text
                    // box and the list all stay as they were.
                    if (frmEnt.codigo != "")
                    {
                        try
                        {
                            // Convert.ToInt32 throws on text that is not a number. The inner catch
                            // then skips the remaining lines, so idCliente keeps its old value and
                            // Listar does not run.
                            idCliente = Convert.ToInt32(frmEnt.codigo);
                            // The chained assignment puts the same name into the text box and the
                            // cliente field, so both hold the same value when Listar runs.
                            txtCliente.Text = cliente = frmEnt.nome;
                            Listar();
                        }
                        catch { }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Customer balance report: hides both tabs and the grid and sets no other filter controls
        /// before Listar runs.
        /// </summary>
        private void btnCartaoCliente_Click(object sender, EventArgs e)
        {
            //Cartões de cliente
            tab1.PageVisible = false;
            tab2.PageVisible = false;
            dataGridView1.Visible = false;
            relatorio = "Saldo de Cliente";
            Listar();
        }

        private void frmListaRelatorios_Load(object sender, EventArgs e)
        { 
            // Stores this form in _Instancia before the icon is set, so the field points to the
            // form from the moment it loads.
            _Instancia = this;
            this.Icon = BLL_icon.Icon();
            
        }
    }
}
