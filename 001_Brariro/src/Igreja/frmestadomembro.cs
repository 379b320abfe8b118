/*
 * Lists, adds, edits and deletes member states through BLL_CadBasico, and can also serve as a
 * picker that hands a chosen code and description back to its caller. Focusing a grid row copies
 * its CODIGO and DESCRICAO into the shared dTO_CadBasico, and the edit, delete and select buttons
 * then act on that object. add() switches to entry mode: save is enabled, the description panel is
 * shown and the other buttons are disabled. addreturn() reverses this. Cadastra decides whether
 * saving inserts or updates.
 */
using BLL.Igreja;
using BLL.Modulo;
using System;
using System.Drawing;
using System.Windows.Forms;
using MODEL.Igreja;
using DevExpress.XtraEditors;

namespace Brariro.Igreja
{
    public partial class frmestadomembro : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraçoes
        /// <summary>
        /// Set only by the select button just before the form disposes itself, so the caller reads
        /// them afterwards.
        /// </summary>
        public String descricao, codigo;
        /// <summary>
        /// True makes saving insert a new record; false makes it update the record whose code is in
        /// dTO_CadBasico.
        /// </summary>
        bool Cadastra = true;
        BLL_CadBasico _CadBasico = new BLL_CadBasico();
        /// <summary>
        /// Holds the focused row's values; a Codigo of "" means no row is selected.
        /// </summary>
        DTO_CadBasico dTO_CadBasico = new DTO_CadBasico();  
        #endregion

        public frmestadomembro()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Picker mode: V shows the select button. Unlike the other constructor, this one does not
        /// call CL_TraduzirForm.RenameComponents.
        /// </summary>
        public frmestadomembro(bool V)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
        }

        private void lista()
        {
            dgvdados.DataSource = _CadBasico.Listaestadomembro();
            txtTexto.Text = string.Empty;
        }

        private void add()
        {
            txtTexto.Text = String.Empty;
            txtTexto.Focus();
            btngravar.Enabled = panelAreaHotel.Visible = true;
            btneditar.Enabled = btnadd.Enabled = btnEliminar.Enabled = btnselecionar.Enabled = false;
        }

        private void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btneditar.Enabled = btnadd.Enabled = btnEliminar.Enabled = btnselecionar.Enabled = true;
            // Passing null re-reads the focused row now that save is disabled. Focus changes were
            // ignored while editing, so without this call the object could hold stale values.
            gridView1_FocusedRowChanged(gridView1, null);
        }

        #region botões
        private void btnselecionar_Click(object sender, EventArgs e)
        {
            if (dTO_CadBasico.Codigo != "")
            {
                descricao = dTO_CadBasico.Descricao;
                codigo = dTO_CadBasico.Codigo;
                // Disposing closes the form after descricao and codigo are filled for the caller.
                this.Dispose();
            }
            else XtraMessageBox.Show("Selecione o Estado do Membro");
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
                // Loads the stored description for the selected code and switches to update mode.
                // If there is no match, Cadastra keeps its earlier value.
                foreach (DTO_CadBasico item in _CadBasico.Consultaestadomembro(dTO_CadBasico.Codigo))
                {
                    txtTexto.Text = item.Descricao;
                    dTO_CadBasico.Codigo = item.Codigo;
                    Cadastra = false;
                }
            }
            else XtraMessageBox.Show("Selecione o Estado do Membro");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            // If the business call returns false, the form stays in entry mode so the text can be
            // corrected.
            if (Cadastra == true)
            {
                dTO_CadBasico.Descricao = txtTexto.Text.Trim();
                if (_CadBasico.Addestadomembro(dTO_CadBasico))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                dTO_CadBasico.Descricao = txtTexto.Text.Trim();
                if (_CadBasico.updestadomembro(dTO_CadBasico))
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
                if (_CadBasico.deleteestadomembro(dTO_CadBasico))
                {
                    lista();
                }
            }
            else XtraMessageBox.Show("Selecione o Estado do Membro");
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // While editing, Close cancels the entry and returns to the list instead of closing.
            if (btngravar.Enabled)
                addreturn();
            else
                this.Dispose();
        }
        #endregion

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the record being edited from being replaced when grid focus moves.
            if (btngravar.Enabled) return;
            try
            {
                dTO_CadBasico.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_CadBasico.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                // Reached when no row is focused, for example on an empty grid, because the null
                // cell value makes ToString throw.
                dTO_CadBasico.Codigo = "";
            }
        }

        private void panelAreaHotel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmtipoocorrencia_Load(object sender, EventArgs e)
        {
            lista();
            this.Icon = BLL_icon.Icon();
        }
    }
}
