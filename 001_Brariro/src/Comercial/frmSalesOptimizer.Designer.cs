namespace Brariro.Comercial
{
    partial class frmSalesOptimizer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabSugestoes = new DevExpress.XtraTab.XtraTabPage();
            this.gcSugestoes = new DevExpress.XtraGrid.GridControl();
            this.gvSugestoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlCadastro = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.txtMensagem = new DevExpress.XtraEditors.TextEdit();
            this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
            this.txtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.cboProdutoSugerido = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cboProdutoSugeridoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblProdutoSugerido = new DevExpress.XtraEditors.LabelControl();
            this.cboProdutoBase = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cboProdutoBaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblProdutoBase = new DevExpress.XtraEditors.LabelControl();
            this.tabChurn = new DevExpress.XtraTab.XtraTabPage();
            this.gcChurn = new DevExpress.XtraGrid.GridControl();
            this.gvChurn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlChurn = new DevExpress.XtraEditors.PanelControl();
            this.btnExportarChurn = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizarChurn = new DevExpress.XtraEditors.SimpleButton();
            this.tabSemGiro = new DevExpress.XtraTab.XtraTabPage();
            this.gcSemGiro = new DevExpress.XtraGrid.GridControl();
            this.gvSemGiro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlSemGiro = new DevExpress.XtraEditors.PanelControl();
            this.btnExportarSemGiro = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizarSemGiro = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRodape = new DevExpress.XtraEditors.PanelControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabSugestoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSugestoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSugestoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).BeginInit();
            this.pnlCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdutoSugerido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdutoSugeridoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdutoBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdutoBaseView)).BeginInit();
            this.tabChurn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlChurn)).BeginInit();
            this.pnlChurn.SuspendLayout();
            this.tabSemGiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSemGiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSemGiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSemGiro)).BeginInit();
            this.pnlSemGiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRodape)).BeginInit();
            this.pnlRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabSugestoes;
            this.xtraTabControl1.Size = new System.Drawing.Size(1008, 517);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSugestoes,
            this.tabChurn,
            this.tabSemGiro});
            // 
            // tabSugestoes
            // 
            this.tabSugestoes.Controls.Add(this.gcSugestoes);
            this.tabSugestoes.Controls.Add(this.pnlCadastro);
            this.tabSugestoes.Name = "tabSugestoes";
            this.tabSugestoes.Size = new System.Drawing.Size(1006, 489);
            this.tabSugestoes.Text = "Sugestões de Venda (Cross-Selling)";
            // 
            // gcSugestoes
            // 
            this.gcSugestoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSugestoes.Location = new System.Drawing.Point(0, 110);
            this.gcSugestoes.MainView = this.gvSugestoes;
            this.gcSugestoes.Name = "gcSugestoes";
            this.gcSugestoes.Size = new System.Drawing.Size(1006, 379);
            this.gcSugestoes.TabIndex = 1;
            this.gcSugestoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSugestoes});
            // 
            // gvSugestoes
            // 
            this.gvSugestoes.GridControl = this.gcSugestoes;
            this.gvSugestoes.Name = "gvSugestoes";
            this.gvSugestoes.OptionsBehavior.Editable = false;
            this.gvSugestoes.OptionsView.ShowGroupPanel = false;
            // 
            // pnlCadastro
            // 
            this.pnlCadastro.Controls.Add(this.btnExcluir);
            this.pnlCadastro.Controls.Add(this.btnGravar);
            this.pnlCadastro.Controls.Add(this.txtMensagem);
            this.pnlCadastro.Controls.Add(this.lblMensagem);
            this.pnlCadastro.Controls.Add(this.txtDesconto);
            this.pnlCadastro.Controls.Add(this.lblDesconto);
            this.pnlCadastro.Controls.Add(this.cboProdutoSugerido);
            this.pnlCadastro.Controls.Add(this.lblProdutoSugerido);
            this.pnlCadastro.Controls.Add(this.cboProdutoBase);
            this.pnlCadastro.Controls.Add(this.lblProdutoBase);
            this.pnlCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCadastro.Location = new System.Drawing.Point(0, 0);
            this.pnlCadastro.Name = "pnlCadastro";
            this.pnlCadastro.Size = new System.Drawing.Size(1006, 110);
            this.pnlCadastro.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Location = new System.Drawing.Point(892, 58);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 30);
            this.btnExcluir.TabIndex = 9;
            this.btnExcluir.Text = "Excluir Regra";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.Location = new System.Drawing.Point(786, 58);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(100, 30);
            this.btnGravar.TabIndex = 8;
            this.btnGravar.Text = "Gravar Regra";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // txtMensagem
            // 
            this.txtMensagem.Location = new System.Drawing.Point(135, 63);
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Size = new System.Drawing.Size(634, 22);
            this.txtMensagem.TabIndex = 7;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(15, 66);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(114, 16);
            this.lblMensagem.TabIndex = 6;
            this.lblMensagem.Text = "Mensagem de Alerta:";
            // 
            // txtDesconto
            // 
            this.txtDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDesconto.Location = new System.Drawing.Point(892, 18);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDesconto.Properties.Mask.EditMask = "n2";
            this.txtDesconto.Size = new System.Drawing.Size(100, 22);
            this.txtDesconto.TabIndex = 5;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(806, 21);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(80, 16);
            this.lblDesconto.TabIndex = 4;
            this.lblDesconto.Text = "Desconto (%):";
            // 
            // cboProdutoSugerido
            // 
            this.cboProdutoSugerido.Location = new System.Drawing.Point(519, 18);
            this.cboProdutoSugerido.Name = "cboProdutoSugerido";
            this.cboProdutoSugerido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProdutoSugerido.Properties.PopupView = this.cboProdutoSugeridoView;
            this.cboProdutoSugerido.Size = new System.Drawing.Size(250, 22);
            this.cboProdutoSugerido.TabIndex = 3;
            // 
            // cboProdutoSugeridoView
            // 
            this.cboProdutoSugeridoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboProdutoSugeridoView.Name = "cboProdutoSugeridoView";
            this.cboProdutoSugeridoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboProdutoSugeridoView.OptionsView.ShowGroupPanel = false;
            // 
            // lblProdutoSugerido
            // 
            this.lblProdutoSugerido.Location = new System.Drawing.Point(409, 21);
            this.lblProdutoSugerido.Name = "lblProdutoSugerido";
            this.lblProdutoSugerido.Size = new System.Drawing.Size(104, 16);
            this.lblProdutoSugerido.TabIndex = 2;
            this.lblProdutoSugerido.Text = "Produto Sugerido:";
            // 
            // cboProdutoBase
            // 
            this.cboProdutoBase.Location = new System.Drawing.Point(135, 18);
            this.cboProdutoBase.Name = "cboProdutoBase";
            this.cboProdutoBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProdutoBase.Properties.PopupView = this.cboProdutoBaseView;
            this.cboProdutoBase.Size = new System.Drawing.Size(250, 22);
            this.cboProdutoBase.TabIndex = 1;
            // 
            // cboProdutoBaseView
            // 
            this.cboProdutoBaseView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboProdutoBaseView.Name = "cboProdutoBaseView";
            this.cboProdutoBaseView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboProdutoBaseView.OptionsView.ShowGroupPanel = false;
            // 
            // lblProdutoBase
            // 
            this.lblProdutoBase.Location = new System.Drawing.Point(15, 21);
            this.lblProdutoBase.Name = "lblProdutoBase";
            this.lblProdutoBase.Size = new System.Drawing.Size(80, 16);
            this.lblProdutoBase.TabIndex = 0;
            this.lblProdutoBase.Text = "Produto Base:";
            // 
            // tabChurn
            // 
            this.tabChurn.Controls.Add(this.gcChurn);
            this.tabChurn.Controls.Add(this.pnlChurn);
            this.tabChurn.Name = "tabChurn";
            this.tabChurn.Size = new System.Drawing.Size(1006, 489);
            this.tabChurn.Text = "Clientes sem Compra";
            // 
            // gcChurn
            // 
            this.gcChurn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChurn.Location = new System.Drawing.Point(0, 50);
            this.gcChurn.MainView = this.gvChurn;
            this.gcChurn.Name = "gcChurn";
            this.gcChurn.Size = new System.Drawing.Size(1006, 439);
            this.gcChurn.TabIndex = 1;
            this.gcChurn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChurn});
            // 
            // gvChurn
            // 
            this.gvChurn.GridControl = this.gcChurn;
            this.gvChurn.Name = "gvChurn";
            this.gvChurn.OptionsBehavior.Editable = false;
            // 
            // pnlChurn
            // 
            this.pnlChurn.Controls.Add(this.btnExportarChurn);
            this.pnlChurn.Controls.Add(this.btnAtualizarChurn);
            this.pnlChurn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChurn.Location = new System.Drawing.Point(0, 0);
            this.pnlChurn.Name = "pnlChurn";
            this.pnlChurn.Size = new System.Drawing.Size(1006, 50);
            this.pnlChurn.TabIndex = 0;
            // 
            // btnExportarChurn
            // 
            this.btnExportarChurn.Location = new System.Drawing.Point(121, 10);
            this.btnExportarChurn.Name = "btnExportarChurn";
            this.btnExportarChurn.Size = new System.Drawing.Size(100, 30);
            this.btnExportarChurn.TabIndex = 1;
            this.btnExportarChurn.Text = "Exportar Excel";
            this.btnExportarChurn.Click += new System.EventHandler(this.btnExportarChurn_Click);
            // 
            // btnAtualizarChurn
            // 
            this.btnAtualizarChurn.Location = new System.Drawing.Point(15, 10);
            this.btnAtualizarChurn.Name = "btnAtualizarChurn";
            this.btnAtualizarChurn.Size = new System.Drawing.Size(100, 30);
            this.btnAtualizarChurn.TabIndex = 0;
            this.btnAtualizarChurn.Text = "Atualizar";
            this.btnAtualizarChurn.Click += new System.EventHandler(this.btnAtualizarChurn_Click);
            // 
            // tabSemGiro
            // 
            this.tabSemGiro.Controls.Add(this.gcSemGiro);
            this.tabSemGiro.Controls.Add(this.pnlSemGiro);
            this.tabSemGiro.Name = "tabSemGiro";
            this.tabSemGiro.Size = new System.Drawing.Size(1006, 489);
            this.tabSemGiro.Text = "Estoque Sem Giro";
            // 
            // gcSemGiro
            // 
            this.gcSemGiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSemGiro.Location = new System.Drawing.Point(0, 50);
            this.gcSemGiro.MainView = this.gvSemGiro;
            this.gcSemGiro.Name = "gcSemGiro";
            this.gcSemGiro.Size = new System.Drawing.Size(1006, 439);
            this.gcSemGiro.TabIndex = 1;
            this.gcSemGiro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSemGiro});
            // 
            // gvSemGiro
            // 
            this.gvSemGiro.GridControl = this.gcSemGiro;
            this.gvSemGiro.Name = "gvSemGiro";
            this.gvSemGiro.OptionsBehavior.Editable = false;
            // 
            // pnlSemGiro
            // 
            this.pnlSemGiro.Controls.Add(this.btnExportarSemGiro);
            this.pnlSemGiro.Controls.Add(this.btnAtualizarSemGiro);
            this.pnlSemGiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSemGiro.Location = new System.Drawing.Point(0, 0);
            this.pnlSemGiro.Name = "pnlSemGiro";
            this.pnlSemGiro.Size = new System.Drawing.Size(1006, 50);
            this.pnlSemGiro.TabIndex = 0;
            // 
            // btnExportarSemGiro
            // 
            this.btnExportarSemGiro.Location = new System.Drawing.Point(121, 10);
            this.btnExportarSemGiro.Name = "btnExportarSemGiro";
            this.btnExportarSemGiro.Size = new System.Drawing.Size(100, 30);
            this.btnExportarSemGiro.TabIndex = 1;
            this.btnExportarSemGiro.Text = "Exportar Excel";
            this.btnExportarSemGiro.Click += new System.EventHandler(this.btnExportarSemGiro_Click);
            // 
            // btnAtualizarSemGiro
            // 
            this.btnAtualizarSemGiro.Location = new System.Drawing.Point(15, 10);
            this.btnAtualizarSemGiro.Name = "btnAtualizarSemGiro";
            this.btnAtualizarSemGiro.Size = new System.Drawing.Size(100, 30);
            this.btnAtualizarSemGiro.TabIndex = 0;
            this.btnAtualizarSemGiro.Text = "Atualizar";
            this.btnAtualizarSemGiro.Click += new System.EventHandler(this.btnAtualizarSemGiro_Click);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.btnFechar);
            this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRodape.Location = new System.Drawing.Point(0, 517);
            this.pnlRodape.Name = "pnlRodape";
            this.pnlRodape.Size = new System.Drawing.Size(1008, 45);
            this.pnlRodape.TabIndex = 1;
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFechar.Location = new System.Drawing.Point(896, 7);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(100, 30);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmSalesOptimizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnlRodape);
            this.Name = "frmSalesOptimizer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Motor de Sugestão de Vendas (Sales Optimizer)";
            this.Load += new System.EventHandler(this.frmSalesOptimizer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabSugestoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSugestoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSugestoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).EndInit();
            this.pnlCadastro.ResumeLayout(false);
            this.pnlCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdutoSugerido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdutoSugeridoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdutoBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdutoBaseView)).EndInit();
            this.tabChurn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcChurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlChurn)).EndInit();
            this.pnlChurn.ResumeLayout(false);
            this.tabSemGiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSemGiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSemGiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSemGiro)).EndInit();
            this.pnlSemGiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRodape)).EndInit();
            this.pnlRodape.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cboDias;
        private DevExpress.XtraEditors.ComboBoxEdit cboDiasSemGiro;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabSugestoes;
        private DevExpress.XtraTab.XtraTabPage tabChurn;
        private DevExpress.XtraTab.XtraTabPage tabSemGiro;

        // Aba 1: Sugestões
        private DevExpress.XtraGrid.GridControl gcSugestoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSugestoes;
        private DevExpress.XtraEditors.PanelControl pnlCadastro;
        private DevExpress.XtraEditors.LabelControl lblProdutoBase;
        private DevExpress.XtraEditors.GridLookUpEdit cboProdutoBase;
        private DevExpress.XtraGrid.Views.Grid.GridView cboProdutoBaseView;
        private DevExpress.XtraEditors.LabelControl lblProdutoSugerido;
        private DevExpress.XtraEditors.GridLookUpEdit cboProdutoSugerido;
        private DevExpress.XtraGrid.Views.Grid.GridView cboProdutoSugeridoView;
        private DevExpress.XtraEditors.LabelControl lblDesconto;
        private DevExpress.XtraEditors.SpinEdit txtDesconto;
        private DevExpress.XtraEditors.LabelControl lblMensagem;
        private DevExpress.XtraEditors.TextEdit txtMensagem;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;

        // Aba 2: Clientes Inativos (Churn)
        private DevExpress.XtraGrid.GridControl gcChurn;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChurn;
        private DevExpress.XtraEditors.PanelControl pnlChurn;
        private DevExpress.XtraEditors.SimpleButton btnExportarChurn;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarChurn;

        // Aba 3: Estoque Sem Giro
        private DevExpress.XtraGrid.GridControl gcSemGiro;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSemGiro;
        private DevExpress.XtraEditors.PanelControl pnlSemGiro;
        private DevExpress.XtraEditors.SimpleButton btnExportarSemGiro;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarSemGiro;

        private DevExpress.XtraEditors.PanelControl pnlRodape;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
    }
}
