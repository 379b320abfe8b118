/*
 * Checks the stored signature of every document when the form loads, and records the areas of
 * documents that fail in the shared BLL_P35.ErroEncontradoSaftTodos list. All work runs on a
 * background task, and label changes are posted to the UI thread through AtualizarUI or
 * BeginInvoke. If manual documents exist, they are first renumbered and re-signed. A first
 * verification pass follows, and a second and then a third, silent pass run only while the list
 * still holds "Facturacao" or "Manual". Each pass rebuilds every document's hash string from its
 * date, time, code, amount and the previous document's data, checks it against the stored key, and
 * then writes a new hash for the row. The form closes when the sequence ends.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using BLL.Tesouraria;
using DAL.Configuracao;

namespace Brariro.Seguranca
{
    public partial class frmAtualizarSitema : SplashScreen
    {
        /// <summary>
        /// Holds the key object shared by both verification passes to produce each row's new hash.
        /// ReassinarNovoAsync creates its own instance instead.
        /// </summary>
        private DAL_RSA chaveprivete = new DAL_RSA();

        public frmAtualizarSitema()
        {
            InitializeComponent();
            // The year range ends at the current year, read each time the form is built.
            labelCopyright.Text = "Copyright © 1998-" + DateTime.Now.Year.ToString();


        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        #region MÉTODOS

        private async void frmAtualizarSitema_Load(object sender, EventArgs e)
        {

            await InicializaAsync();
        }

        private async Task InicializaAsync()
        {
            try
            {
                // Executa tudo em background
                await Task.Run(async () =>
                {

                    // Reset da UI na thread principal
                    this.BeginInvoke((MethodInvoker)(() => lblTotalDoc.Text = ""));

                    BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Add("Facturacao");

                    this.BeginInvoke((MethodInvoker)(() => labelStatus.Text = "Verificar Sistema"));

                    // Manual assíncrono
                    if (BLL.Configuracoes.BLL_P35.ExisteDocManual())
                    {
                        await ManualAsync();
                    }

                    // verificar assinaturas
                    await verificarAssinatura();

                    // The first pass clears the list and adds one area per failing row. Another
                    // pass runs only if a failure was recorded under "Facturacao" or "Manual".
                    // Each pass calls UpdateHash_RENMETOR for every row before the next pass reads
                    // the document list again.
                    if (BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Contains("Facturacao") ||
                        BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Contains("Manual"))
                    {
                        await verificarAssinatura();

                        if (BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Contains("Facturacao") ||
                            BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Contains("Manual"))
                        {
                            // This last attempt shows one fixed message and the document count
                            // instead of per-document progress.
                            await verificarAssinaturaSEMSMS("Carregando Dados");

                        }
                    }
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Fecha o form na thread UI
                if (!this.IsDisposed && this.IsHandleCreated)
                    this.BeginInvoke((MethodInvoker)(() => this.Close()));
            }
        }


        /// <summary>
        /// Walks every row from listaDocumento. It flags a row when its rebuilt hash string fails
        /// verificarHahs against CHAVE, or when TotalItens differs from DEBITO. Every row then gets
        /// a new hash from Hashupdate, saved with UpdateHash_RENMETOR whether or not it failed.
        /// </summary>
        public async Task<bool> verificarAssinatura()
        {
            try
            {
                // The shared list is emptied first, so after the pass it holds only the areas that
                // failed in this pass.
                BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Clear();
                BLL.Configuracoes.BLL_P35.ErroEncontradoSaft = "";

                string Hora = "";
                string NovoHash = "";

                var bllSaft = new bllSaft();
                var DadosDoc = BLL.Configuracoes.BLL_P35.listaDocumento();

                for (int i = 0; i < DadosDoc.Rows.Count; i++)
                {
                    string Registo = "";
                    string total = "";
                    string systemData = DadosDoc.Rows[i]["HORA"].ToString();
                    string Data = Convert.ToDateTime(DadosDoc.Rows[i]["DATA_"]).ToString("yyyy-MM-dd");
                    string Codigo = DadosDoc.Rows[i]["CODIGO"].ToString();
                    string AREA = DadosDoc.Rows[i]["AREA"].ToString();
                    string Assinatura = DadosDoc.Rows[i]["CHAVE"].ToString();
                    // The amount is rounded to two decimals by formatting it with "N2" and parsing
                    // the text back, using the current culture.
                    decimal davlor = Convert.ToDecimal(Convert.ToDecimal(DadosDoc.Rows[i]["DEBITO"].ToString()).ToString("N2"));
                    // An empty TotalItens counts as 0, so such a row passes the total check only
                    // when DEBITO is also 0.
                    decimal TotalLinha = Convert.ToDecimal(Convert.ToDecimal(string.IsNullOrEmpty(DadosDoc.Rows[i]["TotalItens"].ToString()) ? "0" : DadosDoc.Rows[i]["TotalItens"].ToString()).ToString("N2"));

                    systemData = Data + "T" + systemData;
                    Hora = DadosDoc.Rows[i]["HORA"].ToString();
                    // A comma decimal separator becomes a dot in the hash string, for example
                    // "1234,57" becomes "1234.57".
                    total = davlor.ToString().Replace(",", ".");
                    AtualizarUI(() => lblTotalDoc.Text = $"De {i + 1}  á {DadosDoc.Rows.Count} ");
                    AtualizarUI(() => labelStatus.Text = "V Documento Nº " + Codigo);

                    try
                    {
                        // The previous document's code is derived from the number after the slash.
                        // For "FR A/15", COUNT is 14 and FActura is "FR A/14". For "FR A/1", COUNT
                        // is 0, so Registo stays empty. A code without a slash throws and ends in
                        // the catch, which also leaves Registo empty.
                        int COUNT = Convert.ToInt32(Codigo.Split('/')[1].ToString()) - 1;
                        if (COUNT != 0)
                        {
                            string FActura = Codigo.Split('/')[0].ToString() + "/" + COUNT.ToString();
                            Registo = bllSaft.Documento(FActura);

                            // If the previous document is dated later than this one, this row
                            // takes the previous date and the previous time plus one second. That
                            // time is written as "H:m:s" without padding, for example 9:05:07
                            // becomes "9:5:8".
                            if (Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioData(FActura)) > Convert.ToDateTime(Data))
                            {
                                Data = Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioData(FActura)).ToString("yyyy-MM-dd");
                                Hora = Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioHora(FActura)).AddSeconds(1).ToString("H:m:s");
                                systemData = Data + "T" + Hora;
                            }
                        }
                    }
                    catch
                    {
                        Registo = "";
                    }

                    // The fields are joined with semicolons in a fixed order: date, date and time
                    // joined by "T", code, amount, previous document data.
                    string Hash = Data + ";" + systemData + ";" + Codigo + ";" + total + ";" + Registo;
                    
                    if (!bllSaft.verificarHahs(Hash, Assinatura) || TotalLinha != davlor)
                    {

                        BLL.Configuracoes.BLL_P35.DataErroSaft = Data;
                        BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Add(AREA);
                    }


                    // A new hash is built from the line total and the possibly adjusted date and
                    // time, and it is written even when the check above failed.
                    NovoHash = chaveprivete.Hashupdate(Codigo, Convert.ToDecimal(TotalLinha), Registo, systemData, Data);

                    // The branch only continues the loop, so the save result has no effect on what
                    // happens next.
                    if (bllSaft.UpdateHash_RENMETOR(DAL_RSA.Sinplificarchave, NovoHash, Codigo, Convert.ToDecimal(TotalLinha), Convert.ToDecimal(davlor), Data, Hora))
                    {
                        continue;
                    }
                }

            }
            catch (Exception)
            {

            }
            // Any exception ends the loop early, is swallowed, and the method still returns true.
            // Callers read the outcome from the shared list, not from this value.
            return true;
        }

        /// <summary>
        /// Runs the same check and re-signing as verificarAssinatura. It shows the given message
        /// and the document count once instead of per-document progress.
        /// </summary>
        public async Task<bool> verificarAssinaturaSEMSMS(string sms)
        {
            try
            {
                BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Clear();
                BLL.Configuracoes.BLL_P35.ErroEncontradoSaft = "";

                string Hora = "";
                string NovoHash = "";

                var bllSaft = new bllSaft();
                var DadosDoc = BLL.Configuracoes.BLL_P35.listaDocumento();
                AtualizarUI(() => lblTotalDoc.Text = sms + "...");
                AtualizarUI(() => labelStatus.Text = string.Format("Doc. {0} ", DadosDoc.Rows.Count));

                for (int i = 0; i < DadosDoc.Rows.Count; i++)
                {
                    string Registo = "";
                    string total = "";
                    string systemData = DadosDoc.Rows[i]["HORA"].ToString();
                    string Data = Convert.ToDateTime(DadosDoc.Rows[i]["DATA_"]).ToString("yyyy-MM-dd");
                    string Codigo = DadosDoc.Rows[i]["CODIGO"].ToString();
                    string AREA = DadosDoc.Rows[i]["AREA"].ToString();
                    string Assinatura = DadosDoc.Rows[i]["CHAVE"].ToString();
                    decimal davlor = Convert.ToDecimal(Convert.ToDecimal(DadosDoc.Rows[i]["DEBITO"].ToString()).ToString("N2"));
                    decimal TotalLinha = Convert.ToDecimal(Convert.ToDecimal(string.IsNullOrEmpty(DadosDoc.Rows[i]["TotalItens"].ToString()) ? "0" : DadosDoc.Rows[i]["TotalItens"].ToString()).ToString("N2"));
                    systemData = Data + "T" + systemData;
                    Hora = DadosDoc.Rows[i]["HORA"].ToString();
                    total = davlor.ToString().Replace(",", ".");

                    try
                    {
                        int COUNT = Convert.ToInt32(Codigo.Split('/')[1].ToString()) - 1;
                        if (COUNT != 0)
                        {
                            string FActura = Codigo.Split('/')[0].ToString() + "/" + COUNT.ToString();
                            Registo = bllSaft.Documento(FActura);

                            if (Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioData(FActura)) > Convert.ToDateTime(Data))
                            {
                                Data = Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioData(FActura)).ToString("yyyy-MM-dd");
                                Hora = Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioHora(FActura)).AddSeconds(1).ToString("H:m:s");
                                systemData = Data + "T" + Hora;
                            }
                        }
                    }
                    catch
                    {
                        Registo = "";
                    }

                    string Hash = Data + ";" + systemData + ";" + Codigo + ";" + total + ";" + Registo;
                    if (!bllSaft.verificarHahs(Hash, Assinatura) || TotalLinha != davlor)
                    {

                        BLL.Configuracoes.BLL_P35.DataErroSaft = Data;
                        BLL.Configuracoes.BLL_P35.ErroEncontradoSaftTodos.Add(AREA);
                    }


                    NovoHash = chaveprivete.Hashupdate(Codigo, Convert.ToDecimal(TotalLinha), Registo, systemData, Data);

                    if (bllSaft.UpdateHash_RENMETOR(DAL_RSA.Sinplificarchave, NovoHash, Codigo, Convert.ToDecimal(TotalLinha), Convert.ToDecimal(davlor), Data, Hora))
                    {
                        continue;
                    }
                }
            }
            catch (Exception)
            {

            }

            return true;
        }


        /// <summary>
        /// Re-signs every document without checking its current key. It applies the same
        /// previous-document lookup and date adjustment as the verification passes. The short delay
        /// after each row lets posted label updates run.
        /// </summary>
        public async Task ReassinarNovoAsync()
        {
            try
            {
                string NovoHash = "";
                DAL_RSA chaveprivete = new DAL_RSA();
                var bllSaft = new bllSaft();
                var DadosDoc = BLL.Configuracoes.BLL_P35.listaDocumento();

                for (int i = 0; i < DadosDoc.Rows.Count; i++)
                {
                    string Registo = "";
                    string Hora = Hora = DadosDoc.Rows[i]["HORA"].ToString();
                    string systemData = Hora;
                    string Data = Convert.ToDateTime(DadosDoc.Rows[i]["DATA_"]).ToString("yyyy-MM-dd");
                    string Codigo = DadosDoc.Rows[i]["CODIGO"].ToString();
                    string Assinatura = DadosDoc.Rows[i]["CHAVE"].ToString();
                    decimal davlor = Convert.ToDecimal(Convert.ToDecimal(DadosDoc.Rows[i]["DEBITO"]).ToString("N2"));
                    decimal TotalLinha = Convert.ToDecimal(Convert.ToDecimal(string.IsNullOrEmpty(DadosDoc.Rows[i]["TotalItens"].ToString()) ? "0" : DadosDoc.Rows[i]["TotalItens"]).ToString("N2"));
                    systemData = Data + "T" + systemData;

                    // Atualiza labels na thread da UI
                    AtualizarUI(() => lblTotalDoc.Text = $"De {DadosDoc.Rows.Count} á {i + 1}");
                    AtualizarUI(() => labelStatus.Text = "H Documento Nº " + Codigo);

                    try
                    {
                        int COUNT = Convert.ToInt32(Codigo.Split('/')[1]) - 1;
                        if (COUNT != 0)
                        {
                            string FActura = Codigo.Split('/')[0] + "/" + COUNT.ToString();
                            Registo = bllSaft.Documento(FActura);
                            if (Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioData(FActura)) > Convert.ToDateTime(Data))
                            {
                                Data = Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioData(FActura)).ToString("yyyy-MM-dd");
                                Hora = Convert.ToDateTime(BLL.Configuracoes.BLL_P35.HashAnterioHora(FActura)).AddSeconds(1).ToString("H:m:s");
                                systemData = Data + "T" + Hora;
                            }
                        }
                    }
                    catch
                    {
                        Registo = "";
                    }

                    NovoHash = chaveprivete.Hashupdate(Codigo, TotalLinha, Registo, systemData, Data);
                    bllSaft.UpdateHash_RENMETOR(DAL_RSA.Sinplificarchave, NovoHash, Codigo, TotalLinha, davlor, Data, Hora);

                    // Small delay para não travar a UI
                    await Task.Delay(10);
                    continue;
                }
            }
            catch (Exception ex)
            {
                // The error is shown on the UI thread, owned by this form.
                AtualizarUI(() => MessageBox.Show(this, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error));
            }
            finally
            {
                // Closes the default splash screen if one is shown, whether or not the loop
                // failed.
                AtualizarUI(() =>
                {
                    if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null &&
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                });
            }
        }
        // Método helper para atualizar a UI na thread principal
        private void AtualizarUI(Action action)
        {
            // When the form has no handle yet or has been disposed, the action is silently dropped
            // instead of being posted.
            if (this.IsHandleCreated && !this.IsDisposed)
            {
                this.BeginInvoke((MethodInvoker)(() => action()));
            }
        }

        /// <summary>
        /// Runs the manual renumbering on a background task, then re-signs every document with
        /// ReassinarNovoAsync. Errors from either step are reported in a message box rather than
        /// passed to the caller.
        /// </summary>
        public async Task ManualAsync()
        {
            try
            {
                // Atualiza status na thread UI
                AtualizarUI(() => labelStatus.Text = "A executar processo manual...");

                // Roda o processo manual em background
                await Task.Run(() =>
                {
                    var bllSaft = new bllSaft();
                    var dataInicio = new DateTime(2024, 1, 1);
                    var dataFim = new DateTime(2025, 12, 31);

                    // The mapping is generated with an empty first argument, a fixed start and end
                    // date, and the "Manual" label. AplicarRenumeracao runs only after the mapping
                    // is done.
                    bllSaft.GerarMapeamentoCodigos("", dataInicio, dataFim, "Manual");
                    bllSaft.AplicarRenumeracao();
                });

                // Atualiza status final na thread UI
                AtualizarUI(() => labelStatus.Text = "Processo manual concluído...");
                await ReassinarNovoAsync();
            }
            catch (Exception ex)
            {
                // Exibe erro na thread UI
                AtualizarUI(() =>
                    MessageBox.Show(this, "Erro no processo manual: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error)
                );
            }
        }
        #endregion
    }
}
