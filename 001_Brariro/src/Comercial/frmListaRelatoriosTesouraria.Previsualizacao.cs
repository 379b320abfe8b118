/*
 * Turns the report name held in the relatorio field into a modal print preview. The preview click
 * handler first works out a numeric filter and a caption from either the cash-register combo or
 * the bank-account combo. It then matches relatorio against a fixed set of names and calls one
 * Imprimir method on a new frmImprimirDados before showing it with ShowDialog. Period bounds come
 * from the dataInicioConvert and datatFimConvert fields, and the idCliente, idUtilizador and
 * idArtigo fields supply client, user and article filters. A name matching no branch does nothing,
 * and the article button opens a product picker and then calls Listar.
 */
using Brariro.Comercial.Relatorios;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using System.Management;
using ExcelDataReader;
using DataTable = System.Data.DataTable;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.Office.Utils;
using Brariro.Caixa;
using BLL.Configuracoes;

namespace Brariro.Comercial
{
    public partial class frmListaRelatoriosTesouraria : DevExpress.XtraEditors.XtraForm
    {
        private void btnPrevisualizar_Click(object sender, EventArgs e)
        {
            // parametro and parametroTexto are used only by the cash-flow and bank-account
            // branches; the other branches pass their own ids and captions.
            int parametro = 0;
            string parametroTexto = "";
            if (relatorio == "Fluxo de Caixa")
            {
                // Convert.ToInt32 on a null EditValue gives 0, so an empty combo yields parametro
                // 0 rather than an exception.
                parametro = Convert.ToInt32(cbxCaixa.EditValue);
                parametroTexto = "Caixa: " + cbxCaixa.Text;
            }
            else
            {
                // Every report other than "Fluxo de Caixa" takes this path, so the bank-account
                // combo is read even when the chosen report ignores it.
                parametro = Convert.ToInt32(cbxContabancaria.EditValue);
                parametroTexto = "Conta Bancária: " + cbxContabancaria.Text;
            }

            if (relatorio == "Saldo Geral")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                // The value built from suporte.Data() and suporte.Hora() joined by a "T" is passed
                // as the print moment to this and most of the other print calls.
                imprimirDados.ImprimirSaldoGeral(relatorio, suporte.Data() + "T" + suporte.Hora());
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Fluxo de Caixa")
            {
                // The guard tests the combo's display text, not its value, so a selected entry
                // with an empty caption is rejected like no selection.
                if (cbxCaixa.Text != "")
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    // The cash-flow and bank-account branches send dates as day-month-year, for
                    // example day 5 of month 3 becomes "05-03-" followed by the four-digit year,
                    // while later branches use year-month-day.
                    imprimirDados.ImprimirFluxoDeCaixa(relatorio, suporte.Data() + "T" + suporte.Hora(), parametro, parametroTexto, dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"), false);
                    imprimirDados.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Define o Caixa!");
            }
            
            else if (relatorio == "Fluxo de Contas Bancárias")
            {
                // This guard checks the txtNomeBanco text box, while parametro itself was read
                // from cbxContabancaria above.
                if (txtNomeBanco.Text != "")
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    imprimirDados.ImprimirFluxoDeCaixa(relatorio, suporte.Data() + "T" + suporte.Hora(), parametro, parametroTexto, dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"), false);
                    imprimirDados.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Define a Conta Bancária!");
            }
            else if (relatorio == "Conta Corrente Clientes Relatorio")
            {
                if (txtCliente.Text != "")
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    // This branch reuses the cash-flow printer but passes idCliente and a
                    // "Cliente: " caption in place of parametro and parametroTexto.
                    imprimirDados.ImprimirFluxoDeCaixa(relatorio, suporte.Data() + "T" + suporte.Hora(), idCliente, "Cliente: " + cliente, dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"), false);
                    imprimirDados.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Selecione o Cliente");
            }
            else if (relatorio == "Saldo de Cliente")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                // "Saldo de Cliente" and "Clientes Devedores" have no client check, so idCliente
                // is passed as it stands, which may be 0 if no client was chosen.
                imprimirDados.ImprimirSaldosCliente(relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, idCliente);
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Clientes Devedores")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                imprimirDados.ImprimirSaldosCliente(relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, idCliente);
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Contas a Pagar")
            {
                // "Contas a Pagar" and "Contas a Receber" call the same printer as the
                // client-balance reports, but only after a client name is present in txtCliente.
                if (txtCliente.Text != "")
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    imprimirDados.ImprimirSaldosCliente(relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, idCliente);
                    imprimirDados.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Selecione o Cliente!");
            }
            else if (relatorio == "Contas a Receber")
            {
                if (txtCliente.Text != "")
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    imprimirDados.ImprimirSaldosCliente(relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, idCliente);
                    imprimirDados.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Selecione o Cliente!");
            }
            else if (relatorio == "Nota de Pagamento")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                // An empty string is given as the last argument, whereas the by-purpose variant
                // below passes the result of SelecionarFinaçlidade.
                imprimirDados.ImprimirNotaPagamento(relatorio, dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"), suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, "");
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Nota de Pagamento Por Finalidade")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                imprimirDados.ImprimirNotaPagamento(relatorio, dataInicioConvert.ToString("dd-MM-yyyy"), datatFimConvert.ToString("dd-MM-yyyy"), suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, SelecionarFinaçlidade());
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Imposto Sobre o valor Acrescentado IVA")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                // From here on most reports take dates as year-month-day, for example "2024-03-05"
                // shape with two-digit month and day.
                imprimirDados.ImprimirIVA(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO);
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Relatório de Quebra de Caixa")
            {
                if (txtUtilizador.Text != "")
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    // The user text is passed with idUtilizador so the printer gets both the id
                    // filter and the name to show.
                    imprimirDados.ImprimirQuebraDeCaixa(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, idUtilizador, txtUtilizador.Text);
                    imprimirDados.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Selecione o Utilizador!");                
            }
            else if (relatorio == "Documentos Retificados")
            {
                if (txtUtilizador.Text != "")
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    imprimirDados.ImprimirDocumentosRetificados(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, idUtilizador, txtUtilizador.Text);
                    imprimirDados.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Selecione o Utilizador!");
            }
            else if (relatorio == "Lista de Documentos")
            {
                // The guard compares against the placeholder text. The chosen type is passed as
                // the last argument, coded as Listar passes it to BuscarDocumentos.
                if(cbxFinanceiro.Text != "--Selecionar--")
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    imprimirDados.ImprimirListaDocumentos(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, buscarTipoFinanceiro(cbxFinanceiro.Text));
                    imprimirDados.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Selecione o Tipo de Documentos!");
            }
            else if (relatorio == "Documentos Com Pagamentos")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                // For these two payment reports the report name itself is passed in the slot where
                // "Lista de Documentos" passes the mapped document type.
                imprimirDados.ImprimirListaDocumentos(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, relatorio);
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Imposto de Selo")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                // The stamp-duty, bonus and general tax reports take only the period (plus, for
                // bonus, the value and percentage editors), with no timestamp or module id.
                imprimirDados.ImprimirRelatorioSelo(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Bonus Por Cliente")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                // txtValor.Value and txtPercentagem.Value are passed as read, so the printer
                // receives whatever the editors hold, including zero.
                imprimirDados.ImprimirRelatorioBonusCliente(txtValor.Value, txtPercentagem.Value, dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Impostos")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                imprimirDados.ImprimirRelatorioGeralImposto(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"));
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Documentos Sem Pagamentos")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                imprimirDados.ImprimirListaDocumentos(dataInicioConvert.ToString("yyyy-MM-dd"), datatFimConvert.ToString("yyyy-MM-dd"), relatorio, suporte.Data() + "T" + suporte.Hora(), frmPrincipal.ID_MODULO, relatorio);
                imprimirDados.ShowDialog();
            }
            else if (relatorio == "Lucro Periodico")
            {
                // An article id above 0 means an article was picked, and only then are the filters
                // cleared after printing.
                if(idArtigo > 0)
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    // The "yyyy-MM-d" format writes the day without padding, so day 5 of month 3
                    // gives a string ending in "-03-5" while day 15 ends in "-03-15".
                    imprimirDados.ImprimirListaProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, relatorio, "Lucro", "Total Lucro", "Custo", "Preço", false);
                    imprimirDados.ShowDialog();

                    // Resetting all three ids to 0 after the dialog closes means the next preview
                    // starts with no article, user or client filter; the else branch below leaves
                    // them set.
                    idArtigo = idUtilizador = idCliente = 0;
                }
                else
                {
                    frmImprimirDados imprimirDados = new frmImprimirDados();
                    imprimirDados.ImprimirListaProdutosVendidos(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, relatorio, "Lucro", "Total Lucro", "Custo", "Preço", false);
                    imprimirDados.ShowDialog();
                }                
            }
            else if (relatorio == "Lucro Periodico Detalhado")
            {
                frmImprimirDados imprimirDados = new frmImprimirDados();
                // The detailed profit report takes the same filters and column captions as the
                // summary one but without the trailing boolean.
                imprimirDados.ImprimirListaLucroDestalhado(dataInicioConvert.ToString("yyyy-MM-d"), datatFimConvert.ToString("yyyy-MM-d"), relatorio, suporte.Data() + "T" + suporte.Hora(), idArtigo, idCliente, idUtilizador, 0, relatorio, "Lucro", "Total Lucro", "Custo", "Preço");
                imprimirDados.ShowDialog();

                // The ids are cleared here unconditionally, unlike the summary profit branch that
                // clears them only when an article was selected.
                idArtigo = idUtilizador = idCliente = 0;
            }
        }

        private void btnArtigo_Click(object sender, EventArgs e)
        {
            // The "Report" argument opens the product list in a mode for this report screen, and
            // ShowDialog blocks until the picker is closed.
            frmListaProdutos frmListaProdutos = new frmListaProdutos("Report");
            frmListaProdutos.ShowDialog();

            // Listar runs only after the picker closes, so it sees whatever the picker left
            // behind.
            Listar();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, so a finalizer-driven
            // call touches nothing managed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call always runs, whether or not components existed, so the form's own
            // handles are freed in both paths.
            base.Dispose(disposing);
        }
    }
}
