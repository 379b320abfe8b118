/*
 * Shows a searchable grid of products loaded from BLL_Produto and lets the user pick one. Moving
 * the grid focus copies the row's CODIGO and DESCRICAO into dTO_Produto. Selecionar then moves
 * them into the public descricao and codigo fields and disposes the form. Novo opens the product
 * registration dialog and reloads the grid afterwards.
 */
using BLL.Comercial;
using BLL.Modulo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MODEL.Armazem;
using Brariro.Comercial;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Armazem;

public class frmbuscarprodutoencomenda : XtraForm
{
	private Label label1;

	private GroupControl groupControl2;

	private FlowLayoutPanel flowLayoutPanel1;

	private SimpleButton btnselecionar;

	private SimpleButton btnadd;

	private SimpleButton btnFechar;

	private GridControl dgvdados;

	private GridView gridView1;

	private GridColumn Descricao;

	private GridColumn Codigo;

	private RepositoryItemButtonEdit repositoryItemButtonEdit1;

	private RepositoryItemButtonEdit repositoryItemButtonEdit2;

	private RepositoryItemButtonEdit repositoryItemButtonEdit3;

	public string descricao = "";

	public string codigo = "";

	private bool Cadastra = true;

	private BLL_Produto listaDadosBLL = new BLL_Produto();

	private DTO_Produto dTO_Produto = new DTO_Produto();

	private IContainer components = null;

	public frmbuscarprodutoencomenda()
	{
		InitializeComponent();
	}

	private void btnselecionar_Click(object sender, EventArgs e)
	{
		// An id of 0 means no valid row is focused, because the focus handler resets it to 0 on
		// any read failure, so the form stays open.
		if (dTO_Produto.id_produto != 0)
		{
			descricao = dTO_Produto.descricao;
			codigo = dTO_Produto.id_produto.ToString();
			((Control)this).Dispose();
		}
		else
		{
			XtraMessageBox.Show("Selecione o Produto");
		}
	}

	private void frmbuscarprodutoencomenda_Load(object sender, EventArgs e)
	{
		// The bound data must expose CODIGO and DESCRICAO, the field names used by the columns and
		// the focus handler.
		dgvdados.DataSource = listaDadosBLL.listaProdutoOnline();
		((Form)this).Icon = BLL_icon.Icon();
	}

	private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		try
		{
			// The Codigo column is hidden but still bound, so its value can be read. A null cell
			// or non-numeric text throws and lands in catch.
			dTO_Produto.id_produto = Convert.ToInt32(((ColumnView)gridView1).GetFocusedRowCellValue("CODIGO").ToString());
			dTO_Produto.descricao = ((ColumnView)gridView1).GetFocusedRowCellValue("DESCRICAO").ToString();
		}
		catch
		{
			// Only the id is cleared and descricao keeps the previous row's text, but the zero id
			// stops Selecionar from using it.
			dTO_Produto.id_produto = 0;
		}
	}

	private void btnadd_Click(object sender, EventArgs e)
	{
		frmCadProduto frmCadProduto = new frmCadProduto(0, "");
		((Form)frmCadProduto).ShowDialog();
		// Reloads after the modal dialog returns, so a newly registered product appears in the
		// list.
		dgvdados.DataSource = listaDadosBLL.listaProdutoOnline();
	}

	private void btnFechar_Click(object sender, EventArgs e)
	{
		((Control)this).Dispose();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(frmbuscarprodutoencomenda));
		EditorButtonImageOptions buttonImageOptions1 = new EditorButtonImageOptions();
		SerializableAppearanceObject appearance1 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance2 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance3 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance4 = new SerializableAppearanceObject();
		EditorButtonImageOptions buttonImageOptions2 = new EditorButtonImageOptions();
		SerializableAppearanceObject appearance5 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance6 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance7 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance8 = new SerializableAppearanceObject();
		EditorButtonImageOptions buttonImageOptions3 = new EditorButtonImageOptions();
		SerializableAppearanceObject appearance9 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance10 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance11 = new SerializableAppearanceObject();
		SerializableAppearanceObject appearance12 = new SerializableAppearanceObject();
		label1 = new Label();
		groupControl2 = new GroupControl();
		flowLayoutPanel1 = new FlowLayoutPanel();
		btnselecionar = new SimpleButton();
		btnadd = new SimpleButton();
		btnFechar = new SimpleButton();
		dgvdados = new GridControl();
		gridView1 = new GridView();
		Descricao = new GridColumn();
		Codigo = new GridColumn();
		repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
		repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
		repositoryItemButtonEdit3 = new RepositoryItemButtonEdit();
		((ISupportInitialize)groupControl2).BeginInit();
		groupControl2.SuspendLayout();
		flowLayoutPanel1.SuspendLayout();
		((ISupportInitialize)dgvdados).BeginInit();
		((ISupportInitialize)gridView1).BeginInit();
		((ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
		((ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
		((ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
		SuspendLayout();
		label1.Anchor = AnchorStyles.None;
		label1.Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label1.ForeColor = Color.CadetBlue;
		label1.Location = new Point(289, 123);
		label1.Name = "label1";
		label1.Size = new Size(831, 34);
		label1.TabIndex = 30;
		label1.Text = "CLISTA DE PRODUTOS";
		label1.TextAlign = ContentAlignment.MiddleCenter;
		groupControl2.Anchor = AnchorStyles.None;
		groupControl2.AppearanceCaption.Font = new Font("Tahoma", 40f);
		groupControl2.AppearanceCaption.Options.UseFont = true;
		groupControl2.Controls.Add(flowLayoutPanel1);
		groupControl2.Controls.Add(dgvdados);
		groupControl2.Location = new Point(390, 180);
		groupControl2.Name = "groupControl2";
		groupControl2.Size = new Size(636, 520);
		groupControl2.TabIndex = 29;
		flowLayoutPanel1.BackColor = Color.Transparent;
		flowLayoutPanel1.Controls.Add(btnselecionar);
		flowLayoutPanel1.Controls.Add(btnadd);
		flowLayoutPanel1.Controls.Add(btnFechar);
		flowLayoutPanel1.Location = new Point(4, 3);
		flowLayoutPanel1.Name = "flowLayoutPanel1";
		flowLayoutPanel1.Size = new Size(587, 63);
		flowLayoutPanel1.TabIndex = 31;
		btnselecionar.Appearance.BackColor = Color.Transparent;
		btnselecionar.Appearance.BackColor2 = Color.Transparent;
		btnselecionar.Appearance.BorderColor = Color.Transparent;
		btnselecionar.Appearance.Font = new Font("Tahoma", 10.25f);
		btnselecionar.Appearance.Options.UseBackColor = true;
		btnselecionar.Appearance.Options.UseBorderColor = true;
		btnselecionar.Appearance.Options.UseFont = true;
		btnselecionar.AppearanceDisabled.BackColor = Color.Transparent;
		btnselecionar.AppearanceDisabled.BackColor2 = Color.Transparent;
		btnselecionar.AppearanceDisabled.BorderColor = Color.Transparent;
		btnselecionar.AppearanceDisabled.Options.UseBackColor = true;
		btnselecionar.AppearanceDisabled.Options.UseBorderColor = true;
		btnselecionar.AutoWidthInLayoutControl = true;
		btnselecionar.ImageOptions.Image = (Image)resources.GetObject("btnselecionar.ImageOptions.Image");
		btnselecionar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btnselecionar.Location = new Point(3, 3);
		btnselecionar.Name = "btnselecionar";
		btnselecionar.PaintStyle = PaintStyles.Light;
		btnselecionar.Size = new Size(79, 62);
		btnselecionar.TabIndex = 33;
		btnselecionar.Text = "Selecionar";
		btnselecionar.ToolTipAnchor = ToolTipAnchor.Object;
		btnselecionar.ToolTipIconType = ToolTipIconType.Exclamation;
		btnselecionar.Click += btnselecionar_Click;
		btnadd.Appearance.BackColor = Color.Transparent;
		btnadd.Appearance.BackColor2 = Color.Transparent;
		btnadd.Appearance.BorderColor = Color.Transparent;
		btnadd.Appearance.Font = new Font("Tahoma", 10.25f);
		btnadd.Appearance.Options.UseBackColor = true;
		btnadd.Appearance.Options.UseBorderColor = true;
		btnadd.Appearance.Options.UseFont = true;
		btnadd.AppearanceDisabled.BackColor = Color.Transparent;
		btnadd.AppearanceDisabled.BackColor2 = Color.Transparent;
		btnadd.AppearanceDisabled.BorderColor = Color.Transparent;
		btnadd.AppearanceDisabled.Options.UseBackColor = true;
		btnadd.AppearanceDisabled.Options.UseBorderColor = true;
		btnadd.AutoWidthInLayoutControl = true;
		btnadd.ImageOptions.Image = (Image)resources.GetObject("btnadd.ImageOptions.Image");
		btnadd.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btnadd.Location = new Point(88, 3);
		btnadd.Name = "btnadd";
		btnadd.PaintStyle = PaintStyles.Light;
		btnadd.Size = new Size(78, 63);
		btnadd.TabIndex = 22;
		btnadd.Text = "Novo";
		btnadd.ToolTipAnchor = ToolTipAnchor.Object;
		btnadd.ToolTipIconType = ToolTipIconType.Exclamation;
		btnadd.Click += btnadd_Click;
		btnFechar.Appearance.BackColor = Color.Transparent;
		btnFechar.Appearance.BackColor2 = Color.Transparent;
		btnFechar.Appearance.BorderColor = Color.Transparent;
		btnFechar.Appearance.Font = new Font("Tahoma", 10.25f);
		btnFechar.Appearance.Options.UseBackColor = true;
		btnFechar.Appearance.Options.UseBorderColor = true;
		btnFechar.Appearance.Options.UseFont = true;
		btnFechar.AppearanceDisabled.BackColor = Color.Transparent;
		btnFechar.AppearanceDisabled.BackColor2 = Color.Transparent;
		btnFechar.AppearanceDisabled.BorderColor = Color.Transparent;
		btnFechar.AppearanceDisabled.Options.UseBackColor = true;
		btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
		btnFechar.AutoWidthInLayoutControl = true;
		btnFechar.ImageOptions.Image = (Image)resources.GetObject("btnFechar.ImageOptions.Image");
		btnFechar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btnFechar.Location = new Point(172, 3);
		btnFechar.Name = "btnFechar";
		btnFechar.PaintStyle = PaintStyles.Light;
		btnFechar.Size = new Size(87, 63);
		btnFechar.TabIndex = 24;
		btnFechar.Text = "Fechar";
		btnFechar.ToolTipAnchor = ToolTipAnchor.Object;
		btnFechar.ToolTipIconType = ToolTipIconType.Exclamation;
		btnFechar.Click += btnFechar_Click;
		dgvdados.Dock = DockStyle.Fill;
		dgvdados.Location = new Point(2, 71);
		dgvdados.MainView = gridView1;
		dgvdados.Name = "dgvdados";
		dgvdados.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3 });
		dgvdados.Size = new Size(632, 447);
		dgvdados.TabIndex = 28;
		dgvdados.ViewCollection.AddRange(new BaseView[] { gridView1 });
		gridView1.Columns.AddRange(new GridColumn[] { Descricao, Codigo });
		gridView1.DetailHeight = 355;
		gridView1.GridControl = dgvdados;
		gridView1.Name = "gridView1";
		gridView1.OptionsFind.AllowMruItems = false;
		gridView1.OptionsFind.AlwaysVisible = true;
		gridView1.OptionsFind.ClearFindOnClose = false;
		gridView1.OptionsFind.FindNullPrompt = "Pesquisar ...";
		gridView1.OptionsFind.FindPanelLocation = GridFindPanelLocation.GroupPanel;
		gridView1.OptionsFind.HighlightFindResults = false;
		gridView1.OptionsFind.ShowFindButton = false;
		gridView1.OptionsFind.ShowSearchNavButtons = false;
		gridView1.OptionsView.ShowGroupPanel = false;
		gridView1.OptionsView.ShowIndicator = false;
		gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
		Descricao.Caption = "Descrição";
		Descricao.FieldName = "DESCRICAO";
		Descricao.MinWidth = 21;
		Descricao.Name = "Descricao";
		Descricao.OptionsColumn.AllowEdit = false;
		Descricao.Visible = true;
		Descricao.VisibleIndex = 0;
		Descricao.Width = 299;
		Codigo.Caption = "Codigo";
		Codigo.FieldName = "CODIGO";
		Codigo.MinWidth = 21;
		Codigo.Name = "Codigo";
		Codigo.OptionsColumn.AllowEdit = false;
		Codigo.Width = 81;
		repositoryItemButtonEdit1.AutoHeight = false;
		buttonImageOptions1.Image = (Image)resources.GetObject("editorButtonImageOptions4.Image");
		repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, buttonImageOptions1, new KeyShortcut(Keys.None), appearance1, appearance2, appearance3, appearance4, "", null, null, ToolTipAnchor.Default) });
		repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
		repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.DisableTextEditor;
		repositoryItemButtonEdit2.AutoHeight = false;
		buttonImageOptions2.Image = (Image)resources.GetObject("editorButtonImageOptions5.Image");
		repositoryItemButtonEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, buttonImageOptions2, new KeyShortcut(Keys.None), appearance5, appearance6, appearance7, appearance8, "", null, null, ToolTipAnchor.Default) });
		repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
		repositoryItemButtonEdit2.TextEditStyle = TextEditStyles.DisableTextEditor;
		repositoryItemButtonEdit3.AutoHeight = false;
		buttonImageOptions3.Image = (Image)resources.GetObject("editorButtonImageOptions6.Image");
		repositoryItemButtonEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, buttonImageOptions3, new KeyShortcut(Keys.None), appearance9, appearance10, appearance11, appearance12, "", null, null, ToolTipAnchor.Default) });
		repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
		repositoryItemButtonEdit3.TextEditStyle = TextEditStyles.DisableTextEditor;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(1409, 823);
		Controls.Add(label1);
		Controls.Add(groupControl2);
		FormBorderStyle = FormBorderStyle.None;
		Name = "frmbuscarprodutoencomenda";
		Text = "Lista de Produtos";
		WindowState = FormWindowState.Maximized;
		Load += frmbuscarprodutoencomenda_Load;
		((ISupportInitialize)groupControl2).EndInit();
		groupControl2.ResumeLayout(false);
		flowLayoutPanel1.ResumeLayout(false);
		((ISupportInitialize)dgvdados).EndInit();
		((ISupportInitialize)gridView1).EndInit();
		((ISupportInitialize)repositoryItemButtonEdit1).EndInit();
		((ISupportInitialize)repositoryItemButtonEdit2).EndInit();
		((ISupportInitialize)repositoryItemButtonEdit3).EndInit();
		ResumeLayout(false);
	}
}
