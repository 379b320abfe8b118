/*
 * Lists, adds, edits and deletes Tipoviuva records through BLL_CadBasico in a DevExpress grid, and
 * can also serve as a picker that hands back the chosen code and description. On load, lista fills
 * the grid. Each row focus copies CODIGO and DESCRICAO into dTO_CadBasico, which the select, edit
 * and delete handlers read. The Cadastra flag tells the save handler whether to insert or update.
 * add and addreturn switch the form between editing mode and browsing mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL.Igreja;
using BLL.Modulo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MODEL.Igreja;

namespace Brariro.Igreja
{
	public class frmtipoviuva : XtraForm
	{
		/// <summary>
		/// True makes save insert a new record; btneditar_Click sets it false so that save updates
		/// the record coded in codigoEdicao.
		/// </summary>
		private bool Cadastra = true;

		private string codigoEdicao = "";

		/// <summary>
		/// descricao and codigo are set only by btnselecionar_Click, just before the form disposes,
		/// so a caller reads them after it closes.
		/// </summary>
		public string descricao;

		public string codigo;

		private BLL_CadBasico _CadBasico = new BLL_CadBasico();

		/// <summary>
		/// Mirrors the focused grid row; an empty Codigo means no usable selection, and select,
		/// edit and delete check for that.
		/// </summary>
		private DTO_CadBasico dTO_CadBasico = new DTO_CadBasico();

		private Label label1;

		private GroupControl groupControl2;

		private FlowLayoutPanel flowLayoutPanel1;

		private SimpleButton btnselecionar;

		private SimpleButton btnadd;

		private SimpleButton btneditar;

		private SimpleButton btngravar;

		private SimpleButton btnEliminar;

		private SimpleButton btnFechar;

		private DevExpress.XtraGrid.GridControl dgvdados;

		private GridView gridView1;

		private GridColumn Descricao;

		private GridColumn Codigo;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;

		private Panel panelAreaHotel;

		private LabelControl labelControl1;

		private TextBox txtTexto;

		private global::System.ComponentModel.IContainer components = null;

		public frmtipoviuva()
		{
			InitializeComponent();
			CL_TraduzirForm.RenameComponents(this);
		}

		public frmtipoviuva(bool V)
		{
			InitializeComponent();
			// The designer hides btnselecionar, so only this constructor with V true shows it.
			btnselecionar.Visible = V;
		}

		private void lista()
		{
			dgvdados.DataSource = _CadBasico.ListaTipoviuva();
			txtTexto.Text = string.Empty;
		}

		private void add()
		{
			txtTexto.Text = string.Empty;
			txtTexto.Focus();
			// Shows the input panel and enables save, then disables the other buttons, leaving
			// only save and close active while editing.
			btngravar.Enabled = (panelAreaHotel.Visible = true);
			((Control)btneditar).Enabled = (((Control)btnadd).Enabled = false);
			((Control)btnEliminar).Enabled = (btnselecionar.Enabled = false);
		}

		private void addreturn()
		{
			btngravar.Enabled = (panelAreaHotel.Visible = false);
			((Control)btneditar).Enabled = (((Control)btnadd).Enabled = true);
			((Control)btnEliminar).Enabled = (btnselecionar.Enabled = true);
		}

		private void btnselecionar_Click(object sender, EventArgs e)
		{
			if (dTO_CadBasico.Codigo != "")
			{
				descricao = dTO_CadBasico.Descricao;
				codigo = dTO_CadBasico.Codigo;
				((Control)this).Dispose();
			}
			else
			{
				XtraMessageBox.Show("Selecione o Tipo de Viuva");
			}
		}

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
				// If the query returns nothing, the text box stays empty and Cadastra keeps its
				// earlier value; with several results, the last one wins.
				foreach (DTO_CadBasico item in _CadBasico.ConsultaTipoviuva(dTO_CadBasico.Codigo))
				{
					txtTexto.Text = item.Descricao;
					dTO_CadBasico.Codigo = item.Codigo;
					codigoEdicao = item.Codigo;
					Cadastra = false;
				}
			}
			else
			{
				XtraMessageBox.Show("Selecione o Tipo de Viuva");
			}
		}

		private void btngravar_Click(object sender, EventArgs e)
		{
			if (Cadastra)
			{
				dTO_CadBasico.Descricao = txtTexto.Text.Trim();
				if (_CadBasico.AddTipoviuva(dTO_CadBasico))
				{
					lista();
					addreturn();
				}
			}
			else
			{
				// The edited code is taken from codigoEdicao because focusing another row during
				// editing overwrites dTO_CadBasico.Codigo.
				dTO_CadBasico.Codigo = codigoEdicao;
				dTO_CadBasico.Descricao = txtTexto.Text.Trim();
				if (_CadBasico.updTipoviuva(dTO_CadBasico))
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
				if (_CadBasico.deleteTipoviuva(dTO_CadBasico))
				{
					lista();
				}
			}
			else
			{
				XtraMessageBox.Show("Selecione o Tipo de Viuva");
			}
		}

		private void btnFechar_Click(object sender, EventArgs e)
		{
			// While editing, save is enabled, so Fechar only leaves editing mode; otherwise it
			// closes the form.
			if (btngravar.Enabled)
			{
				addreturn();
			}
			else
			{
				((Control)this).Dispose();
			}
		}

		private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			try
			{
				// A null cell, for example when no row is focused, makes ToString throw; the catch
				// clears Codigo so later clicks show the selection message.
				dTO_CadBasico.Codigo = ((ColumnView)gridView1).GetFocusedRowCellValue("CODIGO").ToString();
				dTO_CadBasico.Descricao = ((ColumnView)gridView1).GetFocusedRowCellValue("DESCRICAO").ToString();
			}
			catch
			{
				dTO_CadBasico.Codigo = "";
			}
		}

		private void panelAreaHotel_Paint(object sender, PaintEventArgs e)
		{
		}

		private void frmtipoocorrencia_Load(object sender, EventArgs e)
		{
			lista();
			((Form)this).Icon = BLL_icon.Icon();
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
		/// The Codigo column is hidden, but its CODIGO field is still read by the focus handler;
		/// panelAreaHotel starts hidden until add shows it.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(frmtipoviuva));
			label1 = new Label();
			groupControl2 = new GroupControl();
			flowLayoutPanel1 = new FlowLayoutPanel();
			btnselecionar = new SimpleButton();
			btnadd = new SimpleButton();
			btneditar = new SimpleButton();
			btngravar = new SimpleButton();
			btnEliminar = new SimpleButton();
			btnFechar = new SimpleButton();
			dgvdados = new DevExpress.XtraGrid.GridControl();
			gridView1 = new GridView();
			Descricao = new GridColumn();
			Codigo = new GridColumn();
			repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			panelAreaHotel = new Panel();
			labelControl1 = new LabelControl();
			txtTexto = new TextBox();
			((global::System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
			((Control)groupControl2).SuspendLayout();
			((Control)flowLayoutPanel1).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)dgvdados).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).BeginInit();
			((Control)panelAreaHotel).SuspendLayout();
			((Control)this).SuspendLayout();
			((Control)label1).Anchor = AnchorStyles.None;
			((Control)label1).Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			((Control)label1).ForeColor = Color.CadetBlue;
			((Control)label1).Location = new Point(210, 21);
			((Control)label1).Name = "label1";
			((Control)label1).Size = new Size(979, 42);
			((Control)label1).TabIndex = 36;
			((Control)label1).Text = "TIPO DE VIÚVA";
			label1.TextAlign = ContentAlignment.MiddleCenter;
			((Control)groupControl2).Anchor = AnchorStyles.None;
			groupControl2.AppearanceCaption.Font = new Font("Tahoma", 40f);
			groupControl2.AppearanceCaption.Options.UseFont = true;
			((Control)groupControl2).Controls.Add(flowLayoutPanel1);
			((Control)groupControl2).Controls.Add(dgvdados);
			((Control)groupControl2).Controls.Add(panelAreaHotel);
			((Control)groupControl2).Location = new Point(353, 90);
			((Control)groupControl2).Margin = new Padding(3, 4, 3, 4);
			((Control)groupControl2).Name = "groupControl2";
			((Control)groupControl2).Size = new Size(693, 630);
			((Control)groupControl2).TabIndex = 35;
			((Control)flowLayoutPanel1).BackColor = Color.Transparent;
			((Control)flowLayoutPanel1).Controls.Add(btnselecionar);
			((Control)flowLayoutPanel1).Controls.Add(btnadd);
			((Control)flowLayoutPanel1).Controls.Add(btneditar);
			((Control)flowLayoutPanel1).Controls.Add(btngravar);
			((Control)flowLayoutPanel1).Controls.Add(btnEliminar);
			((Control)flowLayoutPanel1).Controls.Add(btnFechar);
			((Control)flowLayoutPanel1).Location = new Point(2, 5);
			((Control)flowLayoutPanel1).Margin = new Padding(3, 4, 3, 4);
			((Control)flowLayoutPanel1).Name = "flowLayoutPanel1";
			((Control)flowLayoutPanel1).Size = new Size(685, 78);
			((Control)flowLayoutPanel1).TabIndex = 30;
			((BaseStyleControl)btnselecionar).Appearance.BackColor = Color.Transparent;
			((BaseStyleControl)btnselecionar).Appearance.BackColor2 = Color.Transparent;
			((BaseStyleControl)btnselecionar).Appearance.BorderColor = Color.Transparent;
			((BaseStyleControl)btnselecionar).Appearance.Font = new Font("Tahoma", 10.25f);
			((BaseStyleControl)btnselecionar).Appearance.Options.UseBackColor = true;
			((BaseStyleControl)btnselecionar).Appearance.Options.UseBorderColor = true;
			((BaseStyleControl)btnselecionar).Appearance.Options.UseFont = true;
			((BaseButton)btnselecionar).AppearanceDisabled.BackColor = Color.Transparent;
			((BaseButton)btnselecionar).AppearanceDisabled.BackColor2 = Color.Transparent;
			((BaseButton)btnselecionar).AppearanceDisabled.BorderColor = Color.Transparent;
			((BaseButton)btnselecionar).AppearanceDisabled.Options.UseBackColor = true;
			((BaseButton)btnselecionar).AppearanceDisabled.Options.UseBorderColor = true;
			((SimpleButton)btnselecionar).AutoWidthInLayoutControl = true;
			btnselecionar.ImageOptions.Image = (Image)componentResourceManager.GetObject("btnselecionar.ImageOptions.Image");
			btnselecionar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			((Control)btnselecionar).Location = new Point(3, 4);
			((Control)btnselecionar).Margin = new Padding(3, 4, 3, 4);
			((Control)btnselecionar).Name = "btnselecionar";
			((BaseButton)btnselecionar).PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			((Control)btnselecionar).Size = new Size(101, 76);
			((Control)btnselecionar).TabIndex = 33;
			((Control)btnselecionar).Text = "Selecionar";
			((BaseControl)btnselecionar).ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
			((BaseControl)btnselecionar).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((Control)btnselecionar).Visible = false;
			((Control)btnselecionar).Click += new EventHandler(btnselecionar_Click);
			((BaseStyleControl)btnadd).Appearance.BackColor = Color.Transparent;
			((BaseStyleControl)btnadd).Appearance.BackColor2 = Color.Transparent;
			((BaseStyleControl)btnadd).Appearance.BorderColor = Color.Transparent;
			((BaseStyleControl)btnadd).Appearance.Font = new Font("Tahoma", 10.25f);
			((BaseStyleControl)btnadd).Appearance.Options.UseBackColor = true;
			((BaseStyleControl)btnadd).Appearance.Options.UseBorderColor = true;
			((BaseStyleControl)btnadd).Appearance.Options.UseFont = true;
			((BaseButton)btnadd).AppearanceDisabled.BackColor = Color.Transparent;
			((BaseButton)btnadd).AppearanceDisabled.BackColor2 = Color.Transparent;
			((BaseButton)btnadd).AppearanceDisabled.BorderColor = Color.Transparent;
			((BaseButton)btnadd).AppearanceDisabled.Options.UseBackColor = true;
			((BaseButton)btnadd).AppearanceDisabled.Options.UseBorderColor = true;
			((SimpleButton)btnadd).AutoWidthInLayoutControl = true;
			btnadd.ImageOptions.Image = (Image)componentResourceManager.GetObject("btnadd.ImageOptions.Image");
			btnadd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			((Control)btnadd).Location = new Point(110, 4);
			((Control)btnadd).Margin = new Padding(3, 4, 3, 4);
			((Control)btnadd).Name = "btnadd";
			((BaseButton)btnadd).PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			((Control)btnadd).Size = new Size(85, 76);
			((Control)btnadd).TabIndex = 22;
			((Control)btnadd).Text = "Novo";
			((BaseControl)btnadd).ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
			((BaseControl)btnadd).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((Control)btnadd).Click += new EventHandler(btnadd_Click);
			((BaseStyleControl)btneditar).Appearance.BackColor = Color.Transparent;
			((BaseStyleControl)btneditar).Appearance.BackColor2 = Color.Transparent;
			((BaseStyleControl)btneditar).Appearance.BorderColor = Color.Transparent;
			((BaseStyleControl)btneditar).Appearance.Font = new Font("Tahoma", 10.25f);
			((BaseStyleControl)btneditar).Appearance.Options.UseBackColor = true;
			((BaseStyleControl)btneditar).Appearance.Options.UseBorderColor = true;
			((BaseStyleControl)btneditar).Appearance.Options.UseFont = true;
			((BaseButton)btneditar).AppearanceDisabled.BackColor = Color.Transparent;
			((BaseButton)btneditar).AppearanceDisabled.BackColor2 = Color.Transparent;
			((BaseButton)btneditar).AppearanceDisabled.BorderColor = Color.Transparent;
			((BaseButton)btneditar).AppearanceDisabled.Options.UseBackColor = true;
			((BaseButton)btneditar).AppearanceDisabled.Options.UseBorderColor = true;
			((SimpleButton)btneditar).AutoWidthInLayoutControl = true;
			btneditar.ImageOptions.Image = (Image)componentResourceManager.GetObject("btneditar.ImageOptions.Image");
			btneditar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			((Control)btneditar).Location = new Point(201, 4);
			((Control)btneditar).Margin = new Padding(3, 4, 3, 4);
			((Control)btneditar).Name = "btneditar";
			((BaseButton)btneditar).PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			((Control)btneditar).Size = new Size(89, 76);
			((Control)btneditar).TabIndex = 23;
			((Control)btneditar).Text = "Editar";
			((BaseControl)btneditar).ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
			((BaseControl)btneditar).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((Control)btneditar).Click += new EventHandler(btneditar_Click);
			((BaseStyleControl)btngravar).Appearance.BackColor = Color.Transparent;
			((BaseStyleControl)btngravar).Appearance.BackColor2 = Color.Transparent;
			((BaseStyleControl)btngravar).Appearance.BorderColor = Color.Transparent;
			((BaseStyleControl)btngravar).Appearance.Font = new Font("Tahoma", 10.25f);
			((BaseStyleControl)btngravar).Appearance.Options.UseBackColor = true;
			((BaseStyleControl)btngravar).Appearance.Options.UseBorderColor = true;
			((BaseStyleControl)btngravar).Appearance.Options.UseFont = true;
			((BaseButton)btngravar).AppearanceDisabled.BackColor = Color.Transparent;
			((BaseButton)btngravar).AppearanceDisabled.BackColor2 = Color.Transparent;
			((BaseButton)btngravar).AppearanceDisabled.BorderColor = Color.Transparent;
			((BaseButton)btngravar).AppearanceDisabled.Options.UseBackColor = true;
			((BaseButton)btngravar).AppearanceDisabled.Options.UseBorderColor = true;
			((SimpleButton)btngravar).AutoWidthInLayoutControl = true;
			((Control)btngravar).Enabled = false;
			btngravar.ImageOptions.Image = (Image)componentResourceManager.GetObject("btngravar.ImageOptions.Image");
			btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			((Control)btngravar).Location = new Point(296, 4);
			((Control)btngravar).Margin = new Padding(3, 4, 3, 4);
			((Control)btngravar).Name = "btngravar";
			((BaseButton)btngravar).PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			((Control)btngravar).Size = new Size(96, 76);
			((Control)btngravar).TabIndex = 29;
			((Control)btngravar).Text = "Concluir";
			((BaseControl)btngravar).ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
			((BaseControl)btngravar).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((Control)btngravar).Click += new EventHandler(btngravar_Click);
			((BaseStyleControl)btnEliminar).Appearance.BackColor = Color.Transparent;
			((BaseStyleControl)btnEliminar).Appearance.BackColor2 = Color.Transparent;
			((BaseStyleControl)btnEliminar).Appearance.BorderColor = Color.Transparent;
			((BaseStyleControl)btnEliminar).Appearance.Font = new Font("Tahoma", 10.25f);
			((BaseStyleControl)btnEliminar).Appearance.Options.UseBackColor = true;
			((BaseStyleControl)btnEliminar).Appearance.Options.UseBorderColor = true;
			((BaseStyleControl)btnEliminar).Appearance.Options.UseFont = true;
			((BaseButton)btnEliminar).AppearanceDisabled.BackColor = Color.Transparent;
			((BaseButton)btnEliminar).AppearanceDisabled.BackColor2 = Color.Transparent;
			((BaseButton)btnEliminar).AppearanceDisabled.BorderColor = Color.Transparent;
			((BaseButton)btnEliminar).AppearanceDisabled.Options.UseBackColor = true;
			((BaseButton)btnEliminar).AppearanceDisabled.Options.UseBorderColor = true;
			((SimpleButton)btnEliminar).AutoWidthInLayoutControl = true;
			btnEliminar.ImageOptions.Image = (Image)componentResourceManager.GetObject("btnEliminar.ImageOptions.Image");
			btnEliminar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			((Control)btnEliminar).Location = new Point(398, 4);
			((Control)btnEliminar).Margin = new Padding(3, 4, 3, 4);
			((Control)btnEliminar).Name = "btnEliminar";
			((BaseButton)btnEliminar).PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			((Control)btnEliminar).Size = new Size(96, 76);
			((Control)btnEliminar).TabIndex = 25;
			((Control)btnEliminar).Text = "Eliminar";
			((BaseControl)btnEliminar).ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
			((BaseControl)btnEliminar).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((Control)btnEliminar).Click += new EventHandler(btnEliminar_Click);
			((BaseStyleControl)btnFechar).Appearance.BackColor = Color.Transparent;
			((BaseStyleControl)btnFechar).Appearance.BackColor2 = Color.Transparent;
			((BaseStyleControl)btnFechar).Appearance.BorderColor = Color.Transparent;
			((BaseStyleControl)btnFechar).Appearance.Font = new Font("Tahoma", 10.25f);
			((BaseStyleControl)btnFechar).Appearance.Options.UseBackColor = true;
			((BaseStyleControl)btnFechar).Appearance.Options.UseBorderColor = true;
			((BaseStyleControl)btnFechar).Appearance.Options.UseFont = true;
			((BaseButton)btnFechar).AppearanceDisabled.BackColor = Color.Transparent;
			((BaseButton)btnFechar).AppearanceDisabled.BackColor2 = Color.Transparent;
			((BaseButton)btnFechar).AppearanceDisabled.BorderColor = Color.Transparent;
			((BaseButton)btnFechar).AppearanceDisabled.Options.UseBackColor = true;
			((BaseButton)btnFechar).AppearanceDisabled.Options.UseBorderColor = true;
			((SimpleButton)btnFechar).AutoWidthInLayoutControl = true;
			btnFechar.ImageOptions.Image = (Image)componentResourceManager.GetObject("btnFechar.ImageOptions.Image");
			btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			((Control)btnFechar).Location = new Point(500, 4);
			((Control)btnFechar).Margin = new Padding(3, 4, 3, 4);
			((Control)btnFechar).Name = "btnFechar";
			((BaseButton)btnFechar).PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			((Control)btnFechar).Size = new Size(96, 76);
			((Control)btnFechar).TabIndex = 24;
			((Control)btnFechar).Text = "Fechar";
			((BaseControl)btnFechar).ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
			((BaseControl)btnFechar).ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
			((Control)btnFechar).Click += new EventHandler(btnFechar_Click);
			((Control)dgvdados).Dock = DockStyle.Fill;
			((Control)dgvdados.EmbeddedNavigator).Margin = new Padding(3, 4, 3, 4);
			((Control)dgvdados).Location = new Point(2, 153);
			dgvdados.MainView = gridView1;
			((Control)dgvdados).Margin = new Padding(3, 4, 3, 4);
			((Control)dgvdados).Name = "dgvdados";
			dgvdados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[3] { repositoryItemButtonEdit1, repositoryItemButtonEdit2, repositoryItemButtonEdit3 });
			((Control)dgvdados).Size = new Size(689, 475);
			((Control)dgvdados).TabIndex = 28;
			dgvdados.ViewCollection.AddRange(new BaseView[1] { gridView1 });
			((ColumnView)gridView1).Columns.AddRange(new GridColumn[2] { Descricao, Codigo });
			((BaseView)gridView1).DetailHeight = 431;
			((BaseView)gridView1).GridControl = dgvdados;
			((BaseView)gridView1).Name = "gridView1";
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
			((ColumnView)gridView1).FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
			Descricao.Caption = "Descrição";
			Descricao.FieldName = "DESCRICAO";
			Descricao.MinWidth = 23;
			Descricao.Name = "Descricao";
			Descricao.Visible = true;
			Descricao.VisibleIndex = 0;
			Descricao.Width = 325;
			Codigo.Caption = "Codigo";
			Codigo.FieldName = "CODIGO";
			Codigo.MinWidth = 23;
			Codigo.Name = "Codigo";
			Codigo.Width = 87;
			((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit1).AutoHeight = false;
			repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit1).Name = "repositoryItemButtonEdit1";
			repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit2).AutoHeight = false;
			repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit2).Name = "repositoryItemButtonEdit2";
			repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit3).AutoHeight = false;
			repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
			});
			((DevExpress.XtraEditors.Repository.RepositoryItem)repositoryItemButtonEdit3).Name = "repositoryItemButtonEdit3";
			repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			panelAreaHotel.Controls.Add(labelControl1);
			panelAreaHotel.Controls.Add((Control)txtTexto);
			((Control)panelAreaHotel).Dock = DockStyle.Top;
			((Control)panelAreaHotel).Location = new Point(2, 90);
			((Control)panelAreaHotel).Margin = new Padding(3, 4, 3, 4);
			((Control)panelAreaHotel).Name = "panelAreaHotel";
			((Control)panelAreaHotel).Size = new Size(689, 63);
			((Control)panelAreaHotel).TabIndex = 27;
			((Control)panelAreaHotel).Visible = false;
			((Control)panelAreaHotel).Paint += new PaintEventHandler(panelAreaHotel_Paint);
			labelControl1.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			labelControl1.Appearance.ForeColor = Color.FromArgb(26, 58, 147);
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Appearance.Options.UseForeColor = true;
			((Control)labelControl1).Location = new Point(9, 16);
			((Control)labelControl1).Margin = new Padding(3, 4, 3, 4);
			((Control)labelControl1).Name = "labelControl1";
			((Control)labelControl1).Size = new Size(84, 19);
			((Control)labelControl1).TabIndex = 36;
			((Control)labelControl1).Text = "Descrição:";
			((Control)txtTexto).Anchor = AnchorStyles.None;
			txtTexto.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtTexto.Location = new Point(96, 15);
			txtTexto.Margin = new Padding(3, 4, 3, 4);
			((Control)txtTexto).Name = "txtTexto";
			((Control)txtTexto).Size = new Size(569, 26);
			((Control)txtTexto).TabIndex = 35;
			((ContainerControl)this).AutoScaleDimensions = new SizeF(7f, 16f);
			((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
			((Form)this).ClientSize = new Size(1399, 741);
			((Control)this).Controls.Add(label1);
			((Control)this).Controls.Add(groupControl2);
			((Form)this).FormBorderStyle = FormBorderStyle.None;
			((Control)this).Margin = new Padding(3, 4, 3, 4);
			((Control)this).Name = "frmtipoviuva";
			((Control)this).Text = "Tipo Viuva";
			((Form)this).WindowState = FormWindowState.Maximized;
			((Form)this).Load += new EventHandler(frmtipoocorrencia_Load);
			((global::System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
			((Control)groupControl2).ResumeLayout(false);
			((Control)flowLayoutPanel1).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)dgvdados).EndInit();
			((global::System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit3).EndInit();
			((Control)panelAreaHotel).ResumeLayout(false);
			((Control)panelAreaHotel).PerformLayout();
			((Control)this).ResumeLayout(false);
		}
	}
}
