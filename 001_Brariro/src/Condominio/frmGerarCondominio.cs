/*
 * Lists, adds, edits, deletes and optionally picks entries from one of three lookup lists, chosen
 * by the Tipo string given to the constructor: "Andar", "bloco", or anything else for tipologia.
 * Focusing a grid row copies its CODIGO and DESCRICAO into the shared dTO_Rua, which every button
 * handler reads, and an empty Codigo means nothing is selected. Novo and Editar open the text
 * panel through add() and set Cadastra, and Concluir then inserts or updates before reloading the
 * grid and restoring the buttons through addreturn(). When the selection button is shown, it
 * copies the current row into the public descricao and codigo fields and disposes the form.
 */
using BLL.Condominio;
using BLL.Modulo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MODEL.Condominio;
using System;

namespace Brariro.Condominio;

public class frmGerarCondominio : XtraForm
{
	public string descricao;

	public string codigo;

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

	private GridColumn Descricao;

	private GridColumn Codigo;

	private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

	private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;

	private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;

	private System.Windows.Forms.Panel panelAreaHotel;

	private LabelControl labelControl1;

	private System.Windows.Forms.TextBox txtTexto;

	private SimpleButton btnselecionar;

	/// <summary>
	/// True makes Concluir insert a new entry; Editar sets it false once its lookup yields a row,
	/// so Concluir updates instead.
	/// </summary>
	private bool Cadastra = true;

	private BLL_rua _Rua = new BLL_rua();

	private DTO_rua dTO_Rua = new DTO_rua();

	private string sms = "";

	/// <summary>
	/// Holds the code under edit, because focusing another grid row overwrites dTO_Rua.Codigo
	/// before Concluir is pressed.
	/// </summary>
	private string codigoEditar = "";

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Tipo is compared case-sensitively, so only "Andar" and "bloco" match and any other value,
	/// "andar" included, is handled as tipologia.
	/// </summary>
	public frmGerarCondominio(string Tipo)
	{
		InitializeComponent();
		CL_TraduzirForm.RenameComponents(this);
		dTO_Rua.Tipo = Tipo;
		if (dTO_Rua.Tipo == "Andar")
		{
			lblTitulo.Text = "ANDAR";
			sms = "Selecione o Andar";
		}
		else if (dTO_Rua.Tipo == "bloco")
		{
			lblTitulo.Text = "BLOCO OU QUARTERÃO";
			sms = "Selecione a Bloco ou Quarterão";
		}
		else
		{
			lblTitulo.Text = "TIPOLOGIA";
			sms = "Selecione a tipologia";
		}
	}

	/// <summary>
	/// This overload skips CL_TraduzirForm.RenameComponents, and V decides whether the Selecionar
	/// button, hidden in the designer, is shown.
	/// </summary>
	public frmGerarCondominio(bool V, string Tipo)
	{
		InitializeComponent();
		dTO_Rua.Tipo = Tipo;
		if (dTO_Rua.Tipo == "Andar")
		{
			lblTitulo.Text = "ANDAR";
			sms = "Selecione o Andar";
		}
		else if (dTO_Rua.Tipo == "bloco")
		{
			lblTitulo.Text = "BLOCO OU QUARTERÃO";
			sms = "Selecione a Bloco ou Quarterão";
		}
		else
		{
			lblTitulo.Text = "Tipologia";
			sms = "Selecione a Tipologia";
		}
		btnselecionar.Visible = V;
	}

	/// <summary>
	/// Called on load and after every successful save or delete, so the grid always reflects the
	/// list matching Tipo.
	/// </summary>
	private void lista()
	{
		if (dTO_Rua.Tipo == "Andar")
		{
			dgvdados.DataSource = _Rua.ListaAndar();
		}
		else if (dTO_Rua.Tipo == "bloco")
		{
			dgvdados.DataSource = _Rua.Listabloco();
		}
		else
		{
			dgvdados.DataSource = _Rua.ListaTipologia();
		}
		txtTexto.Text = string.Empty;
	}

	private void add()
	{
		txtTexto.Text = string.Empty;
		// The chained assignment shows the panel and enables btngravar together; btnFechar later
		// reads btngravar.Enabled as the sign that an edit is open.
		btngravar.Enabled = (panelAreaHotel.Visible = true);
		btnEliminar.Enabled = (btnadd.Enabled = (btneditar.Enabled = false));
		txtTexto.Focus();
	}

	private void addreturn()
	{
		btngravar.Enabled = (panelAreaHotel.Visible = false);
		btnEliminar.Enabled = (btnadd.Enabled = (btneditar.Enabled = true));
	}

	private void btnselecionar_Click(object sender, EventArgs e)
	{
		// Codigo is emptied by the focused-row handler when no row can be read, so this shows the
		// sms prompt instead.
		if (dTO_Rua.Codigo != "")
		{
			descricao = dTO_Rua.Descricao;
			codigo = dTO_Rua.Codigo;
			// Disposing closes the form; the caller reads descricao and codigo afterwards.
			Dispose();
		}
		else
		{
			XtraMessageBox.Show(sms);
		}
	}

	private void btnadd_Click(object sender, EventArgs e)
	{
		add();
		Cadastra = true;
	}

	private void btneditar_Click(object sender, EventArgs e)
	{
		if (dTO_Rua.Codigo != "")
		{
			add();
			codigoEditar = dTO_Rua.Codigo;
			if (dTO_Rua.Tipo == "Andar")
			{
				// If the lookup returns no rows, Cadastra keeps its previous value; if it returns
				// several, the last one fills the text box.
				foreach (DTO_rua item in _Rua.ConsultaAndar(dTO_Rua.Codigo))
				{
					txtTexto.Text = item.Descricao;
					dTO_Rua.Codigo = item.Codigo;
					Cadastra = false;
				}
				return;
			}
			if (dTO_Rua.Tipo == "bloco")
			{
				foreach (DTO_rua item in _Rua.Consultabloco(dTO_Rua.Codigo))
				{
					txtTexto.Text = item.Descricao;
					dTO_Rua.Codigo = item.Codigo;
					Cadastra = false;
				}
				return;
			}
			foreach (DTO_rua item in _Rua.ConsultaTipologia(dTO_Rua.Codigo))
			{
				txtTexto.Text = item.Descricao;
				dTO_Rua.Codigo = item.Codigo;
				Cadastra = false;
			}
		}
		else
		{
			XtraMessageBox.Show(sms);
		}
	}

	private void btngravar_Click(object sender, EventArgs e)
	{
		if (dTO_Rua.Tipo == "Andar")
		{
			if (Cadastra)
			{
				dTO_Rua.Descricao = txtTexto.Text.Trim();
				// When the add returns false, lista and addreturn are skipped, so the panel stays
				// open with the text for another try.
				if (_Rua.AddAndar(dTO_Rua))
				{
					lista();
					addreturn();
				}
				return;
			}
			dTO_Rua.Descricao = txtTexto.Text.Trim();
			// Restores the code saved by Editar, since the focused row may have changed while the
			// panel was open.
			dTO_Rua.Codigo = codigoEditar;
			if (_Rua.updAndar(dTO_Rua))
			{
				lista();
				addreturn();
			}
		}
		else if (dTO_Rua.Tipo == "bloco")
		{
			if (Cadastra)
			{
				dTO_Rua.Descricao = txtTexto.Text.Trim();
				if (_Rua.Addbloco(dTO_Rua))
				{
					lista();
					addreturn();
				}
				return;
			}
			dTO_Rua.Descricao = txtTexto.Text.Trim();
			dTO_Rua.Codigo = codigoEditar;
			if (_Rua.updbloco(dTO_Rua))
			{
				lista();
				addreturn();
			}
		}
		else if (Cadastra)
		{
			dTO_Rua.Descricao = txtTexto.Text.Trim();
			if (_Rua.AddTipologia(dTO_Rua))
			{
				lista();
				addreturn();
			}
		}
		else
		{
			dTO_Rua.Descricao = txtTexto.Text.Trim();
			dTO_Rua.Codigo = codigoEditar;
			if (_Rua.updTipologia(dTO_Rua))
			{
				lista();
				addreturn();
			}
		}
	}

	private void btnEliminar_Click(object sender, EventArgs e)
	{
		if (dTO_Rua.Codigo != "")
		{
			if (dTO_Rua.Tipo == "Andar")
			{
				// Deletes the entry behind the currently focused row and refreshes the grid only
				// on success.
				if (_Rua.deleteAndar(dTO_Rua))
				{
					lista();
				}
			}
			else if (dTO_Rua.Tipo == "bloco")
			{
				if (_Rua.deletebloco(dTO_Rua))
				{
					lista();
				}
			}
			else if (_Rua.deleteTipologia(dTO_Rua))
			{
				lista();
			}
		}
		else
		{
			XtraMessageBox.Show(sms);
		}
	}

	private void btnFechar_Click(object sender, EventArgs e)
	{
		// While an edit is open, Fechar only cancels it; a second press closes the form.
		if (btngravar.Enabled)
		{
			addreturn();
		}
		else
		{
			Dispose();
		}
	}

	private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
	{
		try
		{
			// With no focused row the cell value is null and ToString throws, so the catch clears
			// Codigo, while Descricao keeps its old value.
			dTO_Rua.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
			dTO_Rua.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
		}
		catch
		{
			dTO_Rua.Codigo = "";
		}
	}

	private void frmGerarCondominio_Load(object sender, EventArgs e)
	{
		base.Icon = BLL_icon.Icon();
		lista();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The grid columns bind to CODIGO and DESCRICAO, the names read by the focused-row handler;
	/// the Codigo column stays hidden.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGerarCondominio));
		lblTitulo = new System.Windows.Forms.Label();
		groupControl2 = new GroupControl();
		flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
		btnadd = new SimpleButton();
		btneditar = new SimpleButton();
		btngravar = new SimpleButton();
		btnEliminar = new SimpleButton();
		btnFechar = new SimpleButton();
		dgvdados = new DevExpress.XtraGrid.GridControl();
		gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
		Descricao = new GridColumn();
		Codigo = new GridColumn();
		repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
		repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
		repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
		panelAreaHotel = new System.Windows.Forms.Panel();
		labelControl1 = new LabelControl();
		txtTexto = new System.Windows.Forms.TextBox();
		btnselecionar = new SimpleButton();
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
		// lblTitulo
		lblTitulo.Anchor = System.Windows.Forms.AnchorStyles.None;
		lblTitulo.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblTitulo.ForeColor = System.Drawing.Color.CadetBlue;
		lblTitulo.Location = new System.Drawing.Point(253, 106);
		lblTitulo.Name = "lblTitulo";
		lblTitulo.Size = new System.Drawing.Size(979, 42);
		lblTitulo.TabIndex = 36;
		lblTitulo.Text = "..........";
		lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// groupControl2
		groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
		groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40f);
		groupControl2.AppearanceCaption.Options.UseFont = true;
		groupControl2.Controls.Add(flowLayoutPanel1);
		groupControl2.Controls.Add(dgvdados);
		groupControl2.Controls.Add(panelAreaHotel);
		groupControl2.Location = new System.Drawing.Point(397, 175);
		groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		groupControl2.Name = "groupControl2";
		groupControl2.Size = new System.Drawing.Size(693, 630);
		groupControl2.TabIndex = 35;
		// flowLayoutPanel1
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
		// btnadd
		btnadd.Appearance.BackColor = System.Drawing.Color.Transparent;
		btnadd.Appearance.BackColor2 = System.Drawing.Color.Transparent;
		btnadd.Appearance.BorderColor = System.Drawing.Color.Transparent;
		btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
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
		btnadd.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btnadd.Location = new System.Drawing.Point(86, 4);
		btnadd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		btnadd.Name = "btnadd";
		btnadd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
		btnadd.Size = new System.Drawing.Size(85, 76);
		btnadd.TabIndex = 22;
		btnadd.Text = "Novo";
		btnadd.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
		btnadd.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
		btnadd.Click += new EventHandler(btnadd_Click);
		// btneditar
		btneditar.Appearance.BackColor = System.Drawing.Color.Transparent;
		btneditar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
		btneditar.Appearance.BorderColor = System.Drawing.Color.Transparent;
		btneditar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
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
		btneditar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btneditar.Location = new System.Drawing.Point(177, 4);
		btneditar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		btneditar.Name = "btneditar";
		btneditar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
		btneditar.Size = new System.Drawing.Size(89, 76);
		btneditar.TabIndex = 23;
		btneditar.Text = "Editar";
		btneditar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
		btneditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
		btneditar.Click += new EventHandler(btneditar_Click);
		// btngravar
		btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
		btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
		btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
		btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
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
		btngravar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btngravar.Location = new System.Drawing.Point(272, 4);
		btngravar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		btngravar.Name = "btngravar";
		btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
		btngravar.Size = new System.Drawing.Size(96, 76);
		btngravar.TabIndex = 29;
		btngravar.Text = "Concluir";
		btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
		btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
		btngravar.Click += new EventHandler(btngravar_Click);
		// btnEliminar
		btnEliminar.Appearance.BackColor = System.Drawing.Color.Transparent;
		btnEliminar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
		btnEliminar.Appearance.BorderColor = System.Drawing.Color.Transparent;
		btnEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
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
		btnEliminar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btnEliminar.Location = new System.Drawing.Point(374, 4);
		btnEliminar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		btnEliminar.Name = "btnEliminar";
		btnEliminar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
		btnEliminar.Size = new System.Drawing.Size(96, 76);
		btnEliminar.TabIndex = 25;
		btnEliminar.Text = "Eliminar";
		btnEliminar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
		btnEliminar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
		btnEliminar.Click += new EventHandler(btnEliminar_Click);
		// btnFechar
		btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
		btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
		btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
		btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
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
		btnFechar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btnFechar.Location = new System.Drawing.Point(476, 4);
		btnFechar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		btnFechar.Name = "btnFechar";
		btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
		btnFechar.Size = new System.Drawing.Size(96, 76);
		btnFechar.TabIndex = 24;
		btnFechar.Text = "Fechar";
		btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
		btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
		btnFechar.Click += new EventHandler(btnFechar_Click);
		// dgvdados
		dgvdados.Dock = System.Windows.Forms.DockStyle.Fill;
		dgvdados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		dgvdados.Location = new System.Drawing.Point(2, 153);
		dgvdados.MainView = gridView1;
		dgvdados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		dgvdados.Name = "dgvdados";
		dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3 });
		dgvdados.Size = new System.Drawing.Size(689, 475);
		dgvdados.TabIndex = 28;
		dgvdados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
		// gridView1
		gridView1.Columns.AddRange(new GridColumn[] { Descricao, Codigo });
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
		gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
		// Descricao
		Descricao.Caption = "Descrição";
		Descricao.FieldName = "DESCRICAO";
		Descricao.MinWidth = 23;
		Descricao.Name = "Descricao";
		Descricao.Visible = true;
		Descricao.VisibleIndex = 0;
		Descricao.Width = 325;
		// Codigo
		Codigo.Caption = "Codigo";
		Codigo.FieldName = "CODIGO";
		Codigo.MinWidth = 23;
		Codigo.Name = "Codigo";
		Codigo.Width = 87;
		// repositoryItemButtonEdit1
		repositoryItemButtonEdit1.AutoHeight = false;
		repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
		repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
		repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		// repositoryItemButtonEdit2
		repositoryItemButtonEdit2.AutoHeight = false;
		repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
		repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
		repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		// repositoryItemButtonEdit3
		repositoryItemButtonEdit3.AutoHeight = false;
		repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) });
		repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
		repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
		// panelAreaHotel
		panelAreaHotel.Controls.Add(labelControl1);
		panelAreaHotel.Controls.Add(txtTexto);
		panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Top;
		panelAreaHotel.Location = new System.Drawing.Point(2, 90);
		panelAreaHotel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		panelAreaHotel.Name = "panelAreaHotel";
		panelAreaHotel.Size = new System.Drawing.Size(689, 63);
		panelAreaHotel.TabIndex = 27;
		panelAreaHotel.Visible = false;
		// labelControl1
		labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
		labelControl1.Appearance.Options.UseFont = true;
		labelControl1.Appearance.Options.UseForeColor = true;
		labelControl1.Location = new System.Drawing.Point(9, 16);
		labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		labelControl1.Name = "labelControl1";
		labelControl1.Size = new System.Drawing.Size(84, 19);
		labelControl1.TabIndex = 36;
		labelControl1.Text = "Descrição:";
		// txtTexto
		txtTexto.Anchor = System.Windows.Forms.AnchorStyles.None;
		txtTexto.Location = new System.Drawing.Point(96, 15);
		txtTexto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		txtTexto.Multiline = true;
		txtTexto.Name = "txtTexto";
		txtTexto.Size = new System.Drawing.Size(569, 31);
		txtTexto.TabIndex = 35;
		// btnselecionar
		btnselecionar.Appearance.BackColor = System.Drawing.Color.Transparent;
		btnselecionar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
		btnselecionar.Appearance.BorderColor = System.Drawing.Color.Transparent;
		btnselecionar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25f);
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
		btnselecionar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
		btnselecionar.Location = new System.Drawing.Point(3, 4);
		btnselecionar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
		btnselecionar.Name = "btnselecionar";
		btnselecionar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
		btnselecionar.Size = new System.Drawing.Size(77, 76);
		btnselecionar.TabIndex = 35;
		btnselecionar.Text = "Selecionar";
		btnselecionar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
		btnselecionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
		btnselecionar.Visible = false;
		btnselecionar.Click += new EventHandler(btnselecionar_Click);
		// frmGerarCondominio
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(1485, 911);
		base.Controls.Add(lblTitulo);
		base.Controls.Add(groupControl2);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		base.Name = "frmGerarCondominio";
		Text = "GerarCondominio";
		base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		Load += new EventHandler(frmGerarCondominio_Load);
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
