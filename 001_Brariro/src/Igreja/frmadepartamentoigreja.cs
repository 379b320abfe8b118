/*
 * A WinForms screen that lists basic registry records of one type in a DevExpress grid and lets
 * the user add, edit, delete or pick one. The grid's FocusedRowChanged handler keeps dTO_CadBasico
 * holding the focused row's code and description, and the button handlers act on that. add() and
 * addreturn() switch between browsing and editing. The Cadastra flag and codigoEdicao decide
 * whether Concluir inserts or updates. When the picker button is shown and clicked, the chosen
 * codigo and descricao are left in public fields for the caller to read after the form is
 * disposed.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using BLL;

namespace Brariro.Igreja
{
    public class frmadepartamentoigreja : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// tipo is kept in the DTO and passed to Listadepartamento on every refresh. A value of "0"
        /// replaces the designer title with "DEPARTAMENTOS"; any other value keeps it.
        /// </summary>
        public frmadepartamentoigreja(string tipo)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);

            dTO_CadBasico.Tipo = tipo;
            if (tipo == "0")
                label1.Text = "DEPARTAMENTOS";
        }
        /// <summary>
        /// V sets the visibility of the Selecionar button, which the designer hides. Passing true
        /// turns the form into a picker.
        /// </summary>
        public frmadepartamentoigreja(bool V, string tipo)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
            dTO_CadBasico.Tipo = tipo;
            if (tipo == "0")
                label1.Text = "DEPARTAMENTOS";
        }
        /// <summary>
        /// Read by the caller after selection; it stays "" if the form closes without a pick.
        /// </summary>
        public string codigo = "";
        public string descricao;


        BLL.Igreja.BLL_CadBasico _CadBasico = new BLL.Igreja.BLL_CadBasico();
        MODEL.Igreja.DTO_CadBasico dTO_CadBasico = new MODEL.Igreja.DTO_CadBasico();

        /// <summary>
        /// Rebinds the grid from the BLL and clears the input box, so it is called after every
        /// successful save or delete.
        /// </summary>
        void lista()
        {
            dgvdados.DataSource = _CadBasico.Listadepartamento(dTO_CadBasico.Tipo);
            txtTexto.Text = string.Empty;
        }
        /// <summary>
        /// Enters edit mode. It shows the input panel and enables only Concluir, so only one insert
        /// or update can be in progress.
        /// </summary>
        void add()
        {
            txtTexto.Text = string.Empty;
            txtTexto.Focus();
            btngravar.Enabled = panelAreaHotel.Visible = true;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = false;
        }
        void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = true;
        }
        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // Codigo is "" when no row is focused, because the catch in
            // gridView1_FocusedRowChanged resets it.
            if (dTO_CadBasico.Codigo != "")
            {
                this.descricao = dTO_CadBasico.Descricao;
                this.codigo = dTO_CadBasico.Codigo;
                Dispose();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Departamento");
        }
        /// <summary>
        /// When true, Concluir inserts a record; when false, it updates the record whose code is in
        /// codigoEdicao.
        /// </summary>
        bool Cadastra = true;
        private string codigoEdicao = "";
        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dTO_CadBasico.Codigo != "")
            {
                add();
                // Each returned record overwrites the text and code, so the last one wins. If
                // nothing is returned, the box stays empty and Cadastra keeps its earlier value.
                foreach (var item in _CadBasico.Consultadepartamento(dTO_CadBasico.Codigo))
                {
                    txtTexto.Text = item.Descricao;
                    dTO_CadBasico.Codigo = item.Codigo;
                    codigoEdicao = item.Codigo;
                    Cadastra = false;
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Departamento");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            dTO_CadBasico.Descricao = txtTexto.Text.Trim();

            if (Cadastra == true)
            {
                // If the save fails, the form stays in edit mode with the text intact so the user
                // can retry.
                if (_CadBasico.Adddepartamento(dTO_CadBasico))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                // The grid stays usable while editing, and moving focus rewrites
                // dTO_CadBasico.Codigo. Restoring the saved code keeps the update on the record
                // that was opened.
                dTO_CadBasico.Codigo = codigoEdicao;
                if (_CadBasico.upddepartamento(dTO_CadBasico))
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_CadBasico.Codigo != "")
            {
                if (_CadBasico.deletedepartamento(dTO_CadBasico))
                {
                    lista();
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Departamento");
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // While editing, Fechar only cancels the edit; a second click closes the form.
            if (btngravar.Enabled == true)
                addreturn();
            else
                Dispose();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // When no row is focused, for example on an empty grid, the cell value is null and
                // ToString throws. The catch then clears Codigo but leaves Descricao at its
                // previous value.
                dTO_CadBasico.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_CadBasico.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                dTO_CadBasico.Codigo = "";
            }

        }

        private void frmtipoocorrencia_Load(object sender, EventArgs e)
        {
            lista();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmadepartamentoigreja));
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnselecionar = new DevExpress.XtraEditors.SimpleButton();
            this.btnadd = new DevExpress.XtraEditors.SimpleButton();
            this.btneditar = new DevExpress.XtraEditors.SimpleButton();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelAreaHotel = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTexto = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.panelAreaHotel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(180, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(839, 34);
            this.label1.TabIndex = 36;
            this.label1.Text = "DEPARTAMENTOS DA IGREJA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.flowLayoutPanel1);
            this.groupControl2.Controls.Add(this.dgvdados);
            this.groupControl2.Controls.Add(this.panelAreaHotel);
            this.groupControl2.Location = new System.Drawing.Point(303, 73);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(594, 512);
            this.groupControl2.TabIndex = 35;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnselecionar);
            this.flowLayoutPanel1.Controls.Add(this.btnadd);
            this.flowLayoutPanel1.Controls.Add(this.btneditar);
            this.flowLayoutPanel1.Controls.Add(this.btngravar);
            this.flowLayoutPanel1.Controls.Add(this.btnEliminar);
            this.flowLayoutPanel1.Controls.Add(this.btnFechar);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(587, 63);
            this.flowLayoutPanel1.TabIndex = 30;
            // 
            // btnselecionar
            // 
            this.btnselecionar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnselecionar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnselecionar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnselecionar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnselecionar.Appearance.Options.UseBackColor = true;
            this.btnselecionar.Appearance.Options.UseBorderColor = true;
            this.btnselecionar.Appearance.Options.UseFont = true;
            this.btnselecionar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnselecionar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnselecionar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnselecionar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnselecionar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnselecionar.AutoWidthInLayoutControl = true;
            this.btnselecionar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnselecionar.ImageOptions.Image")));
            this.btnselecionar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnselecionar.Location = new System.Drawing.Point(3, 3);
            this.btnselecionar.Name = "btnselecionar";
            this.btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnselecionar.Size = new System.Drawing.Size(86, 62);
            this.btnselecionar.TabIndex = 33;
            this.btnselecionar.Text = "Selecionar";
            this.btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnselecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnselecionar.Visible = false;
            this.btnselecionar.Click += new System.EventHandler(this.btnselecionar_Click);
            // 
            // btnadd
            // 
            this.btnadd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnadd.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnadd.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnadd.Appearance.Options.UseBackColor = true;
            this.btnadd.Appearance.Options.UseBorderColor = true;
            this.btnadd.Appearance.Options.UseFont = true;
            this.btnadd.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnadd.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnadd.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnadd.AppearanceDisabled.Options.UseBackColor = true;
            this.btnadd.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnadd.AutoWidthInLayoutControl = true;
            this.btnadd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnadd.ImageOptions.Image")));
            this.btnadd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnadd.Location = new System.Drawing.Point(95, 3);
            this.btnadd.Name = "btnadd";
            this.btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnadd.Size = new System.Drawing.Size(73, 62);
            this.btnadd.TabIndex = 22;
            this.btnadd.Text = "Novo";
            this.btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnadd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btneditar
            // 
            this.btneditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btneditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btneditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btneditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btneditar.Appearance.Options.UseBackColor = true;
            this.btneditar.Appearance.Options.UseBorderColor = true;
            this.btneditar.Appearance.Options.UseFont = true;
            this.btneditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btneditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btneditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btneditar.AppearanceDisabled.Options.UseBackColor = true;
            this.btneditar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btneditar.AutoWidthInLayoutControl = true;
            this.btneditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btneditar.ImageOptions.Image")));
            this.btneditar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btneditar.Location = new System.Drawing.Point(174, 3);
            this.btneditar.Name = "btneditar";
            this.btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btneditar.Size = new System.Drawing.Size(76, 62);
            this.btneditar.TabIndex = 23;
            this.btneditar.Text = "Editar";
            this.btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btneditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
            // 
            // btngravar
            // 
            this.btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btngravar.Appearance.Options.UseBackColor = true;
            this.btngravar.Appearance.Options.UseBorderColor = true;
            this.btngravar.Appearance.Options.UseFont = true;
            this.btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btngravar.AppearanceDisabled.Options.UseBackColor = true;
            this.btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btngravar.AutoWidthInLayoutControl = true;
            this.btngravar.Enabled = false;
            this.btngravar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngravar.ImageOptions.Image")));
            this.btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btngravar.Location = new System.Drawing.Point(256, 3);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(82, 62);
            this.btngravar.TabIndex = 29;
            this.btngravar.Text = "Concluir";
            this.btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btngravar.Click += new System.EventHandler(this.btngravar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnEliminar.Appearance.Options.UseBackColor = true;
            this.btnEliminar.Appearance.Options.UseBorderColor = true;
            this.btnEliminar.Appearance.Options.UseFont = true;
            this.btnEliminar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnEliminar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnEliminar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnEliminar.AutoWidthInLayoutControl = true;
            this.btnEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEliminar.ImageOptions.Image")));
            this.btnEliminar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEliminar.Location = new System.Drawing.Point(344, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(82, 62);
            this.btnEliminar.TabIndex = 25;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.btnFechar.Appearance.Options.UseBackColor = true;
            this.btnFechar.Appearance.Options.UseBorderColor = true;
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            this.btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            this.btnFechar.AutoWidthInLayoutControl = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFechar.Location = new System.Drawing.Point(432, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdados.Location = new System.Drawing.Point(2, 122);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.dgvdados.Size = new System.Drawing.Size(590, 388);
            this.dgvdados.TabIndex = 28;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Descricao,
            this.Codigo});
            this.gridView1.GridControl = this.dgvdados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AllowMruItems = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.ClearFindOnClose = false;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            this.gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.gridView1.OptionsFind.HighlightFindResults = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsFind.ShowSearchNavButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // Descricao
            // 
            this.Descricao.Caption = "Descrição";
            this.Descricao.FieldName = "DESCRICAO";
            this.Descricao.Name = "Descricao";
            this.Descricao.Visible = true;
            this.Descricao.VisibleIndex = 0;
            this.Descricao.Width = 279;
            // 
            // Codigo
            // 
            this.Codigo.Caption = "Codigo";
            this.Codigo.FieldName = "CODIGO";
            this.Codigo.Name = "Codigo";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelAreaHotel
            // 
            this.panelAreaHotel.Controls.Add(this.labelControl1);
            this.panelAreaHotel.Controls.Add(this.txtTexto);
            this.panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAreaHotel.Location = new System.Drawing.Point(2, 71);
            this.panelAreaHotel.Name = "panelAreaHotel";
            this.panelAreaHotel.Size = new System.Drawing.Size(590, 51);
            this.panelAreaHotel.TabIndex = 27;
            this.panelAreaHotel.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(58)))), ((int)(((byte)(147)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 16);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Descrição:";
            // 
            // txtTexto
            // 
            this.txtTexto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTexto.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTexto.Location = new System.Drawing.Point(82, 12);
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(488, 22);
            this.txtTexto.TabIndex = 35;
            // 
            // frmadepartamentoigreja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 602);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmadepartamentoigreja";
            this.Text = "Departamento";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmtipoocorrencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.panelAreaHotel.ResumeLayout(false);
            this.panelAreaHotel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnselecionar;
        private DevExpress.XtraEditors.SimpleButton btnadd;
        private DevExpress.XtraEditors.SimpleButton btneditar;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn Codigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Windows.Forms.Panel panelAreaHotel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtTexto;
    }
}
