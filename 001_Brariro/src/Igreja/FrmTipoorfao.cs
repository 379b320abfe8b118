/*
 * Shows the orphan types returned by BLL_CadBasico in a grid and lets the user add, edit, delete
 * or, when opened with the select button shown, pick one. Each focused-row change copies the row's
 * code and description into the shared dTO_CadBasico, which the Editar, Eliminar and Selecionar
 * handlers read. add() and addreturn() switch between browsing and entry mode, where the
 * description panel is visible and only Concluir is enabled. The Cadastra flag, set by Novo or
 * Editar, decides whether Concluir inserts or updates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Modulo;
using BLL.Igreja;
using MODEL.Igreja;

namespace Brariro.Igreja
{
    public partial class frmtipoorfao : DevExpress.XtraEditors.XtraForm
    {
        public string descricao;
        public string codigo;
        /// <summary>
        /// True means Concluir inserts a new type; Editar sets it to false so Concluir updates the
        /// row in codigoEdicao.
        /// </summary>
        private bool Cadastra = true;
        private string codigoEdicao = "";
        BLL.Igreja.BLL_CadBasico _CadBasico = new BLL.Igreja.BLL_CadBasico();
        MODEL.Igreja.DTO_CadBasico dTO_CadBasico = new MODEL.Igreja.DTO_CadBasico();

        public frmtipoorfao()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// V sets whether Selecionar is visible; unlike the parameterless constructor, this one
        /// does not call CL_TraduzirForm.RenameComponents.
        /// </summary>
        public frmtipoorfao(bool V)
        {
            InitializeComponent();
            btnselecionar.Visible=V;
        }

        private void lista()
        {
            this.dgvdados.DataSource = _CadBasico.ListaTipoorfao();
            txtTexto.Text = String.Empty;
        }

        private void add()
        {
            txtTexto.Text = String.Empty;
            txtTexto.Focus();
            panelAreaHotel.Visible = btngravar.Enabled = true;
            // Selection-dependent buttons are disabled while entering, so the shared DTO cannot be
            // deleted or picked mid-edit.
            btnselecionar.Enabled = btneditar.Enabled = btnadd.Enabled = btnEliminar.Enabled = false;
        }
        private void addreturn()
        {
            panelAreaHotel.Visible = btngravar.Enabled = false;
            btnselecionar.Enabled = btneditar.Enabled = btnadd.Enabled = btnEliminar.Enabled = true;
        }

        /// <summary>
        /// The chosen type stays in the public descricao and codigo fields after the form is
        /// disposed.
        /// </summary>
        private void btnselecionar_Click(object sender, EventArgs e)
        {
            if (dTO_CadBasico.Codigo != "")
            {
                descricao = dTO_CadBasico.Descricao;
                codigo = dTO_CadBasico.Codigo;
                this.Dispose();
            }
            else
                XtraMessageBox.Show("Selecione o Tipo de Orfão");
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
                // If the query returns no rows, the panel opens empty and Cadastra and
                // codigoEdicao keep their previous values.
                foreach (DTO_CadBasico dTO_CadBasico in this._CadBasico.ConsultaTipoorfao(this.dTO_CadBasico.Codigo))
                {
                    txtTexto.Text = dTO_CadBasico.Descricao;
                    this.dTO_CadBasico.Codigo = dTO_CadBasico.Codigo;
                    codigoEdicao = dTO_CadBasico.Codigo;
                    Cadastra = false;
                }
            }
            else
                XtraMessageBox.Show("Selecione o Tipo de Orfão");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            if (Cadastra)
            {
                this.dTO_CadBasico.Descricao = this.txtTexto.Text.Trim();
                // When the add returns false the form stays in entry mode, so the user can correct
                // and retry.
                if (this._CadBasico.AddTipoorfao(this.dTO_CadBasico))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                // The code is restored from codigoEdicao because row focus changes while editing
                // overwrite dTO_CadBasico.Codigo.
                this.dTO_CadBasico.Codigo = codigoEdicao;
                this.dTO_CadBasico.Descricao = this.txtTexto.Text.Trim();
                if (this._CadBasico.updTipoorfao(this.dTO_CadBasico))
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
                if (this._CadBasico.deleteTipoorfao(this.dTO_CadBasico))
                    lista();
            }
            else
                XtraMessageBox.Show("Selecione o Tipo de Orfão");
        }

        /// <summary>
        /// With Concluir enabled, Fechar only cancels entry mode; otherwise it closes the form.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            if (btngravar.Enabled)
                addreturn();
            else
                this.Dispose();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // When reading the focused cells fails, for example with no focused row, Codigo is
            // cleared so the buttons show the selection message.
            try
            {
                dTO_CadBasico.Codigo = this.gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_CadBasico.Descricao = this.gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                dTO_CadBasico.Codigo = "";
            }
        }

        private void panelAreaHotel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmtipoocorrencia_Load(object sender, EventArgs e)
        {
            lista();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }
    }
}
