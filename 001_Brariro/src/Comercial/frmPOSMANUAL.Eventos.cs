/*
 * Event handlers and helpers for a manual point-of-sale form. They cover the cart (observation,
 * cancel, leave pending, add from the grid or tiles), stock and category paging, customer card
 * validation with a PIN, the global discount and sizing the tile grid. The handlers share form
 * state: `CRUD` for data access, `EntFactura.Tipo` as the current document type,
 * `ClienteFacturaDTO` for per-sale customer flags, and `_Pagination` for page positions. Several
 * actions check that the cart has items through `CRUD.ConsultaPosProduto` first, and others open
 * their dialog only when `turno()` returns true. After a dialog that can change the cart, the cart
 * list is reloaded.
 */
using BLL.Comercial;
using BLL.Configuracao;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using MODEL.Comercial;
using Brariro.Tesouraria;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace Brariro.Comercial
{
    public partial class frmPOSMANUAL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs only when the cart has items. The two `EmptyCliente()` checks are separate ifs, not
        /// an else, so choosing a client in the first block can change the second check in the same
        /// click and open the observation dialog straight away.
        /// </summary>
        private void btnObsercao_Click(object sender, EventArgs e)
        {
            if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count > 0)
            {
                if (EmptyCliente() == false)
                {
                    var pp = new frmPesquisar("Buscar Entidade C");
                    pp.ShowDialog();
                    // The search result is applied only when a non-empty code comes back. The
                    // client label, the client entity and the discounts (`AtribuirDesc`) are
                    // updated together.
                    if (pp.codigo != "")
                    {
                        lblCliente.Text = pp.nome;
                        ClienteFactura.cliente(pp.codigo);
                        AtribuirDesc();
                    }
                }

                if (EmptyCliente() == true)
                {
                    var pp = new frmMotivo("");
                    // Pre-fills the dialog with the current observation so it is edited rather
                    // than retyped. The text is written back only if the dialog is confirmed.
                    pp.Motivo = ClienteFacturaDTO.OBSERVACAO;
                    pp.ShowDialog();
                    if (pp.confirma)
                    {
                        ClienteFacturaDTO.OBSERVACAO = pp.Motivo;
                    }
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("O Teu Carrinho Esta Vazio");
        }

        private void btnContaCorrente_Click(object sender, EventArgs e)
        {
            if (turno())
            {
                var pp = new frmDepositoContaCorrente();
                pp.ShowDialog();
            }
        }

        /// <summary>
        /// The form is disposed only after the user agrees here and the close-turn dialog, opened
        /// for the current turn id, reports `Confirma`. Otherwise the form stays open.
        /// </summary>
        private void btnFecharTurno_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Desejas Fechar o Caixa?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var pf = new frm_FecharTurno(CRUD.IDTurno());
                pf.ShowDialog();
                if (pf.Confirma)
                {
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Cancelling needs a non-empty cart, a Yes answer and a confirmed motive dialog. Then it
        /// cancels the current document type and runs `concluir()`.
        /// </summary>
        private void btbCancelar_Click(object sender, EventArgs e)
        {
            if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Desejas Cancelar a Operação?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var pp = new frmMotivo("");
                    pp.ShowDialog();
                    if (pp.confirma)
                    {
                        CRUD.Cancelar(EntFactura.Tipo);
                        concluir();
                    }
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("O Teu Carrinho Esta Vazio");
        }

        /// <summary>
        /// Changing the warehouse reloads the stock list with an empty search term.
        /// </summary>
        private void cbxArmazem_EditValueChanged(object sender, EventArgs e)
        {
            buscarlistaCarrinhoStock("");

        }

        /// <summary>
        /// Paging only reloads when `_Pagination` reports that it moved, so pressing at the last
        /// page does nothing. Stock pages keep the current search text.
        /// </summary>
        private void btnPproximo_Click(object sender, EventArgs e)
        {
            if (_Pagination.proximo())
                buscarlistaCarrinhoStock(txtPesquisar.Text);
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            if (_Pagination.anterior())
                buscarlistaCarrinhoStock(txtPesquisar.Text);
        }
        /// <summary>
        /// Same rule for category pages: the category list is reloaded only when the page position
        /// actually changed.
        /// </summary>
        private void btnCanterior_Click(object sender, EventArgs e)
        {
            if (_Pagination.anteriorCategoria())
                buscarlistaCategoria();
        }

        private void btnCproximo_Click(object sender, EventArgs e)
        {
            if (_Pagination.proximoCateoria())
                buscarlistaCategoria();
        }

        /// <summary>
        /// On close, closes the `frmTelaPOS` instance if there is one. If the marketplace document
        /// form exists, the current document type is cancelled. Clearing `_instancia` lets the next
        /// request build a new form.
        /// </summary>
        private void frmPOSALDARIA6_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmTelaPOS _tela = frmTelaPOS.Instancia;
            if (_tela != null)
            {
                _tela.fechar();
            }

            frmDocumentoMarkectPlace _venda = frmDocumentoMarkectPlace.Instancia;
            if (_venda != null)
                CRUD.Cancelar(EntFactura.Tipo);

            _instancia = null;
        }

        private void btncartaoconsumo_Click(object sender, EventArgs e)
        {
            var pp = new frmalternativo("CONSULTA", "CARTÃO DE CONSUMO");
            pp.ShowDialog();
        }

        private void btnoperacoes_Click(object sender, EventArgs e)
        {
            var pp = new frmMudarOperacao();
            pp.ShowDialog();
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            AddCarrinhoApartirdaGrid();
        }

        /// <summary>
        /// Key char 13 is Enter. With the `GERALPESQUISADINAMICA` setting off, Enter runs the
        /// search; with it on, this handler does nothing.
        /// </summary>
        private void txtPesquisar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (config_BLL.Bool("GERALPESQUISADINAMICA") == false)
                {
                    pesquisarDados();
                }
            }
        }

        /// <summary>
        /// The cart check uses `frmPrincipal.ID_UTILIZADOR`. When `DeixarPendente` returns false,
        /// the message says a pending sale already exists for this client. Any exception is
        /// swallowed and nothing is shown.
        /// </summary>
        private void btnPendente_Click(object sender, EventArgs e)
        {
            try
            {
                if (CRUD.validarCarrinhoVazio(frmPrincipal.ID_UTILIZADOR, EntFactura.Tipo).Rows.Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(@" Pretende Deixar Esta Venda Pendente?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (CRUD.DeixarPendente(frmPrincipal.ID_UTILIZADOR, EntFactura.Tipo))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(@"A Venda Do Cliente " + lblCliente.Text + " esta Pendente." + "\n" + "Pode Recuperala nas Vendas Pendentes");
                            buscarlistaCarrinho();
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show(@"Já Existe Uma Venda Pendente do Cliente " + lblCliente.Text);
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("O Teu Carrinho Esta Vazio");
            }
            catch { }
        }

        /// <summary>
        /// Opens the pending-sales dialog for the current document type, then reloads the cart so
        /// any sale brought back there shows.
        /// </summary>
        private void btnVendasPendentes_Click(object sender, EventArgs e)
        {
            if (turno())
            {
                var pp = new frmVendasPendentes(EntFactura.Tipo);
                pp.ShowDialog();
                buscarlistaCarrinho();
            }
        }

        private void listaproduto_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Any change of the discount value reloads the cart.
        /// </summary>
        private void Numdesconto_EditValueChanged(object sender, EventArgs e)
        {
            buscarlistaCarrinho();
        }

        /// <summary>
        /// The limit check is strict. With a limit of 10, a discount of 9.5 is applied but 10 is
        /// refused. The value travels in `EntPOS.PRECO` to `AdddescontoGlobal`.
        /// </summary>
        private void DescontaGlobal()
        {

            if (CRUD.limiteDesconto(frmPrincipal.ID_NIVEL_ACESSO.ToString()) > Convert.ToDecimal(Numdesconto.Value))
            {
                EntPOS.PRECO = Convert.ToDecimal(Numdesconto.Value);
                CRUD.AdddescontoGlobal(EntPOS.PRECO, EntFactura.Tipo);
            }
            else
                MessageBox.Show("Desconto Acima do Limite Permitido!");
        }

        private void DescontoCartão()
        {
            CRUD.AdddescontoCartao(EntFactura.Tipo);
        }

        /// <summary>
        /// Does nothing when the card box is empty. With an empty cart, the card must pass
        /// `VericiarCodigoCartão` and the PIN, then the user confirms the holder's name and
        /// balance, and that entity is loaded as the client. With items in the cart, the card is
        /// checked by `VericiarCodigoCartãoID_ENTIDADE` and the PIN, and the cart is reloaded.
        /// </summary>
        private void CartaoCliente()
        {
            if (txtCartão.Text != "")
            {
                if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count < 1)
                {
                    if (CRUD.VericiarCodigoCartão(txtCartão.Text) == true)
                    {
                        var pp = new frmPInCartaocliente();
                        pp.ShowDialog();
                        if (pp.confirma == true)
                        {

                            if (CRUD.CodigoPINCartão(pp.Pin, txtCartão.Text) == true)
                            {
                                // The card's entity id is looked up again for the name, for the
                                // balance and below for `BuscarCliente`. Each lookup uses the same
                                // card text.
                                if (XtraMessageBox.Show(@"Esta Cartão Encontra-se em Nome de " + CRUD.NomeCodigoCartão(CRUD.IDENTIDADECodigoCartão(txtCartão.Text)) + "\n" + "Com o Saldo de " + CRUD.SaldoCodigoCartão(CRUD.IDENTIDADECodigoCartão(txtCartão.Text)) + " Dejesas Continuar?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    BuscarCliente(CRUD.IDENTIDADECodigoCartão(txtCartão.Text).ToString(), "");
                                    ClienteFacturaDTO.CARTAOCLIENTE = true;
                                    // `CONTACOORENTECARTAO` is only ever set to true here, and
                                    // only when the `TESOURARIACARTOACONTACORRENTE` setting is on.
                                    // This method never resets it.
                                    if (config_BLL.Bool("TESOURARIACARTOACONTACORRENTE"))
                                    {
                                        ClienteFacturaDTO.CONTACOORENTECARTAO = true;
                                    }
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(@"PIN Envilido");
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(@"Cartão Invalido. Verifica se o cartão esta Vinculado a um Cliente.");
                        // An invalid card clears `CARTAOCLIENTE`. A wrong PIN only shows a message
                        // and leaves the flag as it was.
                        ClienteFacturaDTO.CARTAOCLIENTE = false;
                    }

                }
                else
                {
                    if (CRUD.VericiarCodigoCartãoID_ENTIDADE(txtCartão.Text) == true)
                    {
                        var pp = new frmPInCartaocliente();
                        pp.ShowDialog();
                        if (pp.confirma == true)
                        {

                            if (CRUD.CodigoPINCartão(pp.Pin, txtCartão.Text) == true)
                            {
                                XtraMessageBox.Show(@"Cartão  Vinculado ao Cliente.");
                                ClienteFacturaDTO.CARTAOCLIENTE = true;
                                if (config_BLL.Bool("TESOURARIACARTOACONTACORRENTE"))
                                {
                                    ClienteFacturaDTO.CONTACOORENTECARTAO = true;
                                }
                                buscarlistaCarrinho();
                            }
                            else
                            {
                                XtraMessageBox.Show(@"PIN Envilido");
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(@"Cartão Invalido. Verifica se o cartão esta Vinculado a um Cliente.");
                        ClienteFacturaDTO.CARTAOCLIENTE = false;
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the card box runs the card check.
        /// </summary>
        private void txtCartão_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                CartaoCliente();
        }

        /// <summary>
        /// If the user declines, setting `Checked` to false fires this handler again, and the else
        /// branch then clears `ClienteFacturaDTO.GLOBAL`.
        /// </summary>
        private void CkdDescontoGlobal_CheckedChanged(object sender, EventArgs e)
        {
            if (CkdDescontoGlobal.Checked)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Desconto GLobal Anula o Desconto Por linha" + "\n" + "Desejas Continuar com Desconto Global?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    ClienteFacturaDTO.GLOBAL = CkdDescontoGlobal.Checked;
                else
                    CkdDescontoGlobal.Checked = false;
            }
            else
                ClienteFacturaDTO.GLOBAL = false;

        }

        private void btnReserva_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Brevimente");
            }
            catch
            { }
        }

        private void btnVerReservas_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Brevimente");
        }

        private void gridView1_Click(object sender, EventArgs e)
        {
            AddCarrinhoApartirdaGrid();
        }

        /// <summary>
        /// Adds the product in the grid's focused row by its `CODIGO`. With no focused row,
        /// `ToString()` throws, the exception is swallowed, and nothing is added.
        /// </summary>
        private void AddCarrinhoApartirdaGrid()
        {
            try
            {
                UserProduto609 up = new UserProduto609();
                up.AddProduto(EntFactura.Tipo, gridView1.GetFocusedRowCellValue("CODIGO").ToString());
            }
            catch { }
        }

        private void btnimposrtarDocumento_Click(object sender, EventArgs e)
        {
            if (turno())
            {
                var pp = new frmimpostadocumento(EntFactura.Tipo);
                pp.ShowDialog();
                buscarlistaCarrinho();
            }
        }

        private void cbxArmazem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs at least one row in the marketplace table and document type "FR". Otherwise it
        /// shows which of the two is missing.
        /// </summary>
        private void btnencomenda_Click(object sender, EventArgs e)
        {
            if (config_BLL.tabela_market().Rows.Count > 0)
            {
                if (EntFactura.Tipo == "FR")
                {
                    frmalertaencomenda pp = new frmalertaencomenda();
                    pp.showAlert();
                }
                else
                    XtraMessageBox.Show("Funcionalidade da Factura Recibo");
            }
            else
                XtraMessageBox.Show("A tua Loja não Tem conexão com o Marketplace" + "\n" + "Entra nas Configurações do Marketplace");
        }

        private void cheLerBarra_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void panel10_Paint(object sender, PaintEventArgs e)
        {

        }

        private void listCategoria_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Tiles are sized after the form is shown, so the grid already has its final height.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SetItemSize(dgvStock);
        }


        /// <summary>
        /// Casts the sender to `GridControl`, so this handler only works when attached to a grid.
        /// </summary>
        private void GridControl1_Resize(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)sender;
            SetItemSize(grid);
        }

        /// <summary>
        /// Adds the focused tile's product by its `CODIGO`. Errors, including a missing focused
        /// tile, are swallowed.
        /// </summary>
        private void AddCarrinhoGrade()
        {
            try
            {
                UserProduto up = new UserProduto();
                up.AddProduto(EntFactura.Tipo, tileView1.GetFocusedRowCellValue("CODIGO").ToString());
            }
            catch { }
        }

        /// <summary>
        /// Reads the focused cart tile's `ID_CARRINHO` and converts it to int. It looks up that
        /// line's product code and opens the cart-line menu with both values. Failures are
        /// swallowed.
        /// </summary>
        private void CarrinhoMenu()
        {
            try
            {
                string ID = tileView2.GetFocusedRowCellValue("ID_CARRINHO").ToString();
                userCarrinho up = new userCarrinho();
                up.menu(CRUD.codigoProduto(Convert.ToInt32(ID)), EntFactura.Tipo, Convert.ToInt32(ID));
            }
            catch { }
        }

        private void tileView1_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                AddCarrinhoGrade();
            }
            catch { }
        }

        private void tileView2_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                CarrinhoMenu();
            }
            catch { }
        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgvStock_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Divides the grid height into `_rowCount` rows after removing the top and bottom tile
        /// padding plus one pixel per row. The division is integer: with a height of 600, padding
        /// of 10 and 10, and 4 rows, the height is (600 - 24) / 4 = 144. A row count of zero throws
        /// `DivideByZeroException`. A focused view that is not a `TileView` gives null and throws.
        /// </summary>
        private void SetItemSize(DevExpress.XtraGrid.GridControl grid)
        {
            _rowCount = DTO_pagination.AlturaPanel1;
            TileView tileView = (grid.FocusedView as TileView);
            Size size = tileView.OptionsTiles.ItemSize;
            size.Height = (grid.Height - (tileView.OptionsTiles.Padding.Bottom + tileView.OptionsTiles.Padding.Top + _rowCount)) / _rowCount;
            tileView.OptionsTiles.ItemSize = size;
        }

        /// <summary>
        /// Disposes the designer components, when present and disposing, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
