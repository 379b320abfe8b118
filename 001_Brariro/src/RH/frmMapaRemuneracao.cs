/*
 * Shows a per-employee salary map for one month of the current year in a grid, and exports the
 * same data to Excel. The constructor fills the month lookup and then loads the grid. Changing the
 * month reloads the grid through Listar. The export button runs the same year and month query
 * again instead of reading the grid.
 */
using Quabevio.BLL;
using BLL;
using BLL.Modulo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.RH
{
    public partial class frmMapaRemuneracao : DevExpress.XtraEditors.XtraForm
    {
        BLL.RH.BLL_Processamento_Salario bLL_Processamento_Salario
            = new BLL.RH.BLL_Processamento_Salario();
        BLL.Configuracoes.BLL_Suporte bLL_Suporte
            = new BLL.Configuracoes.BLL_Suporte();
        BLL.Configuracoes.BLL_Exporta bLL_Exporta
            = new BLL.Configuracoes.BLL_Exporta();
        public frmMapaRemuneracao()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            CarregarMes();
            Listar();
        }

        private void CarregarMes()
        {
            try
            {
                bLL_Processamento_Salario.AddProcessamento();
                DataTable dtArmazem = bLL_Processamento_Salario.mes();
                // A placeholder row with ID 0 goes at position 0, so picking it passes month 0 to
                // the query.
                DataRow rw = dtArmazem.NewRow();
                rw[0] = 0;
                rw[1] = "--Selecionar--";
                dtArmazem.Rows.InsertAt(rw, 0);
                cbxmes.Properties.DisplayMember = "DESCRICAO";
                cbxmes.Properties.ValueMember = "ID_MES";
                cbxmes.Properties.DataSource = dtArmazem;
                // Because of the placeholder, an ItemIndex of 3 from MES() selects the third
                // loaded month row. A changed value raises EditValueChanged, which can load the
                // grid before the constructor's own Listar call.
                cbxmes.ItemIndex = Convert.ToInt32(bLL_Suporte.MES());
            }
            catch (Exception ex)
            {
                // Failures escape the constructor, so the form is never created.
                throw ex;
            }
        }

        void Listar()
        {
            try
            {
                // Convert.ToInt32 turns a null EditValue into 0. Any exception is shown to the user,
                // and the grid keeps showing its previous data.
                novaDGV.DataSource = bLL_Processamento_Salario.
            mapaProcessamentoSalario(Convert.ToInt32(bLL_Suporte.ANO()),Convert.ToInt32(cbxmes.EditValue));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                
            }
           
        }

        private void cbxArmazem_EditValueChanged(object sender, EventArgs e)
        {
            Listar();
        }
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // The export builds its data from the current year and lookup value at click time.
                // It does not depend on whatever the grid last loaded, so it still runs if the
                // last Listar failed.
                Brariro.Seguranca.frmExportaExcel frmS = new Brariro.Seguranca.frmExportaExcel(bLL_Processamento_Salario.
              mapaProcessamentoSalario(Convert.ToInt32(bLL_Suporte.ANO()),
              Convert.ToInt32(cbxmes.EditValue)), false);
                // This is set after construction and before the modal dialog opens, so the dialog
                // sees it when shown.
                frmS.remu = true;
                frmS.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void frmMapaRemuneracao_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void novaDGV_Click(object sender, EventArgs e)
        {

        }

        private void cbxmes_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Listar();
            }
            catch
            {

            }
        }
    }
}
