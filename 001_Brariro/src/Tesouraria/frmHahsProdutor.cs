/*
 * Loads every document of the calendar year of DatI into a grid and checks each one. The check
 * compares the stored signature with one rebuilt from the document's date, time, number, total and
 * the previous document's key. It also offers several ways to repair what fails. Each load goes
 * through lista(), which binds one DataTable to DtDados, dadosFiltrados and the grid; filtrarDados
 * then narrows the view by series and document type. The check methods mark rows through the
 * grid's ERRO cell, which gridView2_RowStyle paints, and leave their outcome in EncontroErroHash
 * and ErroSaft. Most repair paths first show frmBackup, several are gated by frmAcesso or
 * frmAcessoKanal, and most reload the grid afterwards.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using MODEL.POS;
using Brariro;
using Brariro.Seguranca;
using Brariro.Tesouraria;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Brariro.Tesouraria
{
    public partial class frmHahsProdutor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only by VerAssinatura to decrypt the HASH column in place.
        /// </summary>
        DAL_criptografia _Criptografia = new DAL_criptografia();
        /// <summary>
        /// Business layer behind the listing, signature checks, hash updates, renumbering, line
        /// creation and item repairs.
        /// </summary>
        BLL.Tesouraria.bllSaft bllSaft = new BLL.Tesouraria.bllSaft();
        /// <summary>
        /// Rebuilds a document's signature through Hashupdate; its static Sinplificarchave is
        /// passed along to each hash update call.
        /// </summary>
        DAL_RSA chaveprivete = new DAL_RSA();
        /// <summary>
        /// Start date given to the constructor; only its year is used, to build a 1 January to 31
        /// December range for every load.
        /// </summary>
        string DATI = "";
        string DATF = "";

        /// <summary>
        /// Area passed to both renumbering calls. filtrarDados writes it only when a specific
        /// document type is chosen, so it starts empty and otherwise keeps the last area picked.
        /// </summary>
        string DadosFiltroArea = "";
        /// <summary>
        /// The whole year's rows as last loaded by lista(); both filters in filtrarDados start from
        /// this table.
        /// </summary>
        DataTable DtDados = new DataTable();
        /// <summary>
        /// The rows currently bound to the grid after filtering; reassinarnovo walks this table
        /// rather than the grid view.
        /// </summary>
        DataTable dadosFiltrados = new DataTable();
        /// <summary>
        /// Set at the start of the batch methods; ADDLinha clears it when a line insert fails, and
        /// btnlinha_Click reads it to decide whether to report success.
        /// </summary>
        bool confirma = false;
        /// <summary>
        /// Public so the outcome can be read after a check: true when any document failed a check
        /// or the check itself threw.
        /// </summary>
        public bool EncontroErroHash = false;
        /// <summary>
        /// Last message composed by the check methods, also public.
        /// </summary>
        public string ErroSaft = "";
        /// <summary>
        /// Set when at least one document number fails ValidarFormatoNumOrdem; it is what makes
        /// btnSerie visible.
        /// </summary>
        bool ErroIndicativo = false;
        /// <summary>
        /// True while verificarAssinaturaAUTO runs its correction pass, so the recursive re-check
        /// skips the prompt and reports what is left instead of asking again.
        /// </summary>
        bool executandoCorrecaoLote = false;
        /// <summary>
        /// When true, verificarAssinaturaAUTO rewrites mismatched signatures instead of flagging
        /// them; it is set for one correction pass and cleared at its end.
        /// </summary>
        bool corrigirAuto = false;
        /// <summary>
        /// Both are static, so every instance of the form shares them, and AddRubrica reuses the
        /// same DTO object for each write.
        /// </summary>
        static MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        static BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        /// <summary>
        /// True once AddRubrica has written a record. It is cleared only just before the
        /// negative-price record, so otherwise one form instance writes at most one record.
        /// </summary>
        bool rubrica = false;
        /// <summary>
        /// Used only to print a preview of the focused document.
        /// </summary>
        Brariro.Comercial.userFactura listaFacturaUserContro = new Brariro.Comercial.userFactura();
        /// <summary>
        /// Lets repositoryItemButtonEdit4_Click show the backup dialog once per form instance.
        /// </summary>
        bool backup = false;
        /// <summary>
        /// Filled by ckSolucaoGeral_CheckedChanged and applied by simpleButton3_Click; it keeps the
        /// last loaded result after the panel is hidden.
        /// </summary>
        DataTable dtErros = new DataTable();
        /// <summary>
        /// Stores the range and loads the year at once. If DatI cannot be parsed, lista() swallows
        /// its own error, the parse here throws into the empty catch, and both captions keep their
        /// designer text. With DatI in 2024 the two buttons read RENOMADO 2024 and ACHADO 2024.
        /// </summary>
        public frmHahsProdutor(string DatI, string DatF)
        {
            // RenameComponents runs before the two captions below are assigned, so those captions
            // are the last text written to them.
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            try
            {
                DATI = DatI;
                DATF = DatF;
                lista();
                btnReassinar.Text = "RENOMADO " + DateTime.Parse(DatI).ToString("yyyy");
                simpleButton1.Text = "ACHADO " + DateTime.Parse(DatI).ToString("yyyy");
            }
            catch (Exception)
            {

            }

        }

        private void PreencherComboSeries()
        {
            try
            {
                cbbSeries.Properties.Items.Clear();
                cbbSeries.Properties.Items.Add("TODOS");

                if (DtDados == null || !DtDados.Columns.Contains("Serie"))
                    return;

                var seriesDistintas = DtDados.AsEnumerable()
                                             .Select(row => row.Field<string>("Serie"))
                                             .Distinct()
                                             .Where(s => !string.IsNullOrWhiteSpace(s))
                                             .OrderBy(s => s)
                                             .ToList();

                foreach (var serie in seriesDistintas)
                {
                    cbbSeries.Properties.Items.Add(serie);
                }

                // Setting SelectedItem raises cbbSeries_SelectedIndexChanged when the index
                // actually changes, so a reload can rerun filtrarDados with the document-type
                // filter still in place.
                cbbSeries.SelectedItem = "TODOS";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes the borderless, maximised form by disposing it.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Accepts a number made of a prefix, one space, a series followed by four characters that
        /// parse as an integer, a slash and a digit sequence. FT ABC2024/15 passes with prefix FT,
        /// identification ABC2024, start 2024, series ABC and sequence 15. FT ABC2024/ fails on the
        /// empty sequence. FT 2024/15 fails because the identification is under five characters. A
        /// doubled space fails because Split then gives three parts. Null or blank input returns
        /// false.
        /// </summary>
        public static bool ValidarFormatoNumOrdem(string numOrdem)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(numOrdem))
                    return false;

                //separar o texto principal do documento, espaco e a sequencia
                string[] partes = numOrdem.Split(' ');
                if (partes.Length != 2)
                    return false;
                string indicativo = partes[0];
                string resto = partes[1];

                if (!resto.Contains('/'))
                    return false;

                string[] partesResto = resto.Split('/');
                if (partesResto.Length != 2)
                    return false;

                string identificacao = partesResto[0];
                string sequencia = partesResto[1];

                // The empty check is needed because All returns true on an empty string;
                // char.IsDigit also accepts non-ASCII digits.
                if (sequencia.Length == 0 || !sequencia.All(char.IsDigit))
                    return false;

                if (identificacao.Length < 5)
                    return false;

                string inicial = identificacao.Substring(identificacao.Length - 4);

                if (!int.TryParse(inicial, out _))
                    return false;

                string serie = identificacao.Substring(0, identificacao.Length - 4);

                //SER texto alphanumerico ou underscre 
                if (string.IsNullOrEmpty(serie) || !serie.All(c => char.IsLetterOrDigit(c) || c == '_'))
                    return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Rewrites a loosely typed number into the one-space, one-slash shape that
        /// ValidarFormatoNumOrdem checks, or returns null when it cannot. Extra spaces go,
        /// non-alphanumerics are removed from the series part and non-digits from the sequence, so
        /// FT  AB-C 2024/1a5 becomes FT ABC2024/15. Null or blank input, no space, not exactly one
        /// slash, fewer than five letters or digits before the slash, or no digit after it all give
        /// null.
        /// </summary>
        public static string ResolverFormatoNumOrdem(string numOrdem)
        {
            if (string.IsNullOrWhiteSpace(numOrdem))
                return null;

            // Remove espaços extras e normaliza os espaços internos
            numOrdem = string.Join(" ", numOrdem.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            // Divide em duas partes principais: indicativo + resto
            string[] partes = numOrdem.Split(' ');
            if (partes.Length < 2)
                return null;

            string indicativo = partes[0]; // AGT
            // Everything after the prefix is joined without spaces, so a space inside the series
            // is dropped instead of splitting the number.
            string resto = string.Join("", partes.Skip(1));

            // Divide o resto em série+inicial e sequência
            string[] barraSeq = resto.Split('/');
            if (barraSeq.Length != 2)
                return null;

            string serieInicial = barraSeq[0];
            string sequencia = barraSeq[1];      // 97

            // Remove caracteres não alfanuméricos da série+inicial
            serieInicial = new string(serieInicial.Where(char.IsLetterOrDigit).ToArray());

            // Pega os últimos 4 dígitos da série+inicial como inicial
            if (serieInicial.Length < 5)
                return null;

            string inicial = serieInicial.Substring(serieInicial.Length - 4);
            string serie = serieInicial.Substring(0, serieInicial.Length - 4);

            // Valida se inicial é numérico
            if (!int.TryParse(inicial, out _))
                return null;

            // Sequência só numérica
            sequencia = new string(sequencia.Where(char.IsDigit).ToArray());
            if (string.IsNullOrEmpty(sequencia))
                return null;

            // Retorna formatado: "AGT TSeries@Inicial/Sequencia"
            return $"{indicativo} {serie}{inicial}/{sequencia}";
        }



        /// <summary>
        /// Reloads the year and checks every grid row, writing ERRO or SUCESSO into its ERRO cell.
        /// A row fails when it has no item lines, when its signature cannot be reproduced, when it
        /// has no client, or when its number fails ValidarFormatoNumOrdem. Afterwards it offers
        /// batch client correction and shows one message per kind of problem. When nothing failed,
        /// it goes on to look for negative prices across the year. The wait form is closed in
        /// finally, also after a recursive re-check.
        /// </summary>
        public void verificarAssinatura()
        {
            SplashScreenManager.ShowDefaultWaitForm("Verificando..", null);
            string erro = "";
            try
            {


                lista();
                confirma = true;
                EncontroErroHash = false;
                ErroIndicativo = false;
                int contador = 0;
                List<string> ListaDocumentos = new List<string>();
                List<string> ListaTipos = new List<string>();

                for (int i = 0; i < gridView2.RowCount; i++)
                {

                    int contadorchave = 0;
                    string chavekey = "";
                    string DateTransação = "";
                    // HORA stays plain text and gets the date prefix below, so a HORA of 10:15:00
                    // on 5 March 2024 becomes 2024-03-05T10:15:00.
                    string time = DateTransação = gridView2.GetRowCellValue(i, "HORA").ToString();
                    DateTime dt = Convert.ToDateTime(gridView2.GetRowCellValue(i, "DATA_").ToString());
                    string data = dt.ToString("yyyy-MM-dd");
                    string Code = erro = gridView2.GetRowCellValue(i, "CODIGO").ToString();
                    string id_cliente = gridView2.GetRowCellValue(i, "ID_CLIENTE").ToString();
                    string Tipo = gridView2.GetRowCellValue(i, "TIPO").ToString();
                    string hash = gridView2.GetRowCellValue(i, "CHAVE").ToString();
                    decimal total = Math.Round(Convert.ToDecimal(gridView2.GetRowCellValue(i, "DEBITO")), 2, MidpointRounding.AwayFromZero);
                    // Val_Itens is the sum of the item lines and total the document's own DEBITO;
                    // both are rounded half away from zero to cents before they are compared.
                    decimal Val_Itens = Math.Round(Convert.ToDecimal(string.IsNullOrEmpty(gridView2.GetRowCellValue(i, "TotalItens").ToString()) ? "0" : gridView2.GetRowCellValue(i, "TotalItens")), 2, MidpointRounding.AwayFromZero);
                    // ITENS and ID_CLIENTE are read from the data source even though the grid
                    // shows no such columns. A row with zero lines is marked and counted towards
                    // the Sem Linhas message.
                    int nitens = Convert.ToInt32(gridView2.GetRowCellValue(i, "ITENS").ToString());
                    if (nitens == 0)
                    {
                        contador++;
                        gridView2.SetRowCellValue(i, "ERRO", "ERRO");
                    }

                    //DATAT+HORA
                    time = data + "T" + time;
                    //valida somatorio
                    SplashScreenManager.Default.SetWaitFormDescription(string.Format("Verificando {0} de {1}", i + 1, gridView2.RowCount));

                    // Invariant culture keeps the decimal point as a dot in the checked text,
                    // whatever the machine's locale.
                    string Total = total.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    try
                    {
                        // The previous document in the same series supplies the chain key. For FT
                        // ABC2024/15 the counter is 14, and the key is the CHAVE of the grid row
                        // FT ABC2024/14. Number /1 gives 0 and no key, and a number without a
                        // slash throws into the catch, which also leaves the key empty.
                        contadorchave = Convert.ToInt32(Code.Split('/')[1].ToString()) - 1;
                        if (contadorchave != 0)
                            chavekey = RegistoHash(Code.Split('/')[0].ToString() + "/" + contadorchave.ToString());
                    }
                    catch
                    {
                        chavekey = "";
                    }

                    // Text whose stored signature is verified:
                    // date;dateTtime;number;total;previous key. An example is
                    // 2024-03-05;2024-03-05T10:15:00;FT ABC2024/15;1500.00 followed by the key of
                    // /14.
                    string varquivo = data + ";" + time + ";" + Code + ";" + Total + ";" + chavekey;

                    // A row passes outright only when the stored signature verifies and the item
                    // sum is within one cent of the document total. Otherwise the signature is
                    // rebuilt the same way reassinarnovo computes it and compared.
                    if (!bllSaft.verificarHahs(varquivo, hash) || Math.Abs(Val_Itens - total) > 0.01M)
                    {
                        try
                        {
                            contadorchave = Convert.ToInt32(Code.Split('/')[1].ToString()) - 1;
                            if (contadorchave != 0)
                            {
                                string id = Code.Split('/')[0].ToString() + "/" + contadorchave.ToString();
                                // On this path the previous key comes from the database through
                                // bllSaft.Documento rather than from the grid.
                                chavekey = bllSaft.Documento(id);

                                // When the previous document is dated after this one, the
                                // timestamp moves to that document's date and its time plus one
                                // second. Previous at 2024-03-06 18:30:59 with this one on
                                // 2024-03-05 gives data 2024-03-06 and time 2024-03-06T18:31:0,
                                // since H:m:s does not pad.
                                if (Convert.ToDateTime(BLL_P35.HashAnterioData(id)) > Convert.ToDateTime(data))
                                {
                                    dt = Convert.ToDateTime(BLL_P35.HashAnterioData(id));
                                    data = dt.ToString("yyyy-MM-dd");
                                    dt = Convert.ToDateTime(BLL_P35.HashAnterioHora(id));
                                    dt = dt.AddSeconds(1);
                                    DateTransação = dt.ToString("H:m:s");
                                    time = data + "T" + DateTransação;
                                }
                            }

                        }
                        catch
                        {
                            chavekey = "";
                        }

                        // The rebuilt signature uses the item sum, not DEBITO. A match here leaves
                        // the ERRO cell untouched rather than marking SUCESSO.
                        string chavecontrol = chaveprivete.Hashupdate(Code, Convert.ToDecimal(Val_Itens), chavekey, time, data);
                        if (chavecontrol != hash)
                        {
                            AddRubrica(data);
                            EncontroErroHash = true;
                            gridView2.SetRowCellValue(i, "ERRO", "ERRO");
                        }

                    }
                    else
                        gridView2.SetRowCellValue(i, "ERRO", "SUCESSO");
                    // An empty or zero client id is flagged even when the signature passed,
                    // overwriting a SUCESSO mark set just above.
                    if (string.IsNullOrEmpty(id_cliente) || id_cliente.Trim() == "0")
                    {
                        AddRubrica(data);
                        ListaDocumentos.Add(Code);
                        ListaTipos.Add(Tipo);
                        gridView2.SetRowCellValue(i, "ERRO", "ERRO");
                    }

                    //VALIDAR FORMATO ORDINAL NUMERICO
                    if (!ValidarFormatoNumOrdem(Code))
                    {
                        AddRubrica(data);
                        EncontroErroHash = ErroIndicativo = true;
                        gridView2.SetRowCellValue(i, "ERRO", "ERRO");
                    }
                }
                // The client editor opens at the first collected document and gets the whole list
                // for batch assignment. When it reports a change, the whole check restarts from a
                // fresh reload and this call returns, with its finally still closing the wait
                // form.
                if (ListaDocumentos.Count > 0)
                {
                    if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible) SplashScreenManager.CloseForm();
                    ErroSaft = $"Encontrados {ListaDocumentos.Count} documento(s) com Cliente Inválido.";
                    if (XtraMessageBox.Show(ErroSaft + ".\n\nDeseja Corrigir os Clientes em Lote agora?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmAddClienteDocumento Ff = new frmAddClienteDocumento();
                        Ff.numeroDocumento = ListaDocumentos[0];
                        Ff.TipoDicumento = ListaTipos[0];
                        Ff.ListaDocumentosLote = ListaDocumentos;
                        Ff.ImprimirDocumentosComerciais("", "2ª Via, Em conformidade com o documento original", "Cliente");
                        Ff.ShowDialog();
                        if (!Ff.Alerado)
                        {
                            EncontroErroHash = true;

                        }
                        else
                        {
                            verificarAssinatura();
                            return;
                        }

                    }
                    else
                    {
                        EncontroErroHash = true;
                    }
                }
                // The indicativo message takes precedence over the general one, and only this case
                // reveals btnSerie, the path through GerarMapeamentoCodigos_SerieCorrigida.
                if (ErroIndicativo)
                {
                    ErroSaft = "Existe Erro no Indicativo dos Documentos.";
                    if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible) SplashScreenManager.CloseForm();
                    XtraMessageBox.Show(ErroSaft);
                    btnSerie.Visible = true;
                }
                else if (EncontroErroHash)
                {
                    ErroSaft = "Existe Erro no Registo";
                    if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible) SplashScreenManager.CloseForm();
                    XtraMessageBox.Show(ErroSaft);
                }
                // Missing lines are reported on their own and reveal btnlinha, which adds them
                // through ADDLinha.
                if (contador > 0)
                {


                    EncontroErroHash = true;
                    ErroSaft = string.Format("{0} Registos Sem Linhas", contador);
                    btnlinha.Visible = true;
                    if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible) SplashScreenManager.CloseForm();
                    XtraMessageBox.Show(ErroSaft);
                }
                // Only a check with no failure goes on to the negative-price query for the year of
                // DATI; its first row names the reported document.
                if (!EncontroErroHash)
                {
                    DateTime zero = new DateTime(DateTime.Parse(DATI).Year, 1, 1);
                    DateTime aux = new DateTime(DateTime.Parse(DATI).Year, 12, 31);
                    DataTable dt = bllSaft.Verificar_Preco_Negativo(zero.ToString("yyyy-MM-dd"), aux.ToString("yyyy-MM-dd"));
                    if (dt.Rows.Count > 0)
                    {
                        string data_auxprecoNegativo = Convert.ToDateTime(dt.Rows[0]["DATA_"].ToString()).ToString("yyyy-MM-dd");
                        if (!string.IsNullOrEmpty(data_auxprecoNegativo))
                        {
                            // Clearing rubrica forces a new record dated at that document, even if
                            // one was written earlier. If verificarSubRegisto succeeds, the year
                            // is re-signed after a backup prompt and checked again; if it returns
                            // false nothing more happens and EncontroErroHash stays false.
                            rubrica = false;
                            AddRubrica(data_auxprecoNegativo);
                            ErroSaft = "Existe Erro nos Sub Registos, Documento: " + dt.Rows[0]["CODIGO"].ToString() + "";
                            if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                            {
                                SplashScreenManager.CloseForm();
                            }

                            if (XtraMessageBox.Show(ErroSaft + "\nDesejas Verificar agora?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (bllSaft.verificarSubRegisto(dt.Rows[0]["ID_ITENS_DOCUMENTOS"].ToString()))
                                {
                                    reassinarnovo(true);
                                    verificarAssinatura();
                                }
                            }
                            else
                                EncontroErroHash = true;

                        }
                    }
                }
                // If no record has been written yet, one is dated the first of the current month.
                // The month is not zero-padded, so July 2024 gives 2024-7-01.
                if (!rubrica)
                {
                    DateTime dt = DateTime.Now;

                    AddRubrica(dt.Year.ToString() + "-" + dt.Month.ToString() + "-01");

                }

            }
            catch (Exception)
            {
                // Any exception, such as an unparseable date or amount in one row, ends the check
                // for all remaining rows and counts as a failure.
                EncontroErroHash = true;
            }
            finally
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseForm();
                }
            }



        }

        /// <summary>
        /// Runs the same per-row checks as verificarAssinatura but gathers every problem into one
        /// prompt. If that prompt is accepted, it corrects the problems as a batch and calls itself
        /// once more to re-check. executandoCorrecaoLote and corrigirAuto carry the mode into that
        /// call: it rewrites mismatched signatures, skips the prompt, reports what is still wrong
        /// and clears both flags. Number-format errors are not corrected by the batch, so the
        /// second pass reports them again.
        /// </summary>
        public void verificarAssinaturaAUTO()
        {
            // Reuses a wait form still open from the first pass instead of opening another.
            if (SplashScreenManager.Default == null || !SplashScreenManager.Default.IsSplashFormVisible)
            {
                SplashScreenManager.ShowDefaultWaitForm("Verificando..", null);
            }
            else
            {
                SplashScreenManager.Default.SetWaitFormDescription("Verificando documentos...");
            }
            string erro = "";
            try
            {

                lista();
                confirma = true;
                EncontroErroHash = false;
                ErroIndicativo = false;
                int contador = 0;
                List<string> ListaDocumentos = new List<string>();
                List<string> ListaTipos = new List<string>();
                // Collects only documents whose rebuilt signature still differs while corrigirAuto
                // is off; its count decides whether the batch turns corrigirAuto on.
                List<string> ListaErrosHash = new List<string>();

                for (int i = 0; i < gridView2.RowCount; i++)
                {

                    int contadorchave = 0;
                    string chavekey = "";
                    string DateTransação = "";
                    string time = DateTransação = gridView2.GetRowCellValue(i, "HORA").ToString();
                    DateTime dt = Convert.ToDateTime(gridView2.GetRowCellValue(i, "DATA_").ToString());
                    string data = dt.ToString("yyyy-MM-dd");
                    string Code = erro = gridView2.GetRowCellValue(i, "CODIGO").ToString();
                    string id_cliente = gridView2.GetRowCellValue(i, "ID_CLIENTE").ToString();
                    string Tipo = gridView2.GetRowCellValue(i, "TIPO").ToString();
                    string hash = gridView2.GetRowCellValue(i, "CHAVE").ToString();
                    decimal total = Math.Round(Convert.ToDecimal(gridView2.GetRowCellValue(i, "DEBITO")), 2, MidpointRounding.AwayFromZero);
                    decimal Val_Itens = Math.Round(Convert.ToDecimal(string.IsNullOrEmpty(gridView2.GetRowCellValue(i, "TotalItens").ToString()) ? "0" : gridView2.GetRowCellValue(i, "TotalItens")), 2, MidpointRounding.AwayFromZero);
                    int nitens = Convert.ToInt32(gridView2.GetRowCellValue(i, "ITENS").ToString());
                    if (nitens == 0)
                    {
                        contador++;
                        gridView2.SetRowCellValue(i, "ERRO", "ERRO");
                    }

                    //DATAT+HORA
                    time = data + "T" + time;
                    //valida somatorio
                    SplashScreenManager.Default.SetWaitFormDescription(string.Format("Verificando {0} de {1}", i + 1, gridView2.RowCount));

                    string Total = total.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    try
                    {
                        contadorchave = Convert.ToInt32(Code.Split('/')[1].ToString()) - 1;
                        if (contadorchave != 0)
                            chavekey = RegistoHash(Code.Split('/')[0].ToString() + "/" + contadorchave.ToString());
                    }
                    catch
                    {
                        chavekey = "";
                    }

                    string varquivo = data + ";" + time + ";" + Code + ";" + Total + ";" + chavekey;

                    if (!bllSaft.verificarHahs(varquivo, hash) || Math.Abs(Val_Itens - total) > 0.01M)
                    {
                        try
                        {
                            contadorchave = Convert.ToInt32(Code.Split('/')[1].ToString()) - 1;
                            if (contadorchave != 0)
                            {
                                string id = Code.Split('/')[0].ToString() + "/" + contadorchave.ToString();
                                chavekey = bllSaft.Documento(id);

                                if (Convert.ToDateTime(BLL_P35.HashAnterioData(id)) > Convert.ToDateTime(data))
                                {
                                    dt = Convert.ToDateTime(BLL_P35.HashAnterioData(id));
                                    data = dt.ToString("yyyy-MM-dd");
                                    dt = Convert.ToDateTime(BLL_P35.HashAnterioHora(id));
                                    dt = dt.AddSeconds(1);
                                    DateTransação = dt.ToString("H:m:s");
                                    time = data + "T" + DateTransação;
                                }
                            }

                        }
                        catch
                        {
                            chavekey = "";
                        }

                        string chavecontrol = chaveprivete.Hashupdate(Code, (decimal)Val_Itens, chavekey, time, data);
                        if (chavecontrol != hash)
                        {
                            // In correction mode a mismatch is rewritten instead of reported. If
                            // the item sum differs from the total, lines whose VALOR equals their
                            // MONTANTE with QUANTIDADE above 1 go through
                            // ResolucaoErroVersao11PorIten first, for example 100, 100 and 3.
                            if (corrigirAuto)
                            {
                                SplashScreenManager.Default.SetWaitFormDescription("Corrigindo Registo: " + Code + "..");
                                if (Math.Abs(Val_Itens - total) > 0.01M)
                                {
                                    DataTable dtItens = bllSaft.ListaItensDocumentos(Code);
                                    for (int iItem = 0; iItem < dtItens.Rows.Count; iItem++)
                                    {
                                        decimal precoUnitario = decimal.Parse(dtItens.Rows[iItem]["VALOR"].ToString());
                                        decimal valorTotalItem = decimal.Parse(dtItens.Rows[iItem]["MONTANTE"].ToString());
                                        decimal quantidadeItem = decimal.Parse(dtItens.Rows[iItem]["QUANTIDADE"].ToString());
                                        if (precoUnitario == valorTotalItem && quantidadeItem > 1)
                                        {
                                            bllSaft.ResolucaoErroVersao11PorIten(dtItens.Rows[iItem]["ID_ITENS_DOCUMENTOS"].ToString());
                                        }
                                    }
                                }

                                // Only a successful update copies the new signature into the grid,
                                // marks the row SUCESSO and records the date.
                                if (bllSaft.UpdateHash(DAL_RSA.Sinplificarchave, chavecontrol, Code))
                                {
                                    gridView2.SetRowCellValue(i, "CHAVE", chavecontrol);
                                    gridView2.SetRowCellValue(i, "ERRO", "SUCESSO");
                                    AddRubrica(data);
                                }
                            }
                            else
                            {
                                AddRubrica(data);
                                EncontroErroHash = true;
                                ListaErrosHash.Add(Code);
                                gridView2.SetRowCellValue(i, "ERRO", "ERRO");
                            }
                        }

                    }
                    else
                        gridView2.SetRowCellValue(i, "ERRO", "SUCESSO");
                    if (string.IsNullOrEmpty(id_cliente) || id_cliente.Trim() == "0")
                    {
                        AddRubrica(data);
                        ListaDocumentos.Add(Code);
                        ListaTipos.Add(Tipo);
                        gridView2.SetRowCellValue(i, "ERRO", "ERRO");
                    }

                    //VALIDAR FORMATO ORDINAL NUMERICO
                    if (!ValidarFormatoNumOrdem(Code))
                    {
                        AddRubrica(data);
                        EncontroErroHash = ErroIndicativo = true;
                        gridView2.SetRowCellValue(i, "ERRO", "ERRO");
                    }
                }
                // Outside a batch, any problem leads to one combined diagnostic instead of the
                // separate messages that verificarAssinatura shows.
                if (!executandoCorrecaoLote && (ListaDocumentos.Count > 0 || EncontroErroHash || contador > 0 || ErroIndicativo))
                {
                    if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    {
                        SplashScreenManager.CloseForm();
                    }

                    string mensagemDiagnostico = "Foram detetadas as seguintes inconsistências nos documentos do período:\n\n";
                    if (ListaDocumentos.Count > 0)
                        mensagemDiagnostico += $"- {ListaDocumentos.Count} documento(s) com Cliente Inválido.\n";
                    if (ListaErrosHash.Count > 0)
                        mensagemDiagnostico += $"- {ListaErrosHash.Count} documento(s) com erro de Assinatura/Hash.\n";
                    if (contador > 0)
                        mensagemDiagnostico += $"- {contador} documento(s) Sem Linhas de Itens.\n";
                    if (ErroIndicativo)
                        mensagemDiagnostico += "- Erro na estrutura do indicativo/número do documento.\n";

                    mensagemDiagnostico += "\nDeseja que o sistema tente corrigir todas as inconsistências automaticamente em lote?";

                    if (XtraMessageBox.Show(mensagemDiagnostico, "Auditoria do SAFT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // The flag is set first so the recursive call below takes the report path,
                        // and the backup dialog comes before any data change.
                        executandoCorrecaoLote = true;
                        frmBackup frm = new frmBackup();
                        frm.ShowDialog();

                        SplashScreenManager.ShowDefaultWaitForm("Corrigindo Inconsistências..", null);

                        // The wait form is closed around the client dialog and reopened after it.
                        // The description call before ADDLinha and the loop's progress updates use
                        // SplashScreenManager.Default without a null check.
                        if (ListaDocumentos.Count > 0)
                        {
                            if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                            {
                                SplashScreenManager.CloseForm();
                            }
                            XtraMessageBox.Show("Selecione a seguir o cliente padrão para associar aos documentos sem cliente.", "Seleção de Cliente Padrão", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            frmAddClienteDocumento Ff = new frmAddClienteDocumento();
                            Ff.numeroDocumento = ListaDocumentos[0];
                            Ff.TipoDicumento = ListaTipos[0];
                            Ff.ListaDocumentosLote = ListaDocumentos;
                            Ff.ImprimirDocumentosComerciais("", "2ª Via, Em conformidade com o documento original", "Cliente");
                            Ff.ShowDialog();

                            SplashScreenManager.ShowDefaultWaitForm("Corrigindo Inconsistências..", null);
                        }

                        // Signature errors are not handled here; turning on corrigirAuto lets the
                        // re-check rewrite them row by row.
                        if (ListaErrosHash.Count > 0)
                        {
                            corrigirAuto = true;
                        }

                        if (contador > 0)
                        {
                            SplashScreenManager.Default.SetWaitFormDescription("Criando lines ausentes...");
                            ADDLinha();
                        }

                        if (ErroIndicativo)
                        {
                            btnSerie.Visible = true;
                        }

                        // The re-check runs with executandoCorrecaoLote set, so it cannot prompt
                        // again and the recursion stops after one level. Returning keeps this pass
                        // from reporting its now stale counts.
                        verificarAssinaturaAUTO();
                        return;
                    }
                    else
                    {
                        executandoCorrecaoLote = false;
                        EncontroErroHash = true;
                    }
                }

                // Reached by the re-check: anything still found is reported as unresolved, and
                // both mode flags are cleared so the next check starts in plain mode.
                if (executandoCorrecaoLote)
                {
                    if (ListaDocumentos.Count > 0 || EncontroErroHash || contador > 0 || ErroIndicativo)
                    {
                        EncontroErroHash = true;
                        ErroSaft = "Algumas inconsistências de registo não puderam ser resolvidas de forma automatizada.";
                        if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                        {
                            SplashScreenManager.CloseForm();
                        }
                        XtraMessageBox.Show(ErroSaft + "\nConsulte o suporte técnico para auxílio manual.", "Erro Auditoria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    executandoCorrecaoLote = false;
                    corrigirAuto = false;
                }
                if (ErroIndicativo)
                {
                    ErroSaft = "Existe Erro no Indicativo dos Documentos.";
                    btnSerie.Visible = true;
                }

                if (!EncontroErroHash)
                {
                    DateTime zero = new DateTime(DateTime.Parse(DATI).Year, 1, 1);
                    DateTime aux = new DateTime(DateTime.Parse(DATI).Year, 12, 31);
                    DataTable dt = bllSaft.Verificar_Preco_Negativo(zero.ToString("yyyy-MM-dd"), aux.ToString("yyyy-MM-dd"));
                    if (dt.Rows.Count > 0)
                    {
                        string data_auxprecoNegativo = Convert.ToDateTime(dt.Rows[0]["DATA_"].ToString()).ToString("yyyy-MM-dd");
                        if (!string.IsNullOrEmpty(data_auxprecoNegativo))
                        {
                            rubrica = false;
                            AddRubrica(data_auxprecoNegativo);
                            ErroSaft = "Existe Erro nos Sub Registos, Documento: " + dt.Rows[0]["CODIGO"].ToString() + "";
                            // During a batch a negative price counts as unresolved instead of
                            // prompting. Outside one, accepting sets the batch flag so that the
                            // re-sign and re-check run as a correction pass.
                            if (!executandoCorrecaoLote)
                            {
                                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                                {
                                    SplashScreenManager.CloseForm();
                                }

                                if (XtraMessageBox.Show(ErroSaft + "\nDesejas Verificar e corrigir agora?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    executandoCorrecaoLote = true;
                                    SplashScreenManager.ShowDefaultWaitForm("Corrigindo sub registos...", null);
                                    if (bllSaft.verificarSubRegisto(dt.Rows[0]["ID_ITENS_DOCUMENTOS"].ToString()))
                                    {
                                        reassinarnovo(true);
                                        verificarAssinaturaAUTO();
                                    }
                                    else
                                        executandoCorrecaoLote = false;
                                }
                                else
                                    EncontroErroHash = true;
                            }
                            else
                            {
                                EncontroErroHash = true;
                            }
                        }
                    }
                }
                if (!rubrica)
                {
                    DateTime dt = DateTime.Now;

                    AddRubrica(dt.Year.ToString() + "-" + dt.Month.ToString() + "-01");

                }

            }
            catch (Exception)
            {
                // Clearing both mode flags keeps a failed pass from leaving later checks in
                // correction mode.
                EncontroErroHash = true;
                executandoCorrecaoLote = false;
                corrigirAuto = false;
            }
            finally
            {
                // While a correction pass is still marked as running, the wait form is left open
                // for it.
                if (!executandoCorrecaoLote)
                {
                    if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                    {
                        SplashScreenManager.CloseForm();
                    }
                }



            }



        }


        private void AddRubrica(string DataRubrica)
        {
            if (cbbSeries.Text == "TODOS")
            {
                if (!rubrica)
                {
                    config_DTO.Tipo = "RUBRICA_DOCUMENTOS";
                    config_DTO.Descricao = DataRubrica;
                    config_DTO.Valor = 0;
                    config_BLL.AddConfig(config_DTO);
                    rubrica = true;
                }
            }

        }
        /// <summary>
        /// Returns the CHAVE of the first grid row whose CODIGO equals codigo exactly, or an empty
        /// string when none matches or a read fails. It sees only rows the grid view holds and is
        /// called once per row during a check, so n rows cost up to n squared reads.
        /// </summary>
        private string RegistoHash(string codigo)
        {
            try
            {
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    if (gridView2.GetRowCellValue(i, "CODIGO").ToString() == codigo)
                        return gridView2.GetRowCellValue(i, "CHAVE").ToString();
                }
            }
            catch
            { }
            return "";
        }
        /// <summary>
        /// Overwrites each HASH cell with its decrypted text and then reveals btnoutronivel.
        /// AssinaturaCampos parses that decrypted text, so it has to run after this, and the cells
        /// stay decrypted until the next reload. A failure on any row stops the loop and leaves
        /// btnoutronivel hidden.
        /// </summary>
        private void VerAssinatura()
        {

            try
            {

                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    gridView2.SetRowCellValue(i, "HASH", _Criptografia.descriptacao(gridView2.GetRowCellValue(i, "HASH").ToString()));

                }
                btnoutronivel.Visible = true;
            }
            catch
            { }
        }




        private void btnassinatura_Click(object sender, EventArgs e)
        {
            verificarAssinatura();
        }

        private void btndadosassinados_Click(object sender, EventArgs e)
        {
            VerAssinatura();
        }

        /// <summary>
        /// Paints rows whose ERRO cell displays ERRO. Negative handles belong to group and special
        /// rows and are skipped, and HighPriority lets this appearance win over other row styles.
        /// </summary>
        private void gridView2_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ERRO"]);
                if (category == "ERRO")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Salmon;
                    e.Appearance.BackColor2 = System.Drawing.Color.SeaShell;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Assinaturatodos runs only when frmAcesso reports confirmation.
        /// </summary>
        private void btnassinardoc_Click(object sender, EventArgs e)
        {
            frmAcesso frm = new frmAcesso();
            frm.ShowDialog();
            if (frm.confirma)
            {
                Assinaturatodos();
            }
        }


        /// <summary>
        /// Re-signs every grid row from its DEBITO total, its plain date and time, and the previous
        /// document's key read from the database, storing each result through UpdateHash. Unlike
        /// reassinarnovo it uses the document total instead of the item sum and never moves the
        /// timestamp after the previous document. The grid is reloaded at the end, and an exception
        /// outside the inner try stops the loop silently.
        /// </summary>
        private void Assinaturatodos()
        {
            try
            {

                confirma = true;
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    string chavekey = "";
                    string chavecontrol = "";
                    string DateTransação = gridView2.GetRowCellValue(i, "HORA").ToString();
                    string data = Convert.ToDateTime(gridView2.GetRowCellValue(i, "DATA_").ToString()).ToString("yyyy-MM-dd");
                    string Code = gridView2.GetRowCellValue(i, "CODIGO").ToString();
                    string hash = gridView2.GetRowCellValue(i, "CHAVE").ToString();
                    // Formatting with N2 and parsing back in the same culture rounds the total to
                    // cents: 1234.567 becomes 1234.57.
                    decimal total = Convert.ToDecimal(Convert.ToDecimal(gridView2.GetRowCellValue(i, "DEBITO").ToString()).ToString("N2"));
                    DateTransação = data + "T" + DateTransação;
                    try
                    {
                        int contadorchave = Convert.ToInt32(Code.Split('/')[1].ToString()) - 1;
                        if (contadorchave != 0)
                        {
                            string chave2 = Code.Split('/')[0].ToString() + "/" + contadorchave.ToString();
                            chavekey = bllSaft.Documento(chave2);
                        }

                    }
                    catch
                    {
                        chavekey = "";
                    }

                    chavecontrol = chaveprivete.Hashupdate(Code, Convert.ToDecimal(total), chavekey, DateTransação, data);

                    if (bllSaft.UpdateHash(DAL_RSA.Sinplificarchave, chavecontrol, Code))
                    {

                    }
                }
                lista();


            }
            catch
            { }
        }

        private void btnoutronivel_Click(object sender, EventArgs e)
        {
            frmAcesso frm = new frmAcesso();
            frm.ShowDialog();
            if (frm.confirma)
            {
                AssinaturaCampos();
            }
        }



        /// <summary>
        /// For each row marked ERRO, splits the decrypted HASH text on semicolons and passes the
        /// pieces to UpdateCampoHash along with the row's TIPO. Field 0 becomes data_aux, the part
        /// of field 1 after its T becomes time, field 2 becomes data and field 3 chavecontrol. Text
        /// with fewer than four fields or no T throws inside the inner try, and that row is
        /// skipped.
        /// </summary>
        private void AssinaturaCampos()
        {
            try
            {
                confirma = true;

                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    string chavecontrol = "";
                    string chave = "";
                    string data = "";
                    string data_aux = "";
                    string time = "";
                    string titulo = "";
                    string erro = "";

                    chave = gridView2.GetRowCellValue(i, "HASH").ToString();
                    titulo = gridView2.GetRowCellValue(i, "TIPO").ToString();
                    erro = gridView2.GetRowCellValue(i, "ERRO").ToString();
                    try
                    {
                        time = chave.Split(';')[1].ToString();
                        time = time.Split('T')[1].ToString();
                        data_aux = chave.Split(';')[0].ToString();
                        chavecontrol = chave.Split(';')[3].ToString();
                        data = chave.Split(';')[2].ToString();
                        if (erro == "ERRO")
                        {
                            if (bllSaft.UpdateCampoHash(time, data_aux, chavecontrol, titulo, data))
                            {
                            }

                        }

                    }
                    catch
                    {

                    }

                }
                lista();

            }
            catch
            { }

        }

        /// <summary>
        /// Shows the backup dialog, adds lines through ADDLinha and reports success only when
        /// confirma is still true afterwards.
        /// </summary>
        private void btnlinha_Click(object sender, EventArgs e)
        {
            frmBackup frm = new frmBackup();
            frm.ShowDialog();
            ADDLinha();
            if (confirma)
                MessageBox.Show("Linha Criadas com sucesso.");

        }

        /// <summary>
        /// Loads the whole calendar year of DATI, so DATI 2024-05-10 loads 2024-01-01 to
        /// 2024-12-31. The grid, DtDados and dadosFiltrados then all point at the same table, and
        /// the series list is rebuilt. Any error is swallowed and leaves the previous data bound.
        /// </summary>
        private void lista()
        {
            try
            {

                DateTime one = new DateTime(DateTime.Parse(DATI).Year, 1, 1);
                DateTime aux = new DateTime(DateTime.Parse(DATI).Year, 12, 31);
                dgv_OutroDoc.DataSource = dadosFiltrados = DtDados = bllSaft.ListarHash(one.ToString("yyyy-MM-dd"), aux.ToString("yyyy-MM-dd"));
                PreencherComboSeries();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Reloads like lista() but puts focus back on the document that had it, found by CODIGO.
        /// With no focused row it restores the old handle number; if the code is gone, focus stays
        /// where the reload left it.
        /// </summary>
        private void listaSemPerderFoco()
        {
            try
            {
                int focusedRowHandle = gridView2.FocusedRowHandle;

                object oldCODIGOValue = gridView2.GetFocusedRowCellValue("CODIGO");

                DateTime one = new DateTime(DateTime.Parse(DATI).Year, 1, 1);
                DateTime aux = new DateTime(DateTime.Parse(DATI).Year, 12, 31);
                dgv_OutroDoc.DataSource = dadosFiltrados = DtDados = bllSaft.ListarHash(one.ToString("yyyy-MM-dd"), aux.ToString("yyyy-MM-dd"));
                PreencherComboSeries();

                if (oldCODIGOValue != null)
                {
                    int locatedHandle = gridView2.LocateByValue("CODIGO", oldCODIGOValue);

                    if (locatedHandle >= 0)
                        gridView2.FocusedRowHandle = locatedHandle;
                }
                else
                {
                    gridView2.FocusedRowHandle = focusedRowHandle;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Needs Kanal confirmation, a yes answer and a single series. It then takes a backup, maps
        /// the series' numbers for the year and area with GerarMapeamentoCodigos, applies them with
        /// AplicarRenumeracao and reloads. An exception closes the wait form, shows its message and
        /// returns before anything is re-signed.
        /// </summary>
        private void btnReassinar_Click(object sender, EventArgs e)
        {
            try
            {

                frmAcessoKanal frmAcesso = new frmAcessoKanal();
                frmAcesso.ShowDialog();
                if (!frmAcesso.comfirmado)
                    return;
                if (XtraMessageBox.Show("Tem Certeza?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                if (cbbSeries.Text == "TODOS")
                {
                    XtraMessageBox.Show("Selecione uma Serie de cada vez.");
                    return;
                }
                frmBackup frm = new frmBackup();
                frm.ShowDialog();
                SplashScreenManager.ShowDefaultWaitForm("Listando Documentos..", null);
                DateTime one = new DateTime(DateTime.Parse(DATI).Year, 1, 1);
                DateTime aux = new DateTime(DateTime.Parse(DATI).Year, 12, 31);
                SplashScreenManager.Default.SetWaitFormDescription("Mepeando Docuementos...");

                bllSaft.GerarMapeamentoCodigos(cbbSeries.Text, one, aux, DadosFiltroArea);
                SplashScreenManager.Default.SetWaitFormDescription("Criando ponto de Restauro...");

                bllSaft.AplicarRenumeracao();

                lista();

            }
            catch (Exception ex)
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible) SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message);
                return;
            }
            // The wait form is closed and the list re-signed once the try has finished without an
            // error.
            SplashScreenManager.CloseForm();
            // No backup prompt here, since one was already taken before the renumbering.
            reassinarnovo();
        }

        /// <summary>
        /// Swallowing every key limits the combo to values picked from its list, which filtrarDados
        /// compares exactly.
        /// </summary>
        private void cbbSeries_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void filtrarDados()
        {
            try
            {
                var gridView = dgv_OutroDoc.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView == null || DtDados == null)
                    return;

                string serieSelecionada = cbbSeries.SelectedItem?.ToString();
                string tipoDocSelecionado = cbxTipoDocumento.SelectedItem?.ToString();

                //  FILTRO 1: FILTRAR POR SÉRIE
                if (string.IsNullOrEmpty(serieSelecionada) || serieSelecionada == "TODOS")
                {
                    dadosFiltrados = DtDados; // Sem filtro, apenas atribuir
                }
                else
                {
                    // CopyToDataTable throws when no row matches; the catch then leaves the grid
                    // and dadosFiltrados as they were.
                    dadosFiltrados = DtDados.AsEnumerable()
                                          .Where(row => row.Field<string>("Serie") == serieSelecionada)
                                          .CopyToDataTable();
                }



                //  FILTRO 2: FILTRAR POR ÁREA
                // Sabemos que o combo box tem 3 opções base: Todos, Facturação e Manual
                if (string.IsNullOrEmpty(tipoDocSelecionado) || tipoDocSelecionado == "Todos")
                {
                    // Caso selecionado seja 'Todos', apenas usa os dados que já foram filtrados somente por Série
                    dgv_OutroDoc.DataSource = dadosFiltrados;
                }
                else
                {


                    DadosFiltroArea = "Todos";
                    if (tipoDocSelecionado == "Facturação") DadosFiltroArea = "Facturacao";
                    else if (tipoDocSelecionado == "Manual") DadosFiltroArea = "Manual";

                    //rateando os dados para separação
                    dadosFiltrados = DtDados.AsEnumerable()
                                          .Where(row =>  row.Field<string>("AREA") == DadosFiltroArea )
                                          .CopyToDataTable();


                    dgv_OutroDoc.DataSource = dadosFiltrados;
                }

                dgv_OutroDoc.RefreshDataSource();
            }
            catch (Exception)
            {

            }
        }

        private void cbbSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            filtrarDados();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            filtrarDados();
        }

        /// <summary>
        /// Recomputes and stores the signature of every row in dadosFiltrados, the table behind the
        /// grid, so find-panel text does not limit it. Each row uses its item sum and the previous
        /// document's key from the database. When that previous document is dated later, the row
        /// also takes its date and its time plus one second. With backup true the backup dialog
        /// comes first. The wait form is always closed in finally, but the reload happens only when
        /// the loop completes.
        /// </summary>
        private void reassinarnovo(bool backup = false)
        {
            try
            {

                if (backup)
                {
                    frmBackup frm = new frmBackup();
                    frm.ShowDialog();
                }

                SplashScreenManager.ShowDefaultWaitForm("Processando..", null);
                for (int i = 0; i < dadosFiltrados.Rows.Count; i++)
                {
                    // Progress counts from 0, so the first of 50 rows shows Iniciando 0 até 50.
                    SplashScreenManager.Default.SetWaitFormDescription(string.Format("Iniciando {0} até {1} ", i, dadosFiltrados.Rows.Count));
                    string chavekey = "";
                    string chavecontrol = "";
                    string DateTransação = dadosFiltrados.Rows[i]["HORA"].ToString();
                    string data = Convert.ToDateTime(dadosFiltrados.Rows[i]["DATA_"].ToString()).ToString("yyyy-MM-dd");
                    string Code = dadosFiltrados.Rows[i]["CODIGO"].ToString();
                    string hash = dadosFiltrados.Rows[i]["CHAVE"].ToString();
                    decimal total = Convert.ToDecimal(Convert.ToDecimal(dadosFiltrados.Rows[i]["DEBITO"].ToString()).ToString("N2"));
                    // An empty TotalItens, as on a document with no lines, counts as 0.
                    decimal Val_Itens = Convert.ToDecimal(Convert.ToDecimal(string.IsNullOrEmpty(dadosFiltrados.Rows[i]["TotalItens"].ToString()) ? "0" : dadosFiltrados.Rows[i]["TotalItens"].ToString()).ToString("N2"));

                    //DATAT+HORA
                    string timePura = DateTransação;
                    // timePura keeps the bare time for UpdateHash_SENIORTELVIVIK, while
                    // DateTransação carries the date prefix used for signing.
                    DateTransação = data + "T" + DateTransação;

                    //VALIDAR E ATUALIZAR O TEMPO DE ASSINATURA CONFORME O HASH ANTERIOR
                    try
                    {
                        int contadorchave = Convert.ToInt32(Code.Split('/')[1].ToString()) - 1;
                        if (contadorchave != 0)
                        {
                            string chave2 = Code.Split('/')[0].ToString() + "/" + contadorchave.ToString();
                            chavekey = bllSaft.Documento(chave2);
                            // Moving to the previous document's time plus one second means this
                            // document is never signed with a time before the one it chains to.
                            if (Convert.ToDateTime(BLL_P35.HashAnterioData(chave2)) > Convert.ToDateTime(data))
                            {
                                var dt = Convert.ToDateTime(BLL_P35.HashAnterioData(chave2));
                                data = dt.ToString("yyyy-MM-dd");
                                dt = Convert.ToDateTime(BLL_P35.HashAnterioHora(chave2));
                                dt = dt.AddSeconds(1);
                                timePura = dt.ToString("H:m:s");
                                DateTransação = data + "T" + timePura;
                            }
                        }
                    }
                    catch
                    {
                        chavekey = "";
                    }

                    chavecontrol = chaveprivete.Hashupdate(Code, Convert.ToDecimal(Val_Itens), chavekey, DateTransação, data);

                    if (bllSaft.UpdateHash_SENIORTELVIVIK(DAL_RSA.Sinplificarchave, chavecontrol, Code, Convert.ToDecimal(Val_Itens), Convert.ToDecimal(total), data, timePura))
                    {

                    }
                }
                lista();
            }
            catch (Exception)
            {

            }
            finally
            {

                SplashScreenManager.CloseForm();
            }
        }
        /// <summary>
        /// After Kanal confirmation, re-signs the rows behind the grid with a backup prompt first.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmAcessoKanal frmAcesso = new frmAcessoKanal();
            frmAcesso.ShowDialog();
            if (!frmAcesso.comfirmado)
                return;
            reassinarnovo(true);
        }

        private void cbxTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                filtrarDados();
            }
            catch
            {
            }
        }

        private void btnSerie_Click(object sender, EventArgs e)
        {
            try
            {
                frmAcessoKanal frmAcesso = new frmAcessoKanal();
                frmAcesso.ShowDialog();
                if (!frmAcesso.comfirmado)
                    return;
                if (XtraMessageBox.Show("Tem Certeza?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                frmBackup frm = new frmBackup();
                frm.ShowDialog();
                SplashScreenManager.ShowDefaultWaitForm("Listando Documentos..", null);
                DateTime one = new DateTime(DateTime.Parse(DATI).Year, 1, 1);
                DateTime aux = new DateTime(DateTime.Parse(DATI).Year, 12, 31);
                SplashScreenManager.Default.SetWaitFormDescription("Mapeando Documentos...");

                bllSaft.GerarMapeamentoCodigos_SerieCorrigida(cbbSeries.Text == "TODOS" ? "" : cbbSeries.Text, one, aux, DadosFiltroArea, false);
                SplashScreenManager.Default.SetWaitFormDescription("Criando ponto de Restauro...");

                bllSaft.AplicarRenumeracao();

                lista();

            }
            catch (Exception ex)
            {
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible) SplashScreenManager.CloseForm();
                XtraMessageBox.Show(ex.Message);
                return;
            }
            SplashScreenManager.CloseForm();
            reassinarnovo();
        }

        /// <summary>
        /// Prints a preview for the focused row by its TIPO and CODIGO; any error is ignored.
        /// </summary>
        private void repositoryItemButtonEdit3_Click(object sender, EventArgs e)
        {
            try
            {
                string code = gridView2.GetFocusedRowCellValue("CODIGO").ToString();
                string tipo = gridView2.GetFocusedRowCellValue("TIPO").ToString();
                listaFacturaUserContro.printSenior(tipo, code);
            }
            catch (Exception)

            {

            }
        }

        /// <summary>
        /// Repairs the focused document with ResolucaoErroVersao11 and, on success, reloads with
        /// focus kept on it. The backup dialog appears only before the first repair made through
        /// this form instance.
        /// </summary>
        private void repositoryItemButtonEdit4_Click(object sender, EventArgs e)
        {
            try
            {
                if (!backup)
                {
                    frmBackup frmbkp = new frmBackup();
                    frmbkp.ShowDialog();
                    backup = true;
                }
                string Codigo = gridView2.GetFocusedRowCellValue("CODIGO").ToString();
                string tipo = gridView2.GetFocusedRowCellValue("TIPO").ToString();

                if (bllSaft.ResolucaoErroVersao11(Codigo))
                {
                    listaSemPerderFoco();
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Checking loads the year's item lines from ListarDocumentosDiferentesdosProdutos and
        /// shows them beside the main grid, grouped by CODIGO with both prices at two decimals,
        /// ready for simpleButton3. Unchecking only hides the panel. An empty result keeps the
        /// panel hidden and shows a message.
        /// </summary>
        private void ckSolucaoGeral_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckSolucaoGeral.Checked)
                {

                    DateTime DataInicio = new DateTime(DateTime.Parse(DATI).Year, 1, 1);
                    DateTime DataFinal = new DateTime(DateTime.Parse(DATI).Year, 12, 31);


                    dtErros = bllSaft.ListarDocumentosDiferentesdosProdutos(DataInicio.ToString("yyyy-MM-dd"), DataFinal.ToString("yyyy-MM-dd"));

                    if (dtErros.Rows.Count > 0)
                    {
                        PnlSolucaoPelvidex.Visible = true;
                        gridControl1.DataSource = dtErros;

                        // Limpar qualquer agrupamento prévio
                        gridView1.ClearGrouping();
                        gridView1.Columns["CODIGO"].GroupIndex = 0;
                        gridView1.ExpandAllGroups();

                        gridView1.OptionsBehavior.AutoExpandAllGroups = true;
                        gridView1.OptionsView.ShowGroupPanel = false;

                        // In DevExpress group format {1} is the group value and {2} the summary
                        // text, so each group row shows the document number without the column
                        // caption.
                        gridView1.GroupFormat = "[#image]{1} {2}";
                        // These lookups need the result to carry ID_ITENS_DOCUMENTOS, PRECO_BASE
                        // and PRECO_DOCUMENTO; if one is absent, the throw comes after the panel
                        // is already visible and is swallowed.
                        gridView1.Columns["ID_ITENS_DOCUMENTOS"].Visible = false;
                        gridView1.Columns["PRECO_BASE"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridView1.Columns["PRECO_BASE"].DisplayFormat.FormatString = "n2";
                        gridView1.Columns["PRECO_DOCUMENTO"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridView1.Columns["PRECO_DOCUMENTO"].DisplayFormat.FormatString = "n2";
                    }
                    else
                        XtraMessageBox.Show("Nenhum Documento a ser Verificado!");


                }
                else
                    PnlSolucaoPelvidex.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After Kanal confirmation and a backup, sets VALOR of each item in dtErros to its
        /// PRECO_BASE, one update per row, and then reloads. dtErros holds whatever the checkbox
        /// last loaded. The first exception shows its message and stops the loop, with earlier
        /// updates already applied.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            try
            {
                frmAcessoKanal frmAcesso = new frmAcessoKanal();
                frmAcesso.ShowDialog();
                if (!frmAcesso.comfirmado)
                    return;
                frmBackup frm = new frmBackup();
                frm.ShowDialog();

                foreach (DataRow item in dtErros.Rows)
                {
                    // The id goes through MySqlHelper.EscapeString, and the price is written with
                    // the invariant culture, so twelve and a half appears as 12.5 whatever the
                    // locale.
                    string Id_Item_Documento = MySql.Data.MySqlClient.MySqlHelper.EscapeString(item["ID_ITENS_DOCUMENTOS"].ToString());
                    decimal preco_base = Convert.ToDecimal(item["PRECO_BASE"]);

                    string query = @"
                        UPDATE tb_itens_documentos 
                        SET VALOR = '" + preco_base.ToString(CultureInfo.InvariantCulture) + @"'
                        WHERE ID_ITENS_DOCUMENTOS = '" + Id_Item_Documento + @"'
                    ";

                    bllSaft.corrigirGeral(query);
                }

                lista();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For each grid row whose code bllSaft.SemLinha reports false, asks ADDCLINA to add a line
        /// for the row's total rounded to cents. The first failure shows a message, clears confirma
        /// and stops before later rows; an exception ends the loop silently.
        /// </summary>
        private void ADDLinha()
        {
            try
            {


                confirma = true;
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    string Code = gridView2.GetRowCellValue(i, "CODIGO").ToString();
                    decimal total = Convert.ToDecimal(Convert.ToDecimal(gridView2.GetRowCellValue(i, "DEBITO").ToString()).ToString("N2"));

                    if (!bllSaft.SemLinha(Code))
                    {
                        if (!bllSaft.ADDCLINA(total, Code))
                        {
                            XtraMessageBox.Show("Erro ao por as linhas");
                            confirma = false;
                            return;
                        }
                    }

                }
            }
            catch
            { }
        }
    }
}
