/*
 * A borderless, maximized picker lists requesters from bll_InfoSolicitacao in a ListView, narrows
 * the list by name as the search box changes, and hands the chosen row back to the caller. On load
 * the full list is filled, and every edit of txtEntidades refills it from either the full query or
 * the name query. Choosing a row with the Selecionar button or a double-click copies its columns
 * into this form's public fields or into frmPagamentoFaturas statics, depending on _Operacao, and
 * then disposes the form. Callers read those fields after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL.Comercial;
using BLL.Modulo;
using BLL.Servico;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MODEL.Comercial;

namespace Brariro.Comercial;

public class frmBuscarSolicitante : XtraForm
{
	/// <summary>
	/// Set together with NOME_ENTIDADE only by AddDadosEntidade, the path taken when _Operacao is
	/// empty.
	/// </summary>
	public int ID_ENTIDADE;

	public string NOME_ENTIDADE;

	public string DOCUMENTO;

	public string CONTACTO;

	public string SERVICO;

	/// <summary>
	/// DOCUMENTO, CONTACTO and TIPO_SOLICITANTE are filled only on the operation path of a
	/// selection.
	/// </summary>
	public string TIPO_SOLICITANTE;

	public decimal Qtd;

	public string nomeProduto;

	public decimal qtdActual;

	public decimal resultado;

	/// <summary>
	/// Only ever compared with "". The parameterless constructor leaves it null, and null != "" is
	/// true, so that form also takes the operation path.
	/// </summary>
	private string _Operacao;

	private BLL_Entidade bll_entidades = new BLL_Entidade();

	private DTO_Entidade dTO_Entidade = new DTO_Entidade();

	private bll_InfoSolicitacao bllsolicitante = new bll_InfoSolicitacao();

	private System.Windows.Forms.Label lblDescricaoBaixa;

	private DevExpress.XtraEditors.GroupControl groupControl;

	private DevExpress.XtraLayout.LayoutControl layoutControl2;

	private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;

	private DevExpress.XtraEditors.SimpleButton btnAnular;

	private DevExpress.XtraEditors.SimpleButton simpleButton4;

	private System.Windows.Forms.ListView listViewEntidades;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

	private DevExpress.XtraEditors.SimpleButton simpleButton1;

	private DevExpress.XtraEditors.TextEdit txtEntidades;

	private System.Windows.Forms.ColumnHeader Nome;

	private System.Windows.Forms.ColumnHeader Tipo;

	private System.Windows.Forms.ColumnHeader ID;

	private System.Windows.Forms.ColumnHeader NIF;

	private System.Windows.Forms.ColumnHeader Conta_Corrente;

	private System.Windows.Forms.CheckBox checkPesquisar;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

	private System.ComponentModel.IContainer components;

	public frmBuscarSolicitante()
	{
		InitializeComponent();
		checkPesquisar.Visible = false;
	}

	public frmBuscarSolicitante(string Operacao)
	{
		InitializeComponent();
		_Operacao = Operacao;
		checkPesquisar.Visible = false;
	}

	/// <summary>
	/// Clears the list and adds one item per row. The five strings line up with the column headers
	/// Nome, Tipo, ID, NIF and Conta_Corrente, so the selection code reads them by position 0 to 4.
	/// </summary>
	public void listEntidades()
	{
		listViewEntidades.Items.Clear();
		DataTable dataTable = bllsolicitante.ListarSolicitantes();
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			string[] items = new string[5]
			{
				dataTable.Rows[i]["solicitante"].ToString(),
				dataTable.Rows[i]["tipo_entidade"].ToString(),
				dataTable.Rows[i]["id_ordemservico"].ToString(),
				dataTable.Rows[i]["documento"].ToString(),
				dataTable.Rows[i]["contacto"].ToString()
			};
			System.Windows.Forms.ListViewItem value = new System.Windows.Forms.ListViewItem(items);
			listViewEntidades.Items.Add(value);
		}
	}

	/// <summary>
	/// Same layout as listEntidades, but the third column comes from id_info instead of
	/// id_ordemservico. The hidden ID therefore refers to a different key depending on whether a
	/// name filter is active.
	/// </summary>
	public void listEntidadesPorNome()
	{
		listViewEntidades.Items.Clear();
		DataTable dataTable = bllsolicitante.ListarSolcitantePorNome(txtEntidades.Text);
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			string[] items = new string[5]
			{
				dataTable.Rows[i]["solicitante"].ToString(),
				dataTable.Rows[i]["tipo_entidade"].ToString(),
				dataTable.Rows[i]["id_info"].ToString(),
				dataTable.Rows[i]["documento"].ToString(),
				dataTable.Rows[i]["contacto"].ToString()
			};
			System.Windows.Forms.ListViewItem value = new System.Windows.Forms.ListViewItem(items);
			listViewEntidades.Items.Add(value);
		}
	}

	private void frm_CadFornecedor_Load(object sender, EventArgs e)
	{
		// Fills the list before setting the icon, so the rows are present when the form first
		// shows.
		listEntidades();
		base.Icon = BLL_icon.Icon();
	}

	private void txtCusto_MouseLeave(object sender, EventArgs e)
	{
	}

	private void txtCusto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
	}

	private void textEdit5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
	}

	private void textEdit5_MouseLeave(object sender, EventArgs e)
	{
	}

	private void txtPreco_MouseLeave(object sender, EventArgs e)
	{
	}

	private void txtPreco_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
	}

	private void txtIVA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
	}

	private void txtIVA_MouseLeave(object sender, EventArgs e)
	{
	}

	private void txtPreco_EditValueChanged(object sender, EventArgs e)
	{
	}

	private void txtMargem_EditValueChanged(object sender, EventArgs e)
	{
	}

	private void cbxImposto_EditValueChanged(object sender, EventArgs e)
	{
	}

	private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
	{
	}

	private void label1_Click(object sender, EventArgs e)
	{
	}

	private void simpleButton11_Click(object sender, EventArgs e)
	{
	}

	private void simpleButton2_Click(object sender, EventArgs e)
	{
	}

	private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
	{
	}

	private void btnCancelar_ItemClick(object sender, ItemClickEventArgs e)
	{
		Dispose();
	}

	private void cbxImposto_EditValueChanged_1(object sender, EventArgs e)
	{
	}

	private void txtPreco_EditValueChanged_1(object sender, EventArgs e)
	{
	}

	private void txtMargem_EditValueChanged_1(object sender, EventArgs e)
	{
	}

	private void txtCusto_MouseLeave_1(object sender, EventArgs e)
	{
	}

	private void txtCusto_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
	}

	private void simpleButton3_Click(object sender, EventArgs e)
	{
	}

	private void xtraTabPage2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
	}

	private void xtraTabPage3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
	}

	private void xtraTabPage4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
	}

	private void xtraTabPage5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
	}

	private void xtraTabPage7_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
	}

	private void ribbonControl1_Click(object sender, EventArgs e)
	{
	}

	private void listViewEntradas_Click(object sender, EventArgs e)
	{
	}

	private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
	{
		Dispose();
	}

	private void listViewEntradas_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
	{
	}

	private void btnGravar_Click(object sender, EventArgs e)
	{
	}

	private void simpleButton4_Click(object sender, EventArgs e)
	{
		Dispose();
	}

	private void listViewEntradas_Click_1(object sender, EventArgs e)
	{
	}

	private void txtNomeOuBarra_EditValueChanged(object sender, EventArgs e)
	{
	}

	private void cheProdutosExpitados_CheckedChanged(object sender, EventArgs e)
	{
	}

	private void txtEntidades_EditValueChanged(object sender, EventArgs e)
	{
		// Any non-empty text runs the name query on each change; clearing the box restores the
		// full list.
		if (txtEntidades.Text != "")
		{
			listEntidadesPorNome();
		}
		else
		{
			listEntidades();
		}
	}

	/// <summary>
	/// With nothing selected it returns and leaves every field unchanged. Otherwise it reads the
	/// first selected row, and Convert.ToInt32 throws if the hidden ID column is not numeric.
	/// </summary>
	public void AddDadosEntidade()
	{
		if (listViewEntidades.SelectedItems.Count == 0)
		{
			return;
		}
		System.Windows.Forms.ListViewItem listViewItem = listViewEntidades.SelectedItems[0];
		NOME_ENTIDADE = listViewItem.SubItems[0].Text;
		ID_ENTIDADE = Convert.ToInt32(listViewItem.SubItems[2].Text);
		frmPagamentoFaturas.nomeEntidade = listViewItem.SubItems[0].Text;
		frmPagamentoFaturas.Id_entidade = Convert.ToInt32(listViewItem.SubItems[2].Text);
		frmPagamentoFaturas.NIF = listViewItem.SubItems[3].Text;
		// An empty fifth column becomes 0m. Any other text must parse as a decimal, or
		// Convert.ToDecimal throws.
		frmPagamentoFaturas.contaCorrente = ((listViewItem.SubItems[4].Text == "") ? 0m : Convert.ToDecimal(listViewItem.SubItems[4].Text));
	}

	private void listViewEntidades_Click(object sender, EventArgs e)
	{
	}

	private void listViewEntidades_DoubleClick(object sender, EventArgs e)
	{
		// Follows the same paths as the Selecionar button: an operation returns the requester's
		// fields only, otherwise the invoice-payment statics are set.
		if (_Operacao != "")
		{
			// If several rows are selected, each pass overwrites the fields, so the last selected
			// row wins.
			foreach (System.Windows.Forms.ListViewItem selectedItem in listViewEntidades.SelectedItems)
			{
				NOME_ENTIDADE = selectedItem.SubItems[0].Text;
				TIPO_SOLICITANTE = selectedItem.SubItems[1].Text;
				DOCUMENTO = selectedItem.SubItems[3].Text;
				CONTACTO = selectedItem.SubItems[4].Text;
			}
		}
		else
		{
			AddDadosEntidade();
		}
		// Disposes even when no row is selected. On that path the public fields keep whatever
		// values they had.
		Dispose();
	}

	private void simpleButton1_Click(object sender, EventArgs e)
	{
		// Unlike the double-click, an empty selection shows a prompt and keeps the form open.
		if (listViewEntidades.SelectedItems.Count == 0)
		{
			XtraMessageBox.Show("Seleciona a Entidade");
		}
		else if (_Operacao != "")
		{
			foreach (System.Windows.Forms.ListViewItem selectedItem in listViewEntidades.SelectedItems)
			{
				NOME_ENTIDADE = selectedItem.SubItems[0].Text;
				TIPO_SOLICITANTE = selectedItem.SubItems[1].Text;
				DOCUMENTO = selectedItem.SubItems[3].Text;
				CONTACTO = selectedItem.SubItems[4].Text;
				Dispose();
			}
		}
		else
		{
			AddDadosEntidade();
			Dispose();
		}
	}

	private void btnAnular_Click(object sender, EventArgs e)
	{
		// Opens the entity registration form without waiting for it. This list is refilled only
		// when the search text changes, so a new entry does not appear until then.
		new frm_CadEntidade("", null).Show();
	}

	/// <summary>
	/// Releases the designer's component container only on an explicit dispose, then lets the base
	/// form free the controls. Every close path in this form ends up here through Dispose().
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The ID, NIF and Conta_Corrente columns get width 0, so they stay invisible while still
	/// carrying the values that the selection code reads by index. checkPesquisar is laid out here
	/// but hidden again by both constructors.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuscarSolicitante));
		lblDescricaoBaixa = new System.Windows.Forms.Label();
		groupControl = new DevExpress.XtraEditors.GroupControl();
		simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
		txtEntidades = new DevExpress.XtraEditors.TextEdit();
		layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
		checkPesquisar = new System.Windows.Forms.CheckBox();
		listViewEntidades = new System.Windows.Forms.ListView();
		Nome = new System.Windows.Forms.ColumnHeader();
		Tipo = new System.Windows.Forms.ColumnHeader();
		ID = new System.Windows.Forms.ColumnHeader();
		NIF = new System.Windows.Forms.ColumnHeader();
		Conta_Corrente = new System.Windows.Forms.ColumnHeader();
		layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
		layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
		layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
		btnAnular = new DevExpress.XtraEditors.SimpleButton();
		simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)groupControl).BeginInit();
		groupControl.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)txtEntidades.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
		layoutControl2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
		SuspendLayout();
		lblDescricaoBaixa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		lblDescricaoBaixa.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblDescricaoBaixa.ForeColor = System.Drawing.Color.CadetBlue;
		lblDescricaoBaixa.Location = new System.Drawing.Point(-2, 46);
		lblDescricaoBaixa.Name = "lblDescricaoBaixa";
		lblDescricaoBaixa.Size = new System.Drawing.Size(1222, 34);
		lblDescricaoBaixa.TabIndex = 2;
		lblDescricaoBaixa.Text = "BUSCAR SOLICITANTES";
		lblDescricaoBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		lblDescricaoBaixa.Click += new System.EventHandler(label1_Click);
		groupControl.Anchor = System.Windows.Forms.AnchorStyles.None;
		groupControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		groupControl.AppearanceCaption.Options.UseFont = true;
		groupControl.Controls.Add(simpleButton1);
		groupControl.Controls.Add(txtEntidades);
		groupControl.Controls.Add(layoutControl2);
		groupControl.Controls.Add(btnAnular);
		groupControl.Controls.Add(simpleButton4);
		groupControl.Location = new System.Drawing.Point(202, 89);
		groupControl.Name = "groupControl";
		groupControl.Size = new System.Drawing.Size(830, 605);
		groupControl.TabIndex = 3;
		simpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton1.ImageOptions.Image");
		simpleButton1.Location = new System.Drawing.Point(14, 26);
		simpleButton1.Name = "simpleButton1";
		simpleButton1.Size = new System.Drawing.Size(75, 23);
		simpleButton1.TabIndex = 22;
		simpleButton1.Text = "Selecionar";
		simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
		txtEntidades.Location = new System.Drawing.Point(94, 25);
		txtEntidades.Name = "txtEntidades";
		((DevExpress.XtraEditors.Repository.RepositoryItem)txtEntidades.Properties).Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
		((DevExpress.XtraEditors.Repository.RepositoryItem)txtEntidades.Properties).Appearance.Options.UseFont = true;
		txtEntidades.Size = new System.Drawing.Size(278, 24);
		txtEntidades.TabIndex = 21;
		txtEntidades.EditValueChanged += new System.EventHandler(txtEntidades_EditValueChanged);
		layoutControl2.Controls.Add(checkPesquisar);
		layoutControl2.Controls.Add(listViewEntidades);
		layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
		layoutControl2.Location = new System.Drawing.Point(2, 65);
		layoutControl2.Name = "layoutControl2";
		layoutControl2.Root = layoutControlGroup4;
		layoutControl2.Size = new System.Drawing.Size(826, 538);
		layoutControl2.TabIndex = 20;
		layoutControl2.Text = "layoutControl2";
		checkPesquisar.Location = new System.Drawing.Point(11, 508);
		checkPesquisar.Name = "checkPesquisar";
		checkPesquisar.Size = new System.Drawing.Size(804, 20);
		checkPesquisar.TabIndex = 190;
		checkPesquisar.Text = "Pesquisar por Cartão";
		checkPesquisar.UseVisualStyleBackColor = true;
		listViewEntidades.BackColor = System.Drawing.SystemColors.ActiveCaption;
		listViewEntidades.BorderStyle = System.Windows.Forms.BorderStyle.None;
		listViewEntidades.Columns.AddRange(new System.Windows.Forms.ColumnHeader[5] { Nome, Tipo, ID, NIF, Conta_Corrente });
		listViewEntidades.FullRowSelect = true;
		listViewEntidades.HideSelection = false;
		listViewEntidades.Location = new System.Drawing.Point(11, 10);
		listViewEntidades.Margin = new System.Windows.Forms.Padding(4);
		listViewEntidades.Name = "listViewEntidades";
		listViewEntidades.Size = new System.Drawing.Size(804, 494);
		listViewEntidades.TabIndex = 189;
		listViewEntidades.UseCompatibleStateImageBehavior = false;
		listViewEntidades.View = System.Windows.Forms.View.Details;
		listViewEntidades.Click += new System.EventHandler(listViewEntidades_Click);
		listViewEntidades.DoubleClick += new System.EventHandler(listViewEntidades_DoubleClick);
		Nome.Text = "Nome";
		Nome.Width = 700;
		Tipo.Text = "Tipo";
		Tipo.Width = 100;
		ID.Text = "ID";
		ID.Width = 0;
		NIF.Text = "NIF";
		NIF.Width = 0;
		Conta_Corrente.Text = "Conta_Corrente";
		Conta_Corrente.Width = 0;
		layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		layoutControlGroup4.GroupBordersVisible = false;
		layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[2] { layoutControlItem1, layoutControlItem2 });
		layoutControlGroup4.Name = "Root";
		layoutControlGroup4.Size = new System.Drawing.Size(826, 538);
		layoutControlGroup4.TextVisible = false;
		layoutControlItem1.Control = listViewEntidades;
		layoutControlItem1.Location = new System.Drawing.Point(0, 0);
		layoutControlItem1.Name = "item1";
		layoutControlItem1.Size = new System.Drawing.Size(808, 498);
		layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
		layoutControlItem1.TextVisible = false;
		layoutControlItem2.Control = checkPesquisar;
		layoutControlItem2.Location = new System.Drawing.Point(0, 498);
		layoutControlItem2.Name = "layoutControlItem2";
		layoutControlItem2.Size = new System.Drawing.Size(808, 24);
		layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
		layoutControlItem2.TextVisible = false;
		btnAnular.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		btnAnular.Appearance.Options.UseFont = true;
		btnAnular.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAnular.ImageOptions.Image");
		btnAnular.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
		btnAnular.Location = new System.Drawing.Point(377, 8);
		btnAnular.Name = "btnAnular";
		btnAnular.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
		btnAnular.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
		btnAnular.Size = new System.Drawing.Size(86, 51);
		btnAnular.TabIndex = 19;
		btnAnular.Text = "Adicionar";
		btnAnular.Click += new System.EventHandler(btnAnular_Click);
		simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		simpleButton4.Appearance.Options.UseFont = true;
		simpleButton4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton4.ImageOptions.Image");
		simpleButton4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
		simpleButton4.Location = new System.Drawing.Point(468, 8);
		simpleButton4.Name = "simpleButton4";
		simpleButton4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
		simpleButton4.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
		simpleButton4.Size = new System.Drawing.Size(59, 51);
		simpleButton4.TabIndex = 19;
		simpleButton4.Text = "Fechar";
		simpleButton4.Click += new System.EventHandler(simpleButton4_Click);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(1219, 788);
		base.Controls.Add(groupControl);
		base.Controls.Add(lblDescricaoBaixa);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		base.Name = "frmBuscarSolicitante";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "Buscar Entidades";
		base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
		base.Load += new System.EventHandler(frm_CadFornecedor_Load);
		((System.ComponentModel.ISupportInitialize)groupControl).EndInit();
		groupControl.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)txtEntidades.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
		layoutControl2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
		((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
		ResumeLayout(false);
	}
}
