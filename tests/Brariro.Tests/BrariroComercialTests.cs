using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brariro.Comercial;
using Brariro.Comercial.Relatorios;
using DevExpress.XtraReports.UI;
using Xunit;
using static Brariro.Tests.Tela;

namespace Brariro.Tests
{
    // Jobs of the Comercial screens that run here (no database: a job that needs it stops there),
    // through the screens' own code, and the rules they rest on.
    public class BrariroComercialTests
    {
        static T Field<T>(object screen, string name)
        {
            return (T)Campo(screen, name);
        }

        // Sales optimiser, "Gravar": a rule whose suggested product is its own base product is
        // refused before anything is saved (a save would reach the database and fail here).
        [Fact]
        public void SalesOptimizerRefusesARuleThatSuggestsItsOwnBaseProduct()
        {
            List<string> depois = null;
            NaTela(d =>
            {
                var frm = new frmSalesOptimizer();
                Mostrar(frm);
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "cboProdutoBase").EditValue = 7;
                Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "cboProdutoSugerido").EditValue = 7;
                lock (d) d.Clear();
                Chamar(frm, "btnGravar_Click", frm, EventArgs.Empty);
                lock (d) depois = d.ToList();
                frm.Close();
            });
            Assert.Equal(new[] { "Alerta" }, depois);
        }

        // Till, "Fechar Turno": a close that the business layer refuses (here no database answers)
        // is not confirmed to the screen that opened it.
        [Fact]
        public void ClosingAShiftThatFailsIsNotConfirmed()
        {
            bool confirmado = true;
            NaTela(() =>
            {
                var frm = new Brariro.Tesouraria.frm_FecharTurno(1);
                Mostrar(frm);
                Chamar(frm, "btnAbrir_Click", frm, EventArgs.Empty);
                confirmado = frm.Confirma;
                frm.Close();
            });
            Assert.False(confirmado);
        }

        static DataTable Churn()
        {
            var dt = new DataTable();
            dt.Columns.Add("CODIGO", typeof(int));
            dt.Columns.Add("NOME", typeof(string));
            dt.Columns.Add("DIAS_INATIVO", typeof(int));
            dt.Columns.Add("OBS", typeof(string));
            dt.Rows.Add(1, "Ana", 50);
            dt.Rows.Add(2, "Rui", 91);
            return dt;
        }

        // The churn report is built from the list's own table: one header cell per column with the
        // report's caption for it, one data cell bound to each column, the title in capitals; the
        // company header falls back to the program's name when the company cannot be read.
        [Fact]
        public void SalesOptimizerReportIsBuiltFromTheListsColumns()
        {
            DataTable dt = Churn();
            rptSalesOptimizer rpt = null;
            NaTela(_ => rpt = new rptSalesOptimizer(dt, "Clientes sem operações"));
            using (rpt)
            {
                Assert.Same(dt, rpt.DataSource);
                XRTable cabecalho = rpt.Bands[BandKind.PageHeader].Controls.OfType<XRTable>().Single();
                string[] titulos = cabecalho.Rows[0].Cells.Select(c => c.Text).ToArray();
                Assert.Equal(new[] { "CÓDIGO", "NOME DO CLIENTE", "DIAS INATIVO", "OBS" }, titulos);

                XRTable dados = rpt.Bands[BandKind.Detail].Controls.OfType<XRTable>().Single();
                string[] ligacoes = dados.Rows[0].Cells.Select(c => c.ExpressionBindings.Single().Expression).ToArray();
                Assert.Equal(new[] { "[CODIGO]", "[NOME]", "[DIAS_INATIVO]", "[OBS]" }, ligacoes);

                // Known columns take their fixed width, others share the page width evenly.
                float[] larguras = cabecalho.Rows[0].Cells.Select(c => c.WidthF).ToArray();
                Assert.Equal(65f, larguras[0]);
                Assert.Equal(220f, larguras[1]);
                Assert.Equal(82f, larguras[2]);
                Assert.Equal(727f / 4, larguras[3], 3);

                string[] textos = rpt.Bands[BandKind.ReportHeader].Controls.OfType<XRLabel>().Select(l => l.Text).ToArray();
                Assert.Contains("CLIENTES SEM OPERAÇÕES", textos);
                Assert.Contains("ERP BRARIRO", textos);
            }
        }

        // A table without columns gives a report with its header and footer but no table.
        [Fact]
        public void SalesOptimizerReportOfATableWithoutColumnsHasNoTable()
        {
            rptSalesOptimizer rpt = null;
            NaTela(_ => rpt = new rptSalesOptimizer(new DataTable(), "Vazio"));
            using (rpt)
            {
                Assert.Empty(rpt.Bands[BandKind.PageHeader].Controls.OfType<XRTable>());
                Assert.Empty(rpt.Bands[BandKind.Detail].Controls.OfType<XRTable>());
                Assert.NotEmpty(rpt.Bands[BandKind.PageFooter].Controls);
            }
        }

        // Manual point of sale (frmPOSMANUAL): turning the global discount on asks first, as it
        // cancels the per-line discounts; a refusal turns it off again and leaves it unset.
        [Fact]
        public void PosManualGlobalDiscountRefusedStaysOff()
        {
            bool marcado = true, global = true; List<string> caixas = null;
            NaTela(d =>
            {
                using (var frm = new frmPOSMANUAL("Factura Recibo", "FR"))
                {
                    MODEL.Comercial.ClienteFacturaDTO.GLOBAL = false;
                    lock (d) d.Clear();
                    var ck = Field<DevExpress.XtraEditors.CheckEdit>(frm, "CkdDescontoGlobal");
                    ck.Checked = true;
                    lock (d) caixas = d.ToList();
                    marcado = ck.Checked; global = MODEL.Comercial.ClienteFacturaDTO.GLOBAL;
                }
            });
            Assert.Equal(new[] { "Confirmação" }, caixas);
            Assert.False(marcado);
            Assert.False(global);
        }

        // Point of sale (frmPOS): the category tiles are rebuilt on every cancelled sale; the
        // rebuilt bar still holds one group, and a category click still runs its handler once.
        [Fact]
        public void PosCategoryTilesAreNotRepeatedWhenRebuilt()
        {
            int grupos = -1, handlers = -1;
            NaTela(_ =>
            {
                using (var frm = new frmPOS("Factura Recibo", "FR"))
                {
                    frm.buscarlistaCategoria();
                    frm.buscarlistaCategoria();
                    var barra = Field<DevExpress.XtraBars.Navigation.TileBar>(frm, "tileBar1");
                    grupos = barra.Groups.Count;
                    var evento = (Delegate)typeof(DevExpress.XtraEditors.TileControl)
                        .GetField("SelectedItemChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .GetValue(barra);
                    handlers = evento.GetInvocationList().Length;
                }
            });
            Assert.Equal(1, grupos);
            Assert.Equal(1, handlers);
        }

        // Treasury reports (frmListaRelatoriosTesouraria): the detailed profit report filters by
        // article, so its search button keeps the filter labelled "Artigo".
        [Fact]
        public void DetailedProfitReportSearchesForAnArticle()
        {
            string rotulo = null;
            NaTela(_ =>
            {
                using (var frm = new frmListaRelatoriosTesouraria())
                {
                    Chamar(frm, "simpleButton4_Click", frm, EventArgs.Empty);
                    Chamar(frm, "btn_Pequisar_Click", frm, EventArgs.Empty);
                    rotulo = Field<Control>(frm, "lblCliente").Text;
                }
            });
            Assert.Equal("Artigo", rotulo);
        }

        // Touch point of sale (frmPOSTouch): the quantity already in the cart adds up every cart
        // line of the product, and only of that product.
        [Fact]
        public void PosTouchCountsEveryCartLineOfTheProduct()
        {
            var carrinho = new DataTable();
            carrinho.Columns.Add("ID_STOCK", typeof(string));
            carrinho.Columns.Add("QUANTIDADE", typeof(decimal));
            carrinho.Rows.Add("10", 2m);
            carrinho.Rows.Add("11", 5m);
            carrinho.Rows.Add("10", 1.5m);
            decimal noCarrinho = -1, outro = -1;
            NaTela(_ =>
            {
                using (var frm = new frmPOSTouch("Factura Recibo", "FR"))
                {
                    Field<DevExpress.XtraGrid.GridControl>(frm, "gridCarrinho").DataSource = carrinho;
                    noCarrinho = (decimal)Chamar(frm, "ObterQuantidadeNoCarrinho", "10");
                    outro = (decimal)Chamar(frm, "ObterQuantidadeNoCarrinho", "99");
                }
            });
            Assert.Equal(3.5m, noCarrinho);
            Assert.Equal(0m, outro);
        }

        // Payment (frmPagamento, as the fees screen opens it with its total): typing the amount
        // handed over gives the change, or what is still missing.
        [Fact]
        public void PaymentShowsTheChangeOrWhatIsMissing()
        {
            string[] troco = null, rotulo = null;
            NaTela(_ =>
            {
                using (var frm = new frmPagamento("EMOLUMENTOS", 4300m))
                {
                    var entrega = Field<TextBox>(frm, "txtEntrega");
                    entrega.Text = "5000";
                    string t1 = Field<TextBox>(frm, "txtTroco").Text, r1 = Field<Label>(frm, "llbltroco").Text;
                    entrega.Text = "4000";
                    troco = new[] { t1, Field<TextBox>(frm, "txtTroco").Text };
                    rotulo = new[] { r1, Field<Label>(frm, "llbltroco").Text };
                }
            });
            Assert.Equal(new[] { 700m.ToString("N2"), 300m.ToString("N2") }, troco);
            Assert.Equal(new[] { "Troco:", "Falta:" }, rotulo);
        }

        // Receipt (frmRecibo): the amount handed over is the sum of every payment form listed; the
        // current-account part is also kept on its own.
        [Fact]
        public void ReceiptAddsUpThePaymentFormsAndKeepsTheCurrentAccountApart()
        {
            string entregue = null, corrente = null;
            NaTela(_ =>
            {
                using (var frm = new frmRecibo("RC", ""))
                {
                    var lista = Field<ListView>(frm, "listFormaPagamento");
                    lista.Items.Add(new ListViewItem(new[] { "NUMERARIO", "1500" }));
                    lista.Items.Add(new ListViewItem(new[] { "CONTA CORRENTE", "250.5" }));
                    lista.Items.Add(new ListViewItem(new[] { "TPA", "100" }));
                    frm.Total();
                    entregue = Field<DevExpress.XtraEditors.TextEdit>(frm, "txtEntregue").Text;
                    corrente = Field<DevExpress.XtraEditors.TextEdit>(frm, "txtCorrente").Text;
                }
            });
            Assert.Equal(Convert.ToDecimal("1850.5").ToString("N2"), entregue);
            Assert.Equal(Convert.ToDecimal("250.5").ToString("N2"), corrente);
        }

        // Requester search (frmBuscarSolicitante): the selected line gives the entity chosen; an
        // empty current-account cell counts as zero.
        [Fact]
        public void RequesterSearchTakesTheSelectedEntity()
        {
            string nome = null; int id = 0; decimal conta = -1;
            NaTela(_ =>
            {
                using (var frm = new frmBuscarSolicitante(""))
                {
                    var lista = Field<ListView>(frm, "listViewEntidades");
                    IntPtr handle = lista.Handle; // selection is kept by the list's window
                    lista.Items.Add(new ListViewItem(new[] { "Ana", "", "3", "500100", "" }));
                    lista.Items.Add(new ListViewItem(new[] { "Rui", "", "8", "500200", "" }));
                    lista.Items[1].Selected = true;
                    frm.AddDadosEntidade();
                    nome = frm.NOME_ENTIDADE; id = frm.ID_ENTIDADE; conta = frmPagamentoFaturas.contaCorrente;
                }
            });
            Assert.Equal("Rui", nome);
            Assert.Equal(8, id);
            Assert.Equal(0m, conta);
        }

        // Warehouse reports (frmListaRelatoriosArmazem): with no warehouse to choose (the list
        // could not be read), "Inventário Geral" still opens its preview.
        [Fact]
        public void GeneralInventoryPreviewOpensWithoutAWarehouse()
        {
            List<string> caixas = NaTela(d =>
            {
                var frm = new frmListaRelatoriosArmazem();
                Mostrar(frm);
                Chamar(frm, "btnInventarioGeral_Click", frm, EventArgs.Empty);
                lock (d) d.Clear();
                Chamar(frm, "btnPrevisualizar_Click", frm, EventArgs.Empty);
                frm.Close();
            });
            Assert.Contains("frmImprimirDados", caixas);
        }

        // Restaurant reports (frmListaRelatoriosRestaurante): "Top Produtos Vendidos" lists its own
        // query and does not leave the previous report's rows on the grid.
        [Fact]
        public void TopProductsSoldReplacesThePreviousReportsRows()
        {
            var anterior = new DataTable();
            object depois = null;
            NaTela(_ =>
            {
                var frm = new frmListaRelatoriosRestaurante();
                Mostrar(frm);
                // The stand-in spin editor shows "10.00" unless its mask is for whole numbers;
                // the screen reads the top count as a whole number ("10"). Setting MinValue again
                // (the designer's value) makes the stand-in show the value under the new mask.
                var top = Field<DevExpress.XtraEditors.SpinEdit>(frm, "cbxTop");
                top.Properties.Mask.EditMask = "d";
                top.Properties.MinValue = 1;
                var grelha = Field<DevExpress.XtraGrid.GridControl>(frm, "dgvDados");
                grelha.DataSource = anterior;
                Chamar(frm, "btnTopProdutosVendodos_Click", frm, EventArgs.Empty);
                depois = grelha.DataSource;
                frm.Close();
            });
            Assert.NotSame(anterior, depois);
        }

        // Fast touch till (frmPOSRestauranteTouch): the cart fills only the space between the client
        // strip and the footer, so the footer hides none of its rows.
        [Fact]
        public void TouchTillCartEndsAboveTheFooter()
        {
            int fimCarrinho = 0, inicioRodape = -1;
            NaTela(() =>
            {
                var frm = new Brariro.Restaurante.frmPOSRestauranteTouch("POS Restaurante Rápido", "FR");
                Field<Panel>(frm, "pnlRight").PerformLayout();
                fimCarrinho = Field<Panel>(frm, "pnlCarrinhoEControles").Bottom;
                inicioRodape = Field<Panel>(frm, "pnlFooterRight").Top;
                frm.Dispose();
            });
            Assert.True(fimCarrinho <= inicioRodape, fimCarrinho + " > " + inicioRodape);
        }

        // Student (frm_Cad_Aluno), addresses tab: an address just added, not yet stored, is taken
        // off the list by "Eliminar".
        [Fact]
        public void StudentAddressJustAddedCanBeRemoved()
        {
            int restam = -1;
            NaTela(_ =>
            {
                var frm = new frm_Cad_Aluno("ALUNOS", 0);
                Mostrar(frm);
                var lista = Field<ListView>(frm, "listViewMorada");
                IntPtr handle = lista.Handle; // selection is kept by the list's window
                frm.AddMorada("Luanda", "Rua 1", "Casa 2", "");
                lista.Items[0].Selected = true;
                Chamar(frm, "btnEliminarMorada_Click", frm, EventArgs.Empty);
                restam = lista.Items.Count;
                frm.Close();
            });
            Assert.Equal(0, restam);
        }

        // Client (frm_CadEntidade): after the type goes to COLECTIVA and back to SINGULAR, the
        // birth date (required for a foreign individual) can be entered again.
        [Fact]
        public void ClientBirthDateIsEnabledAgainWhenTheTypeGoesBackToSingular()
        {
            bool habilitada = false;
            NaTela(_ =>
            {
                var frm = new frm_CadEntidade("CLIENTE", null);
                Mostrar(frm);
                var tipo = Field<DevExpress.XtraEditors.LookUpEdit>(frm, "cbxEntidade");
                tipo.EditValue = 2;
                tipo.EditValue = 1;
                habilitada = Field<DevExpress.XtraLayout.LayoutControlItem>(frm, "layoutControlItem12").Enabled;
                frm.Close();
            });
            Assert.True(habilitada);
        }

        // The product screens show a product's code as an EAN-13 bar code: the code padded to 12
        // digits gets its check digit and is written in the bar-code font's character sets.
        [Theory]
        [InlineData("590123412345", "5JKLCDO*bcdefh+")] // check digit 7
        [InlineData("400638133393", "4AKGDSL*dddjdb+")] // check digit 1
        [InlineData("000000000000", "0AAAAAA*aaaaaa+")] // check digit 0
        public void BarCodeTextCarriesTheCheckDigitAndTheParityOfTheFirstDigit(string codigo, string esperado)
        {
            Assert.Equal(esperado, BLL.Configuracoes.BLL_GeraBarCode.EAN13(codigo));
        }

        [Theory]
        [InlineData("12345")]
        [InlineData("1234567890123")]
        [InlineData("12345678901A")]
        [InlineData(null)]
        public void BarCodeTextIsEmptyForAnythingButTwelveDigits(string codigo)
        {
            Assert.Equal("", BLL.Configuracoes.BLL_GeraBarCode.EAN13(codigo));
        }
    }
}
