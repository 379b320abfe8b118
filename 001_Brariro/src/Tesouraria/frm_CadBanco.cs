/*
 * Lets the user create a new bank record or rename an existing one through a single name field.
 * The form starts in create mode; the constructor that receives a non-null bank DTO switches it to
 * edit mode, keeps the bank's ID and fills in the current name. The save button sends control to
 * Cadastrar or Editar according to that mode. Each path validates the name, calls BLL_Banco, and
 * on success runs Limpar, which refreshes the open bank list form and disposes this form.
 */
using BLL.Comercial;
using BLL.Modulo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using MODEL.Comercial;
using System;
using System.Windows.Forms;

namespace Brariro.Tesouraria
{
    public partial class frm_CadBanco : DevExpress.XtraEditors.XtraForm
    {
        int ID_Banco;
        BLL_Banco bllBanco = new BLL_Banco();
        /// <summary>
        /// Stays true unless the DTO constructor receives a non-null bank; btnGra_Click reads it to
        /// pick the create or edit path.
        /// </summary>
        bool cadastrar = true;

        public frm_CadBanco()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        public frm_CadBanco(DTO_Banco dtoBanco)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);

            // A null DTO leaves the form in create mode, the same as the parameterless
            // constructor.
            if (dtoBanco != null)
            {
                cadastrar = false;
                ID_Banco = dtoBanco.ID_BANCO;
                txtBanco.Text = dtoBanco.NOME;
            }

        }

        private void frm_CadBanco_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
        }

        private void Cadastrar()
        {
            DTO_Banco dtoBanco = new DTO_Banco();

            dtoBanco.NOME = txtBanco.Text;

            #region validacao
            if (txtBanco.Text == string.Empty)
            {
                XtraMessageBox.Show("Campo Descricão Obrigatório");
                return;
            }
            // Any non-empty string from VerificarBanco is taken to mean the name already exists,
            // so nothing is saved.
            if (bllBanco.VerificarBanco(dtoBanco) != "")
            {
                XtraMessageBox.Show("Descrição do Banco já Cadastrada! Digite Outra Descrição");
                return;
            }
            #endregion validacao

            if (bllBanco.AddBanco(dtoBanco))
            {
                XtraMessageBox.Show("Banco Cadastrado Com Sucesso");
                Limpar();
            }
            else
                XtraMessageBox.Show("Erro no Cadastramento do Banco");
        }

        private void Editar()
        {
            DTO_Banco dtoBanco = new DTO_Banco();

            if (txtBanco.Text == string.Empty)
                XtraMessageBox.Show("Campo Descricão Obrigatório");
            else
            {
                dtoBanco.NOME = txtBanco.Text;
                // The ID comes from the constructor; Editar runs the empty-name check but not the
                // duplicate check.
                dtoBanco.ID_BANCO = ID_Banco;
                if (bllBanco.EdtitarBanco(dtoBanco))
                {
                    XtraMessageBox.Show("Banco Editado Com Sucesso");
                    Limpar();
                }
                else
                    XtraMessageBox.Show("Erro ao Editar Banco");
            }
        }

        private void Limpar()
        {
            txtBanco.Text = string.Empty;

            // Limpar runs only after a successful save; it refreshes the list form, if one is
            // open, before disposing this form.
            frm_Banco frmBanco = frm_Banco.Instancia;

            if (frmBanco != null)
                frmBanco.ListarBancos();

            this.Dispose();
        }

        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Dispose();
        }

        private void btnGra_Click(object sender, EventArgs e)
        {
            if (cadastrar)
                Cadastrar();
            else
                Editar();
        }
    }
}
