/*
 * Event handlers for a consultation-room form. Most act on the triage and patient loaded on the
 * form (receita_DTO.Id_triagem, IDTRIAGEM_, IDpaciente_) or on the row focused in a grid. They
 * open modal dialogs to print discharge, prescription, rest and exam documents, finish a
 * consultation, and add or remove Cid-10 entries. Two timers run in the background: timer1
 * periodically reloads the patient list, and timer2 shows tray alerts from the static
 * NotificationEventArgs.Message. Many handlers catch and discard exceptions, so a failure often
 * leaves the form unchanged with no message.
 */
using Bag.ControlAccess;
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Hospitalar;
using BLL.Modulo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MODEL.Comercial;
using MODEL.Hospitalar;
using MODEL.Modulos;
using Brariro.Comercial;
using Brariro.Comercial.Relatorios;
using Brariro.Hospitalar.Relatorio;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Brariro.Hospitalar.frmtriagem;

namespace Brariro.Hospitalar
{
    public partial class frmconsultorio : DevExpress.XtraEditors.XtraForm
    {
        private void btnoutrosoperacoes_Click(object sender, EventArgs e)
        {
            // A triage counts as selected only when its id is neither empty nor null.
            // Convert.ToInt32 below is outside any try, so a non-numeric id throws out of the
            // handler.
            if (receita_DTO.Id_triagem != "" && receita_DTO.Id_triagem != null)
            {
                frmPOSExame frmPOSExame = new frmPOSExame(Convert.ToInt32(receita_DTO.Id_triagem));
                frmPOSExame.apartirConsultorio = true;
                frmPOSExame.Pac = lblCliente.Text;
                frmPOSExame.ShowDialog();
                // The list is reloaded after the modal dialog closes, so changes made there appear
                // on this form.
                buscarlistaPaciente();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Paciente.");
        }

        private void btnsalva_Click(object sender, EventArgs e)
        {
          
            try
            {
                if (receita_DTO.Id_triagem != "" && receita_DTO.Id_triagem != null)
                {
                    if (MessageBox.Show("deseja Realmente efectuar a Saida do Paciente!", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The type is set before ID_Factura so the code is generated for an "SD"
                        // document.
                        EntFactura.Tipo = "SD";
                        EntFactura.Codigo = POSCOMERCIAL.ID_Factura(EntFactura);
                        if (EntFactura.Tipo == "SD")
                            EntFactura.Data_entrega = Suporte.getData();

                        // The delivery text is a fixed sentence followed by either the client's
                        // place or the company's place. The config flag LUGARENTREGA chooses
                        // which.
                        EntFactura.Lugar_entrega = "Os bens/Serviços foram colocados à disposição do adquirente na data do documento. ";
                        if (config_BLL.Bool("LUGARENTREGA"))
                            EntFactura.Lugar_entrega += POSCOMERCIAL.LUGARCLIENTE(ClienteFacturaDTO.CLIENTEID);
                        else
                            EntFactura.Lugar_entrega += POSCOMERCIAL.LUGAREMPRESA();

                        // This exit document carries no amounts: payment is the literal text
                        // "Null", and discount, debit, VAT, credit and retention are all zero.
                        EntFactura.Pagamento = "Null";
                        EntFactura.ClienteID = ClienteFacturaDTO.CLIENTEID;
                        EntFactura.Desconto = 0m;
                        EntFactura.Observacao = ClienteFacturaDTO.OBSERVACAO;
                        EntFactura.Debito = 0;
                        EntFactura.Iva = 0;
                        EntFactura.Credito = 0;
                        EntFactura.Retencao = 0;
                        EntFactura.Cliente = ClienteFacturaDTO.CLIENTE;
                        EntFactura.Municipio = ClienteFacturaDTO.MUNICIPIO;
                        EntFactura.Pais = ClienteFacturaDTO.PAIS;
                        EntFactura.Endereco = ClienteFacturaDTO.ENDERECO;
                        EntFactura.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;
                        // The consultation id is looked up from the triage and stored on the
                        // shared ClienteFacturaDTO.
                        ClienteFacturaDTO.IDCONSULTA=pOSHOSPITALARBLL.Idconsultaexames(IDTRIAGEM_);

                        // Refresh and printing happen only when the triage update to FINALIZADO
                        // returns true. A false return shows nothing.
                        if (pOSHOSPITALARBLL.UpdateTriagem(IDTRIAGEM_, "FINALIZADO"))
                        {
                            XtraMessageBox.Show("Consulta Finalizada com sucesso!");
                            BuscarPaciente(IDpaciente_, IDTRIAGEM_);
                            limpar();
                            // Both dialogs are modal, so the prescription print opens only after
                            // the discharge print is closed.
                            frmImprimir frm = new frmImprimir(IDTRIAGEM_, "ALTA");
                            frm.id_ = IDpaciente_;
                            frm.ShowDialog();
                            frmImprimir frm1 = new frmImprimir(IDTRIAGEM_, "RECEITA");
                            frm1.id_ = IDpaciente_;
                            frm1.ShowDialog();
                        }
                    }
                    else
                    {

                    }
                }
                else
                    XtraMessageBox.Show("Selecione o Paciente.");
            }
            catch (Exception )
            {
                // Any exception anywhere in the save sequence ends with this single generic
                // message, even if the triage was already updated.
                XtraMessageBox.Show("Falhou a gravar a Consulta!");
            }

        }
        /// <summary>
        /// The agenda grid is rebound to the professional's "AGENDADO" appointments. The billing
        /// user id is first mapped to a person id, and then the patient list is reloaded.
        /// </summary>
        void limpar()
        {
            dgvagendamento.DataSource = agendaconsulta_BLL.ListaAgendamentoProfissional(agendaconsulta_BLL.utilizadorIDPESSOA(ClienteFacturaDTO.IDUSUARIOFACTURA).ToString(), "AGENDADO");
            buscarlistaPaciente();
        }

        /// <summary>
        /// Each text change writes the observation for the current triage. Errors are ignored, so a
        /// failed save goes unnoticed.
        /// </summary>
        private void txtobs_TextChanged(object sender, EventArgs e)
        {
            try
            {
                agendaconsulta_BLL.OBS(receita_DTO.Id_triagem, txtobs.Text);
            }
            catch { }
        }


        private void btnexame_Click(object sender, EventArgs e)
        {
           PrintGrid(dgvexesamehist);
        }
        /// <summary>
        /// Several print buttons share this helper. It returns after a message when the grid cannot
        /// print, and it swallows any exception from the preview.
        /// </summary>
        void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            try
            {
                if (!grid.IsPrintingAvailable)
                {
                    MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                    return;
                }
                grid.ShowPrintPreview();
            }
            catch { }
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                // Both ids come from the focused row. A null cell makes ToString throw, and the
                // empty catch below then leaves the Notes button unchanged.
                int id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id_p").ToString());
                string ID_triagem = gridView1.GetFocusedRowCellValue("id_t").ToString();
                if (id > 0 && ID_triagem != "")
                {
                    Historico(id);
                    // The Notes button is enabled only when the triage's SITUACAO detail equals
                    // FINALIZADO.
                    if (agendaconsulta_BLL.detalheTriagem(ID_triagem, "SITUACAO") == "FINALIZADO")
                        btnNotas.Enabled = true;
                    else
                        btnNotas.Enabled = false;
                }
            }
            catch (Exception )
            {
              
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            PrintGrid(dgvHistoricoPresc);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            PrintGrid(dgvHistoricoSV);
        }

        private void button1_Click(object sender, EventArgs e)
        {
          
            try
            {
                // The form's current triage and patient are preferred. The focused row is used
                // only when either is missing. For example, with IDTRIAGEM_ "" and IDpaciente_ 5,
                // both values are re-read from the row wherever its cells are non-null.
                string id_trg = IDTRIAGEM_;
                int id_paciente = IDpaciente_;
                if (String.IsNullOrEmpty(id_trg) || id_paciente <= 0)
                {
                    if(gridView1.GetFocusedRowCellValue("id_p") != null)
                        id_paciente = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id_p").ToString());
                    if (gridView1.GetFocusedRowCellValue("id_t") != null)
                        id_trg = gridView1.GetFocusedRowCellValue("id_t").ToString();
                }
               

                // Printing needs a positive patient id and a non-empty triage id. Otherwise, and
                // on any exception, the same prompt appears.
                if (id_paciente > 0 && !String.IsNullOrEmpty(id_trg))
                {
                    frmImprimir frm = new frmImprimir(id_trg, "RECEITA");
                    frm.id_ = id_paciente;
                    frm.ShowDialog();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Consulta!");
                }
            }
            catch (Exception)
            {
                 DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Consulta!");
            }
        }

        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
          
            try
            {
                // Same focused-row read as the history button. Here any failure shows a prompt
                // instead of being silent.
                int id = Convert.ToInt32(gridView1.GetFocusedRowCellValue("id_p").ToString());
                string ID_triagem = gridView1.GetFocusedRowCellValue("id_t").ToString();
                if (id > 0 && ID_triagem != "")
                {
                    frmRelatorioHospitalar frmRelatorioHospitalar = new frmRelatorioHospitalar();
                    frmRelatorioHospitalar.dados(ID_triagem, id);
                    frmRelatorioHospitalar.ShowDialog();

                }
            }
            catch (Exception)
            {
                 DevExpress.XtraEditors.XtraMessageBox.Show("Selecione a Consulta!");
            }

        }

        private void btnHistoria_Click(object sender, EventArgs e)
        {
              frmHistoricoHospitalar frmHistoricoHospitalar = new frmHistoricoHospitalar();
                frmHistoricoHospitalar.ShowDialog();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the rest period text from the number and the chosen unit. For example, 1
                // with radioButton1 checked gives "1 Dia", while 3 gives "3 " plus radioButton1's
                // caption. When radioButton1 is unchecked, the month wording and radioButton2's
                // caption are used.
                string repousottal="";
                if (numericUpDown1.Value > 0)
                {
                    if (radioButton1.Checked)
                    {
                        if (numericUpDown1.Value == 1)
                            repousottal = numericUpDown1.Value.ToString()+" Dia";
                        else
                            repousottal = numericUpDown1.Value.ToString() + " " + radioButton1.Text;
                    }else {
                        if (numericUpDown1.Value == 1)
                            repousottal = numericUpDown1.Value.ToString() + " Mês";
                        else
                            repousottal = numericUpDown1.Value.ToString() + " " + radioButton2.Text;
                    }
                    // The rest certificate is printed for the form's current triage and patient,
                    // with the period and reason passed as properties before the dialog is shown.
                    frmImprimir frmImprimir = new frmImprimir(IDTRIAGEM_, "REPOUSO");
                    frmImprimir.id_ = IDpaciente_;
                    frmImprimir.repousoDias = repousottal;
                    frmImprimir.repousoMotivo = txtMotivoRepouso.Text;
                    frmImprimir.ShowDialog();
                    }
                else
                 DevExpress.XtraEditors.XtraMessageBox.Show("Imforme a Quantidade de Dias Em Repouso!");
            }
            catch (Exception)
            {
            }
        }

        private void repositoryItemButtonEdit25_Click(object sender, EventArgs e)
        {
           
            try
            {
                // The exam code comes from gridView8's focused row, and only positive codes are
                // printed. A missing or non-numeric cell is swallowed.
                int _CODIGO = Convert.ToInt32(gridView8.GetFocusedRowCellValue("_CODIGO").ToString());

                if (_CODIGO > 0)
                {
                    frmImprimirDados frmImprimirDados = new frmImprimirDados();
                    frmImprimirDados.ImprimirExame(_CODIGO);
                    frmImprimirDados.ShowDialog();
                }
            }
            catch (Exception)
            {
              }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // cont counts ticks. At 120 it resets and the list reloads, so a refresh happens
                // once every 120 timer intervals.
                cont += 1;
                if (cont == 120)
                {
                    cont = 0;
                    buscarlistaPaciente();
                }
            }
            catch { }
        }

        /// <summary>
        /// The new-record check is started on a thread-pool task and not awaited, so Alerta returns
        /// at once and exceptions from the check are not observed here.
        /// </summary>
        static async Task Alerta()
        {
            var notifier = new BLL_notificar();

            Task.Run(() => notifier.CheckForNewRecordsAsync());
        }


        public void AlertaMedico()
        {
            
            // The message is static and shared. Clearing it after showing the 3000 ms balloon
            // stops the same alert from reappearing on the next timer2 tick.
            if (NotificationEventArgs.Message != "")
            {
                notifyIcon1.ShowBalloonTip(3000, "Alerta de Paciente", NotificationEventArgs.Message, ToolTipIcon.Info);
                NotificationEventArgs.Message = "";
            }
        }

        private void btnNotas_Click(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(IDpaciente_.ToString()))
                {
                    // The patient id is passed to the notes dialog as text through Motivo. The
                    // notes grid is reloaded after the dialog closes so new notes show.
                    frmMotivo frmMotivo = new frmMotivo("NOTASMEDICO");
                    frmMotivo.Motivo = IDpaciente_.ToString();
                    frmMotivo.ShowDialog();
                    dgvNotas.DataSource = agendaconsulta_BLL.notasMedicas(IDpaciente_);
                }
            }
            catch (Exception )
            {

            }
        }

        private void dgvdados_Click(object sender, EventArgs e)
        {

        }

        private void listaPaciente_Paint(object sender, PaintEventArgs e)
        {

        }




        private void simpleButton3_Click(object sender, EventArgs e)
        {
            PrintGrid(dgvNotas);
        }

        private void btnAddCiddez_Click(object sender, EventArgs e)
        {
            // A non-empty codigo after the dialog closes is added to the current triage and the
            // list is reloaded. An empty code means nothing was chosen.
            frmCiddez frm = new frmCiddez(true);
            frm.ShowDialog();
            if (frm.codigo != "")
            {
                if (hospitalUniversal_BLL.Addciddez(frm.codigo, receita_DTO.Id_triagem))
                    listaCiddez();
            }
        }

        private void gridView12_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The focused row's code and description are cached for the delete button. Any
                // failure, such as no focused row, resets Codigo to "" so delete asks for a
                // selection.
                universal_DTO.Codigo = gridView12.GetFocusedRowCellValue("CODIGO").ToString();
                universal_DTO.Descricao = gridView12.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch { universal_DTO.Codigo = ""; }
        }

        private void btneliminarCiddez_Click(object sender, EventArgs e)
        {
            // Deletion uses the cached universal_DTO and the current triage, and the list is
            // reloaded only when the delete reports success.
            if (universal_DTO.Codigo != "")
            {
                if (hospitalUniversal_BLL.deleteCiddez(universal_DTO, receita_DTO.Id_triagem))
                    listaCiddez();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Cid-10");
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            // The last notification's ID is passed to UpdateRecordAsync without awaiting, so the
            // click returns before the update finishes.
            _Notificar.UpdateRecordAsync(NotificationEventArgs.ID);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            AlertaMedico();
        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal, then the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
