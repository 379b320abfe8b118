/*
 * Keeps a grid of member functions and lets the user add, edit, delete and, when the form is
 * opened with the selecting flag, pick one to return to the caller. Each change of focused row
 * copies that row into the shared dTO_CadBasico, which the edit, delete and select handlers read,
 * with an empty Codigo meaning no row. Add and edit show the description panel and lock the other
 * buttons until Concluir saves or Fechar cancels.
 */
using System;
using System.Windows.Forms;
using BLL.Modulo;
using DevExpress.XtraGrid.Views.Base;


namespace Brariro.Igreja
{
    public partial class frmaddfuncaoigreja : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Decides whether Concluir inserts (true) or updates (false); btneditar clears it only
        /// when the lookup returns a row.
        /// </summary>
        private bool Cadastra = true;
        /// <summary>
        /// Code loaded for editing, kept apart because moving the grid focus during the edit
        /// overwrites dTO_CadBasico.Codigo.
        /// </summary>
        private string codigoEdicao = "";
        /// <summary>
        /// Results for the caller, set only by btnselecionar_Click just before the form is
        /// disposed; null otherwise.
        /// </summary>
        public string descricao = null;
        public string codigo = null;

        BLL.Igreja.BLL_CadBasico _CadBasico = new BLL.Igreja.BLL_CadBasico();
        private MODEL.Igreja.DTO_CadBasico dTO_CadBasico = new MODEL.Igreja.DTO_CadBasico();

        public frmaddfuncaoigreja()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }



        /// <summary>
        /// Shows the select button when V is true; unlike the parameterless constructor it does not
        /// call CL_TraduzirForm.RenameComponents.
        /// </summary>
        public frmaddfuncaoigreja(bool V)
        {
            InitializeComponent();
            this.btnselecionar.Visible = V;
        }

        private void lista()
        {
            dgvdados.DataSource = _CadBasico.Listafuncaomembro();
            txtTexto.Text = string.Empty;
        }

        private void add()
        {
            txtTexto.Text = string.Empty;
            txtTexto.Focus();
            btngravar.Enabled = panelAreaHotel.Visible = true;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = false;

        }

        private void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = true;

        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            if (dTO_CadBasico.Codigo != "")
            {
                descricao = dTO_CadBasico.Descricao;
                codigo = dTO_CadBasico.Codigo;
                this.Dispose();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Função da Igreja");
            }

        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dTO_CadBasico.Codigo != "")
            {
                add();
                // If the lookup yields no rows, the panel stays open with empty text and Cadastra
                // keeps its earlier value.
                foreach (MODEL.Igreja.DTO_CadBasico dadofuncao in _CadBasico.Consultafuncaomembro(dTO_CadBasico.Codigo))
                {
                    txtTexto.Text = dadofuncao.Descricao;
                    dTO_CadBasico.Codigo = dadofuncao.Codigo;
                    codigoEdicao = dadofuncao.Codigo;
                    Cadastra = false;
                }

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Função da Igreja");
            }
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            if (Cadastra)
            {
                dTO_CadBasico.Descricao = txtTexto.Text.Trim();
                if (_CadBasico.Addfuncaomembro(dTO_CadBasico))
                {
                    lista();
                    addreturn();

                }
            }
            else
            {
                // Restores the code held since editing began, so a focus change in the grid cannot
                // redirect the update to another row.
                dTO_CadBasico.Codigo = codigoEdicao;
                dTO_CadBasico.Descricao = txtTexto.Text.Trim();
                if (_CadBasico.updfuncaomembroo(dTO_CadBasico))
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_CadBasico.Codigo != "")
            {
                // The grid is reloaded only when the delete reports success.
                if (_CadBasico.deletefuncaomembro(dTO_CadBasico))
                {
                    lista();

                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Função da Igreja");
            }


        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // With the panel open this cancels the edit; otherwise it closes the form.
            if (btngravar.Enabled) addreturn(); else this.Dispose();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // When no row is focused, GetFocusedRowCellValue gives null and ToString throws,
                // so the catch sets Codigo to "" to mark no selection.
                dTO_CadBasico.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_CadBasico.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                dTO_CadBasico.Codigo = "";
            }
        }

        private void frmtipoocorrencia_Load(object sender, EventArgs e)
        {
            lista();
            this.Icon = BLL_icon.Icon();

        }
    }
}
