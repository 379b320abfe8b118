/*
 * Loads the product list for the POS, rebuilds the cart view and sets up the form for the current
 * document type. The stock search fills both product grids from CRUD queries for the selected
 * warehouse. The cart refresh first applies promotions and discounts, then reads the cart rows
 * stored for ClienteFacturaDTO.IDUSUARIOFACTURA and EntFactura.Tipo, binds them, restores the
 * focused item, and refreshes the customer screen and the totals. The Load handler sets
 * EntFactura.Tipo, the due-date limits, the pagination sizes and the shift button text. The cart
 * and search methods read those values, so they rely on the form having been loaded first. The
 * remaining members handle client selection, reopening OR/PP/FT documents, employee bonuses, the
 * shift check and document-type validation.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL.Configuracao;
using DAL.Modulo;
using MODEL.Configuracao;
using System.Drawing;
using Newtonsoft.Json.Linq;
using FE.Lida;
using DevExpress.XtraPrinting;
using Brariro.Movimento;
using FE.Configuracao;
using DAL.serverforte;
using BLL.Restaurante;
using MODEL.Restaurante;
using MODEL.Comercial;
using BLL.Comercial;
using DAL.Configuracao;
using ExcelDataReader;
using BLL.Definicao;
using DevExpress.XtraEditors;
using BLL.Tesouraria;
using BLL.Utilitarios;
using Brariro.Restaurante;
using Brariro.Tesouraria;
using DevExpress.XtraReports.UI;
using BLL.Modulo;
using Brariro.Comercial.Reguisições.OrcamentoClientes;
namespace Brariro.Comercial
{
    public partial class frmPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills dgvStock and dgv_dados with stock for the warehouse in cbxArmazem. A negative
        /// DTO_pagination.Nexte is reset to zero and returns before any query. The branch is chosen
        /// by txtPesquisar.Text, but both branches query with the pesquisar argument. Any exception
        /// is caught and ignored, so the grids keep whatever source they had.
        /// </summary>
        public void buscarlistaCarrinhoStock(string pesquisar)
        {
            try
            {
                if (DTO_pagination.Nexte < 0)
                {
                    // Clamps the pagination cursor and skips this load entirely; the next call
                    // will query.
                    DTO_pagination.Nexte = 0;
                    return;
                }

                else if (txtPesquisar.Text != "")
                {
                    // A typed search always restarts at the first page. Totaldados is the product
                    // of the two stored panel dimensions, so 800 and 600 give 480000.
                    DTO_pagination.Nexte = 0;
                    DTO_pagination.Paginetio = 1;
                    DTO_pagination.Totaldados = (DTO_pagination.LaguraPanel) * (DTO_pagination.AlturaPanel1);
                    // The first lookup matches on the description column. The warehouse id is
                    // passed as the text of the combo's EditValue.
                    tabela = CRUD.ReadProdutoStockBarra(pesquisar, cbxArmazem.EditValue.ToString(), "tb_produto.DESCRICAO");
                    // Records the selected warehouse as an int for later document steps. A
                    // non-numeric EditValue throws here and lands in the catch.
                    ClienteFacturaDTO.ID_ArmazemPOS = Convert.ToInt32(cbxArmazem.EditValue.ToString());
                    
                    // The fallback lookups run in a fixed order: description, barcode, foreign
                    // description, then CODIGOUPCUEN. Each later query runs only while the
                    // previous result has no rows, and the first non-empty result wins.
                    if (tabela.Rows.Count == 0) tabela = CRUD.ReadProdutoStockBarra(pesquisar, cbxArmazem.EditValue.ToString(), "tb_produto.BARRA");

                    if (tabela.Rows.Count == 0) tabela = CRUD.ReadProdutoStockBarra(pesquisar, cbxArmazem.EditValue.ToString(), "tb_produto.DESCRICAO_ESTRAGEIRO");

                    if (tabela.Rows.Count == 0) tabela = CRUD.ReadProdutoStockBarra(pesquisar, cbxArmazem.EditValue.ToString(), "tb_produto.CODIGOUPCUEN");

                    // Both grids share the same DataTable instance, so a row change made through
                    // one grid is seen by the other.
                    dgvStock.DataSource = tabela;
                    dgv_dados.DataSource = tabela;
                    tileView1.OptionsTiles.Padding = new Padding(5);
                    // The tile column count is taken from LaguraPanel, which the Load handler sets
                    // to the width of xtraTabControl1.
                    tileView1.OptionsTiles.ColumnCount = DTO_pagination.LaguraPanel;
                    tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
                    dgvStock.Resize += GridControl1_Resize;
                    DTO_pagination.Todos = tabela.Rows.Count;
                }
                else
                {
                    // With an empty search box, the warehouse id is stored and the unfiltered
                    // stock query runs with the same pesquisar argument.
                    ClienteFacturaDTO.ID_ArmazemPOS = Convert.ToInt32(cbxArmazem.EditValue.ToString());

                    DTO_pagination.Totaldados = (DTO_pagination.LaguraPanel) * (DTO_pagination.AlturaPanel1);
                
                    tabela = CRUD.ReadProdutoStock(pesquisar,cbxArmazem.EditValue.ToString());
                    dgvStock.DataSource = tabela;
                    dgv_dados.DataSource = tabela;
                    tileView1.OptionsTiles.Padding = new Padding(5);
                    tileView1.OptionsTiles.ColumnCount = DTO_pagination.LaguraPanel;
                    tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
                    dgvStock.Resize += GridControl1_Resize;
                    DTO_pagination.Todos = tabela.Rows.Count;
                }

                // Moves the tile view back to the first item after rebinding, then hands over to
                // retalho().
                tileView1.Position = 0;
                
                retalho();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes cart grid rows of TIPO "PRODUTO" whose QTD is zero or empty, but only while the
        /// COMIS setting is on.
        /// </summary>
        private void Tirat()
        {
            try
            {
                if (config_BLL.Bool("COMIS"))
                {
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        try
                        {
                            string quantidade = gridView1.GetRowCellValue(i, "QTD").ToString();
                            string tipo = gridView1.GetRowCellValue(i, "TIPO").ToString();
                            string nomeproduto = gridView1.GetRowCellValue(i, "DESCRICAO").ToString();

                            // An empty QTD counts as 0. A null cell makes ToString throw, which
                            // the per-row catch absorbs, so the scan moves on to the next row.
                            if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "QTD").ToString() == "" ? "0" : gridView1.GetRowCellValue(i, "QTD").ToString()) == 0 && gridView1.GetRowCellValue(i, "TIPO").ToString() == "PRODUTO")
                            {
                                gridView1.DeleteRow(i);
                                // Deleting shifts the row indices, so i is set to -1 and the
                                // loop's i++ restarts the scan at row 0. With rows [A qty 0, B qty
                                // 2], A is deleted, the scan restarts, and B is kept.
                                i = -1;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a UserProduto609 tile into the form field ListaProdutosStock and returns that
        /// same field. If a setter throws, the field is returned with only the properties assigned
        /// before the failure.
        /// </summary>
        private UserProduto609 dadosListacarrinhoStock(string nomeProduto, string codigo, decimal quantidade, decimal preco, string tipo)
        {
            try
            {
                ListaProdutosStock = new UserProduto609();
                ListaProdutosStock.NomeProduto = nomeProduto;
                ListaProdutosStock.Codigo = codigo;
                ListaProdutosStock.Quantidade = quantidade;
                ListaProdutosStock.Preco = preco;
                ListaProdutosStock.Tipo = tipo;
                ListaProdutosStock.Margin = new Padding(5);
            }
            catch { }
            return ListaProdutosStock;
        }

        /// <summary>
        /// Dispose releases the form and its controls, so the instance must not be used afterwards.
        /// </summary>
        public void Fechar()
        {
            Dispose();
        }
        /// <summary>
        /// Rebuilds the cart view in order: database-side promotions, optional global and card
        /// discounts, and a company promotion for FR only. These run before reading the cart so the
        /// bound rows already carry the discounts.
        /// </summary>
        public void buscarlistaCarrinho()
        {
            DataTable linhasCarrinho = new DataTable();

            CRUD.AdddescontoPromocao(EntFactura.Tipo);

            if (ClienteFacturaDTO.GLOBAL) DescontaGlobal();

            if (ClienteFacturaDTO.CARTAOCLIENTE) DescontoCartão();

            if (EntFactura.Tipo == "FR") CRUD.AdddescontoPromocaoEmpresa(EntFactura.Tipo);

            // The client, operations and warehouse controls are unlocked first and locked again
            // below only when the cart already has rows.
            btnCliente.Enabled = btnoperacoes.Enabled = cbxArmazem.Enabled = true; //isso foi criado para nao poder mudar o armazém quando se iguitar um documento da succursal

            frmTelaPOS telaPOS = frmTelaPOS.Instancia;
            // The focused cart id is captured before rebinding, because replacing DataSource
            // resets the view's focus.
            object currentId = tileView2.GetFocusedRowCellValue("ID_CARRINHO");

            // Both branches run the same query and binding for the current document type.
            if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
            {
                linhasCarrinho = CRUD.dadosCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                if (linhasCarrinho.Rows.Count != 0)
                {
                    // The client and consumption card are taken from the first cart row, on the
                    // basis that every row of one cart belongs to the same client.
                    BuscarCliente(linhasCarrinho.Rows[0]["ID_CLIENTE"].ToString(), linhasCarrinho.Rows[0]["ID_CARTAOCONSULMO"].ToString());
                    btnCliente.Enabled = btnoperacoes.Enabled = cbxArmazem.Enabled = false;//isso foi criado para nao poder mudar o armazém quando se iguitar um orcamento ou uma proforma
                }

                dgvCarrinho.DataSource = linhasCarrinho;
            }
            else
            {
                linhasCarrinho = CRUD.dadosCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                if (linhasCarrinho.Rows.Count != 0)
                {
                    BuscarCliente(linhasCarrinho.Rows[0]["ID_CLIENTE"].ToString(), linhasCarrinho.Rows[0]["ID_CARTAOCONSULMO"].ToString());
                    btnCliente.Enabled = btnoperacoes.Enabled = cbxArmazem.Enabled = false;//isso foi criado para nao poder mudar o armazém quando se iguitar um orcamento ou uma proforma
                }

                dgvCarrinho.DataSource = linhasCarrinho; 
            }

            // Restaurar a posição do cursor
            if (currentId != null && currentId != DBNull.Value)
            {
                // LocateByValue returns InvalidRowHandle when the previously focused item is no
                // longer in the cart; focus then stays where the grid put it.
                int newRowHandle = tileView2.LocateByValue("ID_CARRINHO", currentId);
                if (newRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    tileView2.FocusedRowHandle = newRowHandle;
                }
            }


            // Instancia is null when the customer-facing screen is not open, so its refresh is
            // skipped.
            if (telaPOS != null)
            {
                telaPOS.buscarlistaCarrinho();
            }

            // Totals are recalculated only after the new cart rows are bound.
            atualizarValor();

            // When ETVD is on, the client button is re-enabled even if the cart rows locked it
            // above.
            if (config_BLL.Bool("ETVD")) btnCliente.Enabled = true;
        }

        /// <summary>
        /// Same refresh as buscarlistaCarrinho, with two differences: no company promotion is
        /// applied for FR, and btnCliente is not unlocked at the start, so with an empty cart it
        /// keeps its previous state.
        /// </summary>
        public void buscarlistaCarrinhoImport()
        {
            DataTable linhasCarrinho = new DataTable();

            CRUD.AdddescontoPromocao(EntFactura.Tipo);

            if (ClienteFacturaDTO.GLOBAL) DescontaGlobal();

            if (ClienteFacturaDTO.CARTAOCLIENTE) DescontoCartão();

            btnoperacoes.Enabled = cbxArmazem.Enabled = true; //isso foi criado para nao poder mudar o armazém quando se iguitar um documento da succursal
            
            frmTelaPOS telaPOS = frmTelaPOS.Instancia;
            object currentId = tileView2.GetFocusedRowCellValue("ID_CARRINHO");

            if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
            {
                linhasCarrinho = CRUD.dadosCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                if (linhasCarrinho.Rows.Count != 0)
                {
                    BuscarCliente(linhasCarrinho.Rows[0]["ID_CLIENTE"].ToString(), linhasCarrinho.Rows[0]["ID_CARTAOCONSULMO"].ToString());
                    btnCliente.Enabled = btnoperacoes.Enabled = cbxArmazem.Enabled = false;//isso foi criado para nao poder mudar o armazém quando se iguitar um orcamento ou uma proforma
                }

                dgvCarrinho.DataSource = linhasCarrinho;
            }
            else
            {
                linhasCarrinho = CRUD.dadosCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                if (linhasCarrinho.Rows.Count != 0)
                {
                    BuscarCliente(linhasCarrinho.Rows[0]["ID_CLIENTE"].ToString(), linhasCarrinho.Rows[0]["ID_CARTAOCONSULMO"].ToString());
                    btnCliente.Enabled = btnoperacoes.Enabled = cbxArmazem.Enabled = false;//isso foi criado para nao poder mudar o armazém quando se iguitar um orcamento ou uma proforma
                }

                dgvCarrinho.DataSource = linhasCarrinho;

            }

            // Restaurar a posição do cursor
            if (currentId != null && currentId != DBNull.Value)
            {
                int newRowHandle = tileView2.LocateByValue("ID_CARRINHO", currentId);
                if (newRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    tileView2.FocusedRowHandle = newRowHandle;
                }
            }

            if (telaPOS != null)
            {
                telaPOS.buscarlistaCarrinho();
            }

            atualizarValor();

            if (config_BLL.Bool("ETVD")) btnCliente.Enabled = true;
        }
        /// <summary>
        /// Builds a userCarrinho tile for one cart line. Convert.ToInt32 on a non-numeric
        /// IDcarrinho throws; the catch then returns the object with name through type set, but Id
        /// still 0 and Margin and Name unset.
        /// </summary>
        private userCarrinho dadosListacarrinhoPos(string nomeProduto, string codigo, decimal quantidade, decimal total, decimal preco,
            decimal desconto, string tipo, string IDcarrinho)
        {
            userCarrinho ListaProdutos = new userCarrinho();
            try
            {
                ListaProdutos = new userCarrinho();
                ListaProdutos.NomeProduto = nomeProduto;
                ListaProdutos.Codigo = codigo;
                ListaProdutos.QtdProduto = quantidade;
                ListaProdutos.Total = total;
                ListaProdutos.PrecoProduto = preco;
                ListaProdutos.Desconto = desconto;
                ListaProdutos.Tipo = tipo;
                ListaProdutos.Id = Convert.ToInt32(IDcarrinho);
                ListaProdutos.Margin = new System.Windows.Forms.Padding(5);
                ListaProdutos.Name = nomeProduto;
            }
            catch { }
            return ListaProdutos;
        }


        /// <summary>
        /// One-shot timer: clears the form once, then stops so the tick does not repeat.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            limpar();
            timer2.Stop();
        }

        /// <summary>
        /// Applies the display settings: opens the grid-mode tab when GERALPADRAOMODOGRADE is on,
        /// and mirrors GERALPESQUISACODIGOBARRA into the barcode-reading checkbox.
        /// </summary>
        private void validarGrade()//FUNCAO PARA VALIDAR AS RESTRICOES DE CONFIG DEPOIS DE ABRIR A TELA
        {
            if (config_BLL.Bool("GERALPADRAOMODOGRADE")) xtraTabControl1.SelectedTabPage = xtraTabPage2;
            cheLerBarra.Checked = config_BLL.Bool("GERALPESQUISACODIGOBARRA");         
        }
        private void frmPOSALDARIA6_Load(object sender, EventArgs e)
        {
            tileView1.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileView1.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tileView1.OptionsTiles.Orientation = Orientation.Vertical;
            Icon = BLL.Modulo.BLL_icon.Icon();
            notifyIcon1.Visible = true;
            notifyIcon1.Icon = this.Icon;

            // These SQL column expressions are stored globally and used by later product queries
            // for the description columns.
            DTO_configura.IDIOMADESCRICAO = "tb_produto.DESCRICAO_COM_MOTIVO_ISECAO as DESCRICAO";
            DTO_configura.IDIOMADESCRICAOESTRAGEIRO = "tb_produto.DESCRICAO_ESTRAGEIRO";

            lblNomeEmpresa.Text = bLL_Empresa.GetNomeEmpresa();

            ClienteFacturaDTO.OBSERVACAO = "";
            lblTitulo.Text = _titulo;//adiciomaos a tela o titulo da tela
            // The document type is set here, and every cart and search method branches on it.
            EntFactura.Tipo = _tipo;//Adicionamos documento 
            lblCliente.Text = string.Empty;//limpar o lbl do cliente

            config_DTO.ID_NIVEL_ACESSO = frmPrincipal.ID_NIVEL_ACESSO;//carregar o nivel do utilizador
            config_DTO.ID_MODULO = frmPrincipal.ID_MODULO;

            // Any access level other than 1 gets its controls restricted by permissao().
            if (frmPrincipal.ID_NIVEL_ACESSO != 1) permissao();

            if (EntFactura.Tipo == "FR")
            {
                // FR locks the date panel and starts with the default final-consumer client.
                paneldata.Enabled = false;
                lblCliente.Text = ClienteFactura.ConsumidorFinal();//CARREGA O CONSUMIDOR FINAL NO LBL
            }

            if (EntFactura.Tipo == "FT")
            {
                // For FT the due date is today plus TESOURARIADIAVENCIMENTOS days. MinDate and
                // MaxDate both equal that date, which locks the picker: today plus 30 days allows
                // only that single day.
                var maxDate = Convert.ToDateTime(data.getData()).AddDays(config_BLL.Int("TESOURARIADIAVENCIMENTOS"));
                dat.MaxDate = maxDate;
                dat.MinDate = maxDate;
                dat.Value = maxDate;
            }
            else if (EntFactura.Tipo == "PP" || EntFactura.Tipo == "OR")
            {
                // PP and OR use the same locking rule, but with the TESOURARIADIAVENCIMENTOSPPOR
                // day count.
                var maxDate = Convert.ToDateTime(data.getData()).AddDays(config_BLL.Int("TESOURARIADIAVENCIMENTOSPPOR"));
                dat.MaxDate = maxDate;
                dat.MinDate = maxDate;
                dat.Value = maxDate;
            }
            else
            {
                // Other types only forbid past dates; the picker starts at today with no upper
                // limit set here.
                var minDate = Convert.ToDateTime(data.getData());
                dat.MinDate = minDate;
                dat.Value = minDate;
            }

            if (config_BLL.Bool("COMCS")) btncartaoconsumo.Visible = true;
            if (config_BLL.Bool("COMDESCONTOCARTAO") && EntFactura.Tipo == "FR") panelCartãocliente.Enabled = true;



            // Pagination sizes come from the current pixel sizes of xtraTabControl1 and panel8.
            // The counters are zeroed before _Pagination computes the first pages.
            DTO_pagination.LaguraPanel = xtraTabControl1.Size.Width;
            DTO_pagination.AlturaPanel1 = xtraTabControl1.Size.Height;
            DTO_pagination.Nexte = DTO_pagination.Resultado = DTO_pagination.NPagina = DTO_pagination.Todos = DTO_pagination.TotalPagina = DTO_pagination.Paginetio = 0;
            DTO_pagination.IDCATEGORIA1 = 0;
            DTO_pagination.LaguraCateoria = panel8.Size.Width;
            DTO_pagination.AlturaCategoria1 = panel8.Size.Height;
            DTO_pagination.NexteCategora = DTO_pagination.ResultadoCategora = DTO_pagination.NPaginaCategora = DTO_pagination.TodosCategora = DTO_pagination.TotalPaginaCategora = DTO_pagination.PaginetioCategora = 0;

            _Pagination.pagina();
            _Pagination.PaginaCateoria();


            // KeyPreview lets the form see key presses before its child controls. _instancia
            // publishes this form for other screens.
            this.KeyPreview = true;
            _instancia = this;

            validarGrade();

            // isso foi criado para abrir a tela de pos qank um documento fr nao converte por falta de stock no armazem
            if (ConverteDocumento) XtraMessageBox.Show("Não Existe Entrada deste Produto Neste Armazém.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Opens the customer-facing screen for the same document type; the cart refresh later
            // reaches it through frmTelaPOS.Instancia.
            frmTelaPOS figura = new frmTelaPOS(EntFactura.Tipo);
            figura.Show();

            // Each load starts with the client-card discount and card current-account flags off.
            ClienteFacturaDTO.CARTAOCLIENTE = ClienteFacturaDTO.CONTACOORENTECARTAO = false;

            try
            {

                // A return value of 0 means the user has no open shift, so the button offers to
                // open one.
                if (bllAbertura.TurnoAbertoGeral(frmPrincipal.ID_UTILIZADOR) == 0)
                {
                    btnFecharTurno.Text = "Abrir Turno";
                }
                else btnFecharTurno.Text = "Fechar Turno";

                // For non-level-1 users with OcultarQtdPos on, the quantity columns and the first
                // tile element named "Uni" are hidden.
                if (config_BLL.Bool("OcultarQtdPos") && frmPrincipal.ID_NIVEL_ACESSO != 1)
                {
                    gridColumn4.Visible = QTD.Visible = false;

                    foreach (DevExpress.XtraGrid.Views.Tile.TileViewItemElement element in tileView1.TileTemplate)
                        if (element.Name == "Uni")
                        {
                            element.TextVisible = false;
                            break;
                        }
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Stretches the form to cover the whole given screen, using that screen's absolute bounds.
        /// </summary>
        private void setFormLocation(Form form, Screen screen)
        {
            Rectangle bounds = screen.Bounds;
            form.SetBounds(bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }

        /// <summary>
        /// Returns false only when the cart for this user and type is empty and no client name is
        /// shown. A cart with items always returns true, even with no client label.
        /// </summary>
        public bool EmptyCliente()
        {
            if (CRUD.ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo).Count == 0)
            {
                if (lblCliente.Text == "")
                {
                    return false; //nao pode fazer a porcura porque ainda nao se escolheu um cliente
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the client id used by the document and the name shown on the form together.
        /// </summary>
        public void EmptyClienteAdd(string nome, int IDCliente)
        {
            EntFactura.ClienteID = IDCliente;
            lblCliente.Text = nome;
        }

        /// <summary>
        /// Copies the client currently held in ClienteFacturaDTO onto the form.
        /// </summary>
        public void atualizarClienteORPP()
        {
            EmptyClienteAdd(ClienteFacturaDTO.CLIENTE, ClienteFacturaDTO.CLIENTEID);
        }
        /// <summary>
        /// Does the same copy as atualizarClienteORPP.
        /// </summary>
        public void atualizarClienteFRFT()
        {
            EmptyClienteAdd(ClienteFacturaDTO.CLIENTE, ClienteFacturaDTO.CLIENTEID);
        }

        /// <summary>
        /// For OR and PP only, focuses the search box and asks CRUD to load that document type into
        /// this user's cart. A non-numeric user id throws, and the error is ignored.
        /// </summary>
        public void CarregarOrcamentos()
        {
            try
            {
                if (EntFactura.Tipo == "OR" || EntFactura.Tipo == "PP")
                {
                    txtPesquisar.Focus();
                    CRUD.EditarCarrinho(Convert.ToInt32(ClienteFacturaDTO.IDUSUARIOFACTURA), EntFactura.Tipo);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same reload as CarregarOrcamentos, limited to FT documents.
        /// </summary>
        public void CarregarFactura()
        {
            try
            {
                if (EntFactura.Tipo == "FT")
                {
                    txtPesquisar.Focus();
                    CRUD.EditarCarrinho(Convert.ToInt32(ClienteFacturaDTO.IDUSUARIOFACTURA), EntFactura.Tipo);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// For FR and FT documents with PercentagemFuncionarios on, reads that setting as entries
        /// separated by '|', each in the form key=percent. The setting is processed only when it
        /// contains '|'.
        /// </summary>
        private void verificarBonus()
        {
            try
            {
                try
                {
                    if ((EntFactura.Tipo == "FR" || EntFactura.Tipo == "FT"))
                    {
                        if (config_BLL.Bool("PercentagemFuncionarios"))
                        {
                            try
                            {
                                // The inner try surrounds the whole loop, so a malformed entry
                                // (for example one without '=') stops all the entries that follow
                                // it.
                                string percentagem = config_BLL.StringSenha("PercentagemFuncionarios");

                                if (percentagem.Contains("|"))
                                {
                                    string[] comandos = percentagem.Split(new char[] { '|' });

                                        foreach (var comando in comandos)
                                        {
                                            string[] partes = comando.Split(new char[] { '=' });

                                            // Only entries whose key matches something in the cart
                                            // produce a bonus.
                                            if (CRUD.verfCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo, partes[0]))
                                            {
                                                // The employee picker opens for each matching entry
                                                // until a selection returns Bonus true. After that,
                                                // the stored employee is reused for the remaining
                                                // entries.
                                                if (!TodosBanus)
                                                {
                                                    frmBuscarClientes buscarFuncionario = new frmBuscarClientes("TODOS");//Buscar na BD todos os dados por codigo
                                                    buscarFuncionario.tema = "Buscar Funcionario para Atribuir Bonus";
                                                    buscarFuncionario.ShowDialog();

                                                    if (buscarFuncionario._ID_ENTIDADE > 0)
                                                    {
                                                        ID_ENTIDADEBonus = buscarFuncionario._ID_ENTIDADE;
                                                        NOME_ENTIDADEBonus = buscarFuncionario._NOME_ENTIDADE;
                                                        TodosBanus = buscarFuncionario.Bonus;
                                                    }
                                                }

                                                // ID_ENTIDADEBonus is a form field, so a value
                                                // chosen earlier still applies when the picker is
                                                // skipped or cancelled.
                                                if (ID_ENTIDADEBonus > 0)
                                                {
                                                    DTObonus = new MODEL.Comercial.DTO_BonusTecnico();
                                                    DTObonus.Id_funcionario = ID_ENTIDADEBonus;
                                                    DTObonus.Obs = EntFactura.Codigo;
                                                    DTObonus.Situacao = "NPago";
                                                    DTObonus.Data = suporte.data_BD();
                                                    DTObonus.Descricao = "PercentagemFuncionarios";
                                                    DTObonus.Valor_percentual = decimal.Parse(partes[1]);
                                                    // Valor_atual is the cart amount tied to the key.
                                                    // Valor_anterior holds the bonus itself: 5000 at 10
                                                    // percent gives 500.
                                                    DTObonus.Valor_atual = CRUD.valorBonusCarrinho(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo, partes[0]);
                                                    DTObonus.Valor_anterior = DTObonus.Valor_atual * DTObonus.Valor_percentual / 100;

                                                    // Executa o procedimento de bônus
                                                    if (config_BLL.BonificacoesTecnico(DTObonus))
                                                    {
                                                        // The user is told the amount only when
                                                        // BonificacoesTecnico reports success.
                                                        XtraMessageBox.Show(NOME_ENTIDADEBonus + " Recebeu " + DTObonus.Valor_anterior + " de Bonus!");
                                                    }
                                                }
                                            }
                                        }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks for an open shift before selling. PP and OR skip the check. Otherwise it returns
        /// true when a shift is open, or when the user agrees to open one and the opening dialog
        /// confirms. Declining or cancelling returns false.
        /// </summary>
        private bool turno()
        {
            if (EntFactura.Tipo != "PP" && EntFactura.Tipo != "OR")
            {
                if (bllAbertura.TurnoAbertoGeral(frmPrincipal.ID_UTILIZADOR) == 0)
                {
                    if (XtraMessageBox.Show("O Caixa Encontra-se Fechado! Desejas Abrir?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        frm_AddAbertura addAbertura = new frm_AddAbertura();
                        addAbertura.ShowDialog();

                        if (addAbertura.confirma)
                        {
                            btnFecharTurno.Text = "Fechar Turno";
                            return true;
                        }
                    }
                }
                else return true;
            }
            else return true;

            return false;
        }

        // Valida se o documento é um tipo válido para verificação
        public bool DocumentoValido(string tipoDocumento)
        {
            // Null, empty or whitespace input is rejected before the list lookup.
            if (string.IsNullOrWhiteSpace(tipoDocumento))
                return false;

            string[] documentosValidos = { "FT", "FR", "NC", "ND", "RC", "RE", "RG", "FA", "FG", "AC" };

            // The comparison trims and upper-cases the input, so " fr " is accepted as FR.
            return documentosValidos.Contains(tipoDocumento.Trim().ToUpper());
        }

        // Alerta se houver documentos inválidos
        private bool ValidarDocumentosInvalidos(int totalInvalidos)
        {
            // Every path returns true. The count only decides whether a warning is shown.
            if (totalInvalidos == 0)
                return true;

            if (totalInvalidos > 5)
            {
                // Above five invalid documents, a tray balloon is shown for 4000 ms; counts from 1
                // to 5 pass silently.
                notifyIcon1.ShowBalloonTip(4000,
                   $"⚠ Atenção! Existem {totalInvalidos} documentos inválidos.\n" +
                   "Por favor, verifique esses documentos para evitar bloqueios futuros.",
                   "Aviso",
                   ToolTipIcon.Info);
                return true;// isso foi criado para abrir o POS ignorando essa validacao na facturacao mesmo assim
            }

            return true;
        }
    }
}
