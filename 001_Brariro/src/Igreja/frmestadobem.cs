/*
 * Lists asset-state records from the business layer in a grid and lets the user add, edit, delete
 * or, in selection mode, pick one. Focusing a grid row copies its code and description into the
 * shared dTO_CadBasico, which the select, edit and delete handlers check and use. Add and edit
 * both open the description panel through add(); Concluir then inserts or updates according to
 * Cadastra, reloads the grid and restores the buttons with addreturn().
 */
using BLL.Modulo;
using MODEL.Igreja;
using System;

namespace Brariro.Igreja
{
    public partial class frmestadobem : DevExpress.XtraEditors.XtraForm
    {
        public frmestadobem()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        /// <summary>
        /// Selection-mode constructor: V decides whether the Selecionar button is shown.
        /// </summary>
        public frmestadobem(bool V)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
        }



        /// <summary>
        /// Result of a selection, public so it stays readable from outside after the form disposes
        /// itself.
        /// </summary>
        public string descricao;
        public string codigo;
        /// <summary>
        /// True makes Concluir insert; false, set only by a successful edit lookup, makes it update
        /// the record in codigoEditar.
        /// </summary>
        bool Cadastra = true;
        string codigoEditar;


        BLL.Igreja.BLL_CadBasico _CadBasico = new BLL.Igreja.BLL_CadBasico();
        MODEL.Igreja.DTO_CadBasico dTO_CadBasico = new MODEL.Igreja.DTO_CadBasico();


        /// <summary>
        /// Reloads the grid and clears the description box; runs on load and after each successful
        /// insert, update or delete.
        /// </summary>
        private void lista()
        {
            dgvdados.DataSource = _CadBasico.Listaestadobem();

            txtTexto.Text = string.Empty;
        }
        /// <summary>
        /// Enters entry mode: shows the description panel and enables Concluir while disabling
        /// Editar, Novo, Eliminar and Selecionar, so no other action runs mid-entry.
        /// </summary>
        private void add()
        {
            this.txtTexto.Text = string.Empty;
            this.txtTexto.Focus();
            this.btngravar.Enabled = panelAreaHotel.Visible = true;
            this.btneditar.Enabled = this.btnadd.Enabled = false;
            this.btnEliminar.Enabled = this.btnselecionar.Enabled = false;
        }

        private void addreturn()
        {
            this.btngravar.Enabled = panelAreaHotel.Visible = false;
            this.btneditar.Enabled = this.btnadd.Enabled = true;
            this.btnEliminar.Enabled = this.btnselecionar.Enabled = true;
        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // An empty Codigo stands for no selected row, as set by the focus handler when reading
            // the row fails.
            if (dTO_CadBasico.Codigo != "")
            {
                descricao = dTO_CadBasico.Descricao;
                codigo = dTO_CadBasico.Codigo;
                this.Dispose();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Estado do bem");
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
                // Cadastra switches to update only if this lookup returns at least one record;
                // with none, Concluir would insert instead.
                foreach (MODEL.Igreja.DTO_CadBasico item in _CadBasico.Consultaestadobem(dTO_CadBasico.Codigo))
                {
                    txtTexto.Text = item.Descricao;
                    dTO_CadBasico.Codigo = item.Codigo;
                    codigoEditar = item.Codigo;
                    Cadastra = false;
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Estado do bem");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            if (Cadastra)
            {
                dTO_CadBasico.Descricao = txtTexto.Text.Trim();
                if (_CadBasico.Addestadobem(dTO_CadBasico))
                {
                    lista();
                    addreturn();

                }
            }
            else
            {
                dTO_CadBasico.Codigo = codigoEditar;
                dTO_CadBasico.Descricao = txtTexto.Text.Trim();
                if (_CadBasico.updestadobem(dTO_CadBasico))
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
                if (_CadBasico.deleteestadobem(dTO_CadBasico))
                {
                    lista();
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Estado do bem");
        }

        /// <summary>
        /// While the entry panel is open (Concluir enabled), Fechar only cancels the entry;
        /// otherwise it closes the form.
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

            try
            {
                // If the focused row cannot be read, these calls throw; the catch clears Codigo so
                // the other handlers see no selection.
                dTO_CadBasico.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                dTO_CadBasico.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch (Exception)
            {
                dTO_CadBasico.Codigo = "";
            }
        }

        private void panelAreaHotel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void frmtipoocorrencia_Load(object sender, EventArgs e)
        {
            lista();
            this.Icon = BLL_icon.Icon();
        }
    }
}
