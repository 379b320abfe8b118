/*
 * Lists tithe records from BLL_CadBasico in the grid and lets the user add, edit or delete one, or
 * hand the focused record back to a calling form. The grid's focused-row handler copies the row's
 * id, name and church into the shared dTO_dizimo, which the edit, delete and select buttons then
 * read. Add and edit open the input panel, and Concluir writes it back, inserting or updating
 * according to the Cadastra flag. Typing a salary recomputes the amount to collect as ten percent
 * of it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BLL.Igreja;
using MODEL.Igreja;
using DAL.Configuracao;

namespace Brariro.Igreja
{
    public partial class frmadddizimo : DevExpress.XtraEditors.XtraForm
    {
        #region Variaveis
        /// <summary>
        /// Set from the focused row when Selecionar is clicked, just before the form disposes
        /// itself.
        /// </summary>
        public string descricao = "";
        public string codigo = "";
        public string igreja = "";
        /// <summary>
        /// True makes the next save an insert; btneditar_Click sets it false once it has loaded a
        /// record.
        /// </summary>
        bool Cadastra = true;
        /// <summary>
        /// Keeps the code of the record being edited, because focusing another row overwrites
        /// dTO_dizimo.Codigo.
        /// </summary>
        string codigoEdicao = "";
        #endregion

        #region BLL e DTO
        BLL_CadBasico _dizimo = new BLL_CadBasico();
        DTO_CadBasico dTO_dizimo = new DTO_CadBasico();
        DAL_suporte suporte = new DAL_suporte();
        #endregion

        #region METODO
        public frmadddizimo()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        //Abre para Seleção e trabalho de Outros Forms
        public frmadddizimo(Boolean V)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
        }
        void lista()
        {
            dgvdados.DataSource = _dizimo.Listadizimo();
        }
        /// <summary>
        /// Enters edit mode: clears the inputs, shows the panel and leaves Concluir as the only
        /// enabled action button.
        /// </summary>
        void add()
        {
            txtmembro.Text = txtsalario.Text = txtarracadar.Text = string.Empty;
            btngravar.Enabled = panelAreaHotel.Visible = true;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = false;
        }
        /// <summary>
        /// Leaves edit mode by reversing every toggle made in add().
        /// </summary>
        void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = false;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = true;
        }
        #endregion

        #region EVENTOS
        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // An empty code means no row is focused, as set by the catch in
            // gridView1_FocusedRowChanged.
            if (dTO_dizimo.Codigo != "")
            {
                descricao = dTO_dizimo.Descricao;
                codigo = dTO_dizimo.Codigo;
                igreja = dTO_dizimo.Igreja;
                Dispose();
            }
            else
            {
                XtraMessageBox.Show("Selecione o Dizimista");
            }
        }
        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            // Clears the member so a new record cannot carry over the one from an earlier edit;
            // Buscar must choose it.
            dTO_dizimo.Idmembro = "";
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dTO_dizimo.Codigo != "")
            {
                add();
                // Each returned record overwrites the fields, so the last one wins; if none comes
                // back, Cadastra keeps its previous value.
                foreach (DTO_CadBasico p in _dizimo.Consultadizimo(dTO_dizimo.Codigo))
                {
                    txtsalario.Text = p.Salario;
                    dTO_dizimo.Codigo = p.Codigo;
                    codigoEdicao = p.Codigo;
                    dTO_dizimo.Idmembro = p.Idmembro;
                    txtmembro.Text = _dizimo.Membro(p.Idmembro);
                    txtarracadar.Text = p.Arracadar;
                    dat.Text = p.Data;
                    Cadastra = false;
                }
            }
            else
            {
                XtraMessageBox.Show("Selecione o Dizimista");
            }
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            dTO_dizimo.Salario = txtsalario.Text.Trim();
            dTO_dizimo.Arracadar = txtarracadar.Text;
            // The date is stored as text in year-month-day order.
            dTO_dizimo.Data = Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd");
            if (Cadastra)
            {
                if (_dizimo.Adddizimo(dTO_dizimo))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                // Restores the edited record's code in case the focus moved while the panel was
                // open.
                dTO_dizimo.Codigo = codigoEdicao;
                if (_dizimo.upddizimo(dTO_dizimo))
                {
                    lista();
                    addreturn();
                }
            }
        }
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_dizimo.Codigo != "")
            {
                if (_dizimo.deletedizimo(dTO_dizimo))
                {
                    lista();
                }
            }
            else
            {
                XtraMessageBox.Show("Selecione o Dizimista");
            }
        }
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // While editing, Fechar cancels the edit instead of closing the form.
            if (btngravar.Enabled)
                addreturn();
            else
                Dispose();
        }
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // ToString on a missing cell value fails when no row is focused, for example on an
                // empty grid; the catch then clears Codigo.
                dTO_dizimo.Codigo = gridView1.GetFocusedRowCellValue("ID_DIZIMO").ToString();
                dTO_dizimo.Descricao = gridView1.GetFocusedRowCellValue("NOME").ToString();
                dTO_dizimo.Igreja = gridView1.GetFocusedRowCellValue("IGREJA").ToString();
            }
            catch
            {
                dTO_dizimo.Codigo = "";
            }
        }

        #endregion

        private void btncondominio_Click(object sender, EventArgs e)
        {
            Comercial.frmPesquisar frm = new Comercial.frmPesquisar("Buscar Entidade Membro");
            frm.ShowDialog();
            // An empty code means the search closed with nothing chosen, so the current member is
            // kept.
            if (frm.codigo != "")
            {
                dTO_dizimo.Idmembro = frm.codigo;
                txtmembro.Text = frm.nome;
            }
        }

        private void txtsalario_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For a salary of 2500 this gives 2500 * 10 / 100 = 250, shown with two decimals;
                // text that is not a number shows the message and leaves the amount as it was.
                if (txtsalario.Text != "")
                    txtarracadar.Text = (Convert.ToDecimal(txtsalario.Text) * Convert.ToDecimal(10.ToString()) / Convert.ToDecimal(100.ToString())).ToString("N2");
                else
                    txtarracadar.Text = "0";
            }
            catch
            {
                XtraMessageBox.Show("Valor Invalido");
            }
            
        }

        private void dgvdados_Click(object sender, EventArgs e)
        {

        }

        private void frmadddizimo_Load(object sender, EventArgs e)
        {
            // The tithe date cannot go past the database's current date.
            dat.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
            lista();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }
    }
}
