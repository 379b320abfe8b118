/*
 * Lists edificio records in the grid and edits them through one shared dTO_Rua object. Focusing a
 * row copies its CODIGO and DESCRICAO into dTO_Rua, and Editar, Eliminar and Selecionar then act
 * on that object. Novo and Editar open the entry panel, and Concluir inserts or updates depending
 * on the Cadastra flag. btngravar.Enabled marks an open entry panel: it stops row tracking and
 * changes what Fechar does.
 */
using BLL.Condominio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MODEL.Condominio;
using System;
using System.Windows.Forms;

namespace Brariro.Condominio
{
    public partial class frmEdificio : DevExpress.XtraEditors.XtraForm
    {
        public string descricao;
        /// <summary>
        /// Stays empty unless Selecionar copies the focused row's code here for the caller to read
        /// after the form closes.
        /// </summary>
        public string codigo = "";
        bool Cadastra = true;
        BLL_rua _Rua = new BLL_rua();
        DTO_rua dTO_Rua = new DTO_rua();
        public frmEdificio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing true shows Selecionar, so the form can be used to pick a record.
        /// </summary>
        public frmEdificio(bool v)
        {
            InitializeComponent();

            btnselecionar.Visible = v;
        }

        private void add()
        {
            txtTexto.Text = string.Empty;

            btngravar.Enabled = panelAreaHotel.Visible = true;
            btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = false;
            txtTexto.Focus();
        }

        /// <summary>
        /// Re-enables the toolbar before calling the focus handler, which returns early while
        /// btngravar is enabled, so dTO_Rua is reloaded from the focused row.
        /// </summary>
        private void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = true;
            gridView1_FocusedRowChanged(gridView1, null);
        }
        string sms = "";
        private void btnselecionar_Click(object sender, EventArgs e)
        {
            if (dTO_Rua.Codigo != "")
            {
                descricao = dTO_Rua.Descricao;
                codigo = dTO_Rua.Codigo;
                this.Dispose();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(sms);
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            // Loads the record for the current code; if nothing comes back, the panel stays closed
            // and Cadastra is unchanged.
            foreach (var i in _Rua.Consultaedificio(dTO_Rua.Codigo))
            {
                add();

                txtTexto.Text = i.Descricao;
                dTO_Rua.Codigo = i.Codigo;
                dTO_Rua.Idbloco = i.Idbloco;
                txtbloco.Text = _Rua.blocoDescricao(i.Idbloco);

                Cadastra = false;
            }
        }

        private void lista()
        {
            dgvdados.DataSource = _Rua.Listaedificio();

            txtTexto.Text = string.Empty;
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (_Rua.deleteedificio(dTO_Rua))
            {
                lista();
            }
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            // Insert and update share dTO_Rua, so Idbloco keeps whatever btnarea or a previous
            // edit put there; if the call returns false, the panel stays open.
            if (Cadastra)
            {
                dTO_Rua.Descricao = txtTexto.Text.Trim();

                if (_Rua.Addedificio(dTO_Rua))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                dTO_Rua.Descricao = txtTexto.Text.Trim();

                if (_Rua.updedificio(dTO_Rua))
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnarea_Click(object sender, EventArgs e)
        {
            frmGerarCondominio g = new frmGerarCondominio(true, "bloco");
            g.ShowDialog();

            // An empty code from the dialog means nothing was chosen, so the current block is
            // kept.
            if (g.codigo != "")
            {
                txtbloco.Text = g.descricao;
                dTO_Rua.Idbloco = g.codigo;
            }
        }

        private void frmEdificio_Load(object sender, EventArgs e)
        {
            lista();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // While editing, focus changes are ignored so the edited record's code is not
            // replaced.
            if (btngravar.Enabled)
                return;

            // If a cell value is missing (for example, an empty grid), ToString throws; the empty
            // Codigo then makes Selecionar refuse.
            try
            {
                dTO_Rua.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_Rua.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                dTO_Rua.Codigo = "";
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // The first press cancels an open entry and a second press closes the form.
            if (btngravar.Enabled)
                addreturn();
            else
                this.Dispose();
        }
    }
}
