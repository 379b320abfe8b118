/*
 * Handles the main window's ribbon menu clicks and a few background tasks. Most handlers show a
 * form as an MDI child of this window when SeFormularioEstaAbertoFrente returns false, or show it
 * modally with ShowDialog. Other handlers open help documents through the shell, start an update
 * download, and switch the active company by restarting the application.
 * VerificarPagamentoReferencia reconciles payment references with a remote payment service through
 * ProgramKey and BLL_Entidade, and uses IdTansacao to turn a local reference into the service's
 * transaction ID. The sales optimizer button is built at runtime by InicializarSalesOptimizerMenu,
 * which wires its click handler, adds it to ribbonPageGroup5 and then calls
 * ValidarAcessoSalesOptimizer to gate it by access level.
 */
using BLL.Comercial;
using BLL.Configuracoes;
using BLL.Financeiro;
using BLL.Imobilizado;
using BLL.Logistica;
using DevComponents.DotNetBar;
using DevExpress.Charts.Native;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using FE;
using Keyboard90;
using Newtonsoft.Json;
using Brariro.Seguranca;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Opens the entry form only when AtivadoSincronizador returns true; otherwise the click
        /// returns without opening anything.
        /// </summary>
        private void barButtonItem216_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!AtivadoSincronizador()) { return; }
            AbrirForm<Armazem.frmEntradaMark>();
        }

        /// <summary>
        /// Uses the same AtivadoSincronizador gate as the entry form above before opening the order
        /// entry form.
        /// </summary>
        private void barButtonItem218_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!AtivadoSincronizador()) { return; }
            AbrirForm<Armazem.frmEntradaDeEcomenda>();
        }

        /// <summary>
        /// Shows the form modally rather than as an MDI child, so the main window waits until it
        /// closes.
        /// </summary>
        private void barButtonItem219_ItemClick(object sender, ItemClickEventArgs e)
        {
            Armazem.frmTermosBioloRapido frm = new Armazem.frmTermosBioloRapido();
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows fixed project contact details in a plain message box.
        /// </summary>
        private void barButtonItem219_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            MessageBox.Show("Projecto Brariro\nGestor: Nome Exemplo\nTel. 900 000000 Email: geral@empresa.example");
        }

        /// <summary>
        /// UseShellExecute hands the document address to the system's default handler; without it,
        /// Process.Start would try to run the address as an executable.
        /// </summary>
        private void barButtonItem220_ItemClick(object sender, ItemClickEventArgs e)
        {
            var psi = new ProcessStartInfo
            {
                FileName = "https://empresa.example/manual_ajuda.pdf",
                UseShellExecute = true
            };
            Process.Start(psi);
        }

        private void barButtonItem221_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The manual is looked up at a fixed local path rather than one taken from
            // configuration.
            string filePath = @"C:\Brariro\manual_ajuda_brariro.pdf";

            // Checks for the file first, so a missing manual shows a message with the full path
            // instead of Process.Start throwing.
            if (File.Exists(filePath))
            {
                var psi = new ProcessStartInfo
                {
                    FileName = filePath,
                    UseShellExecute = true
                };

                Process.Start(psi);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Arquivo não encontrado: " + filePath);
            }

          

        }

        /// <summary>
        /// Opens the IEC registration form modally.
        /// </summary>
        private void btnIEC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Tesouraria.frnRegistarIec frm = new Tesouraria.frnRegistarIec();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the IEC list through the shared AbrirForm helper, with no gate, unlike the entry
        /// forms above.
        /// </summary>
        private void btnIECRL_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirForm<Tesouraria.frmListaIEC>();
        }

        /// <summary>
        /// Runs only when verificarConnexaoInternet reports a connection. It reads the update
        /// folder location from the version setting "caminho_da_pasta_atualizacao" and passes it to
        /// UpdateProgressForm. That form is shown non-modally before DownloadUpdateFilesAsync is
        /// called on it.
        /// </summary>
        private void barButtonItem222_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (suporte.verificarConnexaoInternet())
                {

                    BLL.Modulo.BLL_banner_versao version = new BLL.Modulo.BLL_banner_versao();
                    string caminho = version.DadosVersao("caminho_da_pasta_atualizacao");

                    using (WebClient client = new WebClient())
                    {
                        UpdateProgressForm form = new UpdateProgressForm(caminho);
                        form.Show();
                        form.DownloadUpdateFilesAsync();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reconciles payment references in three passes, each awaiting one call at a time per row.
        /// First it marks as paid each invoice that ObterPagamentosAsync returns, when the check
        /// query finds no row for it. Next it sends every reference from GetReferencia through
        /// PagamentoReferencia. Last, for references in state PROCESSADO, it looks up the
        /// transaction ID in the API data and acknowledges it. Being async void, callers cannot
        /// await this method or observe its exceptions.
        /// </summary>
        private async void VerificarPagamentoReferencia()
        {
            try
            {
              
                BLL.Comercial.BLL_Entidade Entidade = new BLL.Comercial.BLL_Entidade();

                // Obter pagamentos da API
                DataTable Dados = await ProgramKey.ObterPagamentosAsync();

                // When the API returns no rows the first pass is skipped; the same Dados table is
                // still used for the ID lookups in the third pass.
                if (Dados.Rows.Count != 0)
                {
                    foreach (DataRow item in Dados.Rows)
                    {
                        // The paid update runs only when the check query returns zero rows for
                        // this invoice value; any returned row leaves the reference untouched.
                        if (Entidade.GetReferenciaEscolarVerificarPagamento(item["invoice"].ToString()).Rows.Count == 0)
                            Entidade.UpdateReferenciaEscolarPaga(item["invoice"].ToString());
                    }
                }

                // Verificar referências locais
                DataTable DadosLocal = Entidade.GetReferencia();

                foreach (DataRow item in DadosLocal.Rows)
                {
                    // Column values are sent as strings exactly as stored: the expiry from EXPIRA,
                    // the reference number, the amount from MOTANTE and the document.
                    string data = item["EXPIRA"].ToString();
                    string numero = item["REFERENCIA"].ToString();
                    string valor = item["MOTANTE"].ToString();
                    string documento = item["DOCUMENTO"].ToString();

                    // Only a true result marks the document as sent; a false result leaves the row
                    // as it was.
                    bool sucesso = await ProgramKey.PagamentoReferencia(numero, valor, data, documento);
                    if (sucesso)
                        Entidade.UpdateReferenciaEscolarInviada(documento);
                }

                // Reloads the references with an empty filter argument, giving the rows checked in
                // the third pass.
                DadosLocal = Entidade.GetReferenciaTodos("");

                foreach (DataRow item in DadosLocal.Rows)
                {
                    string situacao = item["SITUACAO"].ToString();

                    // The comparison ignores case, so PROCESSADO, Processado and processado all
                    // match.
                    if (situacao.Equals("PROCESSADO", StringComparison.OrdinalIgnoreCase))
                    {
                        // Convert.ToInt64 throws on a non-numeric REFERENCIA, which ends the whole
                        // method in the outer catch and skips the remaining rows.
                        Int64 referencia = Convert.ToInt64(item["REFERENCIA"].ToString());
                        Console.WriteLine($"Descartando pagamento {referencia} com situação: {situacao}");
                        // Replaces the local reference with the matching transaction ID from
                        // Dados. For example, reference 123456 with an API row whose Reference is
                        // 123456 and ID is 42 becomes 42; IdTansacao returns 0 when nothing
                        // matches.
                        referencia = IdTansacao(referencia, Dados);

                        // Zero means no matching transaction, so no acknowledgement is sent for
                        // this row.
                        if (referencia != 0)
                        {
                            bool sucesso = await ProgramKey.ReconhecerPagamentoAsync(referencia);

                            if (sucesso)
                            {
                                Console.WriteLine($"Pagamento {referencia} descartado com sucesso!");
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The same list form serves patients, doctors, insurers and users, selected by the string
        /// given to its constructor. The open check uses only the form type, not that string.
        /// </summary>
        private void barButtonItem223_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaClientesRestaura)) == false)
            {
                Comercial.frmListaClientesRestaura frm = new Comercial.frmListaClientesRestaura("Pacientes");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem224_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaClientesRestaura)) == false)
            {
                Comercial.frmListaClientesRestaura frm = new Comercial.frmListaClientesRestaura("Medicos");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem225_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaClientesRestaura)) == false)
            {
                Comercial.frmListaClientesRestaura frm = new Comercial.frmListaClientesRestaura("Seguradora");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem226_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the POS form modally in debit-note mode, with its title and document code ND.
            Comercial.frmPOS frm = new Comercial.frmPOS("Nota de Debito", "ND");
            frm.ShowDialog();
        }

        private void barButtonItem228_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaUtilizadores)) == false)
            {
                Comercial.frmListaUtilizadores frm = new Comercial.frmListaUtilizadores();
                frm.MdiParent = this;
                frm.Show();
            }

        }

        private void barButtonItem229_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmListaClientesRestaura)) == false)
            {
                Comercial.frmListaClientesRestaura frm = new Comercial.frmListaClientesRestaura("Utilizadores");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// When TesteFe.ExisteFE is true, the support form opens only after frmAcessoKanal closes
        /// with comfirmado set. Otherwise the system configuration dialog is shown, and
        /// ativaInicilaizadordeFE is called once that dialog closes.
        /// </summary>
        private void barButtonItem230_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (TesteFe.ExisteFE == true)
            {
                frmAcessoKanal form = new frmAcessoKanal();
                form.ShowDialog();

                if (form.comfirmado)
                {
                    if (SeFormularioEstaAbertoFrente(typeof(FE.frmSuporteFTElectronica)) == false)
                    {
                        FE.frmSuporteFTElectronica frm = new FE.frmSuporteFTElectronica();
                        frm.MdiParent = this;
                        frm.Show();
                    }
                }
            }
            else
            {
                frmConfigiraSistema frm = new frmConfigiraSistema(true);
                frm.ShowDialog();
                TesteFe fe = new TesteFe();
                fe.ativaInicilaizadordeFE();
            }

        }

        private void btnDashFilhais_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns early unless ConfiguraParceiro returns true, so the dashboard opens only
            // after that check passes.
            if (!ConfiguraParceiro()) { return; }
            if (SeFormularioEstaAbertoFrente(typeof(BLL.Comercial.frmDashboardFilhais2)) == false)
            {
                BLL.Comercial.frmDashboardFilhais2 frm = new BLL.Comercial.frmDashboardFilhais2();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem231_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(FE.frmDahsFE)) == false)
            {
                FE.frmDahsFE frm = new FE.frmDahsFE();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem232_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmEnviaCloud frm = new frmEnviaCloud();
            frm.ShowDialog();
        }

        /// <summary>
        /// If the company list closes with acesso set, informs the user, sets sai to false and
        /// restarts. Environment.Exit(0) ends this process straight after Application.Restart
        /// starts a new instance, so nothing after it runs.
        /// </summary>
        private void barButtonItem233_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Contabilidade.frmListaEmpresaContabilidade form = new Contabilidade.frmListaEmpresaContabilidade();
            form.ShowDialog();

            if (form.acesso)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("A empresa ativa foi alterada com sucesso.\n\nPara garantir que todas as configurações sejam carregadas corretamente, o sistema será reiniciado automaticamente.","Aldaria ERP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                sai = false;
                Application.Restart();
                Environment.Exit(0);
            }
        }

        private void barButtonItem234_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (SeFormularioEstaAbertoFrente(typeof(Imobilizado.frmTaxaImobilizado)) == false)
            {
                Brariro.Imobilizado.frmTaxaImobilizado frm = new Imobilizado.frmTaxaImobilizado(false);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnBens_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Imobilizado.frmCadBens)) == false)
            {
                // The empty string is passed to the asset register constructor; the form's own
                // code defines what it selects.
                Brariro.Imobilizado.frmCadBens frm = new Imobilizado.frmCadBens("");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnProdutosImobilizados_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Contabilidade.frmListaProdutosImobilizados)) == false)
            {
                // Opens the fixed-asset product list in GERAL mode.
                Brariro.Contabilidade.frmListaProdutosImobilizados frm = new Contabilidade.frmListaProdutosImobilizados("GERAL");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnCompraImobilizado_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmCompraFornecedor)) == false)
            {
                // Reuses the supplier purchase form in IMOBILIZADO mode. Because the open check is
                // by type, this is skipped while a purchase form in any mode is already open.
                Comercial.frmCompraFornecedor form = new Comercial.frmCompraFornecedor("IMOBILIZADO");
                form.MdiParent = this;
                form.Show();



            }
        }

        private void barButtonItem235_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Imobilizado.frmAmortizafr)) == false)
            {
                Brariro.Imobilizado.frmAmortizafr frm = new Imobilizado.frmAmortizafr();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem236_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the depreciation report form modally.
            Imobilizado.frmRLAmortizacao frm = new Imobilizado.frmRLAmortizacao();
            frm.ShowDialog();
        }

        private void btnsaftcontabilidade_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Contabilidade.frmSaftContabilidade frm = new Contabilidade.frmSaftContabilidade();
            frm.ShowDialog();
        }

        private void barButtonItem237_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SeFormularioEstaAbertoFrente(typeof(Armazem.frmSaftInventario)) == false)
            {
                Brariro.Armazem.frmSaftInventario frm = new Armazem.frmSaftInventario();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Returns the ID of the first row in dadosTransacao whose Reference column equals
        /// referenciaProcurada, converted to long. It returns 0 when no row matches or when the
        /// lookup or conversion throws, for example on a table without a Reference or ID column.
        /// </summary>
        private long IdTansacao(long referenciaProcurada, DataTable dadosTransacao)
        {
            try
            {
                // The number is inserted unquoted into the filter, so Reference is compared as a
                // number; for 123456 the expression is Reference = 123456.
                DataRow[] result = dadosTransacao.Select($"Reference = {referenciaProcurada}");

                if (result.Length > 0)
                {
                    // If several rows share the reference, only the first one's ID is used.
                    return Convert.ToInt64(result[0]["ID"].ToString());
                }
                else
                {
                    Console.WriteLine("Referência não encontrada.");
                }
            }
            catch
            {

            }

            return 0;


        }

        // ============================================================
        // ===== Otimizador de Vendas - menu + controle de acesso =====
        // ============================================================

        /// <summary>
        /// Cria o item "Otimizador de Vendas" dentro de ribbonPageGroup5.
        /// </summary>
        private void InicializarSalesOptimizerMenu()
        {
            // Every step sits in one try, so an exception while building the button also skips
            // ValidarAcessoSalesOptimizer at the end.
            try
            {
                // --- Botão do menu ---
                this.btnSalesOptimizer = new DevExpress.XtraBars.BarButtonItem();
                this.btnSalesOptimizer.Caption = "Otimizador de Vendas";
                this.btnSalesOptimizer.Name = "btnSalesOptimizer";

                // Reaproveita o ícone do botão "Config. Comercial".
                if (this.btnConfigComercial != null)
                {
                    // Icons are copied only when btnConfigComercial exists; otherwise the new
                    // button has no image.
                    this.btnSalesOptimizer.ImageOptions.Image = this.btnConfigComercial.ImageOptions.Image;
                    this.btnSalesOptimizer.ImageOptions.LargeImage = this.btnConfigComercial.ImageOptions.LargeImage;
                }

                this.btnSalesOptimizer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSalesOptimizer_ItemClick);

                // --- Adiciona dentro de ribbonPageGroup5 ---
                if (this.ribbonPageGroup5 != null)
                {
                    // If ribbonPageGroup5 is null, the button is created and wired but added to no
                    // group.
                    this.ribbonPageGroup5.ItemLinks.Add(this.btnSalesOptimizer);
                }

                // --- Controle de acesso pelo ID_NIVEL_ACESSO ---
                ValidarAcessoSalesOptimizer();
            }
            catch
            {
                //Apenas não quebra o carregamento principal.
            }
        }

        /// <summary>Abre o otimizador de vendas. Reaproveita o padrão SeFormularioEstaAbertoFrente.</summary>
        private void btnSalesOptimizer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the sales optimizer as an MDI child unless SeFormularioEstaAbertoFrente
            // reports one already open.
            if (SeFormularioEstaAbertoFrente(typeof(Comercial.frmSalesOptimizer)) == false)
            {
                Comercial.frmSalesOptimizer frm = new Comercial.frmSalesOptimizer();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barButtonItem238_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the VAT settlement form as an MDI child, following the same open check as the
            // other menu items.
            if (SeFormularioEstaAbertoFrente(typeof(Brariro.Contabilidade.frmApuramentoIVA)) == false)
            {
                Brariro.Contabilidade.frmApuramentoIVA frm = new Brariro.Contabilidade.frmApuramentoIVA();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Apenas o nível de acesso 1 vê e usa o otimizador de vendas.
        /// </summary>
        private void ValidarAcessoSalesOptimizer()
        {
            try
            {
                // Does nothing until btnSalesOptimizer exists, so this must run after the button
                // is created in InicializarSalesOptimizerMenu.
                if (this.btnSalesOptimizer != null)
                {
                    // Level 1 gets an enabled, always visible button; any other value, for example
                    // 2, both disables and hides it.
                    bool acessoPermitido = ID_NIVEL_ACESSO == 1;
                    this.btnSalesOptimizer.Enabled = acessoPermitido;
                    this.btnSalesOptimizer.Visibility = acessoPermitido
                        ? DevExpress.XtraBars.BarItemVisibility.Always
                        : DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when disposing is true. base.Dispose
        /// runs in every case, including calls with disposing false.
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
