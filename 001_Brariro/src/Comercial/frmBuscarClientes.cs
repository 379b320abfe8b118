/*
 * A full-screen picker form that lists entities (clients, employees or all entities) and passes
 * the chosen one back through fields. The operation string given to the constructor decides which
 * BLL listing fills the list, both on load and whenever the search box is cleared. Typing in the
 * search box switches to the name-filtered listings. Double-click or the Selecionar button copies
 * the selected row's name, type and id into static and instance fields, sets confirma, and
 * disposes the form, so callers read these after the dialog returns. Where AddDadosEntidade runs,
 * it also writes name, id, NIF and balance into static fields of frmPagamentoFaturas.
 */
using BLL.Comercial;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using MODEL;
using MODEL.Comercial;
using MODEL.Configuracao;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public class frmBuscarClientes : XtraForm
    {
        /// <summary>
        /// Static, so it is shared by every instance and keeps the last selection after the form is
        /// gone; _ID_ENTIDADE holds the same value per instance.
        /// </summary>
        public static int ID_ENTIDADE;

        public static string NOME_ENTIDADE;

        public static decimal valContaCorrente;

        public string TIPO_ENTIDADE;

        public int _ID_ENTIDADE;

        public string _NOME_ENTIDADE;

        public static decimal Qtd;

        public static string nomeProduto;

        public decimal qtdActual;

        public decimal resultado;

        private string _Operacao;

        private BLL.Comercial.BLL_Entidade bll_entidades = new BLL.Comercial.BLL_Entidade();

        private DTO_Entidade dTO_Entidade = new DTO_Entidade();

        /// <summary>
        /// Only the selection paths set this to true; closing with Fechar leaves it false, which
        /// tells the caller that nothing was chosen.
        /// </summary>
        public bool confirma = false;

        /// <summary>
        /// When not empty, this text replaces the header label on load; the bonus title text also
        /// makes the bonus button visible.
        /// </summary>
        public string tema = "";

        /// <summary>
        /// Set only after the user answers Yes in the bonus prompt, just before the selection runs.
        /// </summary>
        public bool Bonus = false;

        private IContainer components = null;

        private Label lblDescricaoBaixa;

        private GroupControl groupControl;

        private LayoutControl layoutControl2;

        private LayoutControlGroup layoutControlGroup4;

        private SimpleButton btnAnular;

        private SimpleButton simpleButton4;

        private ListView listViewEntidades;

        private LayoutControlItem layoutControlItem1;

        private TextEdit txtEntidades;

        private ColumnHeader Nome;

        private ColumnHeader Tipo;

        private ColumnHeader ID;

        private ColumnHeader NIF;

        private ColumnHeader Conta_Corrente;

        private CheckBox checkPesquisar;

        private LayoutControlItem layoutControlItem2;

        private SimpleButton simpleButton2;

        private LabelControl labelControl5;

        private FlowLayoutPanel flowLayoutPanel1;

        private SimpleButton simpleButton1;


        public frmBuscarClientes()
        {
            InitializeComponent();
            checkPesquisar.Visible = false;
        }

        public frmBuscarClientes(string Operacao)
        {
            InitializeComponent();
            // The parameterless constructor leaves this null, which falls through to the default
            // listing branch and to the AddDadosEntidade path in simpleButton1_Click.
            _Operacao = Operacao;
            checkPesquisar.Visible = false;
        }

        public void listEntidades()
        {
            // Clearing first matters because the search box calls this again on each edit, and
            // without it rows would pile up.
            listViewEntidades.Items.Clear();
            DataTable dataTable;
            if (_Operacao == "SELECIONAR")
            {
                dataTable = bll_entidades.ListarClientes_RH();
            }
            else if (_Operacao == "ENTIDADES_OUTROS_MUDULOS")
            {
                dataTable = bll_entidades.ListarClientes_1();
            }
            else if (_Operacao == "ENTIDADES_TODOS")
            {
                dataTable = bll_entidades.ListarClientes_todos();
            }
            else if (_Operacao == "TODOS")
            {
                dataTable = bll_entidades.ListarEntidade_todos();
            }
            else if (_Operacao == "SELECIONAR_FUNCIONARIO")
            {
                dataTable = bll_entidades.ListarFuncionar_Contrato();
            }
            else
            {
                // In module 9 the rows from ListarClientesHos are added here; then dataTable is
                // replaced by ListarClientes, and the shared loop below appends those rows, so the
                // list shows both sets.
                if (DTO_configura.IDMUDULO == 9)
                {
                    dataTable = bll_entidades.ListarClientesHos();
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        ListViewItem value2 = new ListViewItem(new string[5]
                        {
                            dataTable.Rows[j]["Nome"].ToString(),
                            dataTable.Rows[j]["Tipo"].ToString(),
                            dataTable.Rows[j]["CodEntidade"].ToString(),
                            dataTable.Rows[j]["Contribuinte"].ToString(),
                            dataTable.Rows[j]["ContaCorrente"].ToString()
                        });
                        listViewEntidades.Items.Add(value2);
                    }
                }
                dataTable = bll_entidades.ListarClientes();
            }

            // Column order must stay Nome, Tipo, CodEntidade, Contribuinte, ContaCorrente, because
            // AddDadosEntidade and the selection handler read sub-items by index 0 to 4.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                ListViewItem value = new ListViewItem(new string[5]
                {
                    dataTable.Rows[i]["Nome"].ToString(),
                    dataTable.Rows[i]["Tipo"].ToString(),
                    dataTable.Rows[i]["CodEntidade"].ToString(),
                    dataTable.Rows[i]["Contribuinte"].ToString(),
                    dataTable.Rows[i]["ContaCorrente"].ToString()
                });
                listViewEntidades.Items.Add(value);
            }
        }

        public void listEntidadesPorNome()
        {
            listViewEntidades.Items.Clear();
            // The DTO is a reused field, so only NOME is set here, and the current text is what
            // each name query receives.
            dTO_Entidade.NOME = txtEntidades.Text;
            DataTable dataTable;
            if (_Operacao == "SELECIONAR")
            {
                dataTable = bll_entidades.ListarClientesPorNome_RH(dTO_Entidade);
            }
            else if (_Operacao == "SELECIONAR_FUNCIONARIO")
            {
                dataTable = bll_entidades.ListarFuncionar_ContratoPorNOme(dTO_Entidade);
            }
            else
            {
                dataTable = bll_entidades.ListarClientesPorNome(dTO_Entidade);
            }

            if (_Operacao == "TODOS")
            {
                dataTable = bll_entidades.ListarEntidade_todos_por_nome(dTO_Entidade);
            }

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                ListViewItem value = new ListViewItem(new string[5]
                {
                    dataTable.Rows[i]["Nome"].ToString(),
                    dataTable.Rows[i]["Tipo"].ToString(),
                    dataTable.Rows[i]["CodEntidade"].ToString(),
                    dataTable.Rows[i]["Contribuinte"].ToString(),
                    dataTable.Rows[i]["ContaCorrente"].ToString()
                });
                listViewEntidades.Items.Add(value);
            }
        }

        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            // The list is filled before the header text is changed from tema, so the bonus check
            // below sees the final label.
            listEntidades();
            base.Icon = BLL.Modulo.BLL_icon.Icon();
            if (tema != "")
            {
                lblDescricaoBaixa.Text = tema;
            }

            txtEntidades.Focus();
            // Exact match against one fixed title after trimming; any other tema keeps the bonus
            // button hidden.
            if (lblDescricaoBaixa.Text.Trim() == "Buscar Funcionario para Atribuir Bonus".Trim())
            {
                simpleButton1.Visible = true;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void xtraTabPage7_Paint(object sender, PaintEventArgs e)
        {
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {
        }

        private void listViewEntradas_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dispose();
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

        /// <summary>
        /// Every edit runs a query; text that is only spaces counts as empty and restores the full
        /// listing for the current operation.
        /// </summary>
        private void txtEntidades_EditValueChanged(object sender, EventArgs e)
        {
            if (txtEntidades.Text.Trim() != "")
            {
                listEntidadesPorNome();
            }
            else
            {
                listEntidades();
            }
        }

        /// <summary>
        /// With no selection nothing is written, and the static fields keep whatever an earlier
        /// pick left in them. Convert.ToInt32 throws if the hidden ID column is not integer text.
        /// An empty balance becomes 0 instead of being parsed; for example "" gives 0m and "150.5"
        /// is parsed with the current culture.
        /// </summary>
        public void AddDadosEntidade()
        {
            if (listViewEntidades.SelectedItems.Count != 0)
            {
                ListViewItem listViewItem = listViewEntidades.SelectedItems[0];
                NOME_ENTIDADE = listViewItem.SubItems[0].Text;
                TIPO_ENTIDADE = listViewItem.SubItems[1].Text;
                _NOME_ENTIDADE = NOME_ENTIDADE;
                ID_ENTIDADE = Convert.ToInt32(listViewItem.SubItems[2].Text);
                _ID_ENTIDADE = ID_ENTIDADE;
                frmPagamentoFaturas.nomeEntidade = listViewItem.SubItems[0].Text;
                frmPagamentoFaturas.Id_entidade = Convert.ToInt32(listViewItem.SubItems[2].Text);
                frmPagamentoFaturas.NIF = listViewItem.SubItems[3].Text;
                frmPagamentoFaturas.contaCorrente = (string.IsNullOrEmpty(listViewItem.SubItems[4].Text) ? 0m : Convert.ToDecimal(listViewItem.SubItems[4].Text));
            }
        }

        private void listViewEntidades_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-click always goes through AddDadosEntidade, whatever the operation, so it also
        /// fills the frmPagamentoFaturas fields, unlike the Selecionar button when an operation is
        /// set.
        /// </summary>
        private void listViewEntidades_DoubleClick(object sender, EventArgs e)
        {
            AddDadosEntidade();
            confirma = true;
            Dispose();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // With nothing selected the message is shown and the form stays open with confirma
            // unchanged.
            if (listViewEntidades.SelectedItems.Count == 0)
            {
                XtraMessageBox.Show("Seleciona a Entidade");
            }
            else if (!string.IsNullOrEmpty(_Operacao))
            {
                // The loop body disposes the form on the first selected item, so only that entry
                // is copied out. This branch never fills the frmPagamentoFaturas fields; only a
                // null or empty operation string reaches AddDadosEntidade.
                foreach (ListViewItem selectedItem in listViewEntidades.SelectedItems)
                {
                    NOME_ENTIDADE = selectedItem.SubItems[0].Text;
                    TIPO_ENTIDADE = selectedItem.SubItems[1].Text;
                    ID_ENTIDADE = Convert.ToInt32(selectedItem.SubItems[2].Text);
                    _ID_ENTIDADE = ID_ENTIDADE;
                    _NOME_ENTIDADE = NOME_ENTIDADE;
                    confirma = true;
                    Dispose();
                }
            }
            else
            {
                AddDadosEntidade();
                confirma = true;
                Dispose();
            }
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            // The registration form is modal, so the list reloads only after it closes; it reloads
            // with the full listing for the operation, whatever is in the search box.
            frm_CadEntidade frm_CadEntidade = new frm_CadEntidade("", null);
            frm_CadEntidade.ShowDialog();
            listEntidades();
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Yes sets Bonus and then clicks Selecionar in code, so the normal selection path
            // runs; if no row is selected, Bonus stays true while the form stays open.
            if (MessageBox.Show("Desejas Adicionar Todos os Bonus Nesse Funcionario", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Bonus = true;
                simpleButton2.PerformClick();
            }
        }

        /// <summary>
        /// Disposes designer components only when called with disposing true; the selection
        /// handlers call Dispose() directly to close the form.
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
        /// Layout built in code. The ID, NIF and Conta_Corrente columns have width 0, so they are
        /// hidden but still hold the values read by index. The Selecionar button (simpleButton2) is
        /// wired to simpleButton1_Click, while simpleButton1 is the hidden bonus button wired to
        /// simpleButton1_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBuscarClientes));
            lblDescricaoBaixa = new Label();
            groupControl = new GroupControl();
            labelControl5 = new LabelControl();
            simpleButton2 = new SimpleButton();
            txtEntidades = new TextEdit();
            layoutControl2 = new LayoutControl();
            checkPesquisar = new CheckBox();
            listViewEntidades = new ListView();
            Nome = new ColumnHeader();
            Tipo = new ColumnHeader();
            ID = new ColumnHeader();
            NIF = new ColumnHeader();
            Conta_Corrente = new ColumnHeader();
            layoutControlGroup4 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            btnAnular = new SimpleButton();
            simpleButton4 = new SimpleButton();
            simpleButton1 = new SimpleButton();
            flowLayoutPanel1 = new FlowLayoutPanel();
            ((ISupportInitialize)groupControl).BeginInit();
            groupControl.SuspendLayout();
            ((ISupportInitialize)txtEntidades.Properties).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup4).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();

            lblDescricaoBaixa.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblDescricaoBaixa.Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDescricaoBaixa.ForeColor = Color.CadetBlue;
            lblDescricaoBaixa.Location = new Point(-2, 46);
            lblDescricaoBaixa.Name = "lblDescricaoBaixa";
            lblDescricaoBaixa.Size = new Size(1222, 34);
            lblDescricaoBaixa.TabIndex = 2;
            lblDescricaoBaixa.Text = "BUSCAR ENTIDADES";
            lblDescricaoBaixa.TextAlign = ContentAlignment.MiddleCenter;
            lblDescricaoBaixa.Click += label1_Click;

            groupControl.Anchor = AnchorStyles.None;
            groupControl.AppearanceCaption.Font = new Font("Tahoma", 36f, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupControl.AppearanceCaption.Options.UseFont = true;
            groupControl.Controls.Add(flowLayoutPanel1);
            groupControl.Controls.Add(labelControl5);
            groupControl.Controls.Add(txtEntidades);
            groupControl.Controls.Add(layoutControl2);
            groupControl.Location = new Point(202, 89);
            groupControl.Name = "groupControl";
            groupControl.Size = new Size(830, 605);
            groupControl.TabIndex = 3;

            labelControl5.Appearance.Font = new Font("Microsoft Sans Serif", 12.25f);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new Point(14, 27);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(70, 20);
            labelControl5.TabIndex = 28;
            labelControl5.Text = "Pesquisar";

            simpleButton2.Appearance.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            simpleButton2.ImageOptions.SvgImage = Brariro.Properties.Resources.bo_validation;
            simpleButton2.Location = new Point(3, 3);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Padding = new Padding(0, 0, 1, 0);
            simpleButton2.PaintStyle = PaintStyles.Light;
            simpleButton2.Size = new Size(74, 51);
            simpleButton2.TabIndex = 23;
            simpleButton2.Text = "Selecionar";
            simpleButton2.Click += simpleButton1_Click;

            txtEntidades.Location = new Point(94, 25);
            txtEntidades.Name = "txtEntidades";
            txtEntidades.Properties.Appearance.Font = new Font("Tahoma", 11f);
            txtEntidades.Properties.Appearance.Options.UseFont = true;
            txtEntidades.Size = new Size(278, 24);
            txtEntidades.TabIndex = 21;
            txtEntidades.EditValueChanged += txtEntidades_EditValueChanged;

            layoutControl2.Controls.Add(checkPesquisar);
            layoutControl2.Controls.Add(listViewEntidades);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(2, 65);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup4;
            layoutControl2.Size = new Size(826, 538);
            layoutControl2.TabIndex = 20;
            layoutControl2.Text = "layoutControl2";

            checkPesquisar.Location = new Point(12, 506);
            checkPesquisar.Name = "checkPesquisar";
            checkPesquisar.Size = new Size(802, 20);
            checkPesquisar.TabIndex = 190;
            checkPesquisar.Text = "Pesquisar por Cartão";
            checkPesquisar.UseVisualStyleBackColor = true;

            listViewEntidades.BackColor = SystemColors.ActiveCaption;
            listViewEntidades.BorderStyle = BorderStyle.None;
            listViewEntidades.Columns.AddRange(new ColumnHeader[] { Nome, Tipo, ID, NIF, Conta_Corrente });
            listViewEntidades.FullRowSelect = true;
            listViewEntidades.HideSelection = false;
            listViewEntidades.Location = new Point(12, 12);
            listViewEntidades.Margin = new Padding(4);
            listViewEntidades.Name = "listViewEntidades";
            listViewEntidades.Size = new Size(802, 490);
            listViewEntidades.TabIndex = 189;
            listViewEntidades.UseCompatibleStateImageBehavior = false;
            listViewEntidades.View = View.Details;
            listViewEntidades.Click += listViewEntidades_Click;
            listViewEntidades.DoubleClick += listViewEntidades_DoubleClick;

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

            layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup4.Name = "Root";
            layoutControlGroup4.Size = new Size(826, 538);
            layoutControlGroup4.TextVisible = false;

            layoutControlItem1.Control = listViewEntidades;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "item1";
            layoutControlItem1.Size = new Size(806, 494);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;

            layoutControlItem2.Control = checkPesquisar;
            layoutControlItem2.Location = new Point(0, 494);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(806, 24);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;

            btnAnular.Appearance.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAnular.Appearance.Options.UseFont = true;
            btnAnular.ImageOptions.Image = (Image)resources.GetObject("btnAnular.ImageOptions.Image");
            btnAnular.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            btnAnular.Location = new Point(293, 3);
            btnAnular.Name = "btnAnular";
            btnAnular.Padding = new Padding(0, 0, 1, 0);
            btnAnular.PaintStyle = PaintStyles.Light;
            btnAnular.Size = new Size(74, 51);
            btnAnular.TabIndex = 19;
            btnAnular.Text = "Adicionar";
            btnAnular.Click += btnAnular_Click;

            simpleButton4.Appearance.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton4.Appearance.Options.UseFont = true;
            simpleButton4.ImageOptions.Image = (Image)resources.GetObject("simpleButton4.ImageOptions.Image");
            simpleButton4.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            simpleButton4.Location = new Point(373, 3);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Padding = new Padding(0, 0, 1, 0);
            simpleButton4.PaintStyle = PaintStyles.Light;
            simpleButton4.Size = new Size(59, 51);
            simpleButton4.TabIndex = 19;
            simpleButton4.Text = "Fechar";
            simpleButton4.Click += simpleButton4_Click;

            simpleButton1.Appearance.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            simpleButton1.ImageOptions.SvgImage = Brariro.Properties.Resources.bo_validation;
            simpleButton1.Location = new Point(83, 3);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Padding = new Padding(0, 0, 1, 0);
            simpleButton1.PaintStyle = PaintStyles.Light;
            simpleButton1.Size = new Size(204, 51);
            simpleButton1.TabIndex = 29;
            simpleButton1.Text = "Adicionar Todo os Bonus ";
            simpleButton1.Visible = false;
            simpleButton1.Click += simpleButton1_Click_1;

            flowLayoutPanel1.BackColor = Color.Transparent;
            flowLayoutPanel1.Controls.Add(simpleButton2);
            flowLayoutPanel1.Controls.Add(simpleButton1);
            flowLayoutPanel1.Controls.Add(btnAnular);
            flowLayoutPanel1.Controls.Add(simpleButton4);
            flowLayoutPanel1.Location = new Point(377, 5);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(448, 62);
            flowLayoutPanel1.TabIndex = 4;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1219, 788);
            Controls.Add(groupControl);
            Controls.Add(lblDescricaoBaixa);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmBuscarClientes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar Entidades";
            WindowState = FormWindowState.Maximized;
            Load += frm_CadFornecedor_Load;
            ((ISupportInitialize)groupControl).EndInit();
            groupControl.ResumeLayout(false);
            groupControl.PerformLayout();
            ((ISupportInitialize)txtEntidades.Properties).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup4).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
