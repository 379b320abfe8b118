using DevExpress.XtraEditors;

namespace Brariro.Condominio
{
    partial class frmEdificio
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdificio));
            lblTitulo = new System.Windows.Forms.Label();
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
            bloco = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            panelAreaHotel = new System.Windows.Forms.Panel();
            btnarea = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtbloco = new System.Windows.Forms.TextBox();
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
            // lblTitulo
            // 
            lblTitulo.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblTitulo.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.ForeColor = System.Drawing.Color.CadetBlue;
            lblTitulo.Location = new System.Drawing.Point(259, 56);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(979, 42);
            lblTitulo.TabIndex = 38;
            lblTitulo.Text = "EDIFICIO";
            lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl2
            // 
            groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(flowLayoutPanel1);
            groupControl2.Controls.Add(dgvdados);
            groupControl2.Controls.Add(panelAreaHotel);
            groupControl2.Location = new System.Drawing.Point(403, 125);
            groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(693, 630);
            groupControl2.TabIndex = 37;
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
            flowLayoutPanel1.Size = new System.Drawing.Size(685, 78);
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
            btnselecionar.TabIndex = 34;
            btnselecionar.Text = "Selecionar";
            btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Hide;
            btnselecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnselecionar.Visible = false;
            btnselecionar.Click += btnselecionar_Click;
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
            btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Hide;
            btnadd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnadd.Click += btnadd_Click;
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
            btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Hide;
            btneditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btneditar.Click += btneditar_Click;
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
            btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Hide;
            btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btngravar.Click += btngravar_Click;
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
            btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Hide;
            btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnEliminar.Click += btnEliminar_Click;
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
            btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Hide;
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnFechar.Click += btnFechar_Click;
            // 
            // dgvdados
            // 
            dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // dgvdados.EmbeddedNavigator
            // 
            dgvdados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dgvdados.Location = new System.Drawing.Point(2, 192);
            dgvdados.MainView = gridView1;
            dgvdados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dgvdados.Name = "dgvdados";
            dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3 });
            dgvdados.Size = new System.Drawing.Size(689, 436);
            dgvdados.TabIndex = 28;
            dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Descricao, Codigo, bloco });
            gridView1.DetailHeight = 431;
            gridView1.GridControl = dgvdados;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AllowMruItems = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.ClearFindOnClose = false;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
            gridView1.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.BottomCenter;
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
            Descricao.Visible = true;
            Descricao.VisibleIndex = 0;
            Descricao.Width = 471;
            // 
            // Codigo
            // 
            Codigo.Caption = "Codigo";
            Codigo.FieldName = "CODIGO";
            Codigo.MinWidth = 23;
            Codigo.Name = "Codigo";
            Codigo.Width = 87;
            // 
            // bloco
            // 
            bloco.Caption = "Bloco ou Quarterão";
            bloco.FieldName = "bloco";
            bloco.MinWidth = 25;
            bloco.Name = "bloco";
            bloco.Visible = true;
            bloco.VisibleIndex = 1;
            bloco.Width = 216;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            repositoryItemButtonEdit3.AutoHeight = false;
            repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelAreaHotel
            // 
            panelAreaHotel.Controls.Add(btnarea);
            panelAreaHotel.Controls.Add(labelControl2);
            panelAreaHotel.Controls.Add(txtbloco);
            panelAreaHotel.Controls.Add(labelControl1);
            panelAreaHotel.Controls.Add(txtTexto);
            panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
            panelAreaHotel.Location = new System.Drawing.Point(2, 90);
            panelAreaHotel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelAreaHotel.Name = "panelAreaHotel";
            panelAreaHotel.Size = new System.Drawing.Size(689, 102);
            panelAreaHotel.TabIndex = 27;
            panelAreaHotel.Visible = false;
            // 
            // btnarea
            // 
            btnarea.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnarea.ImageOptions.Image");
            btnarea.Location = new System.Drawing.Point(594, 50);
            btnarea.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnarea.Name = "btnarea";
            btnarea.Size = new System.Drawing.Size(74, 27);
            btnarea.TabIndex = 40;
            btnarea.Text = "Buscar";
            btnarea.Click += btnarea_Click;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new System.Drawing.Point(9, 55);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(163, 19);
            labelControl2.TabIndex = 38;
            labelControl2.Text = "Bloco ou Quarterão:";
            // 
            // txtbloco
            // 
            txtbloco.Anchor = System.Windows.Forms.AnchorStyles.None;
            txtbloco.Enabled = false;
            txtbloco.Location = new System.Drawing.Point(177, 50);
            txtbloco.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtbloco.Multiline = true;
            txtbloco.Name = "txtbloco";
            txtbloco.Size = new System.Drawing.Size(411, 31);
            txtbloco.TabIndex = 37;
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
            txtTexto.Location = new System.Drawing.Point(99, 11);
            txtTexto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtTexto.Multiline = true;
            txtTexto.Name = "txtTexto";
            txtTexto.Size = new System.Drawing.Size(569, 31);
            txtTexto.TabIndex = 35;
            // 
            // frmEdificio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1497, 811);
            Controls.Add(lblTitulo);
            Controls.Add(groupControl2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmEdificio";
            Text = "Edificio";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frmEdificio_Load;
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

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private GroupControl groupControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton btnadd;
        private SimpleButton btneditar;
        private SimpleButton btngravar;
        private SimpleButton btnEliminar;
        private SimpleButton btnFechar;
        private DevExpress.XtraGrid.GridControl dgvdados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Descricao;
        private DevExpress.XtraGrid.Columns.GridColumn Codigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Windows.Forms.Panel panelAreaHotel;
        private LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtTexto;
        private SimpleButton btnselecionar;
        private LabelControl labelControl2;
        private System.Windows.Forms.TextBox txtbloco;
        private SimpleButton btnarea;
        private DevExpress.XtraGrid.Columns.GridColumn bloco;
    }
}
