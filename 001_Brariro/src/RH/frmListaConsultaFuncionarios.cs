/*
 * Shows the records from ListarConsultaFuncionarios in a grid and lets the user add or delete
 * them. Clicking the grid copies the focused row's ID_CONSULTA_FUNCIONARIOS and ESTABELECIMENTO
 * into ID and Entidade. The delete button then uses that stored ID, asks for confirmation, and
 * reloads the grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using BLL.RH;
using MODEL.RH;
using BLL;
using MODEL;

namespace Brariro.RH
{
    public partial class frmListaConsultaFuncionarios : DevExpress.XtraEditors.XtraForm
    {
        BLL_Consulta_Funcionarios bLL_Consulta_Funcionarios = new BLL_Consulta_Funcionarios(); DTO_Consulta_Funcionarios dTO_Consulta_Funcionarios = new DTO_Consulta_Funcionarios();

        public frmListaConsultaFuncionarios()
        {
            InitializeComponent();
            
            CL_TraduzirForm.RenameComponents(this);

            Listar();
        }

        private void Listar()
        {
            dgvDados.DataSource = bLL_Consulta_Funcionarios.ListarConsultaFuncionarios();
        }

        public int ID; public string Entidade;
        /// <summary>
        /// If the focused row has no value in either column, the exception is swallowed and ID and
        /// Entidade keep their previous values.
        /// </summary>
        private void getDados()
        {
            try
            {
                ID = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ID_CONSULTA_FUNCIONARIOS").ToString());
                Entidade = gridView1.GetFocusedRowCellValue("ESTABELECIMENTO").ToString();
            }
            catch { }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            frmCadConsultaFuncionarios frm = new frmCadConsultaFuncionarios();

            frm.ShowDialog();

            // ShowDialog blocks until the new form closes, so this reload shows any record added
            // there.
            Listar();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            // ID starts at 0, so pressing delete before clicking any row shows the selection
            // prompt instead.
            if (ID > 0)
            {
                if (XtraMessageBox.Show("Deseja Eliminar o Registo da Entidade " + Entidade + "?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dTO_Consulta_Funcionarios.ID_CONSULTA_FUNCIONARIOS = ID;
                    bLL_Consulta_Funcionarios.DeliteConsultaFuncionario(dTO_Consulta_Funcionarios);
                    Listar();
                }

            }
            else
            {
                XtraMessageBox.Show("Selecione o Registo");
            }
        }

        private void dgvDados_Click(object sender, EventArgs e)
        {
            getDados();
        }
    }
}
