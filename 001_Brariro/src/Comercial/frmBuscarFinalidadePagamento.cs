/*
 * Shows payment purposes in a list view and hands the chosen one to the payment-note forms. On
 * load, and again after the Adicionar dialog closes, the full list comes from bllFinalidade; every
 * edit of txtEntidades re-queries with the typed text. Each row holds description, id and type in
 * that order, and the designer gives the id column zero width, so it is hidden but still read by
 * index. A double-click or Selecionar copies the selected row into static fields of
 * frmNotaPagamentos and frmNotaPagamentosEmpresa and then disposes the form.
 */
using System;
using System.Data.SqlClient;
using BLL.Stock;
using BLL.Comercial;
using MODEL.Comercial;
using DAL;
using System.Data;
using System.Windows.Forms;
using BLL.Modulo;


namespace Brariro.Comercial
{
    public partial class frmBuscarFinalidadePagamento : DevExpress.XtraEditors.XtraForm
    {
        public static int ID_ENTIDADE = 0;
        public static string NOME_ENTIDADE;

        public bool vfFinalidade = false;

        #region variaveis iniciadas com INICIADOR GLOBAL

        public static decimal Qtd;
        public static String nomeProduto;
        #endregion

        #region variaveis iniciadas com INICIADOR LOCAL

        public decimal qtdActual;
        public decimal resultado;

        /// <summary>
        /// Client lookup service, used by listEntidadesPorNome together with dTO_Entidade.
        /// </summary>
        BLL_Entidade bll_entidades = new BLL_Entidade();
        DTO_Entidade dTO_Entidade = new DTO_Entidade();

        /// <summary>
        /// Source of the payment-purpose rows for both list methods.
        /// </summary>
        BLL.Tesouraria.bllFinalidade bllFinalidade = new BLL.Tesouraria.bllFinalidade();
        

        #endregion
        public frmBuscarFinalidadePagamento()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Rebuilds the list from scratch: it is cleared first so reloads do not duplicate rows.
        /// Each DataTable row becomes one item whose sub-items are DESCRICAO,
        /// ID_FINALIDADE_PAGAMENTO and TIPO, matching the column order, which AddDadosFinalidade
        /// relies on (index 0, 1, 2).
        /// </summary>
        public void listFinalidadeEntidades()
        {
            listViewFinalidadePagamento.Items.Clear();
            DataTable dte = new DataTable();


            dte = bllFinalidade.ListarFinalidadePagamento();

            for (int i = 0; i < dte.Rows.Count; i++)
            {

                string[] row = { dte.Rows[i]["DESCRICAO"].ToString(), dte.Rows[i]["ID_FINALIDADE_PAGAMENTO"].ToString(), dte.Rows[i]["TIPO"].ToString() };
                var listViewItem = new ListViewItem(row);
                listViewFinalidadePagamento.Items.Add(listViewItem);
            }
        }
        /// <summary>
        /// Same fill as listFinalidadeEntidades, but the text of txtEntidades is passed as the
        /// filter; an empty box is passed as an empty string rather than falling back to the
        /// unfiltered overload.
        /// </summary>
        public void listFinalidadeEntidadesPestq()
        {
            listViewFinalidadePagamento.Items.Clear();
            DataTable dte = new DataTable();


            // Runs on every EditValueChanged, so typing "agua" issues four queries, one per
            // keystroke.
            dte = bllFinalidade.ListarFinalidadePagamento(txtEntidades.Text);

            for (int i = 0; i < dte.Rows.Count; i++)
            {

                string[] row = { dte.Rows[i]["DESCRICAO"].ToString(), dte.Rows[i]["ID_FINALIDADE_PAGAMENTO"].ToString(), dte.Rows[i]["TIPO"].ToString() };
                var listViewItem = new ListViewItem(row);
                listViewFinalidadePagamento.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// Fills the same list view with client rows found by name, setting NOME on the shared
        /// dTO_Entidade before the query. The row order here is Nome, Tipo, CodEntidade,
        /// Contribuinte, ContaCorrente, not the purpose layout.
        /// </summary>
        public void listEntidadesPorNome()
        {
            listViewFinalidadePagamento.Items.Clear();
            DataTable dte = new DataTable();

            dTO_Entidade.NOME = txtEntidades.Text;

            dte = bll_entidades.ListarClientesPorNome(dTO_Entidade);

            for (int i = 0; i < dte.Rows.Count; i++)
            {

                string[] row = { dte.Rows[i]["Nome"].ToString(), dte.Rows[i]["Tipo"].ToString(), dte.Rows[i]["CodEntidade"].ToString(), dte.Rows[i]["Contribuinte"].ToString(), dte.Rows[i]["ContaCorrente"].ToString() };
                var listViewItem = new ListViewItem(row);
                listViewFinalidadePagamento.Items.Add(listViewItem);
            }
        }


        #region SQL
        #endregion
        #region METODOS


        /// <summary>
        /// Wired to the form's Load event: fills the unfiltered list, then sets the window icon.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            listFinalidadeEntidades();

            this.Icon = BLL_icon.Icon();
        }
      
        private void txtCusto_MouseLeave(object sender, EventArgs e)
        {

        }

        private void txtCusto_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textEdit5_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textEdit5_MouseLeave(object sender, EventArgs e)
        {

        }

        private void txtPreco_MouseLeave(object sender, EventArgs e)
        {
           
        }

        private void txtPreco_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void txtIVA_KeyPress(object sender, KeyPressEventArgs e)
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

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
        }

        /// <summary>
        /// Dispose closes and releases the form; nothing is copied to the payment forms on this
        /// path.
        /// </summary>
        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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

        private void txtCusto_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
           
        }

        #endregion

        private void xtraTabPage2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xtraTabPage3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xtraTabPage4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xtraTabPage5_Paint(object sender, PaintEventArgs e)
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

        private void listViewEntradas_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Fechar button: closes without calling AddDadosFinalidade, so the target forms' static
        /// fields keep whatever values they already held.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.Dispose();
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
        /// Text changes refilter the list immediately; any current selection is lost because the
        /// list is cleared.
        /// </summary>
        private void txtEntidades_EditValueChanged(object sender, EventArgs e)
        {
            listFinalidadeEntidadesPestq();
        }

        /// <summary>
        /// Does nothing when no row is selected. Otherwise it reads the first selected item:
        /// sub-item 1 is the hidden id, 0 the description, 2 the type. Convert.ToInt32 throws
        /// FormatException if the id text is not an integer.
        /// </summary>
        public void AddDadosFinalidade()
        {
            if (listViewFinalidadePagamento.SelectedItems.Count != 0)
            {
                ListViewItem item = listViewFinalidadePagamento.SelectedItems[0];
                frmNotaPagamentos.Id_finalidadePagamento = Convert.ToInt32(item.SubItems[1].Text);
                frmNotaPagamentos.fnalidade = item.SubItems[0].Text;
                frmNotaPagamentos.TIPO_FINALIDADE = item.SubItems[2].Text;

                // Both payment forms receive the same values, regardless of which one opened this
                // picker.
                frmNotaPagamentosEmpresa.Id_finalidadePagamento = Convert.ToInt32(item.SubItems[1].Text);
                frmNotaPagamentosEmpresa.fnalidade = item.SubItems[0].Text;
                frmNotaPagamentosEmpresa.TIPO_FINALIDADE = item.SubItems[2].Text;


            }
        }

        private void listViewEntidades_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-click selects and closes in one step; if the click landed on no row, the form
        /// still closes and nothing is copied.
        /// </summary>
        private void listViewEntidades_DoubleClick(object sender, EventArgs e)
        {
            AddDadosFinalidade();

            this.Dispose();
        }

        /// <summary>
        /// Selecionar button: same path as a double-click, copy then dispose.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            AddDadosFinalidade();

            this.Dispose();
        }

        /// <summary>
        /// The button labelled Adicionar opens the purpose registration form modally; ShowDialog
        /// blocks until it closes, after which the unfiltered list is reloaded so a new entry
        /// appears, even if a filter was typed.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            Tesouraria.frm_CadFinalidadePagamento frm_Cade = new Tesouraria.frm_CadFinalidadePagamento();
            frm_Cade.ShowDialog();
            listFinalidadeEntidades();
        }
    }
}
