/*
 * Lets the user pick products from a warehouse's stock list and raise or lower their base prices
 * by a fixed percentage. load stores the percentage and direction, fills the warehouse lookup,
 * then builds a modal dialog in code with a grid, a context menu and a button panel.
 * AdicionarSelecionados gathers rows that are checked, focused or given a positive Qtd, shows a
 * backup form, recalculates each price and saves it through the product layer. Editing or
 * registering a product reloads the grid with the same stock query. CarregarArmazemCentral must
 * run before the dialog opens, because the grid query reads the warehouse it selects.
 */
using BLL.Comercial;
using BLL.Armazem;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MODEL.Comercial;
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using BLL.Configuracao;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Brariro.Comercial;
using FE_Comercial;
using DevExpress.XtraSplashScreen;
using GemBox.Spreadsheet;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.Drawing.Drawing2D;
using Brariro.Seguranca;

namespace Brariro
{
    public class Cl_AlteraProdutos
    {
        string descricao = "";
        /// <summary>
        /// Percentage and direction set by load; read by the add button's caption and by the price
        /// loop in AdicionarSelecionados.
        /// </summary>
        decimal percentagem = 0;
        bool adicionar = false;
        #region "VARIAVEIS INICIADAS"
        /// <summary>
        /// Supplies the stock query that fills the grid, both at first load and after each edit or
        /// registration.
        /// </summary>
        BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();
        BLL.Armazem.BLL_Armazem bllarmazen = new BLL.Armazem.BLL_Armazem();
        BLL_Produto bLL_Produto = new BLL_Produto();
        /// <summary>
        /// A single DTO is reused for every saved row, so each loop pass overwrites its id, base
        /// price, tax and sale price before saving.
        /// </summary>
        DTO_Produto dTO_Produto = new DTO_Produto();
        /// <summary>
        /// This lookup is not placed on any form here; it only holds the warehouse list and the
        /// selected warehouse id that the grid queries read.
        /// </summary>
        DevExpress.XtraEditors.LookUpEdit CboArm = new DevExpress.XtraEditors.LookUpEdit();
        config_BLL config_BLL = new config_BLL();
        #endregion
        /// <summary>
        /// Entry point: store the parameters before building the dialog, since the button caption
        /// and price maths read these fields.
        /// </summary>
        public void load(decimal percentagem, bool adicionar)
        {
            this.percentagem = percentagem;
            this.adicionar = adicionar;
            CarregarArmazemCentral();
            AbrirFormularioSelecaoProdutos();
        }
        #region Armazens
        /// <summary>
        /// Access level 1 gets the admin-only warehouse list for the module; any other level gets
        /// the central warehouses filtered by module and user. The first row becomes the selection.
        /// If the query returns no rows, Rows[0] throws and the catch leaves the lookup without a
        /// value.
        /// </summary>
        public void CarregarArmazemCentral()
        {
            try
            {
                if (frmPrincipal.ID_NIVEL_ACESSO != 1)
                {
                    DataTable dt = new DataTable();
                    CboArm.Properties.DisplayMember = "ARMAZEM";
                    CboArm.Properties.ValueMember = "ID_ARMAZEM";
                    CboArm.Properties.DataSource = dt = bllarmazen.ListarArmazemCentral(frmPrincipal.ID_MODULO, frmPrincipal.ID_UTILIZADOR);
                    CboArm.ItemIndex = 0;
                    CboArm.EditValue = dt.Rows[0]["ID_ARMAZEM"].ToString();
                }
                else
                {
                    DataTable dt = new DataTable();
                    CboArm.Properties.DisplayMember = "ARMAZEM";
                    CboArm.Properties.ValueMember = "ID_ARMAZEM";
                    CboArm.Properties.DataSource = dt = bllarmazen.ListarArmazemApenasAdm(frmPrincipal.ID_MODULO);
                    CboArm.ItemIndex = 0;
                    CboArm.EditValue = dt.Rows[0]["ID_ARMAZEM"].ToString();
                }
            }
            catch
            {

            }
        }
        #endregion
        /// <summary>
        /// Builds the whole selection dialog at runtime and blocks in ShowDialog until it is closed
        /// by Escape, by the add button or by Enter.
        /// </summary>
        private void AbrirFormularioSelecaoProdutos()
        {

            // Form principal XtraForm
            // Instanciar o formulário principal (XtraForm)
            XtraForm formGrid = new XtraForm
            {
                Text = "Selecionar Produtos/Serviços",
                Width = 1200,
                Height = 600,
                StartPosition = FormStartPosition.CenterScreen,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = true
            };
            try
            {
                // Criar GridControl
                DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl
                {
                    Dock = DockStyle.Fill
                };

                // Criar Layout Principal
                DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
                grid.MainView = view;

                // Publishes the chosen warehouse through a static on ClienteFacturaDTO before
                // querying. With no warehouse selected, EditValue is null, this line throws, the
                // outer catch absorbs it and no dialog appears.
                MODEL.Comercial.ClienteFacturaDTO.ID_ArmazemPOS = Convert.ToInt32(CboArm.EditValue.ToString());
                // The like '%%' condition matches every non-null description, so the grid starts
                // with the warehouse's full product list.
                DataTable dtProdutos = CRUD.ReadProdutoStockDinamico("", CboArm.EditValue.ToString(), " (tb_produto.DESCRICAO like '%%'   )");
                grid.DataSource = dtProdutos;

                // Configurar Layout
                view.OptionsBehavior.Editable = true;
                // Checkbox row selection makes GetSelectedRows return the ticked rows, which
                // AdicionarSelecionados treats as the user's choice.
                view.OptionsSelection.MultiSelect = true;
                view.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                view.OptionsView.ShowAutoFilterRow = true;
                view.OptionsView.ShowFooter = false; // DESATIVAR RODAPÉ FIXO
                view.OptionsView.ColumnAutoWidth = true;

                // Columns must be defined before the handlers below refer to them by field name.
                ConfigurarColunasGrid(view);
                // Adicionar menu de contexto diretamente na view (melhor prática)
                var contextMenu = new ContextMenuStrip();
                ToolStripMenuItem editarProdutoItem = new ToolStripMenuItem("✏️ Editar Produto");
                contextMenu.Items.Add(editarProdutoItem);

                // Associar o menu ao GridView em vez do GridControl
                view.GridControl.MouseUp += (s, e) =>
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        // Verificar se o clique foi em uma linha válida
                        var hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(Cursor.Position));
                        if (hitInfo.InRow)
                        {
                            // Seleciona a linha clicada
                            view.FocusedRowHandle = hitInfo.RowHandle;
                            contextMenu.Show(Cursor.Position);
                        }
                    }
                };

                // Lógica para "Editar Produto"
                editarProdutoItem.Click += (s, e) =>
                {
                    int rowHandle = view.FocusedRowHandle; // Linha clicada

                    // Negative handles belong to the auto-filter row or group rows, which have no
                    // product code to edit.
                    if (rowHandle >= 0)
                    {
                        string codigo = view.GetRowCellValue(rowHandle, "CODIGO")?.ToString();
                        EditarProduto(codigo); // Sua lógica de edição
                        // Reloads from the database after the edit form closes so changed names,
                        // prices or stock show at once.
                        dtProdutos = CRUD.ReadProdutoStockDinamico("", CboArm.EditValue.ToString(), " (tb_produto.DESCRICAO like '%%'   )");
                        grid.DataSource = dtProdutos;
                    }
                };

                // Colours PRODUTO rows whose stock is zero or below; other types, such as
                // services, keep the default look whatever their stock.
                view.RowStyle += (sender, ev) =>
                {
                    // The auto-filter row has handle -999997 and holds no product data, so styling
                    // it would read nothing useful.
                    if (ev.RowHandle < 0) return; // Ignora a linha do filtro automático

                    // Obter o Tipo do Produto
                    string tipo = view.GetRowCellValue(ev.RowHandle, "TIPO")?.ToString();

                    // Obter o Valor do Campo Stock
                    int stock = Convert.ToInt32(view.GetRowCellValue(ev.RowHandle, "Stock"));
                    if (tipo == "PRODUTO" && stock <= 0)
                    {
                        ev.Appearance.BackColor = Color.LightPink; // Fundo vermelho claro
                        ev.Appearance.ForeColor = Color.DarkRed;  // Texto vermelho escuro
                    }

                };



                // Painel de Botões (Ajustado para Disposição Compacta)
                Panel pnlBotoes = CriarPainelBotoes(formGrid, view, grid);

                // The grid is added before the bottom panel, so it sits at index 0. WinForms docks
                // from the back of the z-order, which lets the panel take its 100 px first and the
                // grid fill the rest.
                formGrid.Controls.Add(grid);
                formGrid.Controls.Add(pnlBotoes); // Adiciona ao formulário principal





                // Eventos de Inicialização
                formGrid.Shown += (s, e) =>
                {
                    view.FocusedColumn = view.Columns["PRODUTO"];
                    view.ShowEditor();
                };




                // BeginInvoke defers focusing until after Load finishes and the handle exists,
                // then puts the cursor in the auto-filter row's PRODUTO cell so typing filters by
                // description straight away.
                formGrid.Load += (s, e) =>
                {
                    formGrid.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                            view.FocusedColumn = view.Columns["PRODUTO"];
                            view.ShowEditor();
                        }
                        catch (Exception)
                        {
                        }
                    }));

                    // KeyPreview lets Escape reach the form even while the grid or its editor has
                    // focus. The handler is attached inside Load, so it is registered once per
                    // dialog.
                    formGrid.KeyPreview = true;
                    formGrid.KeyDown += (object sender, KeyEventArgs args) =>
                    {
                        if (args.KeyCode == Keys.Escape)
                            formGrid.Dispose();
                    };
                };

                // Exibir formulário modal
                formGrid.ShowDialog();
            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Configura colunas da grid
        /// </summary>
        private void ConfigurarColunasGrid(GridView view)
        {
            // Hidden, but it carries the product id used by both EditarProduto and the price save.
            view.Columns.Add(new GridColumn { FieldName = "CODIGO", Caption = "Código", Visible = false, Width = 100 });
            view.Columns.Add(new GridColumn { FieldName = "PRODUTO", Caption = "Descrição", Visible = true, Width = 250 });
            view.Columns.Add(new GridColumn { FieldName = "CODIGOUPCUEN", Caption = "Código", Visible = true, Width = 100 });
            view.Columns.Add(new GridColumn { FieldName = "Barra", Caption = "Código de Barra", Visible = true, Width = 100 });
            var priceColumn = new GridColumn
            {
                FieldName = "PRECO",
                Caption = "Preço de Venda",
                Visible = true,
                Width = 100
            };
            priceColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; // Alinhar à direita
            priceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // Groups thousands with two decimals, e.g. 2500 is shown as 2,500.00 under an
            // invariant culture; separators follow the current culture.
            priceColumn.DisplayFormat.FormatString = "#,##0.00"; // Formato "2.500,00"
            view.Columns.Add(priceColumn);

            var qtdColumn = new GridColumn
            {
                FieldName = "Qtd",
                Caption = "Qtd",
                UnboundType = DevExpress.Data.UnboundColumnType.Integer,
                Visible = true,
                Width = 60
            };
            // The spin editor limits quantities to values from 0 up to int.MaxValue.
            var repositorySpinEdit = new RepositoryItemSpinEdit
            {
                MinValue = 0,
                MaxValue = int.MaxValue
            };
            qtdColumn.ColumnEdit = repositorySpinEdit;
            // Coluna Preço de Venda Base
            var basePriceColumn = new GridColumn
            {
                FieldName = "PRECO_BASE",
                Caption = "Preço de Base",
                Visible = true,
                Width = 100
            };
            basePriceColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            basePriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            basePriceColumn.DisplayFormat.FormatString = "#,##0.00";
            view.Columns.Add(basePriceColumn);


            // Coluna Imposto
            var taxColumn = new GridColumn
            {
                FieldName = "TAXA",
                Caption = "IVA (%)",
                Visible = true,
                Width = 80
            };
            taxColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            taxColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            taxColumn.DisplayFormat.FormatString = "N2"; // Percentual com 2 casas decimais
            view.Columns.Add(taxColumn);
            view.Columns.Add(new GridColumn { FieldName = "TIPO", Caption = "Tipo", Visible = true, Width = 120 });
            // Protege todas as colunas como não editáveis, exceto "Qtd"
            foreach (GridColumn col in view.Columns)
            {
                // Every column except those named Qtd or DataValidade becomes read-only, while all
                // columns stay resizable.
                if (col.FieldName != "Qtd" && col.FieldName != "DataValidade")
                    col.OptionsColumn.AllowEdit = false;

                col.OptionsColumn.AllowSize = true; // Permite retamanho das colunas
            }

            view.CustomRowCellEdit += (senderGrid, eArgs) =>
            {
            };

            // EVENTO PARA ENTER: Fechar editor, seguir para Layout
            view.KeyDown += (s, e) =>
            {
                // Enter commits any open cell editor and row edit first, so a quantity just typed
                // is visible to AdicionarSelecionados.
                if (e.KeyCode == Keys.Return)
                {
                    view.CloseEditor();
                    view.UpdateCurrentRow();

                    int rowHandle = view.FocusedRowHandle;

                    // When focus is on the auto-filter row (negative handle), Enter applies to the
                    // first visible row instead; e.g. typing a filter and pressing Enter targets
                    // the top matching product.
                    if (rowHandle < 0) rowHandle = 0;
                    string descricao = view.GetRowCellValue(rowHandle, "PRODUTO")?.ToString().Trim();

                    if (!string.IsNullOrEmpty(descricao))
                    {

                        // Fechar grid permanentemente e mostrar dialog principal
                        XtraForm formGrid = (view.GridControl.FindForm()) as XtraForm;
                        if (formGrid != null)
                        {
                            // Focusing the row ensures AdicionarSelecionados includes it even when
                            // it is not ticked, since it adds the focused row to the selection.
                            view.FocusedRowHandle = rowHandle;

                            AdicionarSelecionados(view, formGrid);

                            // Marks the key as handled so the grid does not also process Enter,
                            // for example by moving focus to the next row.
                            e.Handled = true;
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Cria painel de botões com layout e estilo atualizados
        /// </summary>
        private Panel CriarPainelBotoes(XtraForm formGrid, DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.GridControl grid)
        {
            // Painel container (ocupa parte inferior)
            Panel pnlButtons = new Panel
            {
                Dock = DockStyle.Bottom,
                Height = 100,
                BackColor = Color.Transparent,
                BorderStyle = BorderStyle.None
            };

            // Usar FlowLayoutPanel para distribuição automática e simétrica
            FlowLayoutPanel flowPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.LeftToRight,
                Padding = new Padding(10),
                AutoSize = true,
                WrapContents = false,
                BackColor = Color.Transparent
            };

            // Método para estilizar os botões com cantos arredondados
            Action<Button> EstilizarBotao = (btn) =>
            {
                // Shared styling for both buttons; the fixed 350 x 60 size is needed before the
                // rounded region is computed below.
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 1;
                btn.FlatAppearance.BorderColor = Color.Silver;
                btn.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
                btn.FlatAppearance.MouseDownBackColor = Color.Silver;
                btn.BackColor = Color.WhiteSmoke;
                btn.ForeColor = Color.Black;
                btn.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                btn.Height = 60;
                btn.Width = 350; // Largura fixa para os botões
                btn.Cursor = Cursors.Hand;
                btn.Padding = new Padding(5);
                btn.Margin = new Padding(5);

                // Aplicar cantos arredondados ao botão
                GraphicsPath path = new GraphicsPath();
                int radius = 6;
                // Uses the Width and Height assigned above, so those assignments must stay before
                // this line.
                Rectangle rect = new Rectangle(0, 0, btn.Width, btn.Height);
                // Arcs are added clockwise from the top-left (180°, 270°, 0°, 90°). Each uses a 6
                // px box, giving 3 px radius corners, and CloseAllFigures joins them with straight
                // edges.
                path.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
                path.AddArc(rect.Right - radius, rect.Y, radius, radius, 270, 90);
                path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
                path.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90, 90);
                path.CloseAllFigures();
                // The region clips both painting and mouse hits to the rounded shape.
                btn.Region = new Region(path);
            };

            // Botão "Adicionar Selecionados"
            Button btnAdd = new Button
            {
                Text = adicionar ? $"ADICIONAR {percentagem}% NOS PREÇOS DOS PRODUTOS SELECIONADOS " : $"REDUZIR {percentagem}% NOS PREÇOS DOS PRODUTOS SELECIONADOS ",
                Tag = "adicionar"
            };
            // The caption reflects the mode, e.g. percentagem 10 with adicionar true shows
            // "ADICIONAR 10% NOS PREÇOS DOS PRODUTOS SELECIONADOS".
            EstilizarBotao(btnAdd);
            btnAdd.Click += (s, ev) => AdicionarSelecionados(view, formGrid);

            // Botão "Cadastrar Artigo"
            Button btnCadastrarProduto = new Button
            {
                Text = "CADASTRAR PRODUTO",
                Tag = "produto"
            };
            EstilizarBotao(btnCadastrarProduto);
            // After registration, the grid is rebound to a fresh query. Setting DataSource to null
            // first forces a full rebind, so the new product appears.
            btnCadastrarProduto.Click += (s, ev) =>
            {
                CadastrarArtigo(true);
                DataTable dtAtualizado = CRUD.ReadProdutoStockDinamico("", CboArm.EditValue.ToString(), " (tb_produto.DESCRICAO like '%%'   )");
                grid.DataSource = null;
                grid.DataSource = dtAtualizado;
                view.RefreshData();
            };

            // Adicionar ambos os botões no FlowLayoutPanel (ocupar espaço igualmente)
            flowPanel.Controls.Add(btnAdd);
            flowPanel.Controls.Add(btnCadastrarProduto);

            // Criar painel intermediário para centralizar o flowPanel
            Panel centerPanel = new Panel
            {
                Dock = DockStyle.Fill,
                BackColor = Color.Transparent
            };
            // Centres the flow panel from the container sizes known at creation time. With Anchor
            // set to None, it keeps that relative position as the dialog resizes.
            flowPanel.Location = new Point((centerPanel.Width - flowPanel.Width) / 2, (centerPanel.Height - flowPanel.Height) / 2);
            flowPanel.Anchor = AnchorStyles.None;
            centerPanel.Controls.Add(flowPanel);
            pnlButtons.Controls.Add(centerPanel);

            // Ajustar tamanho e centralizar botões no painel de botões
            flowPanel.Location = new Point((pnlButtons.Width - flowPanel.Width) / 2, (pnlButtons.Height - flowPanel.Height) / 2);



            return pnlButtons;

        }

        /// <summary>
        /// Adiciona selecionados à UI
        /// </summary>
        private void AdicionarSelecionados(GridView view, XtraForm formGrid)
        {
            // The final set is the union of ticked rows, the focused row and rows with Qtd above
            // zero. Contains checks keep each handle once.
            var selectedRows = view.GetSelectedRows().ToList();
            int focusedRow = view.FocusedRowHandle;
            if (focusedRow >= 0 && !selectedRows.Contains(focusedRow))
                selectedRows.Add(focusedRow);

            // Verificar se o utilizador seleciona quaisquer linhas com a quantidade acima de 0 para configurar as quantidades
            for (int i = 0; i < view.RowCount; i++)
            {
                if (view.IsDataRow(i))
                {
                    object qtd = view.GetRowCellValue(i, "Qtd");
                    if (qtd != null && decimal.TryParse(qtd.ToString(), out decimal quantidade))
                    {
                        if (quantidade > 0 && !selectedRows.Contains(i))
                        {
                            selectedRows.Add(i);
                        }
                    }
                }
            }

            // Returns before any backup or price change when nothing qualifies.
            if (selectedRows.Count == 0)
            {
                XtraMessageBox.Show("Selecione pelo menos um item ou preencha a quantidade!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            //Backup DATABASE
            frmBackup frmBackup = new frmBackup();
            // The backup form is shown modally before any price is touched. The loop continues
            // whatever the form's result is.
            frmBackup.ShowDialog();
            //FIM BACKUP DATABASE

            SplashScreenManager.ShowDefaultWaitForm("Alterar Preços dos Produtos", "Total: " + selectedRows.Count.ToString() + " Produtos.");
            foreach (var rowHandle in selectedRows)
            {
                // Guards against a negative focused handle that was added when the auto-filter row
                // had focus.
                if (rowHandle < 0) continue;

                //ATUALIZAR PREÇOS AQUI
                this.dTO_Produto.ID_PRODUTO = Convert.ToInt32(view.GetRowCellValue(rowHandle, "CODIGO")?.ToString());
                // Null cells become "" or null here, and the Convert calls then throw or yield
                // zero depending on the method. TAXA is taken from the row's Imposto field.
                this.dTO_Produto.PRECO_BASE = Convert.ToDouble(view.GetRowCellValue(rowHandle, "PRECO_BASE")?.ToString());
                this.dTO_Produto.TAXA = Convert.ToDecimal(view.GetRowCellValue(rowHandle, "Imposto")?.ToString());
                // Worked example: PRECO_BASE 1000 with percentagem 10 gives 1100 when adding and
                // 900 when reducing.
                if (adicionar)
                    this.dTO_Produto.PRECO_BASE = this.dTO_Produto.PRECO_BASE + ((this.dTO_Produto.PRECO_BASE * Convert.ToDouble(percentagem)) / 100); //Adicionar Preco Venda
                else
                    this.dTO_Produto.PRECO_BASE = this.dTO_Produto.PRECO_BASE - ((this.dTO_Produto.PRECO_BASE * Convert.ToDouble(percentagem)) / 100);
                // When this configuration flag is true, the sale price equals the adjusted base
                // price with no tax added. Otherwise tax is applied on top, e.g. base 1100 and
                // TAXA 14 give IMPOSTO 154 and PRECO_VENDA 1254. IMPOSTO is only assigned in the
                // tax branch.
                if (config_BLL.Bool("TESOURARIAIMPOSTOPRECO") == true)
                {
                    this.dTO_Produto.PRECO_VENDA = this.dTO_Produto.PRECO_BASE;
                }
                else
                {
                    this.dTO_Produto.IMPOSTO = this.dTO_Produto.PRECO_BASE * (Convert.ToDouble(this.dTO_Produto.TAXA) / 100);
                    this.dTO_Produto.PRECO_VENDA = this.dTO_Produto.PRECO_BASE + this.dTO_Produto.IMPOSTO;
                }
                // This updates the wait text of the open form with the product
                // currently being saved.
                SplashScreenManager.Default.SetWaitFormDescription("A Actualizar " + view.GetRowCellValue(rowHandle, "PRODUTO")?.ToString() + " ");

                // Each product is saved individually as the loop reaches it.
                this.bLL_Produto.EditarPrecosProdutoConfigura(this.dTO_Produto);
            }
            SplashScreenManager.CloseForm();
            // Setting DialogResult before Dispose closes the modal dialog and returns control from
            // ShowDialog in AbrirFormularioSelecaoProdutos.
            formGrid.DialogResult = DialogResult.OK;
            formGrid.Dispose();
        }

        /// <summary>
        /// Opens the product form with id 0, for a new record, and blocks until it closes. The
        /// caller then reloads the grid.
        /// </summary>
        private void CadastrarArtigo(bool isProduto)
        {
            frmCadProduto frmProduto = new frmCadProduto(0, "");
            frmProduto.ShowDialog();
        }


        private void EditarProduto(string codigo)
        {
            // int.Parse throws when codigo is null or not numeric.
            frmCadProduto frmProduto = new frmCadProduto(int.Parse(codigo), "");
            // Product id 1 opens with its description and service checkbox disabled, so those
            // fields cannot be changed for it from here.
            if (int.Parse(codigo) == 1)
            {
                frmProduto.txtDescricao.Enabled = false;
                frmProduto.cbxServico.Enabled = false;
            }
            frmProduto.ShowDialog();
        }
    }
}
