/*
 * Shows tithe control records for a date range in a grid and opens dialogs to add or edit one, or
 * deletes one. A change to either date editor reloads the grid through lista, as do Load and the
 * close of each dialog. Focusing a row copies its ID_DIZIMOCONTROLE and NOME into the shared
 * dTO_dizimo, and the edit and delete handlers act on that ID and refuse when it is empty.
 */
using System;
using DevExpress.XtraEditors;


namespace Brariro.Igreja
{
    public partial class frmcontroledizimo : XtraForm
    {
        public frmcontroledizimo()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the controls must exist before they are
            // renamed and filled.
            CL_TraduzirForm.RenameComponents(this);
            datfinal.Text = Suporte.data_BD();
            datinicia.Text = Suporte.data_BD();
        }

        private void btnEntidade_Click(object sender, EventArgs e)
        {
            var Form = new frmaddcontroledizimo(true,null);
            Form.ShowDialog();
            lista();
        }

        private void lista()
        {
            // Both dates reach the query as yyyy-MM-dd strings, and date text that cannot be
            // parsed makes Convert.ToDateTime throw here.
            dgvdados.DataSource = bLL_CadBasico.Listadizimocontrole(Convert.ToDateTime(datinicia.Text).ToString("yyyy-MM-dd"), Convert.ToDateTime(datfinal.Text).ToString("yyyy-MM-dd"));
        }

        private void frmcontroledizimo_Load(object sender, EventArgs e)
        {
            lista();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void datinicia_EditValueChanged(object sender, EventArgs e)
        {
            lista();
        }

        private void datfinal_EditValueChanged(object sender, EventArgs e)
        {
            lista();

        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no focused row the cell value is null and ToString throws, so the catch
                // clears Codigo while Descricao keeps its old value.
                dTO_dizimo.Codigo = gridView1.GetFocusedRowCellValue("ID_DIZIMOCONTROLE").ToString();
                dTO_dizimo.Descricao = gridView1.GetFocusedRowCellValue("NOME").ToString();
            }
            catch
            {
                dTO_dizimo.Codigo = "";
            }
            
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dTO_dizimo.Codigo != "")
            {
                var Form = new frmaddcontroledizimo(false, dTO_dizimo.Codigo);
                Form.ShowDialog();
                lista();
            }
            else
            {
                XtraMessageBox.Show("Selecione o Controle do Dizimo");
            }
           
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_dizimo.Codigo != "")
            {
                // The grid reloads only when the delete reports success.
                if (bLL_CadBasico.deletedizimocontrole(dTO_dizimo))
                    lista();
            }
            else
            {
                XtraMessageBox.Show("Selecione o Controle do Dizimo");
            }
            
        }
    }
}
