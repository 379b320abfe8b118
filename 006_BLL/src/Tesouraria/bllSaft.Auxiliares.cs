/*
 * Helpers for the partial class: merging child rows into a parent table by ID, running query text
 * through acessoDados with prefix and suffix pieces from bra.bru, and adjusting document records
 * with follow-up writes. Every text value that goes into a command passes through EscaparValor
 * first. Further helpers clean free text, ask the user for an output folder and test whether a
 * date string falls on the last day of its month.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Data.Odbc;
using System.Windows.Forms;
using DAL.Configuracao;
using System.Globalization;
using DAL;
using System.IO;
using MODEL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Tesouraria
{
    public partial class bllSaft
    {
        /// <summary>
        /// Mutates and returns the same paimodel, appending copies of child rows whose ID is not
        /// yet present. Columns are copied by position, so both tables need matching column order.
        /// Rows appended earlier are checked too: parent IDs {1,2} and child IDs {2,3,3} end as
        /// {1,2,3}.
        /// </summary>
        DataTable FiltrarFilhos(DataTable paimodel, DataTable filhomodel)
        {

            foreach (DataRow row in filhomodel.Rows)
            {
                if (existeFilhoPai(paimodel, row[Segundo.Contas.Primeiro.ID].ToString()) == "")
                {
                    paimodel.Rows.Add(row.ItemArray);
                }
            }



            return paimodel;
        }

        /// <summary>
        /// Linear scan over the parent rows that returns the matching ID text, or an empty string
        /// when none matches. A child whose ID text is itself empty gets an empty result either
        /// way, so FiltrarFilhos always appends it.
        /// </summary>
        string existeFilhoPai(DataTable paimodel, string filhopai)
        {


            for (int x = 0; x < paimodel.Rows.Count; x++)
            {


                if ((filhopai == paimodel.Rows[x][Segundo.Contas.Primeiro.ID].ToString()))
                {
                    return filhopai;
                }
            }




            return "";
        }

        /// <summary>
        /// Wraps sq between the prefix and suffix from bra.bru, and any exception from the data
        /// layer reaches the caller.
        /// </summary>
        private DataTable  RetDadosTb(string sq)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.Gl() + sq + bra.bru.GM());

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private DataTable RetTb()
        {
            return acessoDados.retDadosTabela(Primeiro.Heartblood.M("nbPC8tLj3p+WrdfV5JGr/ejm0qHC3NTXsQ=="));

        }

        public bool DadosDocAjuste()
        {
            try
            {


                // valorFinal keeps the row's original value, and CampoAux receives the rewritten
                // text that both commands write back.
                string valorFinal = "", CampoAux = "";
                DataTable dt = acessoDados.retDadosTabela(Primeiro.Heartblood.M("qoW72M+vwa7S4aWZ35/a5qG56NX0ocu3"));
                for (int perm = 0; perm < dt.Rows.Count; perm++)
                {
                    // Only rows whose two compared columns hold identical text are processed. All
                    // other rows are left untouched.
                    if (dt.Rows[perm][Segundo.Contas.E.R()].ToString() == dt.Rows[perm][Segundo.Contas.T.J()].ToString())
                    {
                        valorFinal = dt.Rows[perm][Segundo.Contas.E.R()].ToString();
                        CampoAux = valorFinal;
                        // The ID column chooses which substitution applies. For example, a row
                        // whose ID equals Segundo.Contas.I gets the first replacement, and one
                        // equal to Segundo.Contas.H gets the second.
                        if (dt.Rows[perm][Segundo.Contas.Instant.Terceiro.Javascript.ID].ToString() == Segundo.Contas.I)
                        {
                            CampoAux = valorFinal.Replace(Primeiro.Heartblood.M("p+fj2K632Q=="), Segundo.Contas.I);
                        }
                        else if (dt.Rows[perm][Segundo.Contas.Instant.Terceiro.Javascript.ID].ToString() == Segundo.Contas.H)
                        {
                            CampoAux = valorFinal.Replace(Primeiro.Heartblood.M("p+fl1OWo293i4bWu2Z+a3qW63g=="), Segundo.Contas.H);
                        }
                        // This replacement runs on whatever CampoAux holds, so when the row's ID
                        // column matches neither expected value it acts on the row's own value.
                        CampoAux = CampoAux.Replace(Primeiro.Heartblood.M("rPnS1tys"), Segundo.Contas.JA);
                        // The second command uses the row's key column and runs only when this
                        // first command reports success.
                        if (acessoDados.executarComando(Primeiro.Heartblood.M("t/fB1NS51o+/07jW1J3K7Nzz9KHF3KTn") + EscaparValor(CampoAux) + Primeiro.Heartblood.M("s+3o0/+tg4iM") + EscaparValor(valorFinal) + bra.bru.K()))
                        {
                            acessoDados.executarComando(Primeiro.Heartblood.M("t/fB1NS51o+/07jW8tzOzNvY7I7a7aqs6LTA8Q==") + EscaparValor(CampoAux) + Primeiro.Heartblood.M("lvn07dyH2PHY9PPg7t+UxOjAtODT4bSu66+n/fLI9PXZ7ISs5ISs") + EscaparValor(CampoAux) + bra.bru.Gr()
                                + EscaparValor(dt.Rows[perm][Segundo.Contas.Jsons.Chave.Penultimate.BA()].ToString()) + Segundo.Contas.Regiao);
                        }
                    }
                }
                // True means every row was processed. An exception on any row returns false, and
                // commands already executed for earlier rows stay applied.
                return true;
            }
            catch (Exception ex)
            {
              
                return false;
            }
        }



        /// <summary>
        /// Records Desc together with the current invoice user name, both escaped before
        /// concatenation.
        /// </summary>
        public void addH(string Desc)
        {
            acessoDados.executarComando(Primeiro.Heartblood.M("u9OwqeSbwKjGkQ==") + EscaparValor(Desc) + Segundo.Contas.Johnson + EscaparValor(ClienteFacturaDTO.NOMEUSUARIOFACTURA) + Segundo.Contas.JOsSjvoEwufZ);
        }

        /// <summary>
        /// Null passes through unchanged and then becomes empty text when concatenated into a
        /// command.
        /// </summary>
        static string EscaparValor(string valor)
        {
            if (valor == null)
                return valor;

            return MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Null input yields an empty string. If any regex step throws, the partly cleaned text is
        /// returned as it stands.
        /// </summary>
        static string LimparTexto(string input)
        {
            if (input == null)
                return string.Empty;

            try
            {
                // Apenas espaços em branco nas extremidades
                input = input.Trim();

                // Remover quebras de linha (CR, LF, CRLF)
                input = Regex.Replace(input, Primeiro.Heartblood.M("hejmgYxgnZ54"), Jaime.Exe().U());

                // Remover tabulações (TAB)
                input = Regex.Replace(input, Primeiro.Heartblood.M("hejmj5tu"), Jaime.Exe().U());

                // Remover caracteres UNICODE especiais (U+0007, etc.)
                input = Regex.Replace(input, Primeiro.Heartblood.M("hejmgbZ81A=="), Jaime.Exe().E());

                // Final substitution, with both the pattern and the replacement supplied from
                // outside this method.
                input = Regex.Replace(input, bra.bru.GU(), Segundo.Contas.Regiao);

                // Limitação de comprimento até 200 caracteres
                if (input.Length > 199)
                    input = input.Substring(0, 199);

                return input;
            }
            catch
            {
                return input;
            }
        }

        /// <summary>
        /// Modal folder picker that returns null when the user cancels. It creates the chosen
        /// directory if it does not exist yet, so callers receive a path they can write to.
        /// </summary>
        public static string EscolherPastaSAFT()
        {
            using (FolderBrowserDialog pasta = new FolderBrowserDialog())
            {


                // Caixa de texto que aparecerá ao usuário, não o nome da pasta.
                pasta.Description = Primeiro.Heartblood.M("sP3j5KuE6+ma6K+++bDi5aaS69CJ19CH2++Up+OB+Myv2dye2LWdrQ==");

                // Mostra o botão de "criar nova pasta" na janela aberta.
                pasta.ShowNewFolderButton = true;

                // Mostra a janela com as opções de pastas.
                DialogResult resultado = pasta.ShowDialog();

                // Se o resultado estiver OK
                if (resultado == DialogResult.OK)
                {
                    string caminhoCompleto = pasta.SelectedPath;

                    if (!Directory.Exists(caminhoCompleto))
                        Directory.CreateDirectory(caminhoCompleto);

                    return caminhoCompleto;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Parsing uses a fixed format and the invariant culture, so text in any other shape
        /// returns false rather than throwing.
        /// </summary>
        public bool EhUltimoDiaDoMes(string dataStr)
        {
            try
            {
                if (!DateTime.TryParseExact(dataStr, Primeiro.Heartblood.M("6+XS2++o4qWK8+Ot9ufB1N+d1+ms9fiB5p+V9+Cz476q5ea8"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime data))
                    return false;
                // DaysInMonth accounts for leap years. In a 30-day month, day 30 returns true and
                // day 29 returns false.
                int ultimoDia = DateTime.DaysInMonth(data.Year, data.Month);
                return data.Day == ultimoDia;
            }
            catch (Exception ee)
            {

                return false;
            }
        }
    }
}
