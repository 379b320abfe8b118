/*
 * Lists houses in a grid grouped by street and lets the user create, edit, clone, delete or pick
 * one. Focusing a row copies its CODIGO and DESCRICAO into the shared dTO_Casa, and every button
 * handler reads that object, treating an empty Codigo as no selection. After each dialog or
 * delete, lista rebinds the grid from bLL_casa and reapplies the street grouping. In pick mode,
 * the chosen values are left in public fields for the caller once the form disposes itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.Printing;
using MODEL.Condominio;
using BLL.Condominio;
using BLL.Comercial;
using DevExpress.XtraGrid.Views.Grid;
using BLL.Modulo;

namespace Brariro.Condominio
{
    public partial class frmlistacasa : DevExpress.XtraEditors.XtraForm
    {
        public frmlistacasa()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Pick-mode constructor: V shows the Selecione button, and unlike the default constructor
        /// it skips CL_TraduzirForm.RenameComponents.
        /// </summary>
        public frmlistacasa(bool V)
        {
            InitializeComponent();
            btnselecione.Visible = V;
        }

        /// <summary>
        /// Holds the focused row's values and serves as the current selection for all button
        /// handlers.
        /// </summary>
        DTO_casa dTO_Casa = new DTO_casa();
        BLL_casa bLL_casa = new BLL_casa();
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();

        /// <summary>
        /// Copies the selection into descricao and codigo before disposing, so a caller of
        /// ShowDialog can read them after the form closes.
        /// </summary>
        private void btnselecione_Click(object sender, EventArgs e)
        {
            if (dTO_Casa.Codigo != "")
            {
                descricao = dTO_Casa.Descricao;
                codigo = dTO_Casa.Codigo;
                this.Dispose();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Casa");
        }
        public string descricao;
        public string codigo;
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dTO_Casa.Codigo != "")
            {
                // Code "1" is refused for editing and deleting, but btnclonar_Click still accepts
                // it.
                if (dTO_Casa.Codigo != "1")
                {
                    frmcasa frmCasa = new frmcasa(dTO_Casa.Codigo,false);
                    frmCasa.ShowDialog();
                    lista();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("A Direção não pode ser Editada");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Casa");
        }

        /// <summary>
        /// Calls CalcularVer rather than Calcular, so the Count group summary added once at load is
        /// not appended again on each refresh.
        /// </summary>
        public void lista()
        {

            dgvdados.DataSource = bLL_casa.Listacasa();
            CalcularVer();
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_Casa.Codigo != "")
            {
                if (dTO_Casa.Codigo != "1")
                {
                    // The grid is refreshed only when deletecasa returns true; on false nothing
                    // here changes.
                    if (bLL_casa.deletecasa(dTO_Casa))
                    {
                        lista();
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("A Direção não pode ser Eliminada");
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Casa");
        }

        /// <summary>
        /// Calcular runs once, before the first lista, so grouping and the group summary exist
        /// before data arrives.
        /// </summary>
        private void frmlistacasa_Load(object sender, EventArgs e)
        {
            Calcular();
            lista();
            Icon = BLL_icon.Icon();
        }

        private void btnEntidade_Click(object sender, EventArgs e)
        {
            frmcasa frmCasa = new frmcasa();
            frmCasa.ShowDialog();
            lista();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // When the focused row has no CODIGO value, such as a group row or an empty grid,
                // ToString throws and the catch clears Codigo; Descricao keeps its previous value.
                dTO_Casa.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_Casa.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
             
            }
            catch
            {
                dTO_Casa.Codigo = "";
            }
        }

        void Calcular()
        {
            GridView gridView = dgvdados.MainView as GridView;

            GridColumn GrupoGp = gridView.Columns["Rua"];


            // Rua becomes the only grouped column, and ShowGroupedColumns keeps it visible as a
            // normal column too.
            GrupoGp.GroupIndex = 1;
            gridView.OptionsView.ShowGroupedColumns = true;
            gridView.ExpandAllGroups();

            gridView.ActiveFilterString = string.Empty;

            gridView.OptionsView.ShowFooter = true;

            // Counts rows per street group, shown in the group row as "Total = n" because of
            // AlignGroupSummaryInGroupRow.
            GridGroupSummaryItem item = new GridGroupSummaryItem();
            item.FieldName = GrupoGp.FieldName;
            item.SummaryType = DevExpress.Data.SummaryItemType.Count;
            item.DisplayFormat = "Total = {0}";
            gridView.GroupSummary.Add(item);

            gridView.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            gridView.FocusedRowHandle = 1;
            gridView.FocusedColumn = GrupoGp;
        }

        private void btnclonar_Click(object sender, EventArgs e)
        {
            if (dTO_Casa.Codigo != "")
            {
                // Passing true opens frmcasa on the selected code as a clone, where
                // btnEditar_Click passes false.
                frmcasa frmCasa = new frmcasa(dTO_Casa.Codigo,true);
                frmCasa.ShowDialog();
                lista();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Casa");
        }

        /// <summary>
        /// Repeats Calcular's grouping without clearing the active filter or adding a summary item,
        /// so repeated calls keep the filter and a single summary.
        /// </summary>
        void CalcularVer()
        {
            GridView gridView = dgvdados.MainView as GridView;

            GridColumn GrupoGp = gridView.Columns["Rua"];


            GrupoGp.GroupIndex = 1;
            gridView.OptionsView.ShowGroupedColumns = true;
            gridView.ExpandAllGroups();

            gridView.OptionsView.ShowFooter = true;


            gridView.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            gridView.FocusedRowHandle = 1;
            gridView.FocusedColumn = GrupoGp;
        }
    }
}
