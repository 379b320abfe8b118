/*
 * Collects a training entry (description, date, hours, notes), checks its fields in turn, and
 * passes the values as displayed text to the employee form reached through
 * frm_CadFuncionario.Instancia. The date starts at, and is limited by, the database date from
 * suporte.data_BD(). Closing or a successful add disposes the form.
 */
using System;
using DevExpress.XtraEditors;


namespace Brariro.RH
{
    public partial class frm_AddTreinamento : DevExpress.XtraEditors.XtraForm
    {
        #region Classes
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        #endregion

        public frm_AddTreinamento()
        {
            InitializeComponent();
        }
        #region Métodos

        private void frm_AddTreinamento_Load(object sender, EventArgs e)
        {
            // Defaults the date to the current database date.
            dtInicio.EditValue = Convert.ToDateTime(suporte.data_BD());
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void dtInicio_EditValueChanged(object sender, EventArgs e)
        {
            // Each change resets the upper limit to the database date again.
            dtInicio.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());

        }



        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            // Only the first failing field is reported, and nothing is added until every check
            // passes.
            if (txtDescricao.Text == string.Empty)
            {
                XtraMessageBox.Show("Campo Descrição é obrigatório");
            }

            else if (dtInicio.Text == string.Empty)
            {
                XtraMessageBox.Show("Campo a Data Início é obrigatório");
            }
            else if (txtCarcaHoraria.Text == "0")
            {
                XtraMessageBox.Show("Campo Carga Horária é obrigatório");
            }

            else if (txtObs.Text == string.Empty)
            {

                XtraMessageBox.Show("Campo Observação é obrigatório");

            }
            else
            {
                Treinamento();
            }
        }

        private void Treinamento()
        {
            // Without an open instance nothing happens and this form stays open.
            var treinamento = frm_CadFuncionario.Instancia;

            if (treinamento != null)
            {
                treinamento.Add_Treinamento(txtDescricao.Text, dtInicio.Text, txtCarcaHoraria.Text, txtObs.Text);
                XtraMessageBox.Show("Treinamento Adicionado");
                Dispose();
            }
        }
        #endregion
    }
}
