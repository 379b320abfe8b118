/*
 * Lets the user list, add, edit, delete and pick internal service records. The grid is bound to
 * the list from _servicointerno, and the edit panel is shown only while a record is open. The
 * shared dTO_servicointerno holds the focused row's code and description, plus the house and
 * service-type ids chosen through lookup dialogs. The grid's focus handler fills it, and saving
 * copies the panel back into it. add() opens the panel and locks the other buttons, while
 * addreturn() closes it and re-reads the focused row.
 */
using BLL.Modulo;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Condominio
{
    public partial class frmservicointerno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true by Novo and to false once Editar loads a record; btngravar_Click uses it to
        /// choose between Addservicointerno and updservicointerno.
        /// </summary>
        private Boolean Cadastra = true;
        BLL.Configuracoes.BLL_Dados dados = new BLL.Configuracoes.BLL_Dados();
        BLL.Condominio.BLL_servicointerno _servicointerno = new BLL.Condominio.BLL_servicointerno();
        MODEL.Condominio.DTO_servicointerno dTO_servicointerno = new MODEL.Condominio.DTO_servicointerno();

        /// <summary>
        /// Filled only by btnselecionar_Click, just before the form disposes itself.
        /// </summary>
        public string descricao;
        public string codigo;
        public frmservicointerno()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        void lista()
        {
            dgvdados.DataSource = _servicointerno.Listaservicointerno();
        }
        void add()
        {
            // Clears every panel field and both lookup ids so the record starts empty; Codigo is
            // left untouched.
            txtTexto.Text = txtcasa.Text = txttiposervico.Text = txtnotas.Text = txtresponsavel.Text = txtcusto.Text  = string.Empty;
            dTO_servicointerno.Idcasa = dTO_servicointerno.Idtiposervico = string.Empty;
            // btngravar.Enabled doubles as the editing flag that gridView1_FocusedRowChanged and
            // btnFechar_Click test.
            btngravar.Enabled = panelAreaHotel.Visible = true;
            btnadd.Enabled = btneditar.Enabled = btnEliminar.Enabled = btnselecionar.Enabled = false;
        }
        void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btnadd.Enabled = btneditar.Enabled = btnEliminar.Enabled = btnselecionar.Enabled = true;
            // The handler ignores its arguments and reads the grid's focused row, so passing null
            // resyncs the DTO now that btngravar is disabled again.
            gridView1_FocusedRowChanged(gridView1, null);
        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // Codigo is empty when no row was focused, because the focus handler's catch clears
            // it.
            if(dTO_servicointerno.Codigo != "")
            {
                this.descricao = dTO_servicointerno.Descricao;
                this.codigo = dTO_servicointerno.Codigo;
                this.Dispose();
            }
            else XtraMessageBox.Show("Selecione Serviço");                        
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dTO_servicointerno.Codigo != "")
            {
                add();
                // Each returned row overwrites the fields, so the last one wins. With no rows the
                // panel stays open and empty, and Cadastra keeps its previous value.
                foreach (var item in _servicointerno.Consultaservicointerno(dTO_servicointerno.Codigo))
                {
                    txtTexto.Text = item.Descricao;
                    dTO_servicointerno.Codigo = item.Codigo;
                    dTO_servicointerno.Idcasa = item.Idcasa;
                    txtcasa.Text = _servicointerno.CASA(item.Idcasa);
                    dTO_servicointerno.Idtiposervico = item.Idtiposervico;
                    txttiposervico.Text = _servicointerno.TIPOSERVICO(item.Idtiposervico); 
                    txtnotas.Text = item.Nota;
                    txtresponsavel.Text = item.Responsavel;
                    txtcusto.Text = item.Custo;
                    // The date is shown as yyyy-MM-dd text, which btngravar_Click parses back from
                    // dat.Text.
                    dat.Text = Convert.ToDateTime(item.Data).ToString("yyyy-MM-dd");

                    Cadastra = false;
                }
            }
            else XtraMessageBox.Show("Selecione Serviço");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            dTO_servicointerno.Descricao = txtTexto.Text.Trim();            
            dTO_servicointerno.Nota = txtnotas.Text;
            dTO_servicointerno.Responsavel = txtresponsavel.Text;
            dTO_servicointerno.Data = Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd");
            // An empty cost is stored as "0"; otherwise the typed text is kept, with each keypress
            // first passed to verMoeda.
            dTO_servicointerno.Custo = txtcusto.Text == "" ? "0": txtcusto.Text;

            if (Cadastra == true)
            {
                // On a false result the panel stays open so the user can retry.
                if (_servicointerno.Addservicointerno(dTO_servicointerno))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                if (_servicointerno.updservicointerno(dTO_servicointerno))
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_servicointerno.Codigo != "")
            {
                if (_servicointerno.deleteservicointerno(dTO_servicointerno))
                {
                    lista();
                }
            }
            else XtraMessageBox.Show("Selecione Serviço");
        }

        private void btncondominio_Click(object sender, EventArgs e)
        {
            frmlistacasa frmlista = new frmlistacasa(true);
            frmlista.ShowDialog();
            // An empty codigo from the dialog means nothing was picked, and the current house
            // stays.
            if (frmlista.codigo != "")
            {
                txtcasa.Text = frmlista.descricao;
                dTO_servicointerno.Idcasa = frmlista.codigo;
            }
        }

        private void btnresponsavel_Click(object sender, EventArgs e)
        {
            // Despite its name, this button fills the service type (txttiposervico and
            // Idtiposervico) from the area dialog.
            frmAreaCondiminio frmlista = new frmAreaCondiminio(true, "Solicitação de Serviços Internos");
            frmlista.ShowDialog();
            if (frmlista.codigo != "")
            {
                txttiposervico.Text = frmlista.descricao;
                dTO_servicointerno.Idtiposervico = frmlista.codigo;
            }
        }

        private void frmservicointerno_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            lista();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // While a record is open for editing, the focused row does not replace its code.
            if (btngravar.Enabled)
                return;
            try
            {
                // With no focused row the cell value is null and ToString throws. The catch then
                // clears Codigo, which the Selecionar, Editar and Eliminar guards test.
                dTO_servicointerno.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_servicointerno.Descricao= gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                dTO_servicointerno.Codigo = "";
            }
        }

        private void txtcusto_KeyPress(object sender, KeyPressEventArgs e)
        {
            dados.verMoeda(txtcusto.Text, e);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // While a record is being edited, Fechar cancels the edit instead of closing the form.
            if(btngravar.Enabled == true)
                addreturn();
            else
                this.Dispose();
        }
    }
}
