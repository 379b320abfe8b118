/*
 * Lists license records in a grid and activates the one in the focused row when its Activar button
 * is clicked. The two radio buttons choose which list is shown. Activation decrypts the row's
 * LICENCA value and checks its fields against this machine. It then records the activation and
 * sets control before closing. A one-second timer flashes the warning label until the form is
 * disposed.
 */
using System;
using DevExpress.XtraEditors;
using BLL.Modulo;
using DAL.Configuracao;
using DAL.Miniconfiguracao;
using Utilities;
using System.Net.NetworkInformation;
using System.Management;
using MODEL.Configuracao;
using MODEL.Miniconfiguracao;
using System.Windows.Forms;
using Brariro.Administracao;
using System.Security.Policy;
using MODEL.FE;
using Microsoft.Win32;
using Brariro.Analista;
using System.Threading;
using System.Data.SqlClient;
using System.Runtime;
using DevExpress.XtraReports.UI;

namespace Brariro.Seguranca
{
    public partial class frmSelecionarLicenca : DevExpress.XtraEditors.XtraForm
    {
        BLL_banner_versao banner_Versao = new BLL_banner_versao();
        BLL_Licenca bLL_Licenca = new BLL_Licenca();
        DAL_suporte suporte = new DAL_suporte();
        DAL_criptografia criptografia = new DAL_criptografia();
        /// <summary>
        /// Becomes true only after a full activation; a caller can read it once the form closes.
        /// </summary>
        public bool control = false;
        bool colorToggle = false;

        public frmSelecionarLicenca()
        {
            InitializeComponent();
            // Runs after InitializeComponent so every designer control already exists when the
            // form is passed in.
            CL_TraduzirForm.RenameComponents(this);

        }
        private void frmSelecionarLicenca_Load(object sender, System.EventArgs e)
        {
            Icon = BLL.Modulo.BLL_icon.Icon();

            listar();

        }
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// radiobasica starts checked in the designer, so the first load binds
        /// buscarLicencasAutomaticasLISTAR.
        /// </summary>
        private void listar()
        {
            if (radiobasica.Checked)
                gridControl1.DataSource = bLL_Licenca.buscarLicencasAutomaticasLISTAR();
            else
                gridControl1.DataSource = bLL_Licenca.buscarLicencasAutomaticasproLISTAR();
        }

        private void groupControl_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        private void BtnAnularDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // LICENCA is a hidden column. With no focused row or a null cell, ToString throws
                // and the catch below reports it.
                string licenca = gridView1.GetFocusedRowCellValue("LICENCA").ToString();
                // Refuses activation when data_BD() is later than the local clock. DateTime.Now
                // goes through a string first, which drops fractions of a second.
                if (Convert.ToDateTime(suporte.data_BD()) <= Convert.ToDateTime(DateTime.Now.ToString()))
                {
                    BLL_Licenca licencas = new BLL_Licenca();

                    if(banner_Versao.VerificarNif() == false)
                    {
                        // A NIF mismatch blocks activation only when VerificarNif() is false and
                        // the row's Suporte cell is not exactly "Sim".
                        if (licencas.NifEmpresa() != gridView1.GetFocusedRowCellValue("NIF_da_Empresa").ToString()
                            && gridView1.GetFocusedRowCellValue("Suporte").ToString() != "Sim")
                        {
                            XtraMessageBox.Show("NIF Errado!");
                            return;
                        }
                    }

                    string licenca_descriptografia = criptografia.descriptacao(licenca);

                    // Indices up to 10 are read below, so fewer than 11 ';'-separated fields
                    // throws into the catch.
                    string[] detalhe = licenca_descriptografia.Split(';');
                    // Fields 0, 1 and 2 must match motherboard ID, CPU ID and logical disk in
                    // turn.
                    if (detalhe[0] == licencas.getMotherBoardID())
                    {
                        if (detalhe[1] == licencas.getCPUID())
                        {
                            if (detalhe[2] == licencas.BuscarDiscoLogico())
                            {
                                // Field 5 is a day count, e.g. 30 gives an end date 30 days after
                                // field 3.
                                DateTime dataa = Convert.ToDateTime(detalhe[3]);

                                // Insertion happens only if this update succeeds; on false,
                                // nothing is inserted or shown.
                                if (licencas.actualizarDataActivacao(licenca, suporte.data_BD(), detalhe[10].ToString()))
                                {
                                    if (licencas.InserirLicencas(Convert.ToInt32(detalhe[6]), licenca, detalhe[3], dataa.AddDays(int.Parse(detalhe[5])).ToString(), Convert.ToInt32(detalhe[5]), suporte.data_BD(), detalhe[7], detalhe[8], detalhe[9], detalhe[3] + " " + detalhe[4]))
                                    {
                                        // Set before Dispose so the flag is already true once the
                                        // form closes.
                                        control = true;
                                        XtraMessageBox.Show("Licença Activa Com Sucesso!");
                                        Dispose();
                                    }
                                    else XtraMessageBox.Show("Falha na Activação da Licença");

                                }
                            }
                            else XtraMessageBox.Show("Licença Inválida");

                        }
                        else XtraMessageBox.Show("Licença Inválida");
                    }
                    else XtraMessageBox.Show("Licença Inválida");
                }
                else
                {
                    XtraMessageBox.Show("Verificar a sua Data");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro a Ativar Licença  " + ex.ToString());
            }
        }

        private void radiobasica_CheckedChanged(object sender, EventArgs e)
        {
            // Switching options raises CheckedChanged on both buttons, so listar may run twice.
            listar();
        }

        private void radiopro_CheckedChanged(object sender, EventArgs e)
        {
            listar();
        }

        // ✅ Efeito visual de piscar (vermelho/vermelho escuro) enquanto o formulário estiver aberto
        private System.Windows.Forms.Timer timerAvisoChina;
        /// <summary>
        /// The designer starts this timer enabled at 1000 ms, so flashing begins once the form
        /// runs.
        /// </summary>
        private void timerAvisoChina_Tick(object sender, EventArgs e)
        {
            try
            {
                // Alterna entre vermelho e DarkRed para dar sensação de alerta
                if (colorToggle)
                {
                    lblAvisoChina.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblAvisoChina.ForeColor = System.Drawing.Color.DarkRed;
                }
                colorToggle = !colorToggle;
            }
            catch
            {
                // Silencia qualquer erro de UI caso o form feche repentinamente
            }
        }
        //================================================================================
        // Limpeza do Timer no Dispose do Form
        //================================================================================
        protected override void Dispose(bool disposing)
        {
            // This timer is not added to components, so it is stopped and disposed here
            // explicitly.
            if (disposing)
            {
                // Para o Timer caso ele tenha sido iniciado
                if (timerAvisoChina != null)
                {
                    timerAvisoChina.Stop();
                    timerAvisoChina.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
