/*
 * Builds a spreadsheet of explanatory notes inside a DevExpress spreadsheet control and lets the
 * user export it to PDF or preview it for printing. Nota34 fills two twelve-entry string lists,
 * passes them to Notas.LeituraListaNota, copies each returned row into a new Cl_34_nota_balanco
 * and stores the result in the static BLL_Notas.lista_nota_balancete34. PreencherSpreadsheet reads
 * that list and the other static BLL_Notas lists, so Nota34 must run first for note 34 to get a
 * sheet. AdicionarNotaNoWorkbook writes one sheet per non-empty list and reads the rows by
 * reflection through GetPropertyValue and GetDoublePropertyValue. The two click handlers act on
 * whatever the control holds at that moment.
 */
using BLL.Contabilidade;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using MODEL.Contabilidade.Entidade_Notas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brariro.Contabilidade
{
    public partial class frmNotas : RibbonForm
    {
        /// <summary>
        /// Each call replaces the note 34 result. Nota receives twelve "0" entries and Nota2 twelve
        /// fixed codes, both are passed to Notas.LeituraListaNota, and each returned row is copied
        /// field by field into a Cl_34_nota_balanco.
        /// </summary>
        private void Nota34()
        {
            // Both lists are cleared before filling. Without the clear, a second call would pass
            // 24 entries instead of 12.
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");


            Nota2.Clear();
            Nota2.Add("69");
            Nota2.Add("691");
            Nota2.Add("692");
            Nota2.Add("693");
            Nota2.Add("694");
            Nota2.Add("695");
            Nota2.Add("696");
            Nota2.Add("79");
            Nota2.Add("791");
            Nota2.Add("792");
            Nota2.Add("793");
            Nota2.Add("794");
            Cl_34_nota_balanco nota = new Cl_34_nota_balanco();
            // The binding source gets a fresh empty list, and the Add calls below append to it.
            // The cast at the end reads that same list back through DataSource; if DataSource is
            // not a List<Cl_34_nota_balanco>, the cast yields null.
            bgNota34.Clear();
            bgNota34.DataSource = new List<Cl_34_nota_balanco>();

            foreach (var item in Notas.LeituraListaNota(this.Nota, this.Nota2))
            {
                // A new object for each row keeps every added entry distinct. Reusing one instance
                // would make all entries point to the values of the last row.
                nota = new Cl_34_nota_balanco();
                nota.CONTA = item.CONTA;
                nota.SUCBONTA = item.SUCBONTA;
                nota.NOME = item.NOME;
                nota.DEBITOM = item.DEBITOM;
                nota.CREDITOM = item.CREDITOM;
                nota.SALDOM = item.SALDOM;
                nota.DEBITO = item.DEBITO;
                nota.CREDITO = item.CREDITO;
                nota.SALDO = item.SALDO;
                nota.SALDOF = item.SALDOF;
                nota.DEBITOM2 = item.DEBITOM2;
                nota.CREDITOM2 = item.CREDITOM2;
                nota.SALDOM2 = item.SALDOM2;
                nota.DEBITO2 = item.DEBITO2;
                nota.CREDITO2 = item.CREDITO2;
                nota.SALDO2 = item.SALDO2;
                nota.SALDOF2 = item.SALDOF2;
                nota.SALDOTOTAL = item.SALDOTOTAL;

                bgNota34.Add(nota);
            }
            // Publishing to the static field is what makes note 34 visible to
            // PreencherSpreadsheet, which reads it for the "Nota 34" sheet.
            BLL_Notas.lista_nota_balancete34 = bgNota34.DataSource as List<Cl_34_nota_balanco>;
        }

        /// <summary>
        /// Rebuilds the control's whole workbook from the static BLL_Notas lists, with one sheet
        /// per non-empty list, in the order of the calls below.
        /// </summary>
        private void PreencherSpreadsheet()
        {
            // When the control does not exist, nothing is done.
            if (spreadsheetControl1 == null) return;

            var wb = spreadsheetControl1.Document;
            // BeginUpdate batches all sheet changes into one refresh. EndUpdate sits in finally,
            // so it runs even when a step throws.
            wb.BeginUpdate();
            try
            {
                // The temporary sheet is added before the others are removed, so the workbook
                // never drops to zero sheets while the old ones are deleted.
                var exportSheet = wb.Worksheets.Add("Temp");
                
                // Remove todas as planilhas exceto a temporária
                for (int i = wb.Worksheets.Count - 1; i >= 0; i--)
                {
                    // The loop runs from the last index down, so each removal leaves the indices
                    // still to be visited unchanged.
                    if (wb.Worksheets[i].Name != "Temp")
                    {
                        wb.Worksheets.Remove(wb.Worksheets[i]);
                    }
                }

                // Each call adds a sheet only when its list is non-null and has at least one item.
                // Empty notes therefore leave no sheet, and sheet order follows the order of these
                // calls.
                AdicionarNotaNoWorkbook(wb, "Nota 4.1", "4.1 - Composição das Imobilizações Corpóreas", BLL_Notas.lista_nota_balancete);
                AdicionarNotaNoWorkbook(wb, "Nota 4.2", "4.2 - Composição por critérios de valorimetria adoptados", BLL_Notas.lista_nota_balancete42);
                AdicionarNotaNoWorkbook(wb, "Nota 4.3", "4.3 - Movimentos ocorridos no valor bruto das Imobilizações Corpóreas", BLL_Notas.lista_nota_balancete43);
                AdicionarNotaNoWorkbook(wb, "Nota 4.4", "4.4 - Movimentos ocorridos nas amortizações acumuladas das Imobilizações Corpóreas", BLL_Notas.lista_nota_balancete44);
                AdicionarNotaNoWorkbook(wb, "Nota 4.5", "4.5 - Custos financeiros capitalizados durante o exercício", BLL_Notas.lista_nota_balancete45);
                AdicionarNotaNoWorkbook(wb, "Nota 4.6", "4.6 - Restrições existentes nas Imobilizações Corpóreas", BLL_Notas.lista_nota_balancete46);
                AdicionarNotaNoWorkbook(wb, "Nota 4.7", "4.7 - Compromissos assumidos para aquisição de imobilizações corpóreas", BLL_Notas.lista_nota_balancete47);
                AdicionarNotaNoWorkbook(wb, "Nota 5.1", "5.1 - Composição das Imobilizações Incorpóreas", BLL_Notas.lista_nota_balancete51);
                AdicionarNotaNoWorkbook(wb, "Nota 5.2", "5.2 - Critérios de valorimetria adoptados para imobilizações incorpóreas", BLL_Notas.lista_nota_balancete52);
                AdicionarNotaNoWorkbook(wb, "Nota 5.3", "5.3 - Movimentos ocorridos nas amortizações de imobilizações incorpóreas", BLL_Notas.lista_nota_balancete53);
                AdicionarNotaNoWorkbook(wb, "Nota 6.1", "6.1 - Composição de Investimentos em Subsidiárias e Associadas", BLL_Notas.lista_nota_balancete61);
                AdicionarNotaNoWorkbook(wb, "Nota 6.2", "6.2 - Movimentos ocorridos nas provisões para investimentos financeiros", BLL_Notas.lista_nota_balancete62);
                AdicionarNotaNoWorkbook(wb, "Nota 7.1", "7.1 - Composição de Outros Activos Financeiros", BLL_Notas.lista_nota_balancete71);
                AdicionarNotaNoWorkbook(wb, "Nota 7.2", "7.2 - Movimentos nos investimentos em imóveis", BLL_Notas.lista_nota_balancete72);
                AdicionarNotaNoWorkbook(wb, "Nota 7.3", "7.3 - Movimentos ocorridos nas provisões de outros activos financeiros", BLL_Notas.lista_nota_balancete73);
                AdicionarNotaNoWorkbook(wb, "Nota 7.4", "7.4 - Restrições existentes em activos financeiros", BLL_Notas.lista_nota_balancete74);
                AdicionarNotaNoWorkbook(wb, "Nota 7.5", "7.5 - Rendimentos e ganhos de outros activos financeiros", BLL_Notas.lista_nota_balancete75);
                AdicionarNotaNoWorkbook(wb, "Nota 8.1", "8.1 - Composição das Existências", BLL_Notas.lista_nota_balancete81);
                AdicionarNotaNoWorkbook(wb, "Nota 8.2", "8.2 - Movimentos nas provisões para existências", BLL_Notas.lista_nota_balancete82);
                AdicionarNotaNoWorkbook(wb, "Nota 8.3", "8.3 - Restrições existentes em existências", BLL_Notas.lista_nota_balancete83);
                AdicionarNotaNoWorkbook(wb, "Nota 9.1", "9.1 - Composição de Outros Activos Não Correntes e Contas a Receber", BLL_Notas.lista_nota_balancete91);
                AdicionarNotaNoWorkbook(wb, "Nota 9.2", "9.2 - Movimentos ocorridos nas provisões para devedores", BLL_Notas.lista_nota_balancete92);
                AdicionarNotaNoWorkbook(wb, "Nota 10", "10.1 - Composição das Disponibilidades", BLL_Notas.lista_nota_balancete10);
                AdicionarNotaNoWorkbook(wb, "Nota 10.2", "10.2 - Movimentos ocorridos nas provisões para disponibilidades", BLL_Notas.lista_nota_balancete10_2);
                AdicionarNotaNoWorkbook(wb, "Nota 10.3", "10.3 - Restrições existentes em disponibilidades", BLL_Notas.lista_nota_balancete10_3);
                AdicionarNotaNoWorkbook(wb, "Nota 11.1", "11.1 - Composição de Outros Activos Correntes", BLL_Notas.lista_nota_balancete11_1);
                AdicionarNotaNoWorkbook(wb, "Nota 12.1", "12.1 - Composição e movimento no período do Capital", BLL_Notas.lista_nota_balancete12_1);
                AdicionarNotaNoWorkbook(wb, "Nota 13.1", "13.1 - Composição das Reservas", BLL_Notas.lista_nota_balancete13_1);
                AdicionarNotaNoWorkbook(wb, "Nota 14.1", "14.1 - Composição dos Resultados Transitados", BLL_Notas.lista_nota_balancete14_1);
                AdicionarNotaNoWorkbook(wb, "Nota 15.1", "15.1 - Composição dos Empréstimos Correntes e Não Correntes", BLL_Notas.lista_nota_balancete15_1);
                AdicionarNotaNoWorkbook(wb, "Nota 15.2", "15.2 - Movimentos ocorridos nos empréstimos durante o exercício", BLL_Notas.lista_nota_balancete15_2);
                AdicionarNotaNoWorkbook(wb, "Nota 15.3", "15.3 - Condições de financiamento dos empréstimos obtidos", BLL_Notas.lista_nota_balancete15_3);
                AdicionarNotaNoWorkbook(wb, "Nota 17.1", "17.1 - Movimentos nas provisões para pensões", BLL_Notas.lista_nota_balancete17_1);
                AdicionarNotaNoWorkbook(wb, "Nota 18.1", "18.1 - Movimentos nas provisões para outros riscos e encargos", BLL_Notas.lista_nota_balancete18_1);
                AdicionarNotaNoWorkbook(wb, "Nota 20.1", "20.1 - Composição e movimentos no período de empréstimos de curto prazo", BLL_Notas.lista_nota_balancete20_1);
                AdicionarNotaNoWorkbook(wb, "Nota 21.1", "21.1 - Composição de Outros Passivos Correntes", BLL_Notas.lista_nota_balancete21_1);
                AdicionarNotaNoWorkbook(wb, "Nota 22.1", "22.1 - Composição das Vendas por Mercados", BLL_Notas.lista_nota_balancete22_1);
                AdicionarNotaNoWorkbook(wb, "Nota 24.1", "24.1 - Composição de Outros Proveitos Operacionais", BLL_Notas.lista_nota_balancete24_1);
                AdicionarNotaNoWorkbook(wb, "Nota 25", "25 - Variações nos produtos acabados e em vias de fabrico", BLL_Notas.lista_nota_balancete25);
                AdicionarNotaNoWorkbook(wb, "Nota 26", "26 - Trabalhos para a própria empresa", BLL_Notas.lista_nota_balancete26);
                AdicionarNotaNoWorkbook(wb, "Nota 27", "27 - Custos das existências vendidas e das matérias consumidas", BLL_Notas.lista_nota_balancete27);
                AdicionarNotaNoWorkbook(wb, "Nota 28", "28 - Custos com o pessoal", BLL_Notas.lista_nota_balancete28);
                AdicionarNotaNoWorkbook(wb, "Nota 29", "29 - Amortizações do exercício", BLL_Notas.lista_nota_balancete29);
                AdicionarNotaNoWorkbook(wb, "Nota 30", "30 - Outros custos e perdas operacionais", BLL_Notas.lista_nota_balancete30);
                AdicionarNotaNoWorkbook(wb, "Nota 31", "31 - Resultados Financeiros", BLL_Notas.lista_nota_balancete31);
                AdicionarNotaNoWorkbook(wb, "Nota 32", "32 - Resultados de filiais e associadas", BLL_Notas.lista_nota_balancete32);
                AdicionarNotaNoWorkbook(wb, "Nota 33", "33 - Resultados não operacionais", BLL_Notas.lista_nota_balancete33);
                AdicionarNotaNoWorkbook(wb, "Nota 34", "34 - Resultados Extraordinários", BLL_Notas.lista_nota_balancete34);
                AdicionarNotaNoWorkbook(wb, "Nota 35", "35 - Imposto sobre o rendimento do exercício (Lucro)", BLL_Notas.lista_nota_balancete35);

                // A count above one means at least one note sheet was added beside "Temp". For
                // example, three non-empty lists give four sheets, and removing "Temp" leaves
                // three. With no notes, "Temp" stays as the only sheet under a descriptive name.
                if (wb.Worksheets.Count > 1)
                {
                    // Remover a planilha temporária
                    wb.Worksheets.Remove(exportSheet);
                }
                else
                {
                    exportSheet.Name = "Sem Notas Disponíveis";
                }

                // "Temp" was at index 0 and the notes were appended after it. After it is removed,
                // index 0 is the first note sheet that was added.
                wb.Worksheets.ActiveWorksheet = wb.Worksheets[0];
            }
            catch (Exception ex)
            {
                // On error, sheets added before the failure stay in the workbook, and EndUpdate
                // still runs in finally.
                MessageBox.Show("Erro ao carregar as Notas no painel: " + ex.Message);
            }
            finally
            {
                wb.EndUpdate();
            }
        }

        /// <summary>
        /// Takes a non-generic IEnumerable so that any BLL_Notas list can be passed whatever its
        /// element type; fields are read by property name. It returns without touching the workbook
        /// when the list is null or empty.
        /// </summary>
        private void AdicionarNotaNoWorkbook(DevExpress.Spreadsheet.IWorkbook workbook, string sheetName, string fullTitle, System.Collections.IEnumerable list)
        {
            if (list == null) return;

            // The items are copied into a list first so they can be counted, and no sheet is
            // created for an empty sequence.
            var items = new List<object>();
            foreach (var item in list)
            {
                items.Add(item);
            }

            if (items.Count == 0) return;

            // Nome de aba seguro para o Excel
            string safeSheetName = System.Text.RegularExpressions.Regex.Replace(sheetName, @"[\:\?\\\/\*\[\]]", "");
            // The regex strips : ? \ / * [ ], which Excel forbids in sheet names, and the name is
            // cut to Excel's 31-character limit. Names passed here, such as "Nota 10.2", are short
            // and pass unchanged.
            if (safeSheetName.Length > 31) safeSheetName = safeSheetName.Substring(0, 31);

            var ws = workbook.Worksheets.Add(safeSheetName);
            ws.ActiveView.ShowGridlines = true;

            // Escreve o título no topo
            ws.Cells["A1"].Value = fullTitle.ToUpper() + " - ANEXO ÀS DEMONSTRAÇÕES FINANCEIRAS";
            ws.Cells["A1"].Font.Bold = true;
            ws.Cells["A1"].Font.Size = 14;
            ws.Cells["A1"].Font.Color = System.Drawing.Color.FromArgb(15, 32, 39);

            // Cabeçalhos em linha 3 (índice 2)
            ws.Cells["A3"].Value = "Conta";
            ws.Cells["B3"].Value = "Subconta";
            ws.Cells["C3"].Value = "Descrição / Rubrica";
            ws.Cells["D3"].Value = "Exercício Atual";
            ws.Cells["E3"].Value = "Exercício Anterior";
            ws.Cells["F3"].Value = "Variação";

            // Rows 1 and 3 hold the title and headers; row 2 stays blank as a spacer. The header
            // styling is applied to the whole A3:F3 range at once.
            var headerRange = ws.Range["A3:F3"];
            headerRange.Font.Bold = true;
            headerRange.FillColor = System.Drawing.Color.FromArgb(32, 45, 52);
            headerRange.Font.Color = System.Drawing.Color.White;
            headerRange.Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;

            int currentRow = 3; // Linha 4 no Excel visual (índice 3)

            // These running totals add up only the rows actually written, after duplicates are
            // skipped, and go into the TOTAL row.
            double totalAtual = 0, totalAnterior = 0, totnormeViacao = 0;

            // Para evitar duplicatas, usaremos um HashSet para armazenar as linhas já adicionadas
            var addedRows = new System.Collections.Generic.HashSet<string>();

            foreach (var item in items)
            {
                // A missing property returns null and is replaced by "", so the duplicate key
                // below can always be built.
                string conta = GetPropertyValue(item, "CONTA") ?? "";
                string sub = GetPropertyValue(item, "SUCBONTA") ?? "";
                string nome = GetPropertyValue(item, "NOME") ?? "";

                // Gera uma chave única pela combinação Conta + Subconta + Nome para não repetir linhas iguais
                string itemKey = conta + "|" + sub + "|" + nome;

                // The first row with a given key wins, and later rows with the same key are
                // neither shown nor added to the totals. For example, two rows keyed "61|611|X"
                // with 100 and 50 contribute only 100.
                if (addedRows.Contains(itemKey))
                    continue;

                addedRows.Add(itemKey);

                // SALDOM fills the current-year column, SALDO the previous-year column and SALDOF
                // the variation column. Missing or non-numeric properties read as 0.
                double valorAtual = GetDoublePropertyValue(item, "SALDOM");
                double valorAnterior = GetDoublePropertyValue(item, "SALDO");
                double valorVariacao = GetDoublePropertyValue(item, "SALDOF");

                // Se os campos simplificados forem zerados, tenta debitos/creditos
                if (valorAtual == 0 && valorAnterior == 0 && valorVariacao == 0)
                {
                    // The fallback is used only when all three values are exactly 0. For example,
                    // DEBITOM 500 and CREDITOM 200 give a current value of 300, and the variation
                    // comes from SALDOTOTAL.
                    valorAtual = GetDoublePropertyValue(item, "DEBITOM") - GetDoublePropertyValue(item, "CREDITOM");
                    valorAnterior = GetDoublePropertyValue(item, "DEBITO") - GetDoublePropertyValue(item, "CREDITO");
                    valorVariacao = GetDoublePropertyValue(item, "SALDOTOTAL");
                }

                ws.Cells[currentRow, 0].Value = conta;
                ws.Cells[currentRow, 1].Value = sub;
                ws.Cells[currentRow, 2].Value = nome;
                ws.Cells[currentRow, 3].Value = valorAtual;
                ws.Cells[currentRow, 4].Value = valorAnterior;
                ws.Cells[currentRow, 5].Value = valorVariacao;

                // The format has three sections: positive, negative and zero. 1234.5 shows as
                // 1,234.50, -1234.5 as (1,234.50), and 0 as "-".
                ws.Cells[currentRow, 3].NumberFormat = "#,##0.00;(#,##0.00);\"-\"";
                ws.Cells[currentRow, 4].NumberFormat = "#,##0.00;(#,##0.00);\"-\"";
                ws.Cells[currentRow, 5].NumberFormat = "#,##0.00;(#,##0.00);\"-\"";

                totalAtual += valorAtual;
                totalAnterior += valorAnterior;
                totnormeViacao += valorVariacao;

                currentRow++;
            }

            // Linha de Total Geral no Rodapé
            ws.Cells[currentRow, 2].Value = "TOTAL";
            ws.Cells[currentRow, 2].Font.Bold = true;

            ws.Cells[currentRow, 3].Value = totalAtual;
            ws.Cells[currentRow, 3].Font.Bold = true;
            ws.Cells[currentRow, 3].NumberFormat = "#,##0.00;(#,##0.00);\"-\"";

            ws.Cells[currentRow, 4].Value = totalAnterior;
            ws.Cells[currentRow, 4].Font.Bold = true;
            ws.Cells[currentRow, 4].NumberFormat = "#,##0.00;(#,##0.00);\"-\"";

            ws.Cells[currentRow, 5].Value = totnormeViacao;
            ws.Cells[currentRow, 5].Font.Bold = true;
            ws.Cells[currentRow, 5].NumberFormat = "#,##0.00;(#,##0.00);\"-\"";

            // Linha de topo e fundo no total
            var totalRange = ws.Range[string.Format("A{0}:F{0}", currentRow + 1)];
            // Cell indexers are zero-based, but the range string uses one-based rows, hence
            // currentRow + 1. For example, five data rows occupy indices 3 to 7, currentRow ends
            // at 8, and the range is "A9:F9".
            totalRange.Borders.TopBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Thin;
            totalRange.Borders.BottomBorder.LineStyle = DevExpress.Spreadsheet.BorderLineStyle.Double;

            // Columns A to F (indices 0 to 5) are auto-fitted after all values and formats are
            // written, so widths match the final content.
            ws.Columns.AutoFit(0, 5);
        }

        /// <summary>
        /// Looks up a public instance property by exact name through reflection. It returns null
        /// when the object is null or has no such property. A property that exists but holds null
        /// becomes "" through Convert.ToString.
        /// </summary>
        private string GetPropertyValue(object obj, string propName)
        {
            if (obj == null) return null;
            var prop = obj.GetType().GetProperty(propName);
            return prop != null ? Convert.ToString(prop.GetValue(obj)) : null;
        }

        /// <summary>
        /// Converts the value to a string and parses it with double.TryParse. Both steps use the
        /// current culture, so a number round-trips consistently. A null object, missing property,
        /// null value or unparseable text all give 0.
        /// </summary>
        private double GetDoublePropertyValue(object obj, string propName)
        {
            if (obj == null) return 0;
            var prop = obj.GetType().GetProperty(propName);
            if (prop == null) return 0;
            var val = prop.GetValue(obj);
            if (val == null) return 0;

            double parsed;
            if (double.TryParse(Convert.ToString(val), out parsed))
                return parsed;

            return 0;
        }

        /// <summary>
        /// Exports the workbook currently shown in the control to a PDF file. The suggested file
        /// name includes ano2.Value, for example "Notas_Explicativas_" followed by that value and
        /// ".pdf".
        /// </summary>
        private void btnPrintPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Arquivos PDF (*.pdf)|*.pdf";
                    sfd.FileName = "Notas_Explicativas_" + ano2.Value.ToString() + ".pdf";
                    // When the dialog is cancelled, nothing is exported and no message is shown.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        spreadsheetControl1.ExportToPdf(sfd.FileName);
                        MessageBox.Show("Notas explicativas exportadas com sucesso para PDF!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Export failures are reported here with the exception message instead of being
                // thrown from the ribbon handler.
                MessageBox.Show("Erro ao exportar PDF: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the control's print preview for the current workbook. It does not call
        /// PreencherSpreadsheet, so the preview shows the sheets built by the last call to it.
        /// </summary>
        private void btnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                spreadsheetControl1.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar pré-visualização de impressão: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
