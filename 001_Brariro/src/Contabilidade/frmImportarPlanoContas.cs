/*
 * Imports a chart of accounts from a spreadsheet with an account code column and a name column.
 * Loading the form fills classesValidas from tb_classecom. Picking a file makes ProcessarExcel
 * rebuild listaContas: each row gets a derived type, class, totalizing account and grouping
 * account, plus an existence check against tb_pgc_agap, and the result is shown in the preview
 * grid. btnGravar_Click then writes only the valid items, as an UPDATE or an INSERT according to
 * the ExisteNoBD flag recorded during the preview. The template button saves a sample workbook
 * whose header matches what ProcessarExcel demands.
 */
using DAL.Configuracao;
using DevExpress.XtraEditors;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BLL.Configuracoes;
using BLL.Modulo;

namespace Brariro.Contabilidade
{
    /// <summary>
    /// A DevExpress form whose layout is built in code inside InitializeComponent; grid columns
    /// bind to ContaImportacaoItem properties by name.
    /// </summary>
    public class frmImportarPlanoContas : XtraForm
    {
        private PanelControl panelTop;
        private LabelControl lblFicheiro;
        private TextEdit txtCaminhoFicheiro;
        private SimpleButton btnCarregarExcel;
        private SimpleButton btnBaixarModelo;
        private PanelControl panelBottom;
        private LabelControl lblStatus;
        private ProgressBarControl progressBar;
        private SimpleButton btnFechar;
        private SimpleButton btnGravar;
        private DevExpress.XtraGrid.GridControl gridControlPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colCodConta;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeConta;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoConta;
        private DevExpress.XtraGrid.Columns.GridColumn colIdClasse;
        private DevExpress.XtraGrid.Columns.GridColumn colClasseNome;
        private DevExpress.XtraGrid.Columns.GridColumn colContaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colContaAgru;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;

        /// <summary>
        /// Maps a class id (the first digit of an account code) to its name; filled on Load and
        /// read in ProcessarExcel, so if it stays empty every row fails the class check.
        /// </summary>
        private Dictionary<int, string> classesValidas = new Dictionary<int, string>();
        /// <summary>
        /// Rows of the last accepted file, including invalid ones; it is both the grid's data
        /// source and the input of btnGravar_Click.
        /// </summary>
        private List<ContaImportacaoItem> listaContas = new List<ContaImportacaoItem>();
        /// <summary>
        /// Data-access helper used for the class query, the existence checks and the writes.
        /// </summary>
        private DAL_create_BD BD = new DAL_create_BD();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the controls exist when RenameComponents walks the
        /// form.
        /// </summary>
        public frmImportarPlanoContas()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }

        /// <summary>
        /// Classes are loaded here, before any file can be picked, because ProcessarExcel relies on
        /// them; saving stays disabled until a file yields at least one valid row.
        /// </summary>
        private void frmImportarPlanoContas_Load(object sender, EventArgs e)
        {
            this.Icon = BLL_icon.Icon();
            CarregarClasses();
            lblStatus.Text = "Pronto para carregar o arquivo Excel.";
            btnGravar.Enabled = false;
        }

        /// <summary>
        /// If the query throws, Clear is never reached and the dictionary keeps its previous
        /// contents; a repeated id simply overwrites the earlier name through the indexer.
        /// </summary>
        private void CarregarClasses()
        {
            try
            {
                DataTable dt = BD.retDadosTabela("SELECT id, classe FROM tb_classecom");
                classesValidas.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    int id = Convert.ToInt32(row["id"]);
                    classesValidas[id] = row["classe"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar classes de contas:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves a sample workbook whose header is CONTA/NOME, exactly what ProcessarExcel checks,
        /// with example codes of one to four digits showing each hierarchy level.
        /// </summary>
        private void btnBaixarModelo_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Ficheiro Excel (*.xlsx)|*.xlsx";
                sfd.FileName = "Modelo_Plano_Contas.xlsx";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // EPPlus needs a license context set before a package is created; it is
                        // set again in ProcessarExcel so either path works first.
                        // EPPlus 4.5 sets no licence: OfficeOpenXml.ExcelPackage.LicenseContext = OfficeOpenXml.LicenseContext.Commercial;

                        using (OfficeOpenXml.ExcelPackage pck = new OfficeOpenXml.ExcelPackage())
                        {
                            var ws = pck.Workbook.Worksheets.Add("Plano de Contas");

                            ws.Cells[1, 1].Value = "CONTA";
                            ws.Cells[1, 2].Value = "NOME";

                            ws.Row(1).Style.Font.Bold = true;
                            ws.Row(1).Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            ws.Row(1).Style.Fill.BackgroundColor.SetColor(Color.LightGray);

                            // Codes are written as strings so the cells hold text; ProcessarExcel
                            // reads every cell through ToString either way.
                            ws.Cells[2, 1].Value = "1";
                            ws.Cells[2, 2].Value = "Meios Fixos e Investimentos";

                            ws.Cells[3, 1].Value = "11";
                            ws.Cells[3, 2].Value = "IMOBILIZAÇÕES CORPÓREAS";

                            ws.Cells[4, 1].Value = "111";
                            ws.Cells[4, 2].Value = "Terrenos e Recursos Naturais";

                            ws.Cells[5, 1].Value = "1111";
                            ws.Cells[5, 2].Value = "Terrenos em Bruto";

                            ws.Cells[6, 1].Value = "1112";
                            ws.Cells[6, 2].Value = "Terrenos com Arranjos";

                            // Runs after all cells are filled so the widths match the final
                            // content.
                            ws.Cells.AutoFitColumns();

                            pck.SaveAs(new FileInfo(sfd.FileName));
                        }

                        MessageBox.Show("Modelo de exemplo descarregado com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao exportar modelo:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves the current preview and listaContas untouched.
        /// </summary>
        private void btnCarregarExcel_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Ficheiros Excel (*.xlsx;*.xls)|*.xlsx;*.xls";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtCaminhoFicheiro.Text = ofd.FileName;
                    ProcessarExcel(ofd.FileName);
                }
            }
        }

        /// <summary>
        /// Reads only the first worksheet and validates row by row. A row with a bad value is still
        /// listed with its reason; only exceptions abort the whole load.
        /// </summary>
        private void ProcessarExcel(string filePath)
        {
            try
            {
                // EPPlus 4.5 sets no licence: OfficeOpenXml.ExcelPackage.LicenseContext = OfficeOpenXml.LicenseContext.Commercial;

                using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage(new FileInfo(filePath)))
                {
                    if (package.Workbook.Worksheets.Count == 0)
                    {
                        MessageBox.Show("O arquivo Excel não contém nenhuma folha de cálculo.", "Erro de Ficheiro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    OfficeOpenXml.ExcelWorksheet worksheet = package.Workbook.Worksheets[1]; // EPPlus 4.5 counts worksheets from 1
                    // Dimension is null on a sheet with no cells, so both counts fall back to 0
                    // and the check below rejects it.
                    int rowCount = worksheet.Dimension?.Rows ?? 0;
                    int colCount = worksheet.Dimension?.Columns ?? 0;

                    // A sheet holding only the header passes this check and ends with an empty
                    // list and saving disabled.
                    if (rowCount < 1 || colCount < 2)
                    {
                        MessageBox.Show("O ficheiro Excel deve conter no mínimo as colunas de Código da Conta e Nome da Conta.", "Modelo Inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Validar cabeçalhos estritamente conforme modelo
                    string header1 = worksheet.Cells[1, 1].Value?.ToString()?.Trim()?.ToUpper();
                    string header2 = worksheet.Cells[1, 2].Value?.ToString()?.Trim()?.ToUpper();

                    // The header comparison is trimmed and upper-cased, so " conta " is accepted.
                    // This branch clears the grid, while the earlier returns leave the previous
                    // preview as it was.
                    if (header1 != "CONTA" || header2 != "NOME")
                    {
                        MessageBox.Show("Modelo inválido! O ficheiro Excel deve seguir rigorosamente o padrão:\nColuna A: 'CONTA'\nColuna B: 'NOME'", "Modelo Rejeitado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        gridControlPreview.DataSource = null;
                        btnGravar.Enabled = false;
                        lblStatus.Text = "O ficheiro carregado não segue o modelo padrão.";
                        return;
                    }

                    // Cleared only once the header is accepted, so a rejected file does not wipe
                    // the list.
                    listaContas.Clear();
                    
                    // Data starts on row 2 under the header; rows where both cells are empty are
                    // dropped and never appear in the grid.
                    for (int row = 2; row <= rowCount; row++)
                    {
                        string codConta = worksheet.Cells[row, 1].Value?.ToString()?.Trim();
                        string nomeConta = worksheet.Cells[row, 2].Value?.ToString()?.Trim();

                        if (string.IsNullOrEmpty(codConta) && string.IsNullOrEmpty(nomeConta))
                            continue; // Linha em branco

                        var item = new ContaImportacaoItem();
                        item.Cod_Conta = codConta;
                        item.Nome_Conta = nomeConta;
                        // The checks run in order and the first failure sets the status: empty
                        // code, then non-digit code, then empty name; for example "12A" with no
                        // name reports only the numeric error.
                        item.IsValido = true;

                        // Validar Código e Nome da Conta
                        if (string.IsNullOrEmpty(codConta))
                        {
                            item.Status = "Erro: Código da conta vazio";
                            item.IsValido = false;
                        }
                        else if (!Regex.IsMatch(codConta, @"^\d+$"))
                        {
                            item.Status = "Erro: Código deve ser numérico";
                            item.IsValido = false;
                        }
                        else if (string.IsNullOrEmpty(nomeConta))
                        {
                            item.Status = "Erro: Nome da conta vazio";
                            item.IsValido = false;
                        }

                        if (item.IsValido)
                        {
                            // Calcular Tipo e Hierarquia
                            int len = codConta.Length;
                            // Type comes from code length: 1 or 2 digits give T, 3 give A, 4 or
                            // more give M; for example "1112" becomes M.
                            if (len == 1 || len == 2)
                                item.Tipo_Conta = "T";
                            else if (len == 3)
                                item.Tipo_Conta = "A";
                            else
                                item.Tipo_Conta = "M";

                            // Safe to parse because the code was already checked to be digits;
                            // "1112" gives class 1.
                            int idClasse = int.Parse(codConta.Substring(0, 1));
                            item.id_classe = idClasse;

                            if (classesValidas.ContainsKey(idClasse))
                            {
                                item.Classe_Nome = classesValidas[idClasse];
                            }
                            else
                            {
                                item.Status = $"Erro: Classe '{idClasse}' não cadastrada";
                                // The item is marked invalid but still receives totals below,
                                // since they sit in the same block; the grid therefore shows them
                                // for rejected rows too.
                                item.IsValido = false;
                            }

                            // Calcular colunas de Totalização e Agrupamento
                            if (len == 1)
                                item.Conta_total = int.Parse(codConta + "0");
                            else if (len == 2)
                                item.Conta_total = int.Parse(codConta);
                            else
                                item.Conta_total = int.Parse(codConta.Substring(0, 2));

                            // Conta_total is the code padded or cut to two digits and conta_agru
                            // to three: "1" gives 10 and 100, "11" gives 11 and 110, "111" gives
                            // 11 and 111, "1112" gives 11 and 111.
                            if (len == 1)
                                item.conta_agru = int.Parse(codConta + "00");
                            else if (len == 2)
                                item.conta_agru = int.Parse(codConta + "0");
                            else if (len == 3)
                                item.conta_agru = int.Parse(codConta);
                            else
                                item.conta_agru = int.Parse(codConta.Substring(0, 3));
                        }

                        // Verificar se a conta já existe na base de dados
                        if (item.IsValido)
                        {
                            // Queried only for rows still valid; rows marked Removido do not count
                            // as existing, so a removed code is offered as a new insert.
                            bool existe = BD.LeituraBool($"SELECT * FROM tb_pgc_agap WHERE Cod_Conta = '{item.Cod_Conta}' AND ESTADO != 'Removido'");
                            item.ExisteNoBD = existe;
                            if (existe)
                            {
                                item.Status = "Já Existe (Será Atualizada)";
                            }
                            else
                            {
                                item.Status = "Nova Conta (Será Adicionada)";
                            }
                        }

                        // Invalid rows are kept so the grid can show why they were rejected;
                        // btnGravar_Click filters them out.
                        listaContas.Add(item);
                    }

                    // Setting null first makes the grid rebind, because listaContas is the same
                    // list object as in the previous load.
                    gridControlPreview.DataSource = null;
                    gridControlPreview.DataSource = listaContas;
                    gridViewPreview.BestFitColumns();

                    // For example, 10 rows with 7 valid, 2 of which exist, show Válidas 7 (Novas
                    // 5, Atualizar 2) and Erros 3.
                    int total = listaContas.Count;
                    int validas = listaContas.Count(x => x.IsValido);
                    int invalidas = total - validas;
                    int novas = listaContas.Count(x => x.IsValido && !x.ExisteNoBD);
                    int atualizadas = listaContas.Count(x => x.IsValido && x.ExisteNoBD);

                    lblStatus.Text = $"Total: {total} | Válidas: {validas} (Novas: {novas}, Atualizar: {atualizadas}) | Erros: {invalidas}";
                    btnGravar.Enabled = validas > 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or reading the file lands here; listaContas may then
                // be partly filled while the grid still shows the earlier binding.
                MessageBox.Show("Erro ao processar ficheiro Excel:\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the valid items one by one, with no transaction, so statements that already ran
        /// stay applied when a later item fails.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            List<ContaImportacaoItem> listaValida = listaContas.Where(x => x.IsValido).ToList();
            if (listaValida.Count == 0)
            {
                MessageBox.Show("Não existem contas válidas para importar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult dr = MessageBox.Show(
                $"Confirma a importação de {listaValida.Count} contas para o Plano Geral de Contas?\nContas existentes serão atualizadas.",
                "Confirmar Importação",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (dr != DialogResult.Yes)
                return;

            // The active year is written only by inserts; updates leave Ano unchanged.
            BLL_Suporte bllSuporte = new BLL_Suporte();
            string anoAtivo = bllSuporte.ANO();
            string idEntidade = "0";

            int sucessos = 0;
            int atualizados = 0;
            int falhas = 0;

            // One step per valid item, so the bar ends full whether items succeed or fail.
            progressBar.Properties.Maximum = listaValida.Count;
            progressBar.Position = 0;
            btnGravar.Enabled = false;
            btnCarregarExcel.Enabled = false;

            foreach (var item in listaValida)
            {
                try
                {
                    // Update or insert is chosen from the flag set during the preview, not by a
                    // fresh query at save time.
                    if (item.ExisteNoBD)
                    {
                        string sqlUpdate = "UPDATE tb_pgc_agap SET " +
                                           $"Nome_Conta = '{item.Nome_Conta.Replace("'", "''")}', " +
                                           $"Tipo_Conta = '{item.Tipo_Conta}', " +
                                           $"id_classe = {item.id_classe}, " +
                                           $"Conta_total = {item.Conta_total}, " +
                                           $"conta_agru = {item.conta_agru} " +
                                           $"WHERE Cod_Conta = '{item.Cod_Conta}' AND ESTADO != 'Removido'";

                        if (BD.executarComando(sqlUpdate))
                            atualizados++;
                        else
                            falhas++;
                    }
                    else
                    {
                        // New rows get a fixed entity "0", an empty Iva, SISTEMA 'N' and Estado
                        // 'Activado'.
                        string sqlInsert = $"INSERT INTO tb_pgc_agap (Cod_Conta, Nome_Conta, Tipo_Conta, id_classe, Conta_total, conta_agru, Ano, Iva, ID_ENTIDADE, SISTEMA, Estado) " +
                                          $"VALUES ('{item.Cod_Conta}', '{item.Nome_Conta.Replace("'", "''")}', '{item.Tipo_Conta}', {item.id_classe}, {item.Conta_total}, {item.conta_agru}, '{anoAtivo}', '', '{idEntidade}', 'N', 'Activado')";

                        if (BD.executarComando(sqlInsert))
                            sucessos++;
                        else
                            falhas++;
                    }
                }
                catch
                {
                    // An exception counts as a failure and the loop goes on with the next item.
                    falhas++;
                }

                progressBar.Position++;
                // Lets the UI thread repaint the progress bar while this loop keeps it busy.
                Application.DoEvents();
            }

            // Shown with the same title whatever the failure count, so the counts are the only
            // sign of errors.
            MessageBox.Show($"Importação concluída com sucesso!\n\nContas Adicionadas: {sucessos}\nContas Atualizadas: {atualizados}\nFalhas: {falhas}",
                "Importação Concluída",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            // Returning OK tells the caller that an import ran; closing with Fechar leaves the
            // result unset.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Designer Layout Code

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the two docked panels, and WinForms docks the last added
        /// controls first, so the panels take the top and bottom edges and the grid fills what
        /// remains. Column FieldName values must match ContaImportacaoItem property names exactly,
        /// or those columns stay empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnBaixarModelo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCarregarExcel = new DevExpress.XtraEditors.SimpleButton();
            this.txtCaminhoFicheiro = new DevExpress.XtraEditors.TextEdit();
            this.lblFicheiro = new DevExpress.XtraEditors.LabelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPreview = new DevExpress.XtraGrid.GridControl();
            this.gridViewPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdClasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasseNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContaAgru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminhoFicheiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreview)).BeginInit();
            this.SuspendLayout();

            // panelTop
            this.panelTop.Controls.Add(this.btnBaixarModelo);
            this.panelTop.Controls.Add(this.btnCarregarExcel);
            this.panelTop.Controls.Add(this.txtCaminhoFicheiro);
            this.panelTop.Controls.Add(this.lblFicheiro);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(984, 60);
            this.panelTop.TabIndex = 0;

            // btnBaixarModelo
            this.btnBaixarModelo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBaixarModelo.Appearance.Options.UseFont = true;
            this.btnBaixarModelo.Location = new System.Drawing.Point(798, 17);
            this.btnBaixarModelo.Name = "btnBaixarModelo";
            this.btnBaixarModelo.Size = new System.Drawing.Size(174, 26);
            this.btnBaixarModelo.TabIndex = 3;
            this.btnBaixarModelo.Text = "Descarregar Modelo Padrão";
            this.btnBaixarModelo.Click += new System.EventHandler(this.btnBaixarModelo_Click);

            // btnCarregarExcel
            this.btnCarregarExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCarregarExcel.Appearance.Options.UseFont = true;
            this.btnCarregarExcel.Location = new System.Drawing.Point(623, 17);
            this.btnCarregarExcel.Name = "btnCarregarExcel";
            this.btnCarregarExcel.Size = new System.Drawing.Size(169, 26);
            this.btnCarregarExcel.TabIndex = 2;
            this.btnCarregarExcel.Text = "Selecionar Ficheiro Excel";
            this.btnCarregarExcel.Click += new System.EventHandler(this.btnCarregarExcel_Click);

            // txtCaminhoFicheiro
            this.txtCaminhoFicheiro.Location = new System.Drawing.Point(100, 20);
            this.txtCaminhoFicheiro.Name = "txtCaminhoFicheiro";
            this.txtCaminhoFicheiro.Properties.ReadOnly = true;
            this.txtCaminhoFicheiro.Size = new System.Drawing.Size(517, 20);
            this.txtCaminhoFicheiro.TabIndex = 1;

            // lblFicheiro
            this.lblFicheiro.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblFicheiro.Appearance.Options.UseFont = true;
            this.lblFicheiro.Location = new System.Drawing.Point(14, 21);
            this.lblFicheiro.Name = "lblFicheiro";
            this.lblFicheiro.Size = new System.Drawing.Size(80, 14);
            this.lblFicheiro.TabIndex = 0;
            this.lblFicheiro.Text = "Ficheiro Excel:";

            // panelBottom
            this.panelBottom.Controls.Add(this.lblStatus);
            this.panelBottom.Controls.Add(this.progressBar);
            this.panelBottom.Controls.Add(this.btnFechar);
            this.panelBottom.Controls.Add(this.btnGravar);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 501);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(984, 60);
            this.panelBottom.TabIndex = 1;

            // lblStatus
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(14, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 14);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "Status";

            // progressBar
            this.progressBar.Location = new System.Drawing.Point(14, 33);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(603, 18);
            this.progressBar.TabIndex = 2;

            // btnFechar
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(862, 17);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(110, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);

            // btnGravar
            this.btnGravar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnGravar.Appearance.Options.UseFont = true;
            this.btnGravar.Location = new System.Drawing.Point(704, 17);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(150, 30);
            this.btnGravar.TabIndex = 0;
            this.btnGravar.Text = "Gravar Contas";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);

            // gridControlPreview
            this.gridControlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPreview.Location = new System.Drawing.Point(0, 60);
            this.gridControlPreview.MainView = this.gridViewPreview;
            this.gridControlPreview.Name = "gridControlPreview";
            this.gridControlPreview.Size = new System.Drawing.Size(984, 441);
            this.gridControlPreview.TabIndex = 2;
            this.gridControlPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPreview });

            // gridViewPreview
            this.gridViewPreview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colCodConta,
                this.colNomeConta,
                this.colTipoConta,
                this.colIdClasse,
                this.colClasseNome,
                this.colContaTotal,
                this.colContaAgru,
                this.colStatus
            });
            this.gridViewPreview.GridControl = this.gridControlPreview;
            this.gridViewPreview.Name = "gridViewPreview";
            this.gridViewPreview.OptionsBehavior.Editable = false;
            this.gridViewPreview.OptionsView.ShowGroupPanel = false;

            // Column definitions
            this.colCodConta.Caption = "Conta";
            this.colCodConta.FieldName = "Cod_Conta";
            this.colCodConta.Name = "colCodConta";
            this.colCodConta.Visible = true;
            this.colCodConta.VisibleIndex = 0;
            this.colCodConta.Width = 100;

            this.colNomeConta.Caption = "Nome da Conta";
            this.colNomeConta.FieldName = "Nome_Conta";
            this.colNomeConta.Name = "colNomeConta";
            this.colNomeConta.Visible = true;
            this.colNomeConta.VisibleIndex = 1;
            this.colNomeConta.Width = 250;

            this.colTipoConta.Caption = "Tipo Sugerido";
            this.colTipoConta.FieldName = "Tipo_Conta";
            this.colTipoConta.Name = "colTipoConta";
            this.colTipoConta.Visible = true;
            this.colTipoConta.VisibleIndex = 2;
            this.colTipoConta.Width = 90;

            this.colIdClasse.Caption = "Classe ID";
            this.colIdClasse.FieldName = "id_classe";
            this.colIdClasse.Name = "colIdClasse";
            this.colIdClasse.Visible = true;
            this.colIdClasse.VisibleIndex = 3;
            this.colIdClasse.Width = 70;

            this.colClasseNome.Caption = "Nome da Classe";
            this.colClasseNome.FieldName = "Classe_Nome";
            this.colClasseNome.Name = "colClasseNome";
            this.colClasseNome.Visible = true;
            this.colClasseNome.VisibleIndex = 4;
            this.colClasseNome.Width = 150;

            this.colContaTotal.Caption = "Conta Totalizadora";
            this.colContaTotal.FieldName = "Conta_total";
            this.colContaTotal.Name = "colContaTotal";
            this.colContaTotal.Visible = true;
            this.colContaTotal.VisibleIndex = 5;
            this.colContaTotal.Width = 110;

            this.colContaAgru.Caption = "Conta Agrupadora";
            this.colContaAgru.FieldName = "conta_agru";
            this.colContaAgru.Name = "colContaAgru";
            this.colContaAgru.Visible = true;
            this.colContaAgru.VisibleIndex = 6;
            this.colContaAgru.Width = 110;

            this.colStatus.Caption = "Status / Validação";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 7;
            this.colStatus.Width = 200;

            // Form frmImportarPlanoContas
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.gridControlPreview);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.MinimizeBox = false;
            this.Name = "frmImportarPlanoContas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importar Plano Geral de Contabilidade (PGC)";
            this.Load += new System.EventHandler(this.frmImportarPlanoContas_Load);

            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaminhoFicheiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPreview)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
