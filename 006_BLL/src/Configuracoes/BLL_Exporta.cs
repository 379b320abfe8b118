using DAL.Configuracao;
using Localization;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BLL.Configuracoes
{
    /// <summary>
    /// Each export starts a new Excel instance through COM from a CLSID held in StringTable.
    /// Worksheet cells are 1-based: row 1 holds headers and grid row x goes to row x+1.
    /// </summary>
    public class BLL_Exporta
    {
        BLL_Criptografia criptografia = new BLL_Criptografia();
        DAL_create_BD acessoDados = new DAL_create_BD();


        /// <summary>
        /// Every cell value is passed through Criptografar before it is written; a null cell Value
        /// is encrypted as an empty text.
        /// </summary>
        public void exportar_execl(DataGridView tabela)
        {
            Microsoft.Office.Interop.Excel.Application execel = null;
            try
            {
                //Cria um aplicativo Excel que vai aparecer na tela
                execel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(
                Marshal.GetTypeFromCLSID(new Guid(StringTable.BiT())));
                // A workbook must exist before Cells is written, because Cells addresses the
                // active sheet.
                execel.Application.Workbooks.Add(true);

                int y = 0;
                //Cria o cabecalho no documento execl recupenado o nome dos campos do DataGrid1
                foreach (DataGridViewColumn col1 in tabela.Columns)
                {
                    y++;
                    execel.Cells[1, y] = col1.Name;
                }

                int x = 0;
                foreach (DataGridViewRow row1 in tabela.Rows)
                {
                    x++;
                    y = 0;
                    foreach (DataGridViewColumn col1 in tabela.Columns)
                    {
                        y++;
                        execel.Cells[x + 1, y] = criptografia.Criptografar(Convert.ToString(row1.Cells[col1.Name].Value));
                    }
                }

                // Excel becomes visible only after all cells are written. A failure midway quits
                // and releases it.
                execel.Visible = true;
            }
            catch
            {
                FecharExcel(execel);
                MessageBox.Show(StringTable.Bit(), StringTable.R(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void exportar_execlNormal(DataGridView tabela)
        {
            try
            {
                //Cria um aplicativo Excel que vai aparecer na tela
                Microsoft.Office.Interop.Excel.Application execel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(
                Marshal.GetTypeFromCLSID(new Guid(StringTable.BiT())));
                execel.Application.Workbooks.Add(true);

                int y = 0;
                //Cria o cabecalho no documento execl recupenado o nome dos campos do DataGrid1
                foreach (DataGridViewColumn col1 in tabela.Columns)
                {
                    y++;
                    execel.Cells[1, y] = col1.Name;
                }

                int x = 0;
                foreach (DataGridViewRow row1 in tabela.Rows)
                {
                    x++;
                    y = 0;
                    foreach (DataGridViewColumn col1 in tabela.Columns)
                    {
                        y++;
                        execel.Cells[x + 1, y] = Convert.ToString(row1.Cells[col1.Name].Value);
                    }
                }

                execel.Visible = true;
            }
            catch
            {
                MessageBox.Show(StringTable.Bit(), StringTable.R(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shifted two columns right: grid column i goes to sheet column i+3, so grid column 0
        /// lands in column C and columns A–B stay empty. Cells are read by Index, not by Name.
        /// </summary>
        public void ExportarMapaRemuneracao(DataGridView tabela)
        {

            Microsoft.Office.Interop.Excel.Application execel = null;
            try
            {
                //Cria um aplicativo Excel que vai aparecer na tela
                execel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(
                Marshal.GetTypeFromCLSID(new Guid(StringTable.BiT())));
                execel.Application.Workbooks.Add(true);

                int y = 0;
                //Cria o cabecalho no documento execl recupenado o nome dos campos do DataGrid1
                for (int i = 0; i < tabela.Columns.Count; i++)
                {
                    y++;
                    execel.Cells[1, i + 3] = tabela.Columns[i].Name;
                }

                int x = 0;
                foreach (DataGridViewRow row1 in tabela.Rows)
                {
                    x++;
                    y = 0;
                    foreach (DataGridViewColumn col1 in tabela.Columns)
                    {
                        y++;
                        execel.Cells[x + 1, col1.Index + 3] = Convert.ToString(row1.Cells[col1.Index].Value);
                    }
                }

                execel.Visible = true;
            }
            catch
            {
                FecharExcel(execel);
                MessageBox.Show(StringTable.BiU(), StringTable.R(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Rows 1–2 hold label/value pairs in columns A–B, the second value being periodo. Headers
        /// go in row 3. x starts at 2, so the first grid row lands in row 4.
        /// </summary>
        public void exportar_execlNormal1(DataGridView tabela, string periodo)
        {
            try
            {
                //Cria um aplicativo Excel que vai aparecer na tela
                Microsoft.Office.Interop.Excel.Application execel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(
                Marshal.GetTypeFromCLSID(new Guid(StringTable.BiT())));
                execel.Application.Workbooks.Add(true);

                int y = 0;

                execel.Cells[1, 1] = StringTable.Biu();
                // Read from the data layer during the export. If it fails, nothing further is
                // written and the message is shown.
                execel.Cells[1, 2] = acessoDados.Leitura(StringTable.BiV(),StringTable.CI());
                execel.Cells[2, 1] =  StringTable.Biv();
                execel.Cells[2, 2] = periodo;

                //Cria o cabecalho no documento execl recupenado o nome dos campos do DataGrid1
                foreach (DataGridViewColumn col1 in tabela.Columns)
                {
                    y++;
                    execel.Cells[3, y] = col1.Name;
                }

                int x = 2;
                foreach (DataGridViewRow row1 in tabela.Rows)
                {
                    x++;
                    y = 0;
                    foreach (DataGridViewColumn col1 in tabela.Columns)
                    {
                        y++;
                        execel.Cells[x + 1, y] = Convert.ToString(row1.Cells[col1.Name].Value);
                    }
                }

                execel.Visible = true;
            }
            catch
            {
                MessageBox.Show(StringTable.Bit(), StringTable.R(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void FecharExcel(Microsoft.Office.Interop.Excel.Application execel)
        {
            if (execel == null) return;
            try
            {
                execel.DisplayAlerts = false;
                execel.Quit();
                Marshal.ReleaseComObject(execel);
            }
            catch
            {
            }
        }


    }
}
