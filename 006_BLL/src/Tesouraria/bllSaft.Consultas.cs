// Two query helpers of bllSaft that bllSaft.MapeamentoCodigos.cs (SomarValorDiario, SomarValorMensal) calls but
// whose bodies are not in this source, written from those callers: the rows a query returns, and
// the single whole number it returns.
using System;
using System.Data;

namespace BLL.Tesouraria
{
    public partial class bllSaft
    {
        /// <summary>
        /// The rows that query returns, read through the class's data object.
        /// </summary>
        private DataTable Retorno_tabela(string query)
        {
            return acessoDados.retDadosTabela(query);
        }

        /// <summary>
        /// The first column of the first row that query returns, as a whole number (a fraction is
        /// cut off). Zero when there is no row, or the value is empty or not a number.
        /// </summary>
        private int LeituraInt(string query)
        {
            DataTable tabela = acessoDados.retDadosTabela(query);
            if (tabela == null || tabela.Rows.Count == 0 || tabela.Columns.Count == 0) return 0;
            decimal valor;
            if (!decimal.TryParse(Convert.ToString(tabela.Rows[0][0]), out valor)) return 0;
            return (int)decimal.Truncate(valor);
        }
    }
}
