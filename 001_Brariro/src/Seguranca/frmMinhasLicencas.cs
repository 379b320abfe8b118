/*
 * Runs the module licence screen: a one-shot timer calls LisatarDados about a second after the
 * form is built, which shows a wait form, may hide button2, makes sure the static day list is
 * filled and rebuilds one Userlicenca card per licensed module in listalicenca. Manual activation
 * decrypts the code typed in txtLicenca into semicolon-separated fields, compares them with this
 * machine's motherboard, CPU and disk ids, applies the partner rules and stores the licence
 * through BLL_Licenca. Every successful activation path ends in licencaActiva, which reloads
 * licence state and calls LisatarDados again. The request buttons check the connection and any
 * existing request before opening the request or download dialogs, and the online buttons go
 * through the partner login dialog first.
 */
using BLL;
using BLL.Configuracoes;
using BLL.Modulo;
using BLL.Seguranca;
using DAL;
using DAL.Comercial;
using DAL.Configuracao;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport.Properties;
using GemBox.Spreadsheet.WinForms;
using MODEL;
using MODEL.Comercial;
using MODEL.Financeiro;
using MODEL.Global;
using MODEL.RH;
using Brariro.Administrativo;
using Brariro.Armazem;
using Brariro.Comercial;
using Brariro.FR;
using Brariro.Financeiro;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace Brariro.Seguranca
{
    public partial class frmMinhasLicencas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the rows from ListarMinhasLicensas that buscarUserlicenca turns into cards.
        /// </summary>
        BLL.Modulo.BLL_Modulos bLL_Modulos = new BLL.Modulo.BLL_Modulos();
        /// <summary>
        /// data_BD gives the database date, which is compared with the local clock before
        /// activating and is passed on as the activation date.
        /// </summary>
        DAL.Configuracao.DAL_suporte suporte = new DAL.Configuracao.DAL_suporte();
        /// <summary>
        /// Decrypts licence codes into the ';'-separated field list that the activation methods
        /// index by position.
        /// </summary>
        DAL.Configuracao.DAL_criptografia criptografia = new DAL.Configuracao.DAL_criptografia();
        /// <summary>
        /// Only button5_Click uses this field; the two request handlers declare a local of the same
        /// name, which hides it inside those methods.
        /// </summary>
        BLL.Configuracoes.BLL_Dados BLL_Dados = new BLL.Configuracoes.BLL_Dados();
        /// <summary>
        /// Position into BLL_licencaNot.ListaDiaModulo, advanced once per module row so row i is
        /// paired with entry i; reset to zero at the start of every rebuild.
        /// </summary>
        int count = 0;
        /// <summary>
        /// Modulos is called once from the Load handler.
        /// </summary>
        BLL.Modulo.BLL_ScriptModulo ScriptModulos = new BLL.Modulo.BLL_ScriptModulo();
        /// <summary>
        /// NovaVersaoLicenca decides whether the request buttons open frmSolicitarLicencas or
        /// frmmenubaixar, and whether button2 may continue.
        /// </summary>
        BLL.Modulo.BLL_banner_versao _Versao = new BLL.Modulo.BLL_banner_versao();
        /// <summary>
        /// RegistarSaft runs just before frmSolicitarLicencas is opened on the new-version path.
        /// </summary>
        BLL.Modulo.BLL_Licenca Licenca = new BLL.Modulo.BLL_Licenca();
        /// <summary>
        /// Instance used for the NumerodeLicenca, LincencaNot, tempoLicenca, tipoBrariro,
        /// DadosLicenca and LincencaNotModulo calls; ListaDiaModulo and LicencaNotexiste are
        /// reached through the class instead.
        /// </summary>
        BLL.Modulo.BLL_licencaNot bLL_LicencaNot = new BLL.Modulo.BLL_licencaNot();


        /// <summary>
        /// RenameComponents is handed the form only after InitializeComponent has created its
        /// controls, so it sees the full control tree.
        /// </summary>
        public frmMinhasLicencas()
        {
            this.InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }



        /// <summary>
        /// Called by the timer on first load and by licencaActiva after every activation; the wait
        /// form of splashScreenManager1 stays open until the cards are rebuilt.
        /// </summary>
        void LisatarDados()
        {
            BLL_licencaNot licencaNot = new BLL_licencaNot();
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption("Verificar Licença dos Modulos!");
            try
            {
                
                // When the BLL_P35 date is later than DataFinalAldaria, button2 is hidden; if
                // either value fails to convert, the empty catch leaves the button as it was.
                if (Convert.ToDateTime(BLL.Configuracoes.BLL_P35.DataKanalzero()) > Convert.ToDateTime(BLL.Configuracoes.BLL_P35.DataFinalAldaria))
                {
                    button2.Visible = false;
                }
            }
            catch
            {
                
            }
            // buscarUserlicenca reads ListaDiaModulo by index, so the list is filled here only
            // when empty; a list that already has entries is used as it stands.
            if (BLL_licencaNot.ListaDiaModulo.Count == 0)
                 licencaNot.tempoLicenca();
            
            buscarUserlicenca();
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Rebuilds the card list: rows from ListarMinhasLicensas and entries of ListaDiaModulo are
        /// paired by position, so the first row gets entry 0, the second entry 1, and so on. Any
        /// exception stops the loop in the empty catch, and the cards added before it stay on
        /// screen.
        /// </summary>
        public void buscarUserlicenca()
        {
            try
            {
                count = 0;
                // Clearing first keeps repeated calls from stacking a second set of cards under
                // the old ones.
                listalicenca.Controls.Clear();
                foreach (DataRow item in bLL_Modulos.ListarMinhasLicensas().Rows)
                {
                    // Each card gets the module id, the module name and the matching day entry
                    // converted to text.
                    Userlicenca licenca = dadosUserlicenca(item["ID_MODULOS"].ToString(), item["MODULOS"].ToString(),
                        BLL_licencaNot.ListaDiaModulo[count].ToString());
                    listalicenca.Controls.Add(licenca);
                    count++;
                }
            }
            catch
            {
            }
           
        }

        /// <summary>
        /// Refreshes licence state after an activation, using the static default wait form rather
        /// than splashScreenManager1, since LisatarDados opens that one itself. When
        /// NumerodeLicenca returns no rows, nothing is refreshed and the wait form is just closed.
        /// </summary>
        void licencaActiva()
        {
            try
            {
                
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Ativar Licença", "Ativando...");
                if (bLL_LicencaNot.NumerodeLicenca().Rows.Count != 0)
                {
                    // Order kept here: LincencaNot(false), then tempoLicenca, then tipoBrariro,
                    // and only then LisatarDados, so the cards are built from the state these
                    // calls have just set up.
                    bLL_LicencaNot.LincencaNot(false);
                    bLL_LicencaNot.tempoLicenca();
                    bLL_LicencaNot.tipoBrariro();
                    LisatarDados();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch
            {
            }
           
        }
        /// <summary>
        /// Builds one card for listalicenca from the three strings. Margin is set to zero so the
        /// FlowLayoutPanel places cards edge to edge, and a card is always returned even if a
        /// property setter throws.
        /// </summary>
        private Userlicenca dadosUserlicenca(string ID, string NOME,string TEMPO)
        {
            Userlicenca licenca = new Userlicenca();
            try
            {
                licenca = new Brariro.Comercial.Userlicenca();
                licenca.ID = ID;
                licenca.Nome = NOME;
                licenca.Tempo = TEMPO;
                licenca.Margin = new Padding(0);
            }
            catch
            {
            }
            return licenca;
        }

        /// <summary>
        /// Only the icon and the module script run on load; the card listing waits for timer1,
        /// which is enabled in the designer with a 1000 ms interval, so the form can paint before
        /// the slow query runs.
        /// </summary>
        private void frmMinhasLicencas_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            ScriptModulos.Modulos();
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Wired to btnsolicitar. Each Show/Close of the wait form sits in its own empty catch, so
        /// a wait form that is already open or already closed does not stop the request flow. The
        /// order is: check the connection, check for an existing request, optionally confirm, then
        /// branch on the licence version.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption("Verificando Conexão...");
                }
                catch
                {
                }

                BLL.Configuracoes.BLL_Dados BLL_Dados = new BLL.Configuracoes.BLL_Dados();
                bool connec = BLL_Dados.verificarConnexaoInternet();
                if (connec == false)
                {
                    try
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    catch
                    {
                    }
                    XtraMessageBox.Show("Verifique a sua Conexão de Internet!");
                }
                else
                {
                    // When a request already exists, the user is told and must confirm; answering
                    // no returns here, after the wait form has already been closed.
                    bool VerificarSolicitacao = BLL_P35.VerificarSolicitacaoExisteAldaria();
                    try
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    catch
                    {
                    }
                    if (VerificarSolicitacao)
                    {
                        XtraMessageBox.Show("Existe uma Licença Valida deste PC !");
                        if (BLL_P35.confirma("Deseja Solicitar Nova Licença?") == false)
                        {
                            return;
                        }
                        
                    }
                    try
                    {
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormCaption("Processando Solicitação...");
                    }
                    catch
                    {
                    }


                    // On the new version the connection is checked again, because the user may
                    // have spent time in the confirmation dialog, then RegistarSaft runs before
                    // the modal request form opens; older versions open frmmenubaixar instead.
                    bool is35new = _Versao.NovaVersaoLicenca();
                    if (is35new)
                    {
                        connec = BLL_Dados.verificarConnexaoInternet();
                        if (connec)
                        {
                            Licenca.RegistarSaft();
                            try
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            catch
                            {
                            }
                            frmSolicitarLicencas solicitarLicencas = new frmSolicitarLicencas();
                            solicitarLicencas.ShowDialog();
                        }
                        else
                        {
                            try
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                            catch
                            {
                            }
                            XtraMessageBox.Show("Verifique a sua Conexão de Internet!");
                        }
                    }
                    else
                    {
                        try
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        catch
                        {
                        }
                        frmmenubaixar baixar = new frmmenubaixar();
                        baixar.ShowDialog();
                    }
                }
                
            }
            catch (Exception erro)
            {
                // Any failure closes the wait form if it is open and shows the exception message
                // with the request prefix.
                try
                {
                    splashScreenManager1.CloseWaitForm();
                }
                catch
                {
                }
                XtraMessageBox.Show("Erro ao solicitar licença: " + erro.Message);
            }
        }

        /// <summary>
        /// Manual activation from txtLicenca. Checks happen in order: clock, empty input, field
        /// count, partner lookups, NIF, motherboard, CPU, disk, activation date update, then the
        /// partner rules that decide whether InserirLicencas runs. Every success shows a message,
        /// calls licencaActiva and returns; refusals after the date update dispose the form.
        /// </summary>
        private void btnActivar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both sides go through Convert.ToDateTime, the local time as text in the current
                // culture, so seconds are compared but not fractions; if the database clock is
                // ahead of this machine, activation is refused with "Verificar a sua Data".
                if (Convert.ToDateTime(suporte.data_BD()) <= Convert.ToDateTime(System.DateTime.Now.ToString()))
                {
                    if (txtLicenca.Text == "")
                    {
                        XtraMessageBox.Show("Insira a Licença");
                    }
                    else
                    {
                        BLL_Licenca licenca = new BLL_Licenca();
                        // Fields are used by position: 0, 1 and 2 are compared with the hardware
                        // ids, 3 is parsed as the start date, 5 is the day count, 6 is the module
                        // id, 8 is compared with idParc and looked up as a partner, and 10 goes to
                        // actualizarDataActivacao; 7, 8 and 9 are passed to InserirLicencas, and 3
                        // and 4 are joined with a space as its last argument.
                        string Licenca = criptografia.descriptacao(txtLicenca.Text);
                        string[] resultado = Licenca.Split(new char[] { ';' });

                        // A decrypted text with fewer than two fields is rejected before any
                        // lookup runs.
                        if (resultado.Length < 2)
                        {
                            XtraMessageBox.Show("Erro na Licença");
                            return;
                        }
                        // Row 0 of this table supplies the Rato and Renovacao flags read in the
                        // rules below.
                        DataTable Parceiro = licenca.BuscarDadosParceiro(resultado[8]);
                        DataTable totalLicencas = licenca.SeTemLicencas();
                        // idParc comes from DadosLicenca for the module in field 6; only when it
                        // is not empty is the second partner table filled, and otherwise that
                        // table stays empty with no rows.
                        string idParc = bLL_LicencaNot.DadosLicenca(Convert.ToInt32(resultado[6]));
                        DataTable DadosNorival = new DataTable();

                        if (!string.IsNullOrEmpty(idParc))
                         DadosNorival = licenca.BuscarDadosParceiro(idParc);

                        // The NIF check runs on the encrypted text as typed, not on the decrypted
                        // fields.
                        if (!licenca.NifEmpresa(txtLicenca.Text))
                        {
                            XtraMessageBox.Show("NIF Errado!");
                            return;
                        }

                        // The three hardware ids must equal fields 0 to 2 exactly, as a
                        // case-sensitive string comparison; any mismatch shows "Licença Inválida"
                        // and stops.
                        if (resultado[0] == licenca.getMotherBoardID())
                        {
                            if (resultado[1] == licenca.getCPUID())
                            {
                                if (resultado[2] == licenca.BuscarDiscoLogico())
                                {
                                    // Expiry is the start date plus the field 5 day count; for
                                    // example, a field 5 of "30" stores the start date moved 30
                                    // days ahead, and 30 is also passed as the integer duration.
                                    DateTime entregue = Convert.ToDateTime(resultado[3]);
                                    if (licenca.actualizarDataActivacao(txtLicenca.Text, suporte.data_BD(),resultado[10].ToString()))
                                    {
                                        // Rule flags are compared after Trim and ToLower, so " Sim
                                        // " matches "SIM". Here LincencaNotModulo is false: Rato
                                        // or else Renovacao set to SIM allows insertion, and
                                        // neither refuses activation and disposes the form.
                                        if (!bLL_LicencaNot.LincencaNotModulo(Convert.ToInt32(resultado[6])))
                                        {
                                            if (Parceiro.Rows[0]["Rato"].ToString().Trim().ToLower() == "SIM".Trim().ToLower())
                                            {
                                                if (licenca.InserirLicencas(Convert.ToInt32(resultado[6]), txtLicenca.Text, resultado[3],
                                                    entregue.AddDays(int.Parse(resultado[5])).ToString(), Convert.ToInt32(resultado[5]),
                                                    suporte.data_BD(), resultado[7], resultado[8], resultado[9], resultado[3] + " " + resultado[4]))
                                                {
                                                    XtraMessageBox.Show("Licença Activa Com Sucesso");

                                                    licencaActiva();
                                                    return;
                                                }
                                            }
                                            else if (Parceiro.Rows[0]["Renovacao"].ToString().Trim().ToLower() == "SIM".Trim().ToLower())
                                            {
                                                if (licenca.InserirLicencas(Convert.ToInt32(resultado[6]), txtLicenca.Text, resultado[3],
                                                    entregue.AddDays(int.Parse(resultado[5])).ToString(), Convert.ToInt32(resultado[5]),
                                                    suporte.data_BD(), resultado[7], resultado[8], resultado[9], resultado[3] + " " + resultado[4]))
                                                {
                                                    XtraMessageBox.Show("Licença Activa Com Sucesso");
                                                    licencaActiva();
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("Não pode Activar esta Licença, Entre em contacto com a administração!");
                                                this.Dispose();
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Here LincencaNotModulo is true: Rato set to SIM
                                            // inserts straight away; otherwise the renewal and
                                            // ownership rules below decide.
                                            if (Parceiro.Rows[0]["Rato"].ToString().Trim().ToLower() == "SIM".Trim().ToLower())
                                            {
                                                if (licenca.InserirLicencas(Convert.ToInt32(resultado[6]), txtLicenca.Text, resultado[3],
                                                    entregue.AddDays(int.Parse(resultado[5])).ToString(), Convert.ToInt32(resultado[5]),
                                                    suporte.data_BD(), resultado[7], resultado[8], resultado[9], resultado[3] + " " + resultado[4]))
                                                {
                                                    XtraMessageBox.Show("Licença Activa Com Sucesso");

                                                    licencaActiva();
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // With Renovacao not SIM, a non-empty idParc means
                                                // renewal is refused without disposing the form.
                                                if(Parceiro.Rows[0]["Renovacao"].ToString().Trim().ToLower() != "SIM".Trim().ToLower()
                                                    && !string.IsNullOrEmpty(idParc))
                                                {
                                                    XtraMessageBox.Show("Não tem permissão para Renovar Licença.");
                                                    return;
                                                }

                                                // The same id in idParc and field 8 allows
                                                // insertion. With an empty idParc, neither this
                                                // branch nor the next one inserts unless field 8 is
                                                // empty too, so control falls through to the refusal
                                                // message below.
                                                if (idParc.Trim().ToLower() == resultado[8].Trim().ToLower())
                                                {
                                                    if (licenca.InserirLicencas(Convert.ToInt32(resultado[6]), txtLicenca.Text, resultado[3],
                                                    entregue.AddDays(int.Parse(resultado[5])).ToString(), Convert.ToInt32(resultado[5]),
                                                    suporte.data_BD(), resultado[7], resultado[8], resultado[9], resultado[3] + " " + resultado[4]))
                                                    {
                                                        XtraMessageBox.Show("Licença Activa Com Sucesso");

                                                        licencaActiva();
                                                        return;
                                                    }
                                                }
                                                else if (idParc.Trim().ToLower() != resultado[8].Trim().ToLower() && !string.IsNullOrEmpty(idParc))
                                                {
                                                    // A different non-empty idParc inserts when it
                                                    // equals "77"; otherwise the second partner table
                                                    // decides.
                                                    if (idParc.Trim().ToLower() == "77".Trim().ToLower())
                                                    {
                                                        if (licenca.InserirLicencas(Convert.ToInt32(resultado[6]), txtLicenca.Text, resultado[3],
                                                        entregue.AddDays(int.Parse(resultado[5])).ToString(), Convert.ToInt32(resultado[5]),
                                                        suporte.data_BD(), resultado[7], resultado[8], resultado[9], resultado[3] + " " + resultado[4]))
                                                        {
                                                            XtraMessageBox.Show("Licença Activa Com Sucesso");

                                                            licencaActiva();
                                                            return;
                                                        }
                                                    }
                                                    else if (DadosNorival.Rows.Count > 0)
                                                    {
                                                        // When the other partner has fidelizacao SIM and
                                                        // Estado_da_Conta ACTIVA, activation is refused; any
                                                        // other combination inserts the licence.
                                                        if (DadosNorival.Rows[0]["fidelizacao"].ToString().Trim().ToLower() == "SIM".Trim().ToLower()
                                                        && DadosNorival.Rows[0]["Estado_da_Conta"].ToString().Trim().ToLower() == "ACTIVA".Trim().ToLower())
                                                        {
                                                            XtraMessageBox.Show("O Cliente Pertence a outro Parceiro.");
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            if (licenca.InserirLicencas(Convert.ToInt32(resultado[6]), txtLicenca.Text, resultado[3],
                                                    entregue.AddDays(int.Parse(resultado[5])).ToString(), Convert.ToInt32(resultado[5]),
                                                    suporte.data_BD(), resultado[7], resultado[8], resultado[9], resultado[3] + " " + resultado[4]))
                                                            {
                                                                XtraMessageBox.Show("Licença Activa Com Sucesso");

                                                                licencaActiva();
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // Reached whenever InserirLicencas returns false or no
                                        // rule branch inserted; the user is sent to the first
                                        // partner and the form is disposed.
                                        XtraMessageBox.Show("Não pode Activar esta Licença,Entre em contacto com parceiro que activou a primeira licença!");
                                        this.Dispose();
                                        return;
                                    }
                                }
                                else
                                    XtraMessageBox.Show("Licença Inválida");
                            }
                            else
                                XtraMessageBox.Show("Licença Inválida");
                        }
                        else
                            XtraMessageBox.Show("Licença Inválida");
                    }
                }
                else
                {
                    XtraMessageBox.Show("Verificar a sua Data");
                }
            }
            catch (Exception ex)
            {
                // Parse, conversion and index errors from the fields all end here, and the full
                // exception text is shown.
                XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Activates every code in the LICENCA column of data, using the same clock and hardware
        /// checks as btnActivar_Click but none of the NIF or partner rules. A row counts as a
        /// success once actualizarDataActivacao succeeds, whatever InserirLicencas returns, and one
        /// summary message plus a single licencaActiva call follow the loop. An empty table only
        /// shows "Licença não encontrada!".
        /// </summary>
        private void actualizacaoAutomatica(DataTable data)
        {
            bool notificacao = false;
            try
            {
                if (data.Rows.Count != 0)
                {
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        // The clock check is repeated for every row, so each row that fails it
                        // shows its own message.
                        if (Convert.ToDateTime(suporte.data_BD()) <= Convert.ToDateTime(System.DateTime.Now.ToString()))
                        {
                            BLL_Licenca licenca = new BLL_Licenca();
                            string Licenca = criptografia.descriptacao(data.Rows[i]["LICENCA"].ToString());
                            string[] resultado = Licenca.Split(new char[] { ';' });

                            if (resultado[0] == licenca.getMotherBoardID())
                            {
                                if (resultado[1] == licenca.getCPUID())
                                {
                                    if (resultado[2] == licenca.BuscarDiscoLogico())
                                    {
                                        DateTime entregue = Convert.ToDateTime(resultado[3]);
                                        if (licenca.actualizarDataActivacao(data.Rows[i]["LICENCA"].ToString(), suporte.data_BD(),resultado[10].ToString()))
                                        {
                                            if (licenca.InserirLicencas(Convert.ToInt32(resultado[6]), data.Rows[i]["LICENCA"].ToString(), resultado[3],
                                                entregue.AddDays(int.Parse(resultado[5])).ToString(), Convert.ToInt32(resultado[5]),
                                                suporte.data_BD(), resultado[7], resultado[8], resultado[9], resultado[3] + " " + resultado[4]))
                                            {
                                            }
                                            notificacao = true;
                                        }
                                    }
                                    else
                                        XtraMessageBox.Show("Licença Inválida");
                                }
                                else
                                    XtraMessageBox.Show("Licença Inválida");
                            }
                            else
                                XtraMessageBox.Show("Licença Inválida");
                        }
                        else
                        {
                            XtraMessageBox.Show("Verificar a sua Data");
                        }
                    }
                    // One passing row is enough for the success message, even if other rows showed
                    // "Licença Inválida" inside the loop.
                    if (notificacao)
                    {
                        XtraMessageBox.Show("Licença Activa Com Sucesso");
                        licencaActiva();
                    }
                    else
                        XtraMessageBox.Show("Falha na Activação!");
                }
                else
                    XtraMessageBox.Show("Licença não encontrada!");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Wired to button4; opens the support information form modally.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            frmInfoSuporte frmInfo = new frmInfoSuporte();
            frmInfo.ShowDialog();
        }

        /// <summary>
        /// Disposing the form also closes it.
        /// </summary>
        private void btnfechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same flow as simpleButton1_Click, but with the Servidor_Fixo flag raised for the whole
        /// request; the finally block lowers it again on every exit, including the early return
        /// after the confirmation and any exception. This path does not recheck the connection
        /// before RegistarSaft, and its catch shows no message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption("Verificando Conexão...");
                }
                catch
                {
                }

                DAL.Configuracao.BLL_garlenor.Servidor_Fixo = true;
                
                BLL.Configuracoes.BLL_Dados BLL_Dados = new BLL.Configuracoes.BLL_Dados();
                bool connec = BLL_Dados.verificarConnexaoInternet();
                if (connec == false)
                {
                    try
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    catch
                    {
                    }
                    XtraMessageBox.Show("Verifique a sua Conexão de Internet!");
                }
                else
                {
                    bool VerificarSolicitacao = BLL_P35.VerificarSolicitacaoExisteAldaria();
                    try
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    catch
                    {
                    }
                    if (VerificarSolicitacao)
                    {
                        XtraMessageBox.Show("Existe uma Licença Valida deste PC !");
                        if (BLL_P35.confirma("Deseja Solicitar Nova Licença?") == false)
                        {
                            return;
                        }
                    }


                    try
                    {
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormCaption("Processando Solicitação...");
                    }
                    catch
                    {
                    }
                    bool is35new = _Versao.NovaVersaoLicenca();
                    if (is35new)
                    {
                        Licenca.RegistarSaft();
                        try
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        catch
                        {
                        }
                        frmSolicitarLicencas solicitarLicencas = new frmSolicitarLicencas();
                        solicitarLicencas.ShowDialog();
                    }
                    else
                    {
                        try
                        {
                            splashScreenManager1.CloseWaitForm();
                        }
                        catch
                        {
                        }
                        frmmenubaixar baixar = new frmmenubaixar();
                        baixar.ShowDialog();
                    }
                    
                }
                
            }
            catch (Exception)
            {
                try
                {
                    splashScreenManager1.CloseWaitForm();
                }
                catch
                {
                }
            }
            finally
            {
                DAL.Configuracao.BLL_garlenor.Servidor_Fixo = false;
            }
        }

        /// <summary>
        /// The timer is stopped before loading, so the listing runs once per form; later refreshes
        /// come only through licencaActiva.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            LisatarDados();
        }

        /// <summary>
        /// The package form opens only when LicencaNotexiste is set and an internet connection is
        /// present; each failed condition shows its own message.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            if (BLL_licencaNot.LicencaNotexiste)
            {
                if (BLL_Dados.verificarConnexaoInternet())
                {
                    frmsolicitaPacote solicitaPacote = new frmsolicitaPacote();
                    solicitaPacote.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Conecta a Internet!");
            }
            else
                XtraMessageBox.Show("Solicite uma licença para usar essa função!");
        }

        /// <summary>
        /// Available only on the new licence version. After a confirmed partner login, if
        /// VerificarSolicitacaoSuporte(false) finds a request, btnautomatica.PerformClick runs the
        /// whole online flow, including its own login and selection dialogs, while the default wait
        /// form opened here stays up until that flow returns.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                bool new_35 = _Versao.NovaVersaoLicenca();
                if (new_35)
                {
                    frmLogiParceiro logiParceiro = new frmLogiParceiro();
                    logiParceiro.buscarOnline = true;
                    logiParceiro.ShowDialog();
                    if (logiParceiro.confirma)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Verificar Licença no P35", null);
                        if (BLL_P35.VerificarSolicitacaoSuporte(false))
                        {
                            btnautomatica.PerformClick();
                        }
                        else
                        {
                            XtraMessageBox.Show("Não Existe Licença no KanalZero.");
                        }
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    }
                }
                else
                {
                    XtraMessageBox.Show("Essa Versão não Verifica licença no P35.");
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Online activation: partner login with buscarOnline set, then the licence selection
        /// dialog; this form only refreshes through licencaActiva when the selection dialog reports
        /// control, and a cancelled login or selection leaves everything unchanged.
        /// </summary>
        private void btnautomatica_Click(object sender, EventArgs e)
        {
            try
            {
                frmLogiParceiro logiParceiro = new frmLogiParceiro();
                logiParceiro.buscarOnline = true;
                logiParceiro.ShowDialog();
                if (logiParceiro.confirma)
                {
                    frmSelecionarLicenca licenca = new frmSelecionarLicenca();
                    licenca.ShowDialog();
                    if (licenca.control)
                    {
                        licencaActiva();
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
    }
}
