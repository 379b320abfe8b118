/*
 * Creates or edits a model record tied to a brand by filling a DTO_Modelo from the form and
 * passing it to BLL_Modelo. A DTO given to the constructor fills the fields and puts the form in
 * edit mode. The brand is picked in a search dialog, which reaches this form through the static
 * Instancia set on Load. After a successful save the fields are cleared, the open frm_Modelo list
 * is refreshed and this form is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL.Comercial;
using BLL.Modulo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using MODEL.Comercial;

namespace Brariro.Comercial
{
	public class frm_CadModelo : XtraForm
	{
		/// <summary>
		/// With a null dto, ID_MODELO stays 0, so Gravar adds a new model; with a dto it holds the
		/// record's id, so Gravar edits.
		/// </summary>
		public frm_CadModelo(DTO_Modelo dto)
		{
			this.InitializeComponent();
			if (dto != null)
			{
				this.txtModelo.Text = dto.MODELO.ToString();
				this.txtMarca.Text = dto.MARCA.ToString();
				this.ID_MODELO = dto.ID_MODELO;
				this.ID_MARCA = dto.ID_MARCA;
				this.btnGravar.Text = "Editar";
				this.cadastra = false;
			}
			CL_TraduzirForm.RenameComponents(this);
			this.txtMarca.Enabled = false;
		}

		/// <summary>
		/// Only the displayed text changes here; callers set MARCA first, and ID_MARCA separately,
		/// because ID_MARCA is the value that gets saved.
		/// </summary>
		public void GetDadosMarca()
		{
			this.txtMarca.Text = this.MARCA;
			this.txtMarca.Enabled = false;
		}

		/// <summary>
		/// Holds the most recently loaded form and is null before any form has loaded.
		/// </summary>
		public static frm_CadModelo Instancia
		{
			get
			{
				return frm_CadModelo._instancia;
			}
		}

		private void AddModelo()
		{
			DTO_Modelo dto_Modelo = new DTO_Modelo();
			dto_Modelo.MODELO = this.txtModelo.Text;
			// The brand is sent by id from the field, not from the text box, so it must have been
			// set by the constructor or the brand search.
			dto_Modelo.ID_MARCA = this.ID_MARCA;
			try
			{
				if (this.bllmodelo.AddModelo(dto_Modelo))
				{
					XtraMessageBox.Show("Modelo Cadastrado Com Sucesso");
					this.Limpar();
				}
				else
				{
					XtraMessageBox.Show("Erro no Cadastramento de Modelo");
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void ReloadGrid()
		{
			frm_Modelo frm_Modelo = frm_Modelo.Instancia;
			if (frm_Modelo != null)
			{
				frm_Modelo.ListarModelo();
			}
			// Disposing here means every successful add or edit also closes this form.
			base.Dispose();
		}

		private void Limpar()
		{
			this.txtMarca.Text = string.Empty;
			this.txtModelo.Text = string.Empty;
			this.ReloadGrid();
		}

		private void EditarModelo()
		{
			DTO_Modelo dto_Modelo = new DTO_Modelo();
			dto_Modelo.MODELO = this.txtModelo.Text;
			dto_Modelo.ID_MARCA = this.ID_MARCA;
			dto_Modelo.ID_MODELO = this.ID_MODELO;
			try
			{
				if (this.bllmodelo.EditarModelo(dto_Modelo))
				{
					XtraMessageBox.Show("Modelo Editado Com Sucesso");
					this.Limpar();
				}
				else
				{
					XtraMessageBox.Show("Erro ao Editar o Modelo");
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void frm_CadModelo_Load(object sender, EventArgs e)
		{
			// Registering here lets the brand search dialog write the chosen brand back into this
			// form.
			frm_CadModelo._instancia = this;
			base.Icon = BLL_icon.Icon();
		}

		private void btn_Pequisar_Click(object sender, EventArgs e)
		{
			frmPesquisarGeral frmPesquisarGeral = new frmPesquisarGeral("MARCA");
			// A chosen brand reaches this form through Instancia and GetDadosMarca; closing the
			// dialog without a choice keeps the current brand.
			frmPesquisarGeral.ShowDialog();
		}

		private void btnFechar_Click(object sender, EventArgs e)
		{
			base.Dispose();
		}

		private void btnGravar_Click(object sender, EventArgs e)
		{
			// Only an exactly empty string is rejected; text made of spaces passes.
			if (this.txtModelo.Text == string.Empty)
			{
				XtraMessageBox.Show("Modelo campo obrigatório");
				return;
			}
			// For example, a DTO with ID_MODELO 7 leads to EditarModelo, while a new form with 0
			// leads to AddModelo.
			if (this.ID_MODELO > 0)
			{
				this.EditarModelo();
				return;
			}
			this.AddModelo();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_CadModelo));
			this.label1 = new Label();
			this.btnFechar = new SimpleButton();
			this.layoutControl17 = new LayoutControl();
			this.btn_Pequisar = new SimpleButton();
			this.txtModelo = new TextEdit();
			this.txtMarca = new TextEdit();
			this.layoutControlGroup18 = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.emptySpaceItem2 = new EmptySpaceItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.btnGravar = new SimpleButton();
			this.groupControl = new GroupControl();
			((ISupportInitialize)this.layoutControl17).BeginInit();
			this.layoutControl17.SuspendLayout();
			((ISupportInitialize)this.txtModelo.Properties).BeginInit();
			((ISupportInitialize)this.txtMarca.Properties).BeginInit();
			((ISupportInitialize)this.layoutControlGroup18).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.layoutControlItem2).BeginInit();
			((ISupportInitialize)this.layoutControlItem3).BeginInit();
			((ISupportInitialize)this.emptySpaceItem2).BeginInit();
			((ISupportInitialize)this.emptySpaceItem1).BeginInit();
			((ISupportInitialize)this.groupControl).BeginInit();
			this.groupControl.SuspendLayout();
			base.SuspendLayout();
			this.label1.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.label1.Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.CadetBlue;
			this.label1.Location = new Point(-3, 98);
			this.label1.Name = "label1";
			this.label1.Size = new Size(1234, 27);
			this.label1.TabIndex = 3;
			this.label1.Text = "MODELO";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.btnFechar.Appearance.Font = new Font("Tahoma", 10f);
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.ImageOptions.Image = (Image)componentResourceManager.GetObject("btnFechar.ImageOptions.Image");
			this.btnFechar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
			this.btnFechar.Location = new Point(74, 8);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.Padding = new Padding(0, 0, 1, 0);
			this.btnFechar.PaintStyle = PaintStyles.Light;
			this.btnFechar.Size = new Size(50, 51);
			this.btnFechar.TabIndex = 19;
			this.btnFechar.Text = "Fechar";
			this.btnFechar.Click += this.btnFechar_Click;
			this.layoutControl17.Controls.Add(this.btn_Pequisar);
			this.layoutControl17.Controls.Add(this.txtModelo);
			this.layoutControl17.Controls.Add(this.txtMarca);
			this.layoutControl17.Dock = DockStyle.Fill;
			this.layoutControl17.Location = new Point(2, 65);
			this.layoutControl17.Name = "layoutControl17";
			this.layoutControl17.Root = this.layoutControlGroup18;
			this.layoutControl17.Size = new Size(423, 134);
			this.layoutControl17.TabIndex = 20;
			this.layoutControl17.Text = "layoutControl17";
			this.btn_Pequisar.ImageOptions.Image = (Image)componentResourceManager.GetObject("btn_Pequisar.ImageOptions.Image");
			this.btn_Pequisar.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
			this.btn_Pequisar.Location = new Point(346, 69);
			this.btn_Pequisar.Name = "btn_Pequisar";
			this.btn_Pequisar.Size = new Size(65, 22);
			this.btn_Pequisar.StyleController = this.layoutControl17;
			this.btn_Pequisar.TabIndex = 10;
			this.btn_Pequisar.Click += this.btn_Pequisar_Click;
			this.txtModelo.Location = new Point(53, 45);
			this.txtModelo.Name = "txtModelo";
			this.txtModelo.Size = new Size(358, 20);
			this.txtModelo.StyleController = this.layoutControl17;
			this.txtModelo.TabIndex = 4;
			this.txtMarca.Location = new Point(53, 69);
			this.txtMarca.Name = "txtMarca";
			this.txtMarca.Size = new Size(289, 20);
			this.txtMarca.StyleController = this.layoutControl17;
			this.txtMarca.TabIndex = 5;
			this.layoutControlGroup18.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup18.GroupBordersVisible = false;
			this.layoutControlGroup18.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutControlItem1,
				this.layoutControlItem2,
				this.layoutControlItem3,
				this.emptySpaceItem2,
				this.emptySpaceItem1
			});
			this.layoutControlGroup18.Name = "Root";
			this.layoutControlGroup18.Size = new Size(423, 134);
			this.layoutControlGroup18.TextVisible = false;
			this.layoutControlItem1.Control = this.txtModelo;
			this.layoutControlItem1.ControlAlignment = ContentAlignment.TopLeft;
			this.layoutControlItem1.CustomizationFormText = "Modelo:";
			this.layoutControlItem1.Location = new Point(0, 33);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(403, 24);
			this.layoutControlItem1.Text = "Modelo:";
			this.layoutControlItem1.TextSize = new Size(38, 13);
			this.layoutControlItem2.Control = this.txtMarca;
			this.layoutControlItem2.ControlAlignment = ContentAlignment.TopLeft;
			this.layoutControlItem2.CustomizationFormText = "Marca:";
			this.layoutControlItem2.Location = new Point(0, 57);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(334, 26);
			this.layoutControlItem2.Text = "Marca:";
			this.layoutControlItem2.TextSize = new Size(38, 13);
			this.layoutControlItem3.Control = this.btn_Pequisar;
			this.layoutControlItem3.Location = new Point(334, 57);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(69, 26);
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new Point(0, 0);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new Size(403, 33);
			this.emptySpaceItem2.TextSize = new Size(0, 0);
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new Point(0, 83);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(403, 31);
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			this.btnGravar.Appearance.Font = new Font("Tahoma", 10f);
			this.btnGravar.Appearance.Options.UseFont = true;
			this.btnGravar.ImageOptions.Image = (Image)componentResourceManager.GetObject("btnGravar.ImageOptions.Image");
			this.btnGravar.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
			this.btnGravar.Location = new Point(7, 8);
			this.btnGravar.Name = "btnGravar";
			this.btnGravar.Padding = new Padding(0, 0, 1, 0);
			this.btnGravar.PaintStyle = PaintStyles.Light;
			this.btnGravar.Size = new Size(61, 51);
			this.btnGravar.TabIndex = 23;
			this.btnGravar.Text = "Gravar";
			this.btnGravar.Click += this.btnGravar_Click;
			this.groupControl.Anchor = AnchorStyles.None;
			this.groupControl.AppearanceCaption.Font = new Font("Tahoma", 36f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupControl.AppearanceCaption.Options.UseFont = true;
			this.groupControl.Controls.Add(this.btnGravar);
			this.groupControl.Controls.Add(this.layoutControl17);
			this.groupControl.Controls.Add(this.btnFechar);
			this.groupControl.Location = new Point(400, 148);
			this.groupControl.Name = "groupControl";
			this.groupControl.Size = new Size(427, 201);
			this.groupControl.TabIndex = 14;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1232, 663);
			base.Controls.Add(this.groupControl);
			base.Controls.Add(this.label1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "frm_CadModelo";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Modelo";
			base.WindowState = FormWindowState.Maximized;
			base.Load += this.frm_CadModelo_Load;
			((ISupportInitialize)this.layoutControl17).EndInit();
			this.layoutControl17.ResumeLayout(false);
			((ISupportInitialize)this.txtModelo.Properties).EndInit();
			((ISupportInitialize)this.txtMarca.Properties).EndInit();
			((ISupportInitialize)this.layoutControlGroup18).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.layoutControlItem2).EndInit();
			((ISupportInitialize)this.layoutControlItem3).EndInit();
			((ISupportInitialize)this.emptySpaceItem2).EndInit();
			((ISupportInitialize)this.emptySpaceItem1).EndInit();
			((ISupportInitialize)this.groupControl).EndInit();
			this.groupControl.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private BLL_Modelo bllmodelo = new BLL_Modelo();

		private BLL_Marca bllmarca = new BLL_Marca();

		private bool cadastra = true;

		public int ID_MODELO;

		public int ID_MARCA;

		public string MARCA;

		private static frm_CadModelo _instancia;

		private IContainer components = null;

		private Label label1;

		private SimpleButton btnFechar;

		private LayoutControl layoutControl17;

		private SimpleButton btn_Pequisar;

		private TextEdit txtModelo;

		private TextEdit txtMarca;

		private LayoutControlGroup layoutControlGroup18;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem3;

		private EmptySpaceItem emptySpaceItem2;

		private SimpleButton btnGravar;

		private GroupControl groupControl;

		private EmptySpaceItem emptySpaceItem1;
	}
}
