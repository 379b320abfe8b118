/*
 * Shows the occurrence list in a grid and keeps the focused row's code and description in a shared
 * DTO, which the Selecione, Editar and Eliminar buttons read. When the Selecione button is shown,
 * choosing a row copies it into the public fields and disposes the form, so the caller reads them
 * after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Condominio;
using MODEL.Condominio;


namespace Brariro.Condominio
{
    public partial class frmlistaocorrencia : DevExpress.XtraEditors.XtraForm
    {

         BLL_ocorrencia  BLL_ocorrencia = new BLL_ocorrencia();
        DTO_ocorrencia DTO_ocorrencia = new DTO_ocorrencia();
        
        bool Cadastra = true;
        public frmlistaocorrencia()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        /// <summary>
        /// Shows the Selecione button when V is true; unlike the parameterless constructor, it does
        /// not call RenameComponents.
        /// </summary>
        public frmlistaocorrencia(bool V)
        {
            InitializeComponent();
            btnselecione.Visible = V;
        }
        void lista()
        {
            dgvdados.DataSource = BLL_ocorrencia.Listaocorrencia();
        }
        /// <summary>
        /// Takes the values from the DTO that gridView1_FocusedRowChanged filled, not from the grid
        /// directly.
        /// </summary>
        private void btnselecione_Click(object sender, EventArgs e)
        {
            if (DTO_ocorrencia.Codigo != "")
            {
                
                descricao = DTO_ocorrencia.Descricao;
                codigo= DTO_ocorrencia.Codigo;
                this.Dispose();
            }
            else
            {
                XtraMessageBox.Show("Selecione a Ocorrencia");
            }
        }

        private void btnEntidade_Click(object sender, EventArgs e)
        {

            frmocorrencia frm = new frmocorrencia();
            frm.ShowDialog();
            // Reloads the grid after the dialog closes so any new occurrence appears.
            lista();

        }
        public string descricao;
        public string codigo;
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (DTO_ocorrencia.Codigo!="")
            {

                frmocorrencia frm = new frmocorrencia(DTO_ocorrencia.Codigo);
                frm.ShowDialog();
                lista();

            }
            else
            {
                XtraMessageBox.Show("Selecione a Ocorrencia");
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no focused row, the cell value is null and ToString throws, so the catch
                // sets Codigo to "" and the buttons show their message; Descricao keeps its old
                // value.
                DTO_ocorrencia.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                DTO_ocorrencia.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();

            }
            catch
            {
                DTO_ocorrencia.Codigo = "";
            }

        }

        private void frmlistaocorrencia_Load(object sender, EventArgs e)
        {
            lista();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void btnfechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {

            if (DTO_ocorrencia.Codigo != "")
            {

                // The grid is reloaded only when deleteocorrencia returns true.
                if (BLL_ocorrencia.deleteocorrencia(DTO_ocorrencia))
                {
                    lista();
                }

            }
            else
            {
                XtraMessageBox.Show("Selecione a Ocorrencia");
            }
        }
    }
}
