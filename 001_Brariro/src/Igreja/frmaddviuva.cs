/*
 * Lists, adds, edits and deletes widow records through BLL_viuva, and can also act as a picker
 * that hands the chosen row back to a caller. Focusing a grid row fills dTO_viuva.Codigo and
 * Descricao, and Editar, Eliminar and Selecionar all act on that shared DTO. Novo and Editar open
 * the entry panel through add(), and the Cadastra flag decides whether Concluir inserts or
 * updates. Two lookup dialogs write the member id and widow-type id into the same DTO before
 * saving.
 */
using Brariro.Comercial;
using System;
using System.Windows.Forms;

namespace Brariro.Igreja
{
    public partial class frmaddviuva : DevExpress.XtraEditors.XtraForm
    {
        BLL.Igreja.BLL_viuva _viuva = new BLL.Igreja.BLL_viuva();
        /// <summary>
        /// One DTO is shared by every handler and never recreated, so ids set by an earlier edit or
        /// lookup stay in it when Novo starts a new record.
        /// </summary>
        MODEL.Igreja.DTO_viuva dTO_viuva = new MODEL.Igreja.DTO_viuva();
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        /// <summary>
        /// True makes Concluir call Addviuva, false makes it call updviuva; only Editar sets it
        /// false, and only when Consultaviuva returns a row.
        /// </summary>
        bool Cadastra = true;
        public string descricao;
        public string codigo;
        private string codigoEntidade;
        public frmaddviuva()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Picker constructor: true shows Selecionar; unlike the parameterless constructor it does
        /// not call CL_TraduzirForm.RenameComponents.
        /// </summary>
        public frmaddviuva(bool V)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
        }
        private void lista()
        {
            dgvdados.DataSource = _viuva.Listaviuva();
        }
        /// <summary>
        /// Clears the text inputs but not the date editor or the DTO ids, then shows the panel with
        /// Concluir as the only enabled action among these buttons.
        /// </summary>
        private void add()
        {
            txtmembro.Text = txttipoviuva.Text = txtresponsavel.Text = cbxsituacao.Text = txtnfilhos.Text = string.Empty;
            btngravar.Enabled = panelAreaHotel.Visible = true;
            btneditar.Enabled = btnadd.Enabled = btnselecionar.Enabled = btnEliminar.Enabled = false;
        }
        private void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btneditar.Enabled = btnadd.Enabled = btnselecionar.Enabled = btnEliminar.Enabled = true;
        }


        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            // Codigo is filled on row focus; an empty string means no row is selected or reading
            // the row failed.
            if (dTO_viuva.Codigo != "")
            {
                add();
                // If no row comes back, the panel stays open with empty fields and Cadastra keeps
                // its old value.
                foreach (var item in _viuva.Consultaviuva(dTO_viuva.Codigo))
                {
                    dTO_viuva.Idtipoviuva = item.Idtipoviuva;
                    this.txttipoviuva.Text = _viuva.TIPOVIUVA(item.Idtipoviuva);
                    dTO_viuva.Idmembro = item.Idmembro;
                    this.txtmembro.Text = _viuva.MEMBRO(item.Idmembro);
                    this.txtresponsavel.Text = item.Responsavel;
                    this.dat.Text = System.Convert.ToDateTime(item.Data).ToString("yyyy-MM-dd");
                    this.cbxsituacao.Text = item.Situacao;
                    this.txtnfilhos.Text = item.Nfilhos;

                    Cadastra = false;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Viuva");
            }
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            dTO_viuva.Situacao = this.cbxsituacao.Text;
            dTO_viuva.Responsavel = this.txtresponsavel.Text;
            // The editor text is parsed with the current culture and stored as a string, e.g. 31
            // Jan 2022 becomes "2022-01-31"; unparsable text throws here.
            dTO_viuva.Data = System.Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd");
            dTO_viuva.Nfilhos = this.txtnfilhos.Text;

            // If the save reports failure, the panel stays open so the user can correct and retry.
            if (Cadastra)
            {
                if (_viuva.Addviuva(dTO_viuva))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                if (_viuva.updviuva(dTO_viuva))
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_viuva.Codigo != "")
            {
                // The grid reloads only when the delete reports success.
                if (_viuva.deleteviuva(dTO_viuva))
                {
                    lista();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Viuva");
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // While the panel is open, Fechar leaves edit mode; otherwise it disposes the form.
            if (btngravar.Enabled == true)
                addreturn();
            else
                this.Dispose();
        }

        private void btncondominio_Click(object sender, EventArgs e)
        {
            frmPesquisar frm = new frmPesquisar("Buscar Entidade Membro");
            frm.ShowDialog();
            // An empty codigo means the search was closed without a choice, so the previous member
            // stays.
            if (frm.codigo != "")
            {
                dTO_viuva.Idmembro = frm.codigo;
                txtmembro.Text = frm.nome;
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // A missing cell makes ToString throw; Codigo then becomes empty, which the other
                // handlers treat as no selection.
                this.dTO_viuva.Codigo = gridView1.GetFocusedRowCellValue(ID_ORFAO).ToString();
                this.dTO_viuva.Descricao = gridView1.GetFocusedRowCellValue(NOME).ToString();
                // The public codigo, set on Selecionar, comes from the entity column, not from
                // ID_ORFAO, so a caller in selection mode gets the member's entity id.
                codigoEntidade = gridView1.GetFocusedRowCellValue(ID_ENTIDADE).ToString();


            }
            catch (Exception)
            {
                dTO_viuva.Codigo = "";
            }
        }

        private void frmaddviuva_Load_1(object sender, EventArgs e)
        {
            lista();
            Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void btnorfao_Click(object sender, EventArgs e)
        {
            // After the dialog closes, its codigo and descricao are read; an empty codigo leaves
            // the current type unchanged.
            frmtipoviuva frm = new frmtipoviuva(true);
            frm.ShowDialog();
            if (frm.codigo != "")
            {
                dTO_viuva.Idtipoviuva = frm.codigo;
                txttipoviuva.Text = frm.descricao;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // The public fields are set before Dispose so the caller can read them once the form
            // has closed.
            if (dTO_viuva.Codigo != "")
            {
                descricao = dTO_viuva.Descricao;
                codigo = codigoEntidade;
                Dispose();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Viuva");
            }
        }
    }
}
