/*
 * Drives a window with three tabs: one creates and deletes product-to-product suggestion rules,
 * and two show read-only lists (customers by inactivity and products by movement) filtered by a
 * period in days. On load, the form fills the two product lookups and the rule grid, then adds two
 * period combos in code, binds both insight grids and styles the three grid views. The combos live
 * in the fields cboDias and cboDiasSemGiro, which stay null until InicializarControlesExtras runs,
 * so the refresh methods fall back to 45 days when a combo is missing. Each data call is wrapped
 * so that a failure shows a message box instead of propagating.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;

namespace Brariro.Comercial
{
    public partial class frmSalesOptimizer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both business objects are created with the form and reused by every load, save, delete
        /// and refresh below.
        /// </summary>
        private BLL.Comercial.BLL_SugestaoVenda bllSugestao = new BLL.Comercial.BLL_SugestaoVenda();
        private BLL.Comercial.BLL_Produto bllProduto = new BLL.Comercial.BLL_Produto();

        public frmSalesOptimizer()
        {
            InitializeComponent();
            // RenameComponents runs on the whole form before the two tab captions below are set,
            // so those captions end with the values given here whatever that call did to them.
            CL_TraduzirForm.RenameComponents(this);
            
            // Seed labels to Portuguese
            this.tabChurn.Text = "Clientes sem Compra";
            this.tabSemGiro.Text = "Estoque Sem Giro";
        }

        /// <summary>
        /// The order matters: the extra period combos are created before the churn and stock grids
        /// are first filled, so those first loads read "45 dias" from the combos. Styling comes
        /// last, after all three grids are bound.
        /// </summary>
        private void frmSalesOptimizer_Load(object sender, EventArgs e)
        {
            CarregarCombosProdutos();
            AtualizarGridSugestoes();
            
            // Dynamically inject period combo controls
            InicializarControlesExtras();
            
            // Populate insight grids
            AtualizarGridChurn();
            AtualizarGridSemGiro();
            
            // Apply corporate grid designs
            ConfigurarDesignCorporativoGrid(gvSugestoes);
            ConfigurarDesignCorporativoGrid(gvChurn);
            ConfigurarDesignCorporativoGrid(gvSemGiro);
        }

        /// <summary>
        /// Gives a grid view its shared look: no group panel, alternating row shading, columns
        /// stretched to the grid width, and set fonts and colours. A null view is ignored.
        /// </summary>
        private void ConfigurarDesignCorporativoGrid(GridView gv)
        {
            if (gv == null) return;
            gv.OptionsView.ShowGroupPanel = false;
            // EvenRow.BackColor below takes effect only while this option is on. Each Use* flag
            // makes the matching appearance value override the default skin.
            gv.OptionsView.EnableAppearanceEvenRow = true;
            gv.OptionsView.ColumnAutoWidth = true;
            
            gv.Appearance.HeaderPanel.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold);
            gv.Appearance.HeaderPanel.Options.UseFont = true;
            gv.Appearance.HeaderPanel.ForeColor = Color.FromArgb(44, 62, 80);
            gv.Appearance.HeaderPanel.Options.UseForeColor = true;
            
            gv.Appearance.Row.Font = new Font("Segoe UI", 9F);
            gv.Appearance.Row.Options.UseFont = true;
            
            gv.Appearance.EvenRow.BackColor = Color.FromArgb(248, 249, 250);
            gv.Appearance.EvenRow.Options.UseBackColor = true;
        }

        /// <summary>
        /// Binds both product lookups to the product report list, showing DESCRICAO and storing
        /// ID_PRODUTO as the edit value, which btnGravar_Click later converts to int.
        /// </summary>
        private void CarregarCombosProdutos()
        {
            try
            {
                // The list is fetched by two separate calls, and each result is bound to only one
                // lookup.
                DataTable dtProdutos = bllProduto.listaProdutoGeralReport();
                DataTable dtProdutos2 = bllProduto.listaProdutoGeralReport();

                cboProdutoBase.Properties.DataSource = dtProdutos;
                cboProdutoBase.Properties.DisplayMember = "DESCRICAO";
                cboProdutoBase.Properties.ValueMember = "ID_PRODUTO";

                cboProdutoSugerido.Properties.DataSource = dtProdutos2;
                cboProdutoSugerido.Properties.DisplayMember = "DESCRICAO";
                cboProdutoSugerido.Properties.ValueMember = "ID_PRODUTO";

                // Popup columns are rebuilt after binding. A failure anywhere in this block only
                // shows a message, which leaves the lookups without data.
                ConfigurarColunasCombo(cboProdutoBase);
                ConfigurarColunasCombo(cboProdutoSugerido);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao carregar lista de produtos: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces a lookup's popup columns with code, description and price, in that order. The
        /// field names must exist in the bound product table for the cells to show values.
        /// </summary>
        private void ConfigurarColunasCombo(GridLookUpEdit cbo)
        {
            if (cbo == null) return;
            cbo.Properties.PopupView.Columns.Clear();

            // Coluna de Código
            var colCodigo = cbo.Properties.PopupView.Columns.AddField("ID_PRODUTO");
            // A column added by field name is shown only once it has a non-negative VisibleIndex.
            // The indices 0, 1 and 2 also fix the left-to-right order.
            colCodigo.VisibleIndex = 0;
            colCodigo.Caption = "Código";
            colCodigo.Width = 80;

            // Coluna de Descrição
            var colDescricao = cbo.Properties.PopupView.Columns.AddField("DESCRICAO");
            colDescricao.VisibleIndex = 1;
            colDescricao.Caption = "Descrição";
            colDescricao.Width = 250;

            // Coluna de Preço
            var colPreco = cbo.Properties.PopupView.Columns.AddField("PRECO_VENDA");
            colPreco.VisibleIndex = 2;
            colPreco.Caption = "Preço Venda";
            colPreco.Width = 100;
            colPreco.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // N2 shows the price with two decimals and group separators, for example 1234.5 as
            // 1,234.50 in an English culture.
            colPreco.DisplayFormat.FormatString = "N2";
        }

        private void AtualizarGridSugestoes()
        {
            try
            {
                // Rebinds the rule grid to a fresh result. It is called on load and after each
                // successful save or delete, so the grid reflects the stored rules.
                gcSugestoes.DataSource = bllSugestao.ListarTodasSugestoes();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao carregar sugestões: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns the churn combo text into a day count and rebinds the churn grid with it. It is
        /// called on load, by the Atualizar button and whenever the combo selection changes.
        /// </summary>
        private void AtualizarGridChurn()
        {
            try
            {
                // 45 is used when the combo has not been created yet or has no value.
                int dias = 45;
                if (cboDias != null && cboDias.EditValue != null)
                {
                    string sel = cboDias.EditValue.ToString();
                    switch (sel)
                    {
                        case "10 dias": dias = 10; break;
                        case "20 dias": dias = 20; break;
                        case "30 dias": dias = 30; break;
                        case "45 dias": dias = 45; break;
                        case "60 dias": dias = 60; break;
                        case "90 dias": dias = 90; break;
                        // The named periods are converted to days: "6 meses" becomes 180 and "1
                        // ano" becomes 365.
                        case "6 meses": dias = 180; break;
                        case "1 ano": dias = 365; break;
                        default:
                            // Any other text is parsed after " dias" is removed, so "15 dias"
                            // gives 15. Text that does not parse sets dias to 0, because TryParse
                            // writes 0 to its out argument on failure.
                            int.TryParse(sel.Replace(" dias", ""), out dias);
                            break;
                    }
                }
                gcChurn.DataSource = bllSugestao.ListarClientesInativos(dias);
                // Formatting runs after every rebinding, so captions and formats apply to the
                // columns the new data source produced.
                FormatarGridChurn();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao carregar clientes: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets captions, alignment and display formats on the churn grid's columns by field name.
        /// Each block checks for null, so a field the result lacks is skipped instead of throwing.
        /// </summary>
        private void FormatarGridChurn()
        {
            GridView gv = gcChurn.MainView as GridView;
            if (gv == null) return;

            // CODIGO
            if (gv.Columns["CODIGO"] != null)
            {
                gv.Columns["CODIGO"].Caption = "Código";
                gv.Columns["CODIGO"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // NOME
            if (gv.Columns["NOME"] != null)
            {
                gv.Columns["NOME"].Caption = "Cliente";
            }

            // CONTRIBUINTE
            if (gv.Columns["CONTRIBUINTE"] != null)
            {
                gv.Columns["CONTRIBUINTE"].Caption = "NIF";
                gv.Columns["CONTRIBUINTE"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // DATA_ULTIMA_COMPRA
            if (gv.Columns["DATA_ULTIMA_COMPRA"] != null)
            {
                gv.Columns["DATA_ULTIMA_COMPRA"].Caption = "Última Compra";
                gv.Columns["DATA_ULTIMA_COMPRA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gv.Columns["DATA_ULTIMA_COMPRA"].DisplayFormat.FormatString = "dd/MM/yyyy";
                gv.Columns["DATA_ULTIMA_COMPRA"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // DIAS_INATIVO
            if (gv.Columns["DIAS_INATIVO"] != null)
            {
                gv.Columns["DIAS_INATIVO"].Caption = "Dias Inativo";
                gv.Columns["DIAS_INATIVO"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // N0 shows the inactivity count as a whole number with group separators, for
                // example 1200 as 1,200.
                gv.Columns["DIAS_INATIVO"].DisplayFormat.FormatString = "N0";
                gv.Columns["DIAS_INATIVO"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // CONTACTO
            if (gv.Columns["CONTACTO"] != null)
            {
                gv.Columns["CONTACTO"].Caption = "Contacto";
            }
        }

        /// <summary>
        /// Follows the same period mapping as AtualizarGridChurn, but reads cboDiasSemGiro and
        /// rebinds the stock grid through ListarProdutosSemGiro.
        /// </summary>
        private void AtualizarGridSemGiro()
        {
            try
            {
                // 45 is used when the stock combo has not been created yet or has no value.
                int dias = 45;
                if (cboDiasSemGiro != null && cboDiasSemGiro.EditValue != null)
                {
                    string sel = cboDiasSemGiro.EditValue.ToString();
                    switch (sel)
                    {
                        case "10 dias": dias = 10; break;
                        case "20 dias": dias = 20; break;
                        case "30 dias": dias = 30; break;
                        case "45 dias": dias = 45; break;
                        case "60 dias": dias = 60; break;
                        case "90 dias": dias = 90; break;
                        case "6 meses": dias = 180; break;
                        case "1 ano": dias = 365; break;
                        default:
                            // "30 dias" matches a case above. Other text such as "7 dias" parses
                            // to 7, and text that does not parse leaves dias at 0.
                            int.TryParse(sel.Replace(" dias", ""), out dias);
                            break;
                    }
                }
                gcSemGiro.DataSource = bllSugestao.ListarProdutosSemGiro(dias);
                FormatarGridSemGiro();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao carregar produtos sem giro: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Labels and formats the stock grid columns by field name. Quantities and prices are
        /// right-aligned with two decimals, dates use day/month/year, and missing columns are
        /// skipped.
        /// </summary>
        private void FormatarGridSemGiro()
        {
            GridView gv = gcSemGiro.MainView as GridView;
            if (gv == null) return;

            // CODIGO
            if (gv.Columns["CODIGO"] != null)
            {
                gv.Columns["CODIGO"].Caption = "Código";
                gv.Columns["CODIGO"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // DESCRICAO
            if (gv.Columns["DESCRICAO"] != null)
            {
                gv.Columns["DESCRICAO"].Caption = "Descrição";
            }

            // ESTOQUE_ATUAL
            if (gv.Columns["ESTOQUE_ATUAL"] != null)
            {
                gv.Columns["ESTOQUE_ATUAL"].Caption = "Stock Atual";
                gv.Columns["ESTOQUE_ATUAL"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gv.Columns["ESTOQUE_ATUAL"].DisplayFormat.FormatString = "N2";
                gv.Columns["ESTOQUE_ATUAL"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // PRECO_VENDA
            if (gv.Columns["PRECO_VENDA"] != null)
            {
                gv.Columns["PRECO_VENDA"].Caption = "Preço Venda";
                gv.Columns["PRECO_VENDA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gv.Columns["PRECO_VENDA"].DisplayFormat.FormatString = "N2";
                gv.Columns["PRECO_VENDA"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // DATA_ULTIMA_ENTRADA
            if (gv.Columns["DATA_ULTIMA_ENTRADA"] != null)
            {
                gv.Columns["DATA_ULTIMA_ENTRADA"].Caption = "Última Entrada";
                gv.Columns["DATA_ULTIMA_ENTRADA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gv.Columns["DATA_ULTIMA_ENTRADA"].DisplayFormat.FormatString = "dd/MM/yyyy";
                gv.Columns["DATA_ULTIMA_ENTRADA"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // DATA_ULTIMA_VENDA
            if (gv.Columns["DATA_ULTIMA_VENDA"] != null)
            {
                gv.Columns["DATA_ULTIMA_VENDA"].Caption = "Última Venda";
                gv.Columns["DATA_ULTIMA_VENDA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gv.Columns["DATA_ULTIMA_VENDA"].DisplayFormat.FormatString = "dd/MM/yyyy";
                gv.Columns["DATA_ULTIMA_VENDA"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }

        /// <summary>
        /// Checks the form input before calling Salvar. Both lookups must have a value, and the two
        /// product ids must differ.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboProdutoBase.EditValue == null || cboProdutoSugerido.EditValue == null)
                {
                    XtraMessageBox.Show("Por favor, selecione o produto base e o produto sugerido.", "Alerta", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // EditValue holds the ID_PRODUTO value member, so it converts to the product id.
                int idBase = Convert.ToInt32(cboProdutoBase.EditValue);
                int idSugerido = Convert.ToInt32(cboProdutoSugerido.EditValue);
                decimal desconto = txtDesconto.Value;
                string mensagem = txtMensagem.Text.Trim();

                // A rule that suggests a product for itself is rejected before anything is sent to
                // Salvar.
                if (idBase == idSugerido)
                {
                    XtraMessageBox.Show("O produto base não pode ser igual ao produto sugerido.", "Alerta", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // Salvar returns a success flag. Only on success is the grid reloaded and the
                // input cleared, so after a failed save the user's entries stay in place to
                // correct.
                if (bllSugestao.Salvar(idBase, idSugerido, desconto, mensagem))
                {
                    XtraMessageBox.Show("Regra de sugestão gravada com sucesso!", "Sucesso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    AtualizarGridSugestoes();
                    LimparCampos();
                }
                else
                {
                    XtraMessageBox.Show("Falha ao gravar regra de sugestão.", "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao gravar regra: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the rule inputs to their empty state: no product in either lookup, a 0 discount
        /// and an empty message.
        /// </summary>
        private void LimparCampos()
        {
            cboProdutoBase.EditValue = null;
            cboProdutoSugerido.EditValue = null;
            txtDesconto.Value = 0m;
            txtMensagem.Text = "";
        }

        /// <summary>
        /// Deletes the rule in the focused grid row after the user confirms. The id comes from that
        /// row's ID field.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                int fokus = gvSugestoes.FocusedRowHandle;
                // Data rows have handles of 0 or more. A negative handle means no data row is
                // focused (for example, when the grid is empty), so the warning is shown instead.
                if (fokus >= 0)
                {
                    int id = Convert.ToInt32(gvSugestoes.GetRowCellValue(fokus, "ID"));
                    if (XtraMessageBox.Show("Tem certeza que deseja excluir esta regra de sugestão?", "Confirmação", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The grid is reloaded only after a successful delete. Answering No does
                        // nothing.
                        if (bllSugestao.Excluir(id))
                        {
                            XtraMessageBox.Show("Regra excluída com sucesso!", "Sucesso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            AtualizarGridSugestoes();
                        }
                        else
                        {
                            XtraMessageBox.Show("Falha ao excluir regra.", "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Por favor, selecione uma regra no grid para excluir.", "Alerta", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao excluir regra: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the churn grid with the period currently chosen in cboDias.
        /// </summary>
        private void btnAtualizarChurn_Click(object sender, EventArgs e)
        {
            AtualizarGridChurn();
        }

        /// <summary>
        /// Reloads the stock grid with the period currently chosen in cboDiasSemGiro.
        /// </summary>
        private void btnAtualizarSemGiro_Click(object sender, EventArgs e)
        {
            AtualizarGridSemGiro();
        }

        private void btnExportarChurn_Click(object sender, EventArgs e)
        {
            // A direct cast of a null DataSource gives null, which PrevisualizarRelatorio answers
            // with the no-data message.
            DataTable dt = (DataTable)gcChurn.DataSource;
            // The title carries the combo text, for example "Clientes sem Operações (Churn - 90
            // dias)", and uses "45 dias" when the combo has not been created or has no value.
            PrevisualizarRelatorio(dt, "Clientes sem Operações (Churn - " + (cboDias?.EditValue ?? "45 dias") + ")");
        }

        private void btnExportarSemGiro_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)gcSemGiro.DataSource;
            // The stock title is built the same way from cboDiasSemGiro, with "45 dias" as its
            // fallback text.
            PrevisualizarRelatorio(dt, "Produtos Sem Giro em Estoque (" + (cboDiasSemGiro?.EditValue ?? "45 dias") + ")");
        }

        /// <summary>
        /// Opens a preview of the given table in the sales report. A null or empty table only shows
        /// an information message.
        /// </summary>
        private void PrevisualizarRelatorio(DataTable dt, string titulo)
        {
            try
            {
                if (dt == null || dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Não há dados para exibir no relatório.", "Informação", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                // Both the report and the print tool are disposed once the preview dialog closes,
                // because ShowPreviewDialog blocks until then.
                using (var report = new Brariro.Comercial.Relatorios.rptSalesOptimizer(dt, titulo))
                using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false))
                {
                    printTool.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao visualizar relatório: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the two period selectors in code and puts each one with its label into the top
        /// panel of its tab. It also renames both export buttons, because their handlers open a
        /// preview.
        /// </summary>
        private void InicializarControlesExtras()
        {
            try
            {
                cboDias = new DevExpress.XtraEditors.ComboBoxEdit();
                cboDias.Properties.Items.AddRange(new string[] { "10 dias", "20 dias", "30 dias", "45 dias", "60 dias", "90 dias", "6 meses", "1 ano" });
                // The starting value is set before SelectedIndexChanged is subscribed, so setting
                // it does not trigger a reload. The first load comes from frmSalesOptimizer_Load
                // instead.
                cboDias.EditValue = "45 dias";
                cboDias.Location = new Point(430, 15);
                cboDias.Size = new Size(100, 20);
                // Every later change of selection reloads the churn grid with the new period.
                cboDias.SelectedIndexChanged += (s, ev) => AtualizarGridChurn();
                
                DevExpress.XtraEditors.LabelControl lbl = new DevExpress.XtraEditors.LabelControl();
                lbl.Text = "Período (dias):";
                lbl.Location = new Point(340, 18);
                this.pnlChurn.Controls.Add(lbl);
                // The label sits left of the combo in the churn panel, at x 340 against the
                // combo's 430.
                this.pnlChurn.Controls.Add(cboDias);

                cboDiasSemGiro = new DevExpress.XtraEditors.ComboBoxEdit();
                cboDiasSemGiro.Properties.Items.AddRange(new string[] { "10 dias", "20 dias", "30 dias", "45 dias", "60 dias", "90 dias", "6 meses", "1 ano" });
                // Same setup as cboDias, placed in the stock panel at the same coordinates and
                // starting at 45 days, with the starting value again set before the handler is
                // attached.
                cboDiasSemGiro.EditValue = "45 dias";
                cboDiasSemGiro.Location = new Point(430, 15);
                cboDiasSemGiro.Size = new Size(100, 20);
                // Each later change of selection reloads the stock grid with the new period.
                cboDiasSemGiro.SelectedIndexChanged += (s, ev) => AtualizarGridSemGiro();
                
                DevExpress.XtraEditors.LabelControl lblSemGiro = new DevExpress.XtraEditors.LabelControl();
                lblSemGiro.Text = "Período (dias):";
                lblSemGiro.Location = new Point(340, 18);
                this.pnlSemGiro.Controls.Add(lblSemGiro);
                this.pnlSemGiro.Controls.Add(cboDiasSemGiro);
                
                // The null checks leave the text of a missing button untouched. Both buttons go to
                // PrevisualizarRelatorio, which shows a preview rather than writing a file.
                if (btnExportarChurn != null) btnExportarChurn.Text = "Pré-visualizar";
                if (btnExportarSemGiro != null) btnExportarSemGiro.Text = "Pré-visualizar";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao inicializar comutadores: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
