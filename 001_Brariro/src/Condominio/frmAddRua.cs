/*
 * Lists streets in a grid and lets the user add, edit or delete them, or pick one and hand it back
 * to the caller. The three-argument constructor fixes a condominium id: the grid then shows only
 * that condominium's streets, and new streets get that id. Without it, all streets are listed, and
 * Novo takes the condominium from the first row of the condominium list. add() and addreturn()
 * open and close the edit panel together with Concluir, and Cadastra chooses between insert and
 * update when saving.
 */
using BLL.Condominio;
using BLL.Modulo;
using MODEL.Condominio;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brariro.Comercial;
using Brariro.Hoteleiro;

namespace Brariro.Condominio
{
    public partial class frmAddRua : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True makes Concluir insert and false makes it update. Novo sets it to true, and Editar
        /// sets it to false only when the lookup returns a row.
        /// </summary>
        bool Cadastra = true;
        BLL_rua _Rua = new BLL_rua();
        /// <summary>
        /// Only Selecionar sets these two fields, just before disposing, so the caller reads them
        /// after the form closes; until then they stay null.
        /// </summary>
        public string descricao;
        public string codigo;
        /// <summary>
        /// This one DTO holds both the focused grid row (Codigo, Descricao) and the values Concluir
        /// saves, so moving the focus changes what gets deleted; focus changes are ignored while editing.
        /// </summary>
        DTO_rua dTO_Rua = new DTO_rua();
        /// <summary>
        /// Zero means no fixed condominium. Convert.ToInt32 turns a null id into 0, and non-numeric
        /// text throws FormatException in the constructor.
        /// </summary>
        int _IDCONDOMINIO = 0;
        public frmAddRua()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        /// <summary>
        /// V shows Selecionar, which lets the form act as a picker that returns descricao and
        /// codigo.
        /// </summary>
        public frmAddRua(bool V)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            btnselecionar.Visible = V;
        }

        public frmAddRua(bool V,string IDCONDOMINIO,string CONDOMINIO)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            btnselecionar.Visible = V;
            _IDCONDOMINIO = Convert.ToInt32(IDCONDOMINIO);
            txtcondominio.Text = CONDOMINIO;
        }

        private void frmAddRua_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
            // A fixed condominium is put into the DTO here, so a save can use it before Novo is
            // pressed.
            if (_IDCONDOMINIO != 0)
            {
                addPes();
                listaPes(_IDCONDOMINIO.ToString());
            }
            else
                lista();
        }
        void lista()
        {
            dgvdados.DataSource = _Rua.Listarua();
        }
        void listaPes(string CONDOMINIO)
        {
            dgvdados.DataSource = _Rua.Listarua(CONDOMINIO);
        }
        /// <summary>
        /// Enabling Concluir also freezes focus tracking in gridView1_FocusedRowChanged. Fields are
        /// cleared and the other buttons disabled only when no condominium is fixed; in fixed mode
        /// the old texts stay and the buttons stay enabled.
        /// </summary>
        void add()
        {
            panelAreaHotel.Visible = true;
            btngravar.Enabled = true;
            if (_IDCONDOMINIO == 0)
            {
                txtobs.Text = txtcondominio.Text = txtTexto.Text = string.Empty;

                btnadd.Enabled = btneditar.Enabled = btnEliminar.Enabled = false;
                btnEliminar.Enabled = btnselecionar.Enabled = false;
            }
            txtTexto.Focus();
        }
        void addPes()
        {
            dTO_Rua.Idcondominio = _IDCONDOMINIO.ToString(); ;
        }
        void addreturn()
        {
            panelAreaHotel.Visible = false;
            btngravar.Enabled = false;
            // This must come after Concluir is disabled, or the handler returns early and the DTO
            // keeps the edited values instead of the focused row.
            gridView1_FocusedRowChanged(null, null);
            if (_IDCONDOMINIO == 0)
            {
                btnadd.Enabled = btneditar.Enabled = btnEliminar.Enabled = true;
                btnEliminar.Enabled = btnselecionar.Enabled = true;
            }
        }
        private void btnselecionar_Click(object sender, EventArgs e)
        {
            // The focus handler sets Codigo to "" when no row is focused, and that case lands in
            // the prompt.
            if (dTO_Rua.Codigo != "")
            {
                descricao = dTO_Rua.Descricao;
                codigo = dTO_Rua.Codigo;
                this.Dispose();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Rua");
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            if (_IDCONDOMINIO == 0)
                getDadosCondominio();
            else
                addPes();
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            if (dTO_Rua.Codigo != "")
            {
                add();
                // Every returned row overwrites the fields, so the last one wins. If nothing comes
                // back, the panel stays open and Cadastra keeps its previous value.
                foreach (DTO_rua dTO in _Rua.Consultarua(dTO_Rua.Codigo))
                {
                    txtTexto.Text = dTO.Descricao;
                    dTO_Rua.Codigo = dTO.Codigo;
                    dTO_Rua.Idcondominio = dTO.Idcondominio;
                    txtcondominio.Text = _Rua.CONDOMINIO(dTO.Idcondominio);
                    dTO_Rua.Idresponsavel = dTO.Idresponsavel;
                    txtobs.Text = dTO.Obs;
                    Cadastra = false;
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Rua");
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            // Only the description is trimmed. Idcondominio and Idresponsavel are whatever Novo,
            // Editar or the constructor left in the DTO.
            dTO_Rua.Descricao = txtTexto.Text.Trim();
            dTO_Rua.Obs = txtobs.Text;
            if (Cadastra)
            {
                // If the save fails, the panel stays open so the user can retry.
                if (_Rua.Addrua(dTO_Rua))
                {
                    lista();
                    addreturn();
                }
            }
            else
            {
                if (_Rua.updruao(dTO_Rua))
                {
                    lista();
                    addreturn();
                }
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dTO_Rua.Codigo != "")
            {
                if (_Rua.deleterua(dTO_Rua))
                {
                    lista();
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Rua");
        }

        /// <summary>
        /// While editing, focus changes are ignored so the DTO being edited is not overwritten.
        /// With no focused row, the cell value is null, ToString throws, and the catch clears
        /// Codigo; Descricao is left as it was.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (btngravar.Enabled)
                return;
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
        /// <summary>
        /// The first row of the condominium table is used. An empty table only shows the message
        /// and leaves Idcondominio unchanged.
        /// </summary>
        void getDadosCondominio()
        {
            txtcondominio.ReadOnly = true;
            BLL_condominio bLL_Condominio = new BLL_condominio();
            DataTable dt = bLL_Condominio.ListacondominioUnico();
            if (dt.Rows.Count > 0)
            {
                txtcondominio.Text = dt.Rows[0]["DESCRICAO"].ToString();
                dTO_Rua.Idcondominio = dt.Rows[0]["CODIGO"].ToString();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Deve Registar o Condomínio!");
        }
        private void btncondominio_Click(object sender, EventArgs e)
        {
            frmcondominio frmcondominio = new frmcondominio(true);
            frmcondominio.ShowDialog();
            if (frmcondominio.codigo != "")
            {
                txtcondominio.Text = frmcondominio.descricao;
                dTO_Rua.Idcondominio = frmcondominio.codigo;
            }
        }

        private void btnresponsavel_Click(object sender, EventArgs e)
        {
            frmListarFuncionarios frm = new frmListarFuncionarios("Limpeza");
            frm.ShowDialog();
            if (frmLimpaQuarto.IDENTIDADE != "")
            {
                dTO_Rua.Idresponsavel = frmLimpaQuarto.IDENTIDADE;
            }
        }
        /// <summary>
        /// While the panel is open, Fechar only cancels the edit; otherwise it disposes the form.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            if (btngravar.Enabled)
                addreturn();
            else
                this.Dispose();
        }
    }
}
