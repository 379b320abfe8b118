/*
 * Shows the visitor records for the date chosen in dat and reloads the grid through lista after
 * every action. Focusing a grid row copies its ID_VISITANTE and NOME into the shared
 * dTO_visitante, which the exit, annul, clone and context-menu handlers read; an empty Codigo
 * makes them do nothing or ask for a selection. Exit and annul first ask for a reason through
 * frmMotivo, then call the BLL and reload only when it returns true.
 */
using BLL.Modulo;
using DevExpress.XtraEditors;
using Brariro.Comercial;
using Brariro.Seguranca;
using System;
using BLL.Condominio;
using MODEL.Condominio;
using System.Windows.Forms;
using DAL.Configuracao;

namespace Brariro.Condominio
{
    public partial class frmlistavisitante : DevExpress.XtraEditors.XtraForm
    {
        public frmlistavisitante()
        {
            InitializeComponent();
            // The database date caps the picker, so later dates can't be chosen, and it also
            // becomes the starting date.
            dat.Properties.MaxValue = Convert.ToDateTime(Suporte.data_BD());
            dat.Text = Suporte.data_BD();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        private void lista()
        {
            // The picker text is parsed and re-sent as a yyyy-MM-dd string, the form
            // ListaVisitante receives here.
            dgvdados.DataSource = bLL_visitante.ListaVisitante(Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd"));
        }
        private void btnEntidade_Click(object sender, EventArgs e)
        {
            frmaddvisitante frm = new frmaddvisitante();
            frm.ShowDialog();
            // Reloads once the dialog closes, whether or not a visitor was saved.
            lista();
        }

        private void frmlistavisitante_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
            lista();
        }

        private void dat_EditValueChanged(object sender, EventArgs e)
        {
            lista();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // When the focused row has no value, ToString throws and the catch empties Codigo;
                // Nome then keeps its previous value.
                dTO_visitante.Codigo = gridView1.GetFocusedRowCellValue("ID_VISITANTE").ToString();
                dTO_visitante.Nome = gridView1.GetFocusedRowCellValue("NOME").ToString();
            }
            catch
            {
                dTO_visitante.Codigo = "";
            }
        }

        private void confirmaSaidaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the buttons, an empty Codigo is ignored here without a message.
            if (dTO_visitante.Codigo != "")
            {
                if (bLL_visitante.confirma(dTO_visitante))
                    lista();
            }
        }

        private void btnsaida_Click(object sender, EventArgs e)
        {
            if (dTO_visitante.Codigo!="")
            {
                frmMotivo frm = new frmMotivo("");
                frm.ShowDialog();
                // Whether the reason is confirmed or not, the exit is still recorded; cancelling
                // only clears Obs so an earlier reason isn't sent again.
                if (frm.confirma)
                {
                    dTO_visitante.Obs = frm.Motivo;
                    if (bLL_visitante.confirma(dTO_visitante))
                        lista();
                }
                else
                {
                    dTO_visitante.Obs = "";
                    if (bLL_visitante.confirma(dTO_visitante))
                        lista();
                }
            }
            else
                XtraMessageBox.Show("Selecione o Visitante.");

        }

        private void btnimporta_Click(object sender, EventArgs e)
        {
            // The list is fetched once to count rows and again to build the export.
            if (bLL_visitante.ListaVisitante(Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd")).Rows.Count > 0)
            {
        
                frmExportaExcel frm = new frmExportaExcel(bLL_visitante.ListaVisitante(Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd")), true);
                frm.ShowDialog();
            }
            else
                XtraMessageBox.Show("Não Tem Visitante na Lista!");
        }

        private void btnclonar_Click(object sender, EventArgs e)
        {
            if (dTO_visitante.Codigo != "")
            {
                // The selected visitor's code is handed to frmaddvisitante, and the grid reloads
                // afterwards.
                frmaddvisitante frm = new frmaddvisitante(dTO_visitante.Codigo);
                frm.ShowDialog();
                lista();
            }
            else
                XtraMessageBox.Show("Selecione o Visitante.");
        }

        private void btnanular_Click(object sender, EventArgs e)
        {

            if (dTO_visitante.Codigo != "")
            {
                frmMotivo frm = new frmMotivo("");
                frm.ShowDialog();
                // As with the exit, the visit is annulled either way; only Obs depends on the
                // dialog.
                if (frm.confirma)
                {
                    dTO_visitante.Obs = frm.Motivo;
                    if (bLL_visitante.AnularVisita(dTO_visitante))
                        lista();
                }
                else
                {
                    dTO_visitante.Obs = "";
                    if (bLL_visitante.AnularVisita(dTO_visitante))
                        lista();
                }
            }
            else
                XtraMessageBox.Show("Selecione o Visitante.");
        }
    }
}
