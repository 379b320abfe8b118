/*
 * Lists amortization records in a grid and opens a dialog to add or edit one, reloading the grid
 * each time that dialog closes. The focus-change handler caches the focused row's CODIGO in
 * EntAmortizacao, and editing reads that cached code rather than the grid.
 */
using System;
using DevExpress.XtraEditors;
using MODEL.Imobilizado;
using DAL.Configuracao;
using BLL.Imobilizado;

namespace Brariro.Imobilizado
{
    public partial class frmAmortizafr : DevExpress.XtraEditors.XtraForm
    {
        dtoArmotizacao EntAmortizacao = new dtoArmotizacao();
        DAL_suporte Suporte = new DAL_suporte();
        BLL_Amortizar CRUD = new BLL_Amortizar();

        public frmAmortizafr()
        {
            InitializeComponent();
            lista();
        }

        private void lista()
        {
            // Rebinds the grid to a fresh read on every call.
            dgv_dados.DataSource = CRUD.ReadAmortizacao();
        }

        private void btnAdiciona_Click(object sender, EventArgs e)
        {
            // The empty code here, versus the cached CODIGO in btnEditar_Click, is the only
            // difference between the add and edit calls.
            frmCadAmortizar frm = new frmCadAmortizar("");
            // ShowDialog blocks, so the reload below runs only after the dialog closes.
            frm.ShowDialog();
            lista();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.GetFocusedRowCellValue("TIPOAMORTIZACAO").ToString() == "Ano")
                {
                    if (CRUD.VerificarAmortizacao(gridView1.GetFocusedRowCellValue("CODIGO").ToString()))
                    {

                    }
                }
                else
                {
                    if (CRUD.VerificarAmortizacao(gridView1.GetFocusedRowCellValue("CODIGO").ToString()))
                    {

                    }
                }

            }
            catch { }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                EntAmortizacao.CODIGO = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
            }
            catch
            {
                // A missing focused row or null cell makes ToString throw; clearing the code makes
                // Editar show the selection message instead of opening the dialog.
                EntAmortizacao.CODIGO = "";
            }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(EntAmortizacao.CODIGO))
            {
                frmCadAmortizar frm = new frmCadAmortizar(EntAmortizacao.CODIGO);
                frm.ShowDialog();
                lista();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Amortização");


        }
    }

}
