/*
 * Records a triage for one patient and appointment: the constructor fills the read-only patient
 * details, and the save handler copies the vital-sign editors into a shared DTO that the business
 * layer stores. InitializeComponent must run before Paciente, because Paciente writes into the
 * controls it creates.
 */
using BLL.Hospitalar;
using BLL.Modulo;
using BLL.Servico;
using DevExpress.XtraEditors;
using MODEL.Hospitalar;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Hospitalar
{
    public partial class frmtriagem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared across clicks: the constructor sets the patient id and the appointment id (as
        /// Codigo), and each save overwrites the remaining fields.
        /// </summary>
        triagem_DTO triagem_DTO = new triagem_DTO();
        triagem_BLL triagem_BLL = new triagem_BLL();
        paciente_BLL paciente_BLL = new paciente_BLL();
        bll_Servicos bllservicos = new bll_Servicos();
        public frmtriagem(int IDPACIENTE, int IDAGENDA)
        {
            InitializeComponent();
            Paciente(IDPACIENTE);

            triagem_DTO.Idpaciente = IDPACIENTE.ToString();
            triagem_DTO.Codigo = IDAGENDA.ToString();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // DoValidate commits text still being typed in each spin editor, so Value reflects
            // what is on screen.
            this.Validate();
            Temperatura.DoValidate();
            Frespiratorio.DoValidate();
            Fcardiaco.DoValidate();
            Peso.DoValidate();
            Altura.DoValidate();
            Saturacao.DoValidate();
            triagem_DTO.Tensao = txttensao.Text;
            triagem_DTO.Temperatura = Temperatura.Value;
            triagem_DTO.Frespiraturia = Frespiratorio.Value;
            triagem_DTO.Fcardiaco = Fcardiaco.Value;
            triagem_DTO.Peso = Peso.Value;
            triagem_DTO.Altura = Altura.Value;
            triagem_DTO.Perioridade = cbxperioridade.Text;
            triagem_DTO.Obs = richobs.Text;
            triagem_DTO.Saturacao = Saturacao.Value;
            // The form closes only when Addtriagem returns true; otherwise it stays open with the
            // inputs kept.
            if (triagem_BLL.Addtriagem(triagem_DTO))
            {
                this.Dispose();
            }
        }
        void Paciente(int Id_entidade)
        {
            DataTable dt = bllservicos.DadosEntidadeHospital(Id_entidade);

            // With no entity row, the photo, name and age stay empty, but the blood group is still
            // fetched separately below.
            if (dt.Rows.Count > 0)
            {
                bllservicos.Ptb_imagem(pic, Id_entidade);
                txtNome.Text = dt.Rows[0]["NOME"].ToString();
                if (dt.Rows[0]["DATANASCIMENTO"].ToString() != "")
                {
                    try
                    {
                        // If the birth date is 2000-10-05 and today is 2024-03-01, then 2024 -
                        // 2000 = 24, and 2024-10-05 is still ahead, so the age is 23.
                        decimal anoatual = Convert.ToInt32(DateTime.Today.Year.ToString());
                        decimal anonascimeto = Convert.ToInt32(Convert.ToDateTime(dt.Rows[0]["DATANASCIMENTO"].ToString()).ToString("yyyy"));

                        decimal idade = anoatual - anonascimeto;
                        if (DateTime.Today < Convert.ToDateTime(dt.Rows[0]["DATANASCIMENTO"].ToString()).Date.AddYears((int)idade))
                            idade--;
                        txtidade.Text = Convert.ToString(idade);
                    }
                    catch (Exception)
                    {
                       
                    }
                 
                  

                }
                
              
               

            }
            DataTable dtp = paciente_BLL.DadosPaciente(Id_entidade);
            if (dtp.Rows.Count > 0)
                txtgruposanguineo.Text = dtp.Rows[0]["GRUPOSAGUINEO"].ToString();

        }
        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void frmtriagem_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
        }
    }
}
