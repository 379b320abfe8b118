/*
 * Collects a city, street, house and postal code, then either saves them as an address for an
 * existing entity or hands them back through public fields. The save button rejects an empty city,
 * street or house. With ID_ENTIDADE above zero it builds a DTO_Morada for bllEntidade.AddMorada;
 * otherwise AddMorada copies the text into the public fields. After a successful save, Limpar
 * clears the form, tells any open frm_AddTecnico instance to refresh and disposes the form.
 * Closing asks any open frm_CadEntidade instance to refresh its address tab first.
 */
using BLL.Comercial;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MODEL.Comercial;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial 
{
    public partial class frm_CadMorada : XtraForm
    {
        /// <summary>
        /// Set by the caller before the form is used; zero or below selects the field-only path
        /// instead of saving.
        /// </summary>
        public int ID_ENTIDADE;
        /// <summary>
        /// Only AddMorada fills these, so they keep their default null after a database save.
        /// </summary>
        public string Cidade;
        public string Rua;
        public string Casa;
        public string CaixaPostal;
        private DevExpress.XtraEditors.TextEdit txtCidade;
        private DevExpress.XtraEditors.TextEdit txtRua;
        private DevExpress.XtraEditors.TextEdit txtCasa;
        private DevExpress.XtraEditors.TextEdit txtCodPostal;

        BLL_Entidade bllEntidade = new BLL_Entidade();

        public frm_CadMorada()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this); 
        }

        private void frm_CadMorada_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon(); 
        }

        private void AddMorada()
        {
            Cidade = txtCidade.Text;
            Rua = txtRua.Text;
            Casa = txtCasa.Text;
            CaixaPostal = txtCodPostal.Text;

            // The values were copied above, so CaixaPostal may be empty here, unlike the "N/P"
            // substituted on the save path.
            txtCidade.Text = txtRua.Text = txtCasa.Text = txtCodPostal.Text = "";

            XtraMessageBox.Show("Morada adicionada com sucesso");
            this.Dispose();
        }

      
        private void btnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Dispose();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            ExiberMorada();
            this.Dispose();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (txtCidade.Text == string.Empty)
                XtraMessageBox.Show("Campo Cidade Obrigatório");
            else if (txtRua.Text == string.Empty)
                XtraMessageBox.Show("Campo Rua Obrigatório");
            else if (txtCasa.Text == string.Empty)
                XtraMessageBox.Show("Campo Casa Obrigatório");
            else
            {
                if (ID_ENTIDADE > 0)
                {
                    DTO_Morada model = new DTO_Morada();
                    model.CIDADE = txtCidade.Text;
                    model.RUA = txtRua.Text;
                    model.EDIFICIO = txtCasa.Text;
                    if (txtCodPostal.Text == "")
                        model.CODIGO_POSTAL = "N/P";
                    else
                    model.CODIGO_POSTAL = txtCodPostal.Text;
                    model.ID_ENTIDADE = ID_ENTIDADE;
                    // When AddMorada returns false nothing is shown and the form stays open with
                    // its text intact.
                    if (bllEntidade.AddMorada(model))
                    {
                        Limpar();            
                    }
                }
                else
                    AddMorada();  
            }
        }

        void ExiberMorada()
        {
            Comercial.frm_CadEntidade Frm = Comercial.frm_CadEntidade.Instancia;
            if (Frm != null) { Frm.TabMorada(); }
        }

        void Limpar()
        {
            txtCasa.Text = "";
            txtCidade.Text = "";
            txtRua.Text = "";
            txtCodPostal.Text = "";
            
            Servico.frm_AddTecnico frm = Servico.frm_AddTecnico.Instancia;
            if (frm != null) { frm.DadosMorada(); }
            this.Dispose();            
        }
    }
}
