/*
 * Maintains a list of event types, each a code and a description, on a full-screen form with a
 * grid and a button bar. Loading fills the grid from the BLL, and each change of the grid's focus
 * copies the focused row's code and description into the shared DTO. Select, Edit and Delete test
 * that DTO and pass it on. New and Edit open the description panel and lock the other buttons
 * until a save succeeds or Close cancels, while Cadastra decides whether Save inserts or updates.
 * With Select shown, the form works as a picker and leaves the chosen code and description in its
 * public fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Condominio
{
    public class frmtipoevento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by Select, just before the form disposes itself; it stays null if the form is
        /// closed any other way, so a caller can tell a pick from a plain close.
        /// </summary>
        public string descricao;
        public string codigo;
        System.Windows.Forms.Label label1;
        DevExpress.XtraEditors.GroupControl groupControl2;
        System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        DevExpress.XtraEditors.SimpleButton btnselecionar;
        DevExpress.XtraEditors.SimpleButton btnadd;
        DevExpress.XtraEditors.SimpleButton btneditar;
        DevExpress.XtraEditors.SimpleButton btngravar;
        DevExpress.XtraEditors.SimpleButton btnEliminar;
        DevExpress.XtraEditors.SimpleButton btnFechar;
        DevExpress.XtraGrid.GridControl dgvdados;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraGrid.Columns.GridColumn Descricao;
        DevExpress.XtraGrid.Columns.GridColumn Codigo;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        System.Windows.Forms.Panel panelAreaHotel;
        DevExpress.XtraEditors.LabelControl labelControl1;
        System.Windows.Forms.TextBox txtTexto;

        /// <summary>
        /// True makes Save insert a new type; false makes it update the selected one.
        /// </summary>
        bool Cadastra = true;
        /// <summary>
        /// Holds the code found by the edit lookup. An update copies it back into the DTO because
        /// focus changes during the edit rewrite DTO_Responsavel.Codigo.
        /// </summary>
        string codigoEdicao = "";

        BLL.Condominio.BLL_Responsavel _Responsavel = new BLL.Condominio.BLL_Responsavel();
        /// <summary>
        /// Shared by the grid and the buttons: it holds the focused row's code and description and
        /// is the object handed to the add, update and delete calls.
        /// </summary>
        MODEL.Condominio.DTO_Responsavel DTO_Responsavel = new MODEL.Condominio.DTO_Responsavel();
        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmtipoevento()
        {
            InitializeComponent();
            // The bool constructor does not make this call, so its texts stay as the designer set
            // them.
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// The designer hides the Select button, so only this constructor can show it.
        /// </summary>
        public frmtipoevento(bool V)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
        }
        /// <summary>
        /// Runs on load and after each successful save or delete; it also empties the description
        /// box.
        /// </summary>
        private void lista()
        {
            dgvdados.DataSource = _Responsavel.Listatipoevento();
            txtTexto.Text = string.Empty;
        }
        /// <summary>
        /// This enters edit mode. Every button except Save and Close is disabled so the selected
        /// record can't change mid-edit.
        /// </summary>
        private void add()
        {
            txtTexto.Text = string.Empty;
            txtTexto.Focus();

            btngravar.Enabled = panelAreaHotel.Visible = true;

            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = false;


        }
        private void addreturn()
        {
            // Reverses add(). Close checks Save's Enabled state to tell which of the two modes the
            // form is in.
            btngravar.Enabled = panelAreaHotel.Visible = false;

            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = true;

        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // FocusedRowChanged empties Codigo when no row is focused.
            if (DTO_Responsavel.Codigo != "")
            {
                // The values come from the DTO, not the grid, so they belong to the last row that
                // took focus.
                descricao = DTO_Responsavel.Descricao;
                codigo = DTO_Responsavel.Codigo;
                // The results are written before Dispose so the caller can still read descricao
                // and codigo afterwards.
                this.Dispose();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Responsavel");
        }
        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            // Set after add() so the next save inserts, even if an earlier Edit left this flag
            // false.
            Cadastra = true;
        }
        private void btneditar_Click(object sender, EventArgs e)
        {
            if (DTO_Responsavel.Codigo != "")
            {
                add();
                // If several rows come back, the text and code of the last one win.
                foreach (var _ItemR in _Responsavel.Consultatipoevento(DTO_Responsavel.Codigo))
                {
                    txtTexto.Text = _ItemR.Descricao;

                    // Cadastra turns false only if the lookup returns at least one row. If none
                    // comes back, a later save inserts instead of updating.
                    DTO_Responsavel.Codigo = _ItemR.Codigo;
                    codigoEdicao = _ItemR.Codigo;

                    Cadastra = false;
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Responsavel");

        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            // Only the description is taken from the text box. An update uses the code found by
            // the edit lookup; an insert keeps whatever Codigo last held.
            DTO_Responsavel.Descricao = txtTexto.Text.Trim();

            if (Cadastra)
            {
                if (_Responsavel.Addtipoevento(DTO_Responsavel))
                {
                    // The form goes back to browse mode only when the save reports success. On
                    // failure the edit panel stays open with the typed text.
                    lista();
                    addreturn();
                }
            }
            else
            {
                DTO_Responsavel.Codigo = codigoEdicao;
                if (_Responsavel.updtipoevento(DTO_Responsavel))
                {
                    lista();
                    addreturn();
                }
            }
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (DTO_Responsavel.Codigo != "")
            {
                // The grid reloads only when the BLL reports success; on failure the DTO still
                // holds the row's code and nothing else changes here.
                if (_Responsavel.deletetipoevento(DTO_Responsavel))
                {
                    lista();
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Responsavel");
        }
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // When no row is focused the cell value is null and ToString throws. The catch
                // then clears Codigo, and an empty Codigo is what Select, Edit and Delete check
                // for.
                DTO_Responsavel.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                // Read only if the code read succeeded. If that read throws, Codigo is cleared but
                // Descricao keeps the previous row's text.
                DTO_Responsavel.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                DTO_Responsavel.Codigo = "";
            }
        }

        private void frmtipoevento_Load(object sender, EventArgs e)
        {
            lista();
        }
        /// <summary>
        /// Also the only way the form closes without Select, leaving descricao and codigo unset.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // While editing, Close only cancels the edit without saving. A second click closes the
            // form.
            if (btngravar.Enabled) addreturn();
            else
                this.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout. The Select button and the description panel start hidden, Save starts
        /// disabled, and the CODIGO column is not visible but is still read by FocusedRowChanged
        /// through its field name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtipoevento));
            label1 = new System.Windows.Forms.Label();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnselecionar = new DevExpress.XtraEditors.SimpleButton();
            btnadd = new DevExpress.XtraEditors.SimpleButton();
            btneditar = new DevExpress.XtraEditors.SimpleButton();
            btngravar = new DevExpress.XtraEditors.SimpleButton();
            btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            dgvdados = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            Descricao = new DevExpress.XtraGrid.Columns.GridColumn();
            Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            panelAreaHotel = new System.Windows.Forms.Panel();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtTexto = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvdados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
            panelAreaHotel.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(280, 106);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(979, 42);
            label1.TabIndex = 40;
            label1.Text = "TIPO DE EVENTO";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl2
            // 
            groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(flowLayoutPanel1);
            groupControl2.Controls.Add(dgvdados);
            groupControl2.Controls.Add(panelAreaHotel);
            groupControl2.Location = new System.Drawing.Point(368, 173);
            groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(780, 630);
            groupControl2.TabIndex = 39;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel1.Controls.Add(btnselecionar);
            flowLayoutPanel1.Controls.Add(btnadd);
            flowLayoutPanel1.Controls.Add(btneditar);
            flowLayoutPanel1.Controls.Add(btngravar);
            flowLayoutPanel1.Controls.Add(btnEliminar);
            flowLayoutPanel1.Controls.Add(btnFechar);
            flowLayoutPanel1.Location = new System.Drawing.Point(2, 5);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(746, 78);
            flowLayoutPanel1.TabIndex = 30;
            // 
            // btnselecionar
            // 
            btnselecionar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnselecionar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnselecionar.Appearance.Options.UseBackColor = true;
            btnselecionar.Appearance.Options.UseBorderColor = true;
            btnselecionar.Appearance.Options.UseFont = true;
            btnselecionar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnselecionar.AppearanceDisabled.Options.UseBackColor = true;
            btnselecionar.AppearanceDisabled.Options.UseBorderColor = true;
            btnselecionar.AutoWidthInLayoutControl = true;
            btnselecionar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnselecionar.ImageOptions.Image");
            btnselecionar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnselecionar.Location = new System.Drawing.Point(3, 4);
            btnselecionar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnselecionar.Name = "btnselecionar";
            btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnselecionar.Size = new System.Drawing.Size(90, 76);
            btnselecionar.TabIndex = 33;
            btnselecionar.Text = "Selecionar";
            btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnselecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnselecionar.Visible = false;
            btnselecionar.Click += new System.EventHandler(this.btnselecionar_Click);
            // 
            // btnadd
            // 
            btnadd.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnadd.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnadd.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnadd.Appearance.Options.UseBackColor = true;
            btnadd.Appearance.Options.UseBorderColor = true;
            btnadd.Appearance.Options.UseFont = true;
            btnadd.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnadd.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnadd.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnadd.AppearanceDisabled.Options.UseBackColor = true;
            btnadd.AppearanceDisabled.Options.UseBorderColor = true;
            btnadd.AutoWidthInLayoutControl = true;
            btnadd.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnadd.ImageOptions.Image");
            btnadd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnadd.Location = new System.Drawing.Point(99, 4);
            btnadd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnadd.Name = "btnadd";
            btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnadd.Size = new System.Drawing.Size(85, 76);
            btnadd.TabIndex = 22;
            btnadd.Text = "Novo";
            btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnadd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btneditar
            // 
            btneditar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btneditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btneditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btneditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btneditar.Appearance.Options.UseBackColor = true;
            btneditar.Appearance.Options.UseBorderColor = true;
            btneditar.Appearance.Options.UseFont = true;
            btneditar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btneditar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btneditar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btneditar.AppearanceDisabled.Options.UseBackColor = true;
            btneditar.AppearanceDisabled.Options.UseBorderColor = true;
            btneditar.AutoWidthInLayoutControl = true;
            btneditar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btneditar.ImageOptions.Image");
            btneditar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btneditar.Location = new System.Drawing.Point(190, 4);
            btneditar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btneditar.Name = "btneditar";
            btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btneditar.Size = new System.Drawing.Size(89, 76);
            btneditar.TabIndex = 23;
            btneditar.Text = "Editar";
            btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btneditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btneditar.Click += new System.EventHandler(this.btneditar_Click);
            // 
            // btngravar
            // 
            btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btngravar.Appearance.Options.UseBackColor = true;
            btngravar.Appearance.Options.UseBorderColor = true;
            btngravar.Appearance.Options.UseFont = true;
            btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.Options.UseBackColor = true;
            btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            btngravar.AutoWidthInLayoutControl = true;
            btngravar.Enabled = false;
            btngravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btngravar.ImageOptions.Image");
            btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btngravar.Location = new System.Drawing.Point(285, 4);
            btngravar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btngravar.Name = "btngravar";
            btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btngravar.Size = new System.Drawing.Size(96, 76);
            btngravar.TabIndex = 29;
            btngravar.Text = "Concluir";
            btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btngravar.Click += new System.EventHandler(this.btngravar_Click);
            // 
            // btnEliminar
            // 
            btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnEliminar.Appearance.Options.UseBackColor = true;
            btnEliminar.Appearance.Options.UseBorderColor = true;
            btnEliminar.Appearance.Options.UseFont = true;
            btnEliminar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnEliminar.AppearanceDisabled.Options.UseBackColor = true;
            btnEliminar.AppearanceDisabled.Options.UseBorderColor = true;
            btnEliminar.AutoWidthInLayoutControl = true;
            btnEliminar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEliminar.ImageOptions.Image");
            btnEliminar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnEliminar.Location = new System.Drawing.Point(387, 4);
            btnEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnEliminar.Name = "btnEliminar";
            btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnEliminar.Size = new System.Drawing.Size(96, 76);
            btnEliminar.TabIndex = 25;
            btnEliminar.Text = "Eliminar";
            btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnFechar.Appearance.Options.UseBackColor = true;
            btnFechar.Appearance.Options.UseBorderColor = true;
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            btnFechar.AutoWidthInLayoutControl = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new System.Drawing.Point(489, 4);
            btnFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnFechar.Name = "btnFechar";
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(96, 76);
            btnFechar.TabIndex = 24;
            btnFechar.Text = "Fechar";
            btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dgvdados
            // 
            dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvdados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dgvdados.Location = new System.Drawing.Point(2, 145);
            dgvdados.MainView = gridView1;
            dgvdados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dgvdados.Name = "dgvdados";
            dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3 });
            dgvdados.Size = new System.Drawing.Size(776, 483);
            dgvdados.TabIndex = 28;
            dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Descricao, Codigo });
            gridView1.DetailHeight = 431;
            gridView1.GridControl = dgvdados;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AllowMruItems = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.ClearFindOnClose = false;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            gridView1.OptionsFind.HighlightFindResults = false;
            gridView1.OptionsFind.ShowFindButton = false;
            gridView1.OptionsFind.ShowSearchNavButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            // 
            // Descricao
            // 
            Descricao.Caption = "Descrição";
            Descricao.FieldName = "DESCRICAO";
            Descricao.MinWidth = 23;
            Descricao.Name = "Descricao";
            Descricao.OptionsColumn.AllowEdit = false;
            Descricao.Visible = true;
            Descricao.VisibleIndex = 0;
            Descricao.Width = 325;
            // 
            // Codigo
            // 
            Codigo.Caption = "Codigo";
            Codigo.FieldName = "CODIGO";
            Codigo.MinWidth = 23;
            Codigo.Name = "Codigo";
            Codigo.OptionsColumn.AllowEdit = false;
            Codigo.Width = 87;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            repositoryItemButtonEdit3.AutoHeight = false;
            repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
            repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelAreaHotel
            // 
            panelAreaHotel.Controls.Add(labelControl1);
            panelAreaHotel.Controls.Add(txtTexto);
            panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            panelAreaHotel.Location = new System.Drawing.Point(2, 90);
            panelAreaHotel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelAreaHotel.Name = "panelAreaHotel";
            panelAreaHotel.Size = new System.Drawing.Size(776, 55);
            panelAreaHotel.TabIndex = 27;
            panelAreaHotel.Visible = false;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(9, 16);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(84, 19);
            labelControl1.TabIndex = 36;
            labelControl1.Text = "Descrição:";
            // 
            // txtTexto
            // 
            txtTexto.Anchor = System.Windows.Forms.AnchorStyles.None;
            txtTexto.Location = new System.Drawing.Point(99, 16);
            txtTexto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtTexto.Multiline = true;
            txtTexto.Name = "txtTexto";
            txtTexto.Size = new System.Drawing.Size(596, 24);
            txtTexto.TabIndex = 35;
            // 
            // frmtipoevento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1539, 909);
            Controls.Add(label1);
            Controls.Add(groupControl2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmtipoevento";
            Text = "frmtipoevento";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frmtipoevento_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvdados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).EndInit();
            panelAreaHotel.ResumeLayout(false);
            panelAreaHotel.PerformLayout();
            ResumeLayout(false);

        }
    }
}
