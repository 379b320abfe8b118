/*
 * Lists orphan records in a grid and lets the user add, edit, delete or pick one. Moving the grid
 * focus fills dTO_orfao.Codigo, which Editar, Eliminar and Selecionar check before they act. Novo
 * and Editar open the edit panel through add(), and Concluir inserts or updates depending on
 * Cadastra, then reloads the grid and closes the panel through addreturn(). Member and type ids
 * come from two search dialogs and are kept in the DTO, while the text boxes only show their
 * names.
 */
using BLL.Configuracao;
using BLL.Igreja;
using BLL.Modulo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brariro.Comercial;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Igreja
{
    public partial class frmaddorfao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True makes Concluir insert and false makes it update; Novo and Editar set it.
        /// </summary>
        private bool Cadastra = true;
        /// <summary>
        /// Holds the code captured when editing starts, so moving the grid focus afterwards does
        /// not change which record gets updated.
        /// </summary>
        private string codigoEdicao = "";
        private BLL_orfao _orfao = new BLL_orfao();
        private MODEL.Igreja.DTO_orfao dTO_orfao = new MODEL.Igreja.DTO_orfao();
        private DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        public string descricao;
        public string codigo;
        private string codigoEntidade;

        public frmaddorfao()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        /// <summary>
        /// Shows Selecionar when V is true; unlike the parameterless constructor, it does not call
        /// CL_TraduzirForm.RenameComponents.
        /// </summary>
        public frmaddorfao(bool V)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
        }

        private void lista()
        {
            dgvdados.DataSource = _orfao.Listaorfao();
        }

        /// <summary>
        /// Clears the text fields and shows the edit panel, leaving only Concluir enabled;
        /// addreturn reverses these button states. The date picker is not cleared.
        /// </summary>
        private void add()
        {
            txttipoorfao.Text = txtmembro.Text = txtresponsavel.Text = cbxsituacao.Text = string.Empty;
            btngravar.Enabled = panelAreaHotel.Visible = true;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = !true;
        }

        private void addreturn()
        {
            btngravar.Enabled = panelAreaHotel.Visible = !true;
            btnselecionar.Enabled = btnEliminar.Enabled = btneditar.Enabled = btnadd.Enabled = true;
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            // Clears the ids so a new record does not carry a member or type chosen earlier.
            dTO_orfao.Idmembro = dTO_orfao.Idtipoorfao = string.Empty;
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dTO_orfao.Codigo != "")
            {
                add();
                foreach (MODEL.Igreja.DTO_orfao row in _orfao.Consultaorfao(dTO_orfao.Codigo))
                {
                    dTO_orfao.Idtipoorfao = row.Idtipoorfao;
                    txttipoorfao.Text = _orfao.TIPOORFAO(row.Idtipoorfao);
                    dTO_orfao.Idmembro = row.Idmembro;
                    txtmembro.Text = _orfao.MEMBRO(row.Idmembro);
                    txtresponsavel.Text = row.Responsavel;
                    // The stored date is parsed and rewritten as yyyy-MM-dd text before it goes
                    // into the date editor.
                    dat.Text = Convert.ToDateTime(row.Data).ToString("yyyy-MM-dd");
                    cbxsituacao.Text = row.Situacao;
                    codigoEdicao = dTO_orfao.Codigo;
                    Cadastra = !true;
                }
            }
            else
            {
                XtraMessageBox.Show("Selecione o Orfão");

            }
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            dTO_orfao.Situacao = cbxsituacao.Text;
            dTO_orfao.Responsavel = txtresponsavel.Text;
            // dat.Text is parsed with the current culture and stored as yyyy-MM-dd; under a
            // day-first culture, "31/01/2022" becomes "2022-01-31".
            dTO_orfao.Data = Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd");
            if (Cadastra)
            {
                // If the save returns false, the panel stays open with the user's input.
                if (_orfao.Addorfao(dTO_orfao))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                // Restores the code captured by Editar, because grid focus changes may have
                // overwritten Codigo since then.
                dTO_orfao.Codigo = codigoEdicao;
                if (_orfao.updorfao(dTO_orfao))
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_orfao.Codigo != "")
            {
                if (_orfao.deleteorfao(dTO_orfao))
                {
                    lista();
                }
            }
            else
            {
                XtraMessageBox.Show("Selecione o Orfão");

            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // The first press closes an open edit panel, and only a press with no panel open
            // disposes the form.
            if (btngravar.Enabled)
                addreturn();
            else
                this.Dispose();
        }

        private void btncondominio_Click(object sender, EventArgs e)
        {
            frmPesquisar frmPesquisar = new frmPesquisar("Buscar Entidade Membro");
            frmPesquisar.ShowDialog();
            // A member id and name are taken only when the search dialog returns a non-empty code.
            if (frmPesquisar.codigo != "")
            {
                dTO_orfao.Idmembro = frmPesquisar.codigo;
                txtmembro.Text = frmPesquisar.nome;
            }
        }

        private void btnorfao_Click(object sender, EventArgs e)
        {
            frmtipoorfao frmtipoorfao = new frmtipoorfao(true);
            frmtipoorfao.ShowDialog();
            if (frmtipoorfao.codigo != "")
            {
                dTO_orfao.Idtipoorfao = frmtipoorfao.codigo;
                txttipoorfao.Text = frmtipoorfao.descricao;
            }
        }

        private void frmaddorfao_Load(object sender, EventArgs e)
        {
            lista();
            base.Icon = BLL_icon.Icon();
            // Limits the date picker to the date given by suporte.data_BD().
            dat.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no focused row, the cell value is null and ToString throws. The catch then
                // sets Codigo to "", which the buttons read as nothing selected. Descricao and
                // codigoEntidade keep their old values.
                dTO_orfao.Codigo = gridView1.GetFocusedRowCellValue(ID_ORFAO).ToString();
                dTO_orfao.Descricao = gridView1.GetFocusedRowCellValue(NOME).ToString();
                // The public codigo, set on Selecionar, holds the member id of the focused row, not
                // the register id. A caller reads it together with descricao after the form closes.
                codigoEntidade = gridView1.GetFocusedRowCellValue(ID_ENTIDADE).ToString();
            }
            catch
            {

                dTO_orfao.Codigo = "";
            }
        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            if (dTO_orfao.Codigo != "")
            {
                descricao = dTO_orfao.Descricao;
                codigo = codigoEntidade;
                // Dispose closes the form; the caller reads descricao and codigo afterwards.
                this.Dispose();
            }
            else
            {
                XtraMessageBox.Show("Selecione o Orfão");
            }

        }
    }
}
