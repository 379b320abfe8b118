/*
 * Event handlers for the point-of-sale form: cart, client, shift, discount, stock-tile and
 * popup-menu actions. Cart state lives behind CRUD and ClienteFacturaDTO and is keyed by the
 * invoicing user and the document type in EntFactura.Tipo. Most handlers open a modal dialog, read
 * its confirmation flag, then reload the cart or stock tiles through buscarlistaCarrinho or
 * buscarlistaCarrinhoStock. MouseMove and MouseDown on tileView1 copy the chosen product into the
 * shared fields ID_Produto, NomeDescricao and NomeEstrageiro, which the edit, stock-entry and
 * tooltip code read later. Actions are gated either by access level 1 or by
 * config_BLL.validarPermissoes, and many handlers swallow exceptions silently.
 */
using DevExpress.Utils;
using DevExpress.Utils.Gesture;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using GemBox.Spreadsheet;
using MODEL.Comercial;
using MODEL.Configuracao;
using Brariro.Comercial;
using Brariro.Questionario;
using Brariro.Seguranca;
using Brariro.Stock;
using Brariro.Zona;
using Brariro.Zona.Mobil;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Brariro.Feedbacker;
using Brariro.Restaurante;
using Brariro.Tesouraria;

namespace Brariro.Comercial
{
    public partial class frmPOS : DevExpress.XtraEditors.XtraForm
    {

        private void btnObsercao_Click(object sender, EventArgs e)
        {
            // A count above zero means the current user already has lines in the cart for this
            // document type; an empty cart only shows a notice.
            if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count > 0)
            {
                // When EmptyCliente returns false, a client search runs first. An empty codigo
                // from the search leaves the current client unchanged.
                if (!EmptyCliente())
                {
                    frmPesquisar frmpesquisar = new frmPesquisar("Buscar Entidade C");
                    frmpesquisar.ShowDialog();
                    if (frmpesquisar.codigo != "")
                    {
                        lblCliente.Text = frmpesquisar.nome;
                        ClienteFactura.cliente(frmpesquisar.codigo);
                        // The discount is reassigned only after a new client has been loaded, so
                        // it is computed for that client.
                        AtribuirDesc();
                    }
                }
                // EmptyCliente is checked again instead of using an else, so picking a client in
                // the search above lets the observation dialog open in the same click.
                if (EmptyCliente())
                {
                    frmMotivo frmMotivo = new frmMotivo("");
                    // The dialog starts with the stored observation, which is overwritten only
                    // when the user confirms.
                    frmMotivo.Motivo = ClienteFacturaDTO.OBSERVACAO;
                    frmMotivo.ShowDialog();
                    if (frmMotivo.confirma)
                    {
                        ClienteFacturaDTO.OBSERVACAO = frmMotivo.Motivo;
                    }
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("O Teu Carrinho Esta Vazio");
        }

        private void btnContaCorrente_Click(object sender, EventArgs e)
        {
            frmAcessoKanal frmAcessoKanal = new frmAcessoKanal();
            frmAcessoKanal.ShowDialog();
            // Both the access dialog and an open shift (turno) are required before the
            // current-account deposit dialog opens.
            if (!frmAcessoKanal.comfirmado)
                return;
            if (turno())
            {
                 frmDepositoContaCorrente obj = new frmDepositoContaCorrente();
                obj.ShowDialog();
            }
        }

        private void btnFecharTurno_Click(object sender, EventArgs e)
        {
            try
            {
                // The button caption doubles as the shift state. "Abrir Turno" means no shift is
                // shown as open, and any other caption means one is.
                if (btnFecharTurno.Text == "Abrir Turno")
                {
                    // The opening dialog is offered only when the user has no open shift (zero).
                    // Otherwise nothing happens and the caption stays the same.
                    if (bllAbertura.TurnoAbertoGeral(frmPrincipal.ID_UTILIZADOR) == 0)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("O Caixa Encontra-se Fechado! Desejas Abrir?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Tesouraria.frm_AddAbertura frm_AddAbertura = new Tesouraria.frm_AddAbertura();
                            frm_AddAbertura.ShowDialog();
                            // The caption flips only on confirmation, so a cancelled opening
                            // leaves the button offering to open again.
                            if(frm_AddAbertura.confirma)
                            {
                                btnFecharTurno.Text = "Fechar Turno";
                            }
                        }
                    }
                }
                else
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Desejas Fechar o Caixa?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The shift id comes from CRUD.IDTurno at the moment of closing. Any
                        // exception is swallowed by the empty catch and leaves the caption as it
                        // was.
                        Tesouraria.frm_FecharTurno frm_FecharTurno = new Tesouraria.frm_FecharTurno(CRUD.IDTurno());
                        frm_FecharTurno.ShowDialog();
                        if(frm_FecharTurno.Confirma)
                        {
                            // The close-shift dialog is released before the caption is reset.
                            frm_FecharTurno.Dispose();
                            btnFecharTurno.Text = "Abrir Turno";
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void btbCancelar_Click(object sender, EventArgs e)
        {
            if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Desejas Cancelar a Operação?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Access level 1 and every other level run the same three steps: clear the
                    // cart for the document type, record the cancellation, then reset the form
                    // through concluir.
                    if (frmPrincipal.ID_NIVEL_ACESSO == 1)
                    {
                        CRUD.Cancelar(EntFactura.Tipo);
                        CRUD.anulacao("Cancelamento de Operação", "Operação Cancelada");
                        concluir();
                    }
                    else
                    {
                        {
                            CRUD.Cancelar(EntFactura.Tipo);
                            CRUD.anulacao("Cancelamento de Operação", "Opercação Cancelada");
                            concluir();
                        }
                    }
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("O Teu Carrinho Esta Vazio");
        }

        private void cbxArmazem_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue must hold numeric text; Convert.ToInt32 throws on anything else. The stock
            // list is reloaded with an empty filter, so the current search text is dropped.
            ClienteFacturaDTO.ID_ArmazemPOS = Convert.ToInt32(cbxArmazem.EditValue.ToString());
            buscarlistaCarrinhoStock("");
        }

        private void btnPproximo_Click(object sender, EventArgs e)
        {
            // The stock reloads only when the pager reports that it moved, and the current search
            // text is kept so the new page is from the same filtered list.
            if (_Pagination.proximo())
                buscarlistaCarrinhoStock(txtPesquisar.Text);
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            if (_Pagination.anterior())
                buscarlistaCarrinhoStock(txtPesquisar.Text);
        }

        private void frmPOSALDARIA6_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the POS also closes any open frmTelaPOS instance and, when a marketplace
            // document form exists, cancels the cart for this document type.
            frmTelaPOS _Instace = frmTelaPOS.Instancia;
            if (_Instace != null)
            {
                _Instace.fechar();
            }
            frmDocumentoMarkectPlace _Instacia = frmDocumentoMarkectPlace.Instancia;
            if (_Instacia != null)
                CRUD.Cancelar(EntFactura.Tipo);
            // Clearing _instancia drops the form's own single-instance reference.
            _instancia = null;
        }


        private void btncartaoconsumo_Click(object sender, EventArgs e)
        {
            frmalternativo frmalternativo = new frmalternativo("CONSULTA", "CARTÃO DE CONSUMO");
            frmalternativo.ShowDialog();
        }

        private void btnoperacoes_Click(object sender, EventArgs e)
        {
            frmMudarOperacao frmMudarOperacao = new frmMudarOperacao();
            frmMudarOperacao.ShowDialog();
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            AddCarrinhoApartirdaGrid();
        }

        private void txtPesquisar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key.
            if (e.KeyChar == (char)13)
            {
                
                    // Enter triggers a search only when the GERALPESQUISADINAMICA setting is off
                    // or barcode reading is ticked.
                    if (!(config_BLL.Bool("GERALPESQUISADINAMICA")) || cheLerBarra.Checked)
                    {
                        pesquisarDados();
                    }

                
            }
        }

        private void btnPendente_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty result table means the cart is empty, and no prompt is shown.
                if (CRUD.validarCarrinhoVazio(frmPrincipal.ID_UTILIZADOR, EntFactura.Tipo).Rows.Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(" Pretende Deixar Esta Venda Pendente?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // DeixarPendente returns false when it cannot park the sale; the message
                        // shown then is that this client already has a pending sale. On success
                        // the cart list is reloaded.
                        if (CRUD.DeixarPendente(frmPrincipal.ID_UTILIZADOR, EntFactura.Tipo))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("A Venda Do Cliente " + lblCliente.Text + " esta Pendente.\nPode Recuperala nas Vendas Pendentes");
                            buscarlistaCarrinho();
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("Já Existe Uma Venda Pendente do Cliente " + lblCliente.Text);
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("O Teu Carrinho Esta Vazio");
            }
            catch
            {

            }
        }

        private void btnVendasPendentes_Click(object sender, EventArgs e)
        {
            if (turno())
            {
                frmVendasPendentes frmVendasPendentes = new frmVendasPendentes(EntFactura.Tipo);
                frmVendasPendentes.ShowDialog();
                // The cart is reloaded after the dialog closes, whatever was chosen in it.
                buscarlistaCarrinho();
            }
        }

        private void listaproduto_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Numdesconto_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the percentage only reloads the cart list; the limit check in
            // DescontaGlobal is not run from here.
            buscarlistaCarrinho();
        }

        private void DescontaGlobal()
        {
            // The comparison is strict, so a value equal to the level's limit is refused. With a
            // limit of 10, a value of 9.5 is applied and 10 is refused.
            if (CRUD.limiteDesconto(frmPrincipal.ID_NIVEL_ACESSO.ToString()) > Convert.ToDecimal(Numdesconto.Value))
            {
                // The discount value travels to AdddescontoGlobal through EntPOS.PRECO.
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
        /// Reads the card code from txtCartão; empty text does nothing. With an empty cart the
        /// card's holder becomes the sale's client. With items already in the cart, only the card
        /// flags are set and the current client is kept.
        /// </summary>
        private void CartaoCliente()
        {
            if (txtCartão.Text != "")
            {
                // Empty cart: the card is validated with VericiarCodigoCartão. A cancelled PIN
                // dialog or a wrong PIN leaves the card flags unchanged.
                if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count < 1)
                {
                    if (CRUD.VericiarCodigoCartão(txtCartão.Text))
                    {
                        frmPInCartaocliente frm = new frmPInCartaocliente();
                        frm.ShowDialog();
                        if (frm.confirma)
                        {
                            if (CRUD.CodigoPINCartão(frm.Pin, txtCartão.Text))
                            {
                                // The holder's entity id is looked up from the card code again for
                                // the name, the balance and the client load. The client is set
                                // only if the user answers Yes.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("Esta Cartão Encontra-se em Nome de " + CRUD.NomeCodigoCartão(CRUD.IDENTIDADECodigoCartão(txtCartão.Text)) + "\nCom o Saldo de " + CRUD.SaldoCodigoCartão(CRUD.IDENTIDADECodigoCartão(txtCartão.Text)) + " Dejesas Continuar?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    BuscarCliente(CRUD.IDENTIDADECodigoCartão(txtCartão.Text).ToString(), "");
                                    ClienteFacturaDTO.CARTAOCLIENTE = true;

                                    // The current-account flag is set only when the
                                    // TESOURARIACARTOACONTACORRENTE setting is true. It is set in
                                    // addition to CARTAOCLIENTE.
                                    if (config_BLL.Bool("TESOURARIACARTOACONTACORRENTE"))
                                    {
                                        ClienteFacturaDTO.CONTACOORENTECARTAO = true;
                                    }

                                }
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show("PIN Envilido");
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Cartão Invalido. Verifica se o cartão esta Vinculado a um Cliente.");
                        ClienteFacturaDTO.CARTAOCLIENTE = false;
                    }
                }
                else
                {
                    // Cart already has lines: the card is validated with
                    // VericiarCodigoCartãoID_ENTIDADE instead, and no client search is run.
                    if (CRUD.VericiarCodigoCartãoID_ENTIDADE(txtCartão.Text))
                    {
                        frmPInCartaocliente frm = new frmPInCartaocliente();
                        frm.ShowDialog();
                        if (frm.confirma)
                        {
                            if (CRUD.CodigoPINCartão(frm.Pin, txtCartão.Text))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Cartão  Vinculado ao Cliente.");

                                ClienteFacturaDTO.CARTAOCLIENTE = true;
                                if (config_BLL.Bool("TESOURARIACARTOACONTACORRENTE"))
                                {
                                    ClienteFacturaDTO.CONTACOORENTECARTAO = true;
                                }
                                // The cart is reloaded so prices reflect the card now in use.
                                buscarlistaCarrinho();
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show("PIN Envilido");
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Cartão Invalido. Verifica se o cartão esta Vinculado a um Cliente.");
                        // An invalid card clears CARTAOCLIENTE but leaves CONTACOORENTECARTAO as
                        // it was.
                        ClienteFacturaDTO.CARTAOCLIENTE = false;
                    }
                }
            }

        }

        private void txtCartão_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) submits the card code.
            if (e.KeyChar == (char)13)
                CartaoCliente();
        }

        private void CkdDescontoGlobal_CheckedChanged(object sender, EventArgs e)
        {
            if (CkdDescontoGlobal.Checked)
            {
                // Answering No unticks the box, which runs this handler again through the else
                // branch and stores GLOBAL as false.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Desconto GLobal Anula o Desconto Por linha\nDesejas Continuar com Desconto Global?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    ClienteFacturaDTO.GLOBAL = CkdDescontoGlobal.Checked;
                else
                    CkdDescontoGlobal.Checked = false;
            }
            else
                ClienteFacturaDTO.GLOBAL = false;

            // The discount field and its calculator button are enabled exactly while the global
            // discount flag is true.
            btndesconto.Enabled= Numdesconto.Enabled = ClienteFacturaDTO.GLOBAL;
        }

        private void btnReserva_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows a fixed notice and changes no state.
                DevExpress.XtraEditors.XtraMessageBox.Show("Brevimente");
            }
            catch
            {

            }
        }

        private void btnVerReservas_Click(object sender, EventArgs e)
        {
            // Shows a fixed notice and changes no state.
            DevExpress.XtraEditors.XtraMessageBox.Show("Brevimente");
        }

        private void gridView1_Click(object sender, EventArgs e)
        {
            AddCarrinhoApartirdaGrid();
        }

        /// <summary>
        /// Adds the product in gridView1's focused row to the cart for the current document type.
        /// With no focused row, CODIGO is null; the exception is swallowed and nothing is added.
        /// </summary>
        private void AddCarrinhoApartirdaGrid()
        {
            try
            {
                UserProduto609 frm = new UserProduto609();
                frm.AddProduto(EntFactura.Tipo, gridView1.GetFocusedRowCellValue("CODIGO").ToString());
            }
            catch
            {

            }
        }

        private void btnimposrtarDocumento_Click(object sender, EventArgs e)
        {
            // Importing needs an open shift. buscarlistaCarrinhoImport refreshes the cart after
            // the dialog closes.
            if (turno())
            {
                frmimpostadocumento frmimpostadocumento = new frmimpostadocumento(EntFactura.Tipo);
                frmimpostadocumento.ShowDialog();
                buscarlistaCarrinhoImport();
            }
        }

        private void cbxArmazem_Click(object sender, EventArgs e)
        {
        }

        private void btnencomenda_Click(object sender, EventArgs e)
        {
            // The order alert needs at least one marketplace configuration row, and the document
            // type must be "FR". Any other type only gets a notice.
            if (config_BLL.tabela_market().Rows.Count != 0)
            {
                if (EntFactura.Tipo == "FR")
                {
                    frmalertaencomenda frmalertaencomenda = new frmalertaencomenda();
                    frmalertaencomenda.showAlert();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Funcionalidade da Factura Recibo");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("A tua Loja não Tem conexão com o Marketplace\nEntra nas Configurações do Marketplace");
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

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Tiles are sized once the form is shown, when the grid has its laid-out height.
            // GridControl1_Resize keeps the size in step afterwards.
            SetItemSize(dgvStock);
        }

        private void GridControl1_Resize(object sender, EventArgs e)
        {
            // Acesso ao evento da grid de Produto
            DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)sender;

            // Altera dinâmicamente o tamanho de cada item visual na Grid de Produto.
            SetItemSize(grid);
        }
        /// <summary>
        /// Same as AddCarrinhoApartirdaGrid, but the product code comes from the stock tile view
        /// tileView1.
        /// </summary>
        private void AddCarrinhoGrade()
        {
            try
            {
                UserProduto609 frm = new UserProduto609();
                frm.AddProduto(EntFactura.Tipo, tileView1.GetFocusedRowCellValue("CODIGO").ToString());
            }
            catch
            {

            }
        }
        /// <summary>
        /// Resolves the focused cart tile's ID_CARRINHO to a product code and opens the cart-line
        /// menu for that line and document type. A missing focused row is swallowed.
        /// </summary>
        private void CarrinhoMenu()
        {
            try
            {
                string ID_CARRINHO = tileView2.GetFocusedRowCellValue("ID_CARRINHO").ToString();
                userCarrinho frm = new userCarrinho();
                frm.menu(CRUD.codigoProduto(Convert.ToInt32(ID_CARRINHO)), EntFactura.Tipo, Convert.ToInt32(ID_CARRINHO));
            }
            catch
            {

            }
        }

        private void tileView1_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                AddCarrinhoGrade();
            }
            catch
            {

            }
        }

        private void tileView2_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                CarrinhoMenu();
            }
            catch
            {

            }
        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgvStock_Click(object sender, EventArgs e)
        {

        }

        private void btnAbrirGaveta_Click(object sender, EventArgs e)
        {
            try
            {
                // The drawer is opened through the printer named by the local IMPRESSAOPADRAOA4
                // setting. Failures are shown to the user, not swallowed.
                BLL.Configuracoes.BLL_P35.abrirGaveta(config_BLL.StringLocal("IMPRESSAOPADRAOA4"));
            }
            catch (Exception d)
            {
                sms.msgErro("Erro ao abrir a gaveta de dinheiro: " + d.Message);
            }
        }

        /// <summary>
        /// Each tile's third element (index 2) is taken as the price label and shown as the PRECO
        /// value followed by " Kz". A template with fewer elements throws, and the exception is
        /// swallowed, leaving that tile's text unchanged.
        /// </summary>
        private void tileView1_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            try
            {
                // Get the value from the column 'PRECO' for the current row
                var precoValue = tileView1.GetRowCellValue(e.RowHandle, "PRECO");

                // Check if the value is not null and update the text element
                if (precoValue != null)
                {
                    // Update the label text to include the "PRECO" value
                    e.Item.Elements[2].Text = precoValue.ToString() + " Kz";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Replaces each stock tile's QTD with a retail quantity formatted "N2" in the current
        /// culture. An exception stops the loop, and rows already updated keep their new values.
        /// </summary>
        private void retalho()
        {
            try
            {
                for (int a = 0; a < tileView1.RowCount; a++)
                {
                    if (CRUD.QtdRetalhoBoll(tileView1.GetRowCellValue(a, "CODIGO").ToString()))
                    {
                        tileView1.SetRowCellValue(a, "QTD", CRUD.QtdRetalho(tileView1.GetRowCellValue(a, "CODIGO").ToString()).ToString("N2"));
                    }

                    // This check runs after the first, so when both are true the
                    // QtdRetalhoGrossAtual value overwrites the QtdRetalho one.
                    if (CRUD.QtdRetalhoBollAtual(tileView1.GetRowCellValue(a, "CODIGO").ToString()))
                    {
                        tileView1.SetRowCellValue(a, "QTD", CRUD.QtdRetalhoGrossAtual(tileView1.GetRowCellValue(a, "CODIGO").ToString()).ToString("N2"));
                    }
                }
            }
            catch
            {

            }
        }

        private void cheLerBarra_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void tileView1_MouseMove(object sender, MouseEventArgs e)
        {
            // Reads the focused row, not the row under the pointer, and copies it into the shared
            // product fields. A null DESCRICAO_ESTRAGEIRO leaves the previous selection in place.
            TileView view = sender as TileView;
            Point point = view.GridControl.PointToClient(MousePosition);
            var field1 = view.GetFocusedRowCellValue("DESCRICAO_ESTRAGEIRO");
            var field2 = view.GetFocusedRowCellValue("CODIGO");
            var field3 = view.GetFocusedRowCellValue("DESCRICAO");




            if (field1 != null)
            {
                NomeEstrageiro = field1.ToString();
                NomeDescricao = field3.ToString();
                ID_Produto = Convert.ToInt32(field2);
            }
        }



        /// <summary>
        /// Gives a tile the tooltip text NomeEstrageiro when the pointer is on one of the tile's
        /// text elements. The text is whatever the last MouseMove or MouseDown stored, which comes
        /// from the focused or clicked row.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only handle tile items in your TileView
            if (e.SelectedControl == dgvStock)
            {
                TileViewHitInfo hitInfo = tileView1.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == TileControlHitTest.Item)
                {
                    foreach (TileItemElementViewInfo ele in hitInfo.ItemInfo.Elements)
                    {
                        // Only the first element whose text bounds contain the pointer gets the
                        // tooltip; the loop stops there.
                        if (ele.TextBounds.Contains(e.ControlMousePosition))
                        {
                            e.Info = new ToolTipControlInfo(ele, NomeEstrageiro);
                            break;
                        }
                    }
                }
            }
        }

        private void ckdidioma_CheckedChanged(object sender, EventArgs e)
        {
            // The two settings are column expressions for tb_produto. Ticking swaps the aliases,
            // so the foreign-language text fills the DESCRICAO column and the native text moves to
            // DESCRICAO_ESTRAGEIRO. Unticking restores the plain columns. The stock reload keeps
            // the current search.
            if (ckdidioma.Checked)
            {
                DTO_configura.IDIOMADESCRICAO = "tb_produto.DESCRICAO_ESTRAGEIRO AS DESCRICAO";
                DTO_configura.IDIOMADESCRICAOESTRAGEIRO = "tb_produto.DESCRICAO AS DESCRICAO_ESTRAGEIRO";
            }
            else
            {
                DTO_configura.IDIOMADESCRICAO = "tb_produto.DESCRICAO";
                DTO_configura.IDIOMADESCRICAOESTRAGEIRO = "tb_produto.DESCRICAO_ESTRAGEIRO";
            }
            buscarlistaCarrinhoStock(txtPesquisar.Text);
        }

        private void btnCadProduto_Click(object sender, EventArgs e)
        {
            frmCadProduto frmcadproduto = new frmCadProduto(0,"");
            frmcadproduto.ShowDialog();
            // The stock list is reloaded only when the dialog reports a non-empty product name.
            if (frmcadproduto.NomeDoProduto !="")
                buscarlistaCarrinhoStock("");
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // ID_Produto holds the product last captured by mouse tracking on the stock tiles; 0
            // means none has been captured yet.
            if (ID_Produto != 0)
            {
                frmCadProduto frmcadproduto = new frmCadProduto(ID_Produto, "");
                frmcadproduto.ShowDialog();
                buscarlistaCarrinhoStock("");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Produto");
        }

        private void btndesconto_Click(object sender, EventArgs e)
        {
            frmcalcularDesconto frm = new frmcalcularDesconto();
            // decimal.Parse uses the current culture and throws if the total label is not a
            // number. Setting Numdesconto.Value fires its EditValueChanged, which reloads the
            // cart.
            frm.valor = decimal.Parse(lblTotal.Text);
            frm.ShowDialog();
            if (frm.confirma)
                Numdesconto.Value = frm.percentagem;
        }

        private void btnReferencia_Click(object sender, EventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmConvertReferencia frmConvertReferencia = new frmConvertReferencia();
            frmConvertReferencia.ShowDialog();  
        }

        private void entradaStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the product editor for the tracked product, the same as btnEditar_Click.
            if (ID_Produto != 0)
            {
                frmCadProduto frmcadproduto = new frmCadProduto(ID_Produto, "");
                frmcadproduto.ShowDialog();
                buscarlistaCarrinhoStock("");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Produto");
        }

        private void entradaStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
           
        }

        private void editarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
          
        }

        private void entradaStockToolStripMenuItem2_Click(object sender, EventArgs e)
        {
       
        }

        private void BtnEditar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Popup-menu action added by tileView1_MouseDown. It edits the product tracked when
            // the menu was opened.
            if (ID_Produto != 0)
            {
                frmCadProduto frmcadproduto = new frmCadProduto(ID_Produto, "");
                frmcadproduto.ShowDialog();
                buscarlistaCarrinhoStock("");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Produto");
        }

        private void BtnEntrada_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ID_Produto != 0)
            {
                frmEntradaEmStock frm = new frmEntradaEmStock();
                // DadosPOS is passed positionally: product id, description, then warehouse id, all
                // as strings.
                frm.DadosPOS = new string[] {ID_Produto.ToString(),NomeDescricao, cbxArmazem.EditValue.ToString() };
                frm.ShowDialog();
                buscarlistaCarrinhoStock("");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Produto");
        }

        private void SetItemSize(DevExpress.XtraGrid.GridControl grid)
        {
            // Altura por linha
            _rowCount = DTO_pagination.AlturaPanel1;

            // FocusedView must be a TileView, or the next line throws a NullReferenceException.
            TileView tileView = grid.FocusedView as TileView;

            // Cálculo da altura dos itens por linha mediante o tamanho da Grid e as dimensões da aplicação...
            Size ItemSize = tileView.OptionsTiles.ItemSize;
            // The grid height, less both paddings and one pixel per row, is split across _rowCount
            // rows with integer division. For a height of 620, paddings of 10 and 10, and 3 rows:
            // (620 - 23) / 3 = 199. A row count of 0 throws DivideByZeroException.
            ItemSize.Height = (grid.Height - (tileView.OptionsTiles.Padding.Bottom + tileView.OptionsTiles.Padding.Top + _rowCount)) / _rowCount;

            tileView.OptionsTiles.ItemSize = ItemSize;
        }

        private void tileView1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Get the row index from the mouse position
                TileViewHitInfo hitInfo = tileView1.CalcHitInfo(new Point(e.X, e.Y));
                // A negative handle means the press was not on a tile, and the tracked product
                // stays as it was.
                if (hitInfo.RowHandle >= 0)
                {
                    var field1 = tileView1.GetRowCellValue(hitInfo.RowHandle, "DESCRICAO_ESTRAGEIRO");
                    var field2 = tileView1.GetRowCellValue(hitInfo.RowHandle, "CODIGO");
                    var field3 = tileView1.GetRowCellValue(hitInfo.RowHandle, "DESCRICAO");


                    if (field1 != null)
                    {
                        NomeEstrageiro = field1.ToString();
                        // Unlike MouseMove, a null DESCRICAO falls back to an empty string.
                        NomeDescricao = field3?.ToString() ?? string.Empty;
                        ID_Produto = Convert.ToInt32(field2);
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Every press removes all items from the bar manager, so menu items built on an
                // earlier right-click do not pile up in the menu.
                popupMenu1.Manager.Items.Clear();
                if (e.Button == MouseButtons.Right)
                {
                    TileView view = sender as TileView;
                    if (view != null)
                    {
                        // Converte a posição do mouse para coordenadas relativas à GridControl
                        Point point = view.GridControl.PointToClient(MousePosition);

                        int rowHandle = view.CalcHitInfo(point).RowHandle;

                        if (rowHandle >= 0)
                        {
                            // Focusing the clicked tile before reading TIPO makes the focused-row
                            // read below refer to that tile.
                            view.FocusedRowHandle = rowHandle;

                            // A null TIPO throws here. The catch below then shows the full
                            // exception text and no menu appears.
                            string TIPO = tileView1.GetFocusedRowCellValue("TIPO").ToString();


                            PopupMenu popupMenu = popupMenu1;

                            // Create the corresponding BarButtonItem and add it
                            // to the PopupMenu's ItemLinks collection. 

                            if (frmPrincipal.ID_NIVEL_ACESSO == 1)
                            {
                                BarButtonItem barButtonItem1 = new BarButtonItem(barManager1, "Editar");
                                barButtonItem1.ItemClick += BtnEditar_ItemClick;
                                popupMenu.AddItem(barButtonItem1);
                            }
                            else
                            {
                                config_DTO.Codigo = "EditarProdutosArm";
                                if (config_BLL.validarPermissoes(config_DTO))
                                {
                                    BarButtonItem barButtonItem1 = new BarButtonItem(barManager1, "Editar");
                                    barButtonItem1.ItemClick += BtnEditar_ItemClick;
                                    popupMenu.AddItem(barButtonItem1);
                                }
                            }

                            // Lowering both sides makes the test case-insensitive, so "Produto"
                            // and "PRODUTO" both get the stock-entry item. Other types, such as
                            // services, get only Editar.
                            if (TIPO.ToLower() == "PRODUTO".ToLower())
                            {
                                if (frmPrincipal.ID_NIVEL_ACESSO == 1)
                                {
                                    BarButtonItem barButtonItem2 = new BarButtonItem(barManager1, "Entrada em Stock");
                                    barButtonItem2.ItemClick += BtnEntrada_ItemClick;
                                    popupMenu.AddItem(barButtonItem2);
                                }
                                else
                                {
                                    // The shared config_DTO is reassigned to the stock-entry
                                    // permission code before this second check.
                                    config_DTO.Codigo = "EntradaEmStockArm";
                                    if (config_BLL.validarPermissoes(config_DTO))
                                    {
                                        BarButtonItem barButtonItem2 = new BarButtonItem(barManager1, "Entrada em Stock");
                                        barButtonItem2.ItemClick += BtnEntrada_ItemClick;
                                        popupMenu.AddItem(barButtonItem2);
                                    }
                                }

                            }

                            // Display the menu
                            popupMenu.ShowPopup(view.GridControl.PointToScreen(point));

                        }

                    }


                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, before
            // the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }




}
