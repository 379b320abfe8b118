/*
 * Lists, creates, edits and deletes document series, and can hand a chosen series back to the form
 * that opened it. The grid is filled from BLLL_serie.ListaSeries. Its focused row writes Codigo
 * and Descricao into the shared DTO_serie, and the edit, delete and select handlers read them from
 * there. Add and edit open the editing panel and lock the grid. Save validates the text, then
 * inserts or updates depending on Cadastra. It then stores the checked state of each document-type
 * node through Addtipo, keyed by the series code.
 */
using BLL;
using BLL.Configuracoes;
using BLL.Modulo;
using BLL.Seguranca;
using BLL.Tesouraria;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brariro.Hotelaria;
using Brariro.Logistica;
using Brariro.Recursos_Humanos;
using Brariro.RelatóriosDesing;
using MODEL;
using MODEL.Configuracoes;
using MODEL.Seguranca;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Brariro.Tesouraria
{
    public class frmserie : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Written by btnselecionar_Click just before the form disposes itself, so the caller reads
        /// codigo and descricao after the form closes; codigo stays null and descricao stays empty
        /// if nothing was selected.
        /// </summary>
        public string codigo;
        public string descricao = "";
        /// <summary>
        /// True makes save insert a new series and false makes it update; btnadd sets it true and
        /// btneditar sets it false.
        /// </summary>
        bool Cadastra = true;
        /// <summary>
        /// Holds the focused row's code and description, and the same object is then reused as the
        /// payload for AddSerie, UpdateSerie and Addtipo.
        /// </summary>
        MODEL.Tesouraria.DTO_serie DTO_serie = new MODEL.Tesouraria.DTO_serie();
        BLL.Tesouraria.BLLL_serie BLLL_serie = new BLL.Tesouraria.BLLL_serie();
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();

        public frmserie()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }


        /// <summary>
        /// V shows or hides the select button; the document-types group starts hidden here and
        /// btneditar makes it visible.
        /// </summary>
        public frmserie(bool V)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            btnselecionar.Visible = V;
            Comercial.Visible = false;
        }


        /// <summary>
        /// Rebinds the grid to a fresh query and clears the series text box.
        /// </summary>
        void lista()
        {
            dgvdados.DataSource = BLLL_serie.ListaSeries();
            txtTexto.Text = string.Empty;
        }

        /// <summary>
        /// Clears the observation, the date and every top-level node's check so a new series starts
        /// with no document types.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            txtobs.Text = string.Empty;
            dat.EditValue = null;
            foreach (TreeNode node in treeViewDoc.Nodes)
                node.Checked = false;
            Cadastra = true;
        }

        private void frmserie_Load(object sender, EventArgs e)
        {
            lista();
            this.Icon = BLL_icon.Icon();
            // Convert.ToDateTime throws if suporte.Data() returns text it cannot parse as a date.
            dat.Properties.MinValue =Convert.ToDateTime(suporte.Data());
        }

        /// <summary>
        /// Editar_ is set true by btneditar and false by addreturn.
        /// </summary>
        bool Editar_ = false;
        bool busy = false;

        /// <summary>
        /// When no row is focused or a cell is null, ToString throws, and the catch blanks Codigo
        /// so the handlers below show their "Selecione" message.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                DTO_serie.Codigo = gridView1.GetFocusedRowCellValue("ID_SERIEDOCUMENTO").ToString();
                DTO_serie.Descricao = gridView1.GetFocusedRowCellValue("SERIE").ToString();
            }
            catch
            {
                DTO_serie.Codigo = "";
            }

        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (DTO_serie.Codigo != "")
            {
                // The grid is reloaded only when delete reports success.
                if (BLLL_serie.delete(DTO_serie))
                {
                    lista();
                }
            }
            else
                XtraMessageBox.Show("Selecione o Tipo de Serie");
        }

        /// <summary>
        /// Locks the grid and the other buttons while editing, so the focused row and
        /// DTO_serie.Codigo cannot change under the edit.
        /// </summary>
        void add()
        {
            panelAreaHotel.Visible = btngravar.Enabled = true;
            dgvdados.Enabled = btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = false;
            txtTexto.Text = string.Empty;
            txtTexto.Focus();
        }

        void addreturn()
        {
            Editar_ = false;
           btngravar.Enabled=panelAreaHotel.Visible = false;
            dgvdados.Enabled = btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = true;

           
        }

        /// <summary>
        /// The editor is filled from each record returned for the code, so the last record wins;
        /// checarTreeviwe reads DTO_serie.Codigo to restore the saved document types.
        /// </summary>
        private void btneditar_Click(object sender, EventArgs e)
        {
            if (DTO_serie.Codigo != "")
            {
                add();
                foreach (MODEL.Tesouraria.DTO_serie dt in BLLL_serie.ConsultaSerie(DTO_serie.Codigo))
                {
                    txtTexto.Text = dt.Descricao;
                    txtobs.Text = dt.Obs;
                    dat.Text = dt.Dataf;
                    DTO_serie.Codigo = dt.Codigo;
                    checarTreeviwe();
                    Comercial.Visible=Editar_ = true;
                    Cadastra = false;
                }
            }
            else
                XtraMessageBox.Show("Selecione o Tipo de Serie");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            try
            {
               
              
                // Only letters, digits and underscores are accepted, and together with MaxLength 4
                // this allows "A1" or "FT_1" but rejects "A 1" and "A-1".
                if (string.IsNullOrWhiteSpace(txtTexto.Text) || !System.Text.RegularExpressions.Regex.IsMatch(txtTexto.Text, @"^[\p{L}\p{N}_]+$"))
                {
                    XtraMessageBox.Show("Selecione o Tipo de Série corretamente (sem espaços ou símbolos).");
                    return;
                }
              

                if (Cadastra)
                {
                    DTO_serie.Descricao = txtTexto.Text.Trim();


                    DTO_serie.Obs = txtobs.Text;
                    // While checkdata is checked, the picker is ignored and the fixed date
                    // 5000-09-30 is stored instead.
                    if (checkdata.Checked)
                        DTO_serie.Dataf = "5000-09-30";
                    else
                    DTO_serie.Dataf = dat.Text;

                    if (BLLL_serie.AddSerie(DTO_serie))
                    {

                        // Fetches the new series' code before checkNodesNormal runs, so the
                        // Addtipo rows are attached to the series that was just inserted.
                        DTO_serie.Codigo = BLLL_serie.descId();
                        checkNodesNormal();
                        lista();
                        addreturn();
                    }
                }
                else
                {
                    DTO_serie.Descricao = txtTexto.Text.Trim();
                    DTO_serie.Obs = txtobs.Text;
                    // On update the date always comes from the picker, whatever the state of
                    // checkdata.
                    DTO_serie.Dataf = dat.Text;
                    if (BLLL_serie.UpdateSerie(DTO_serie))
                    {
                        checkNodesNormal();
                        lista();
                        addreturn();
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);


            }
        }



        private void btnFechar_Click(object sender, EventArgs e)
        {
            // In edit mode, Close only cancels back to the list; otherwise it disposes the form.
            if (btngravar.Enabled)
            {
                addreturn();
                lista();
            }
            else
                this.Dispose();
        }

        /// <summary>
        /// For each top-level node, sends its key, "True" or "False", and a Serie built from the
        /// key plus the series text. For example, node FT with text A1 gives "FTA1".
        /// </summary>
        void checkNodesNormal()
        {
            foreach (TreeNode node in treeViewDoc.Nodes)
            {
                DTO_serie.Name = node.Name;
              
                DTO_serie.Estado = node.Checked.ToString();
                DTO_serie.Serie = node.Name+ txtTexto.Text;
                BLLL_serie.Addtipo(DTO_serie);
            }
        }
        /// <summary>
        /// Works depth-first: it sets and recurses into each child first, then stores this node's
        /// own state.
        /// </summary>
        void checkNodes(TreeNode node, bool check)
        {
            foreach (TreeNode item in node.Nodes)
            {
                item.Checked = check;
                checkNodes(item, check);
            }
          
            DTO_serie.Name = node.Name;
            DTO_serie.Estado = check.ToString();
            BLLL_serie.Addtipo(DTO_serie);
        }

        /// <summary>
        /// Each row's TIPO must match a node key and ESTADO must parse as a boolean. Any exception
        /// silently stops the remaining rows, and nodes with no row keep whatever check they
        /// already have.
        /// </summary>
        void checarTreeviwe()
        {
            DataTable dt = BLLL_serie.ListaSeriesTipoDoc(DTO_serie.Codigo);
            try
            {
                DataRow[] result = dt.Select();

                foreach (DataRow row in result)
                {

                    checkNodesListar(row["TIPO"].ToString(), Convert.ToBoolean(row["ESTADO"].ToString()));
                }
            }
            catch { }
        }

        void checkNodesListar(string descricao, bool check)
        {
            try
            {
                // If no node has that key, Nodes[key] returns null and the resulting
                // NullReferenceException is swallowed, so unknown types are ignored.
                treeViewDoc.Nodes[descricao].Checked = check;
            }
            catch{

            }

         

        }

        private void treeViewDoc_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// The picker is disabled while the no-limit option is checked, matching the fixed date
        /// that save uses.
        /// </summary>
        private void checkdata_CheckedChanged(object sender, EventArgs e)
        {
            if (checkdata.Checked)
                dat.Enabled = false;
            else dat.Enabled = true;
        }

        /// <summary>
        /// Copies the focused series into the public fields before disposing, so the caller can
        /// read them afterwards.
        /// </summary>
        private void btnselecionar_Click(object sender, EventArgs e)
        {
            if (DTO_serie.Codigo != "")
            {
                descricao = DTO_serie.Descricao;
                codigo = DTO_serie.Codigo;
                this.Dispose();
            }
            else
                XtraMessageBox.Show("Selecione a Serie");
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

        /// <summary>
        /// The designer layout gives the tree nodes the keys FT, FR, PP, OR, GR, GT, ND, FG, NC,
        /// FTM and FRM. These keys are what checkNodesListar looks up and what checkNodesNormal
        /// prefixes to Serie.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmserie));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Factura (FT)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Factura Recibo (FR)");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Factura Proforma (PP)");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Orçamento (OR)");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Guia de Remessa (GR)");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Guia de Transporte (GT)");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Nota de Débito (ND)");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Factura Global (FG)");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Nota de Crédito");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Factura Manual");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Factura Recibo Manual");
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnselecionar = new DevExpress.XtraEditors.SimpleButton();
            this.btnadd = new DevExpress.XtraEditors.SimpleButton();
            this.btngravar = new DevExpress.XtraEditors.SimpleButton();
            this.btneditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvdados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SERIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_SERIEDOCUMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OBS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATAF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelAreaHotel = new System.Windows.Forms.Panel();
            this.checkdata = new DevExpress.XtraEditors.CheckEdit();
            this.Comercial = new DevExpress.XtraEditors.GroupControl();
            this.treeViewDoc = new System.Windows.Forms.TreeView();
            this.dat = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtobs = new System.Windows.Forms.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkdata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Comercial)).BeginInit();
            this.Comercial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.CadetBlue;
            this.label1.Location = new System.Drawing.Point(318, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(839, 34);
            this.label1.TabIndex = 36;
            this.label1.Text = "SÉRIE DOS DOCUMENTOS";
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
            this.groupControl2.Location = new System.Drawing.Point(441, 140);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(594, 512);
            this.groupControl2.TabIndex = 35;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnselecionar);
            this.flowLayoutPanel1.Controls.Add(this.btnadd);
            this.flowLayoutPanel1.Controls.Add(this.btngravar);
            this.flowLayoutPanel1.Controls.Add(this.btneditar);
            this.flowLayoutPanel1.Controls.Add(this.btnEliminar);
            this.flowLayoutPanel1.Controls.Add(this.btnFechar);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(534, 67);
            this.flowLayoutPanel1.TabIndex = 31;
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
            this.btnselecionar.Size = new System.Drawing.Size(79, 62);
            this.btnselecionar.TabIndex = 34;
            this.btnselecionar.Text = "Selecionar";
            this.btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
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
            this.btnadd.Location = new System.Drawing.Point(88, 3);
            this.btnadd.Name = "btnadd";
            this.btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnadd.Size = new System.Drawing.Size(73, 62);
            this.btnadd.TabIndex = 22;
            this.btnadd.Text = "Novo";
            this.btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnadd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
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
            this.btngravar.Location = new System.Drawing.Point(167, 3);
            this.btngravar.Name = "btngravar";
            this.btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btngravar.Size = new System.Drawing.Size(82, 62);
            this.btngravar.TabIndex = 29;
            this.btngravar.Text = "Concluir";
            this.btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btngravar.Click += new System.EventHandler(this.btngravar_Click);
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
            this.btneditar.Location = new System.Drawing.Point(255, 3);
            this.btneditar.Name = "btneditar";
            this.btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btneditar.Size = new System.Drawing.Size(76, 62);
            this.btneditar.TabIndex = 23;
            this.btneditar.Text = "Editar";
            this.btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btneditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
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
            this.btnEliminar.Location = new System.Drawing.Point(337, 3);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnEliminar.Size = new System.Drawing.Size(82, 62);
            this.btnEliminar.TabIndex = 25;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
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
            this.btnFechar.Location = new System.Drawing.Point(425, 3);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnFechar.Size = new System.Drawing.Size(82, 62);
            this.btnFechar.TabIndex = 24;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // dgvdados
            // 
            this.dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvdados.Location = new System.Drawing.Point(2, 352);
            this.dgvdados.MainView = this.gridView1;
            this.dgvdados.Name = "dgvdados";
            this.dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.dgvdados.Size = new System.Drawing.Size(590, 158);
            this.dgvdados.TabIndex = 28;
            this.dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SERIE,
            this.ID_SERIEDOCUMENTO,
            this.OBS,
            this.DATAF});
            this.gridView1.GridControl = this.dgvdados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 686;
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
            // SERIE
            // 
            this.SERIE.Caption = "Serie";
            this.SERIE.FieldName = "SERIE";
            this.SERIE.Name = "SERIE";
            this.SERIE.OptionsColumn.AllowEdit = false;
            this.SERIE.Visible = true;
            this.SERIE.VisibleIndex = 0;
            this.SERIE.Width = 340;
            // 
            // ID_SERIEDOCUMENTO
            // 
            this.ID_SERIEDOCUMENTO.Caption = "Codigo";
            this.ID_SERIEDOCUMENTO.FieldName = "ID_SERIEDOCUMENTO";
            this.ID_SERIEDOCUMENTO.Name = "ID_SERIEDOCUMENTO";
            this.ID_SERIEDOCUMENTO.OptionsColumn.AllowEdit = false;
            // 
            // OBS
            // 
            this.OBS.Caption = "Observação";
            this.OBS.FieldName = "OBS";
            this.OBS.MinWidth = 21;
            this.OBS.Name = "OBS";
            this.OBS.Visible = true;
            this.OBS.VisibleIndex = 1;
            this.OBS.Width = 123;
            // 
            // DATAF
            // 
            this.DATAF.Caption = "Data Limite";
            this.DATAF.FieldName = "DATAF";
            this.DATAF.MinWidth = 21;
            this.DATAF.Name = "DATAF";
            this.DATAF.Visible = true;
            this.DATAF.VisibleIndex = 2;
            this.DATAF.Width = 126;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // panelAreaHotel
            // 
            this.panelAreaHotel.Controls.Add(this.checkdata);
            this.panelAreaHotel.Controls.Add(this.Comercial);
            this.panelAreaHotel.Controls.Add(this.dat);
            this.panelAreaHotel.Controls.Add(this.labelControl3);
            this.panelAreaHotel.Controls.Add(this.labelControl2);
            this.panelAreaHotel.Controls.Add(this.txtobs);
            this.panelAreaHotel.Controls.Add(this.labelControl1);
            this.panelAreaHotel.Controls.Add(this.txtTexto);
            this.panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAreaHotel.Location = new System.Drawing.Point(2, 71);
            this.panelAreaHotel.Name = "panelAreaHotel";
            this.panelAreaHotel.Size = new System.Drawing.Size(590, 281);
            this.panelAreaHotel.TabIndex = 27;
            this.panelAreaHotel.Visible = false;
            // 
            // checkdata
            // 
            this.checkdata.Location = new System.Drawing.Point(231, 51);
            this.checkdata.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkdata.Name = "checkdata";
            this.checkdata.Properties.Caption = "Data Limitado";
            this.checkdata.Size = new System.Drawing.Size(109, 19);
            this.checkdata.TabIndex = 42;
            this.checkdata.CheckedChanged += new System.EventHandler(this.checkdata_CheckedChanged);
            // 
            // Comercial
            // 
            this.Comercial.Controls.Add(this.treeViewDoc);
            this.Comercial.Location = new System.Drawing.Point(345, 16);
            this.Comercial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Comercial.Name = "Comercial";
            this.Comercial.Size = new System.Drawing.Size(219, 260);
            this.Comercial.TabIndex = 41;
            this.Comercial.Text = "Tipos de Documentos";
            // 
            // treeViewDoc
            // 
            this.treeViewDoc.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.treeViewDoc.CheckBoxes = true;
            this.treeViewDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDoc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.treeViewDoc.Location = new System.Drawing.Point(2, 22);
            this.treeViewDoc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeViewDoc.Name = "treeViewDoc";
            treeNode1.Name = "FT";
            treeNode1.Text = "Factura (FT)";
            treeNode2.Name = "FR";
            treeNode2.Text = "Factura Recibo (FR)";
            treeNode3.Name = "PP";
            treeNode3.Text = "Factura Proforma (PP)";
            treeNode4.Name = "OR";
            treeNode4.Text = "Orçamento (OR)";
            treeNode5.Name = "GR";
            treeNode5.Text = "Guia de Remessa (GR)";
            treeNode6.Name = "GT";
            treeNode6.Text = "Guia de Transporte (GT)";
            treeNode7.Name = "ND";
            treeNode7.Text = "Nota de Débito (ND)";
            treeNode8.Name = "FG";
            treeNode8.Text = "Factura Global (FG)";
            treeNode9.Name = "NC";
            treeNode9.Text = "Nota de Crédito";
            treeNode10.Name = "FTM";
            treeNode10.Text = "Factura Manual";
            treeNode11.Name = "FRM";
            treeNode11.Text = "Factura Recibo Manual";
            this.treeViewDoc.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
            this.treeViewDoc.Size = new System.Drawing.Size(215, 236);
            this.treeViewDoc.TabIndex = 6;
            this.treeViewDoc.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDoc_AfterCheck);
            // 
            // dat
            // 
            this.dat.EditValue = null;
            this.dat.Location = new System.Drawing.Point(99, 49);
            this.dat.Name = "dat";
            this.dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dat.Size = new System.Drawing.Size(127, 20);
            this.dat.TabIndex = 40;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 50);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 16);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "Data Limite:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 16);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Observação:";
            // 
            // txtobs
            // 
            this.txtobs.Location = new System.Drawing.Point(99, 82);
            this.txtobs.Multiline = true;
            this.txtobs.Name = "txtobs";
            this.txtobs.Size = new System.Drawing.Size(241, 71);
            this.txtobs.TabIndex = 37;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 16);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "Serie:";
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(99, 24);
            this.txtTexto.MaxLength = 4;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(241, 21);
            this.txtTexto.TabIndex = 35;
            // 
            // frmserie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1475, 734);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmserie";
            this.Text = "frmserie";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmserie_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.checkdata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Comercial)).EndInit();
            this.Comercial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dat.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn SERIE;
        private DevExpress.XtraGrid.Columns.GridColumn ID_SERIEDOCUMENTO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Windows.Forms.Panel panelAreaHotel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtTexto;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btneditar;
        private DevExpress.XtraEditors.SimpleButton btnadd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox txtobs;
        private DevExpress.XtraEditors.DateEdit dat;
        private DevExpress.XtraGrid.Columns.GridColumn OBS;
        private DevExpress.XtraGrid.Columns.GridColumn DATAF;
        private DevExpress.XtraEditors.GroupControl Comercial;
        /// <summary>
        /// The node Names, not their display texts, are stored and matched against TIPO.
        /// </summary>
        private System.Windows.Forms.TreeView treeViewDoc;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnselecionar;
        private DevExpress.XtraEditors.CheckEdit checkdata;
    }
}
