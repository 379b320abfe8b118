/*
 * Manages a list of aid types shown in a grid. On load, the grid is filled from
 * `_CadBasico.ListaTipoajuda`. Each change of focused row copies that row's code and description
 * into `dTO_CadBasico`, which the select, edit and delete buttons read. "Novo" and "Editar" reveal
 * the description panel, enable "Concluir" and disable the other buttons. "Concluir" then adds or
 * updates according to `Cadastra`, reloads the grid and restores the buttons. When the form is
 * built with true, "Selecionar" copies the chosen row into the public `descricao` and `codigo`
 * fields and disposes the form.
 */
using BLL.Igreja;
using BLL.Modulo;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using MODEL.Igreja;
using System;
using System.Windows.Forms;
using Brariro;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;



namespace Brariro.Igreja
{
    public partial class frmtipoajuda : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Picks the branch in `btngravar_Click`: true adds a new record, false updates the one
        /// loaded by edit.
        /// </summary>
        bool Cadastra = true;
        /// <summary>
        /// Holds the code loaded for editing, because clicking grid rows during an edit overwrites
        /// `dTO_CadBasico.Codigo`; the update restores it from here.
        /// </summary>
        private String codigoEdicao;
        public String descricao;
        public String codigo;
        #region
        BLL_CadBasico _CadBasico = new BLL_CadBasico();
        DTO_CadBasico dTO_CadBasico = new DTO_CadBasico();
        #endregion
        #region Carregar
        public frmtipoajuda()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not call `RenameComponents`;
        /// "Selecionar" becomes visible only when V is true.
        /// </summary>
        public frmtipoajuda(Boolean V)
        {
            InitializeComponent();
            btnselecionar.Visible = (V == true);
        }

        private void lista()
        {
            dgvdados.DataSource = _CadBasico.ListaTipoajuda();
            txtTexto.Text = String.Empty;
        }

        #endregion
        #region
        private void add()
        {
            txtTexto.Text= string.Empty;
            txtTexto.Focus();
            btngravar.Enabled = panelAreaHotel.Visible = true;
            // The ternary always yields the opposite of `btngravar.Enabled`, so these four buttons
            // are off while "Concluir" is on; `addreturn` reverses both.
            btneditar.Enabled = btnadd.Enabled = btnEliminar.Enabled = btnselecionar.Enabled = (btngravar.Enabled == true) ? false : true;
        }

        private void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btneditar.Enabled = btnadd.Enabled = btnEliminar.Enabled = btnselecionar.Enabled = (btngravar.Enabled == true) ? false : true;
        }
        #endregion
        #region
        private void btnselecionar_Click(object sender, EventArgs e)
        {
            if (dTO_CadBasico.Codigo != "")
            {
                descricao = Convert.ToString(dTO_CadBasico.Descricao);
                codigo = Convert.ToString(dTO_CadBasico.Codigo);
                this.Dispose();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Tipo de Ajuda");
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
                // `Cadastra` becomes false only if the query returns at least one row; with
                // several rows, the last one's values remain.
                foreach (var item in _CadBasico.ConsultaTipoajuda(dTO_CadBasico.Codigo))
                {
                    txtTexto.Text = item.Descricao;
                    dTO_CadBasico.Codigo = item.Codigo;
                    codigoEdicao = item.Codigo;
                    Cadastra = false;
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Tipo de Ajuda");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            if (Cadastra == true)
            {
                dTO_CadBasico.Descricao = txtTexto.Text.Trim();
                
                // On a false result nothing is reset, so the panel stays open and the user can
                // retry.
                if (_CadBasico.AddTipoajuda(dTO_CadBasico) == true)
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                dTO_CadBasico.Codigo = codigoEdicao;
                dTO_CadBasico.Descricao = txtTexto.Text.Trim();
                if (_CadBasico.updTipoajuda(dTO_CadBasico) == true)
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (this.dTO_CadBasico.Codigo != "")
            {
                if (_CadBasico.deleteTipoajuda(dTO_CadBasico) == true)
                {
                    lista();
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Tipo de Ajuda");
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // While an add or edit is open, the first click only cancels it; a later click closes
            // the form.
            if (btngravar.Enabled)
                addreturn();
            else
                this.Dispose();
        }
        #endregion



        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no focused row the cell value is null, so `ToString` throws and the catch
                // empties `Codigo`, which the buttons treat as no selection.
                this.dTO_CadBasico.Codigo = this.gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                this.dTO_CadBasico.Descricao = this.gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                this.dTO_CadBasico.Codigo = "";
            }
        }

        private void panelAreaHotel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmtipoocorrencia_Load(object sender, EventArgs e)
        {
            // `lista` also empties the description box after binding the grid.
            this.lista();
            this.Icon = BLL_icon.Icon();
        }
    }
}
