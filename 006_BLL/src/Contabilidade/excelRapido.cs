/*
 * Pastes text from the clipboard into a DataGridView. The grid is cleared, the text is split into
 * lines on the separator from Funcoes.bru.BGM(), and each line is split into tab-separated cells.
 * The first line is dropped, and each later line fills a new row from the left.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace BLL.Contabilidade

{
    public class excelRapido
    {
        public static void colar_rapido(ref DataGridView myDataGridView)
        {
            DataObject objetoCopiado = (DataObject)Clipboard.GetDataObject();
            if (objetoCopiado.GetDataPresent(DataFormats.Text))
            {
                if (myDataGridView.RowCount > 0)
                    myDataGridView.Rows.Clear();

                bool isFirst = false;

                // Any trailing characters of the separator are trimmed first, so the last line
                // does not produce an empty row.
                string[] linhas = Regex.Split(objetoCopiado.GetData(DataFormats.Text).ToString().TrimEnd(Funcoes.bru.BGM().ToCharArray()), Funcoes.bru.BGM());
                int r = 0;

                foreach (string s in linhas)
                {
                    string[] valoresCelula = s.Split('\t');

                    // The first line adds no row, so three copied lines give two grid rows. Values
                    // beyond the grid's column count are dropped.
                    if (isFirst == false)
                    {
                        isFirst = true;
                    }
                    else
                    {
                        myDataGridView.Rows.Add();

                        int numeroLinhas = myDataGridView.Rows.Count - 1;

                        using (DataGridViewRow item = myDataGridView.Rows[r])
                        {
                            for (int i = 0; i < valoresCelula.Length && i < item.Cells.Count; i++)
                            {
                                item.Cells[i].Value = valoresCelula[i];

                            }
                        }
                        r++;
                    }
                }

            }
        }
    }
}
