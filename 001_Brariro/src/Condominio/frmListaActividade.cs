/*
 * Shows the activity list from BLL_actividade in the grid and keeps the focused row's code and
 * responsible name in one shared DTO. The New, Edit and Delete buttons act on that code, and each
 * of them reloads the grid after the dialog closes or after a successful delete.
 */
using BLL.Condominio;
using BLL.Modulo;
using MODEL.Condominio;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brariro.Condominio
{
    public partial class frmlistaActividade : DevExpress.XtraEditors.XtraForm
    {
        DTO_actividade dTO_Actividade = new DTO_actividade();
        BLL_actividade bLL_Actividade = new BLL_actividade();
        public frmlistaActividade()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        private void lista()
        {
            // Rebinds the grid to a fresh list from the business layer.
            dgvdados.DataSource = bLL_Actividade.ListaActividade();
        }
        private void frmlistaActividade_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
            lista();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Both values come from the grid columns, including the hidden CODIGO column.
                dTO_Actividade.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_Actividade.Responsavel = gridView1.GetFocusedRowCellValue("RESPONSAVEL").ToString();

            }
            catch
            {
                // If reading the row fails, the code is set to empty, so Edit and Delete show the
                // "select" message instead.
                dTO_Actividade.Codigo = "";
            }
        }

        private void btnEntidade_Click(object sender, EventArgs e)
        {
            frmactividade frmActividade = new frmactividade();
            frmActividade.ShowDialog();
            lista();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dTO_Actividade.Codigo != "")
            {
                // The false flag with the code opens the editor on the existing activity.
                frmactividade frmActividade = new frmactividade(false, dTO_Actividade.Codigo);
                frmActividade.ShowDialog();
                lista();

            }
            else
                XtraMessageBox.Show("Selecione a Actividade");
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_Actividade.Codigo != "")
            {
                // The grid reloads only when the delete reports success.
                if (bLL_Actividade.deleteActividade(dTO_Actividade))
                    lista();
            }
            else
                XtraMessageBox.Show("Selecione a Actividade");
        }

    }
}
