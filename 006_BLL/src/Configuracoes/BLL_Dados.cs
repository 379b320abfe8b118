/*
 * Filters keystrokes in WinForms text boxes through KeyPressEventArgs.Handled, checks phone,
 * e-mail and web-site text against StringTable prefixes and patterns, and formats numbers with a
 * StringTable format string. Two methods test internet access by opening a StringTable address:
 * one blocks, and the other gives up after three seconds. Four methods return DataTables from
 * DAL_create_BD.retDadosTabela, each with its own StringTable argument, and pass errors to the
 * caller. Both phone validators overwrite the Telefone property, and validarTelefoneNovo also
 * writes the private IsValid flag. The validators and formatters swallow their own exceptions and
 * fall back to false, or to their input.
 */
using DAL.Configuracao;
using DevExpress.XtraEditors;
using Localization;
using System;
using System.Data;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BLL.Configuracoes
{
    public class BLL_Dados
    {
        /// <summary>
        /// One data-access object per BLL_Dados instance, shared by the four DataTable lookups.
        /// </summary>
        DAL_create_BD acessoDados = new DAL_create_BD();

        /// <summary>
        /// Set only by validarTelefoneNovo, which clears it at the start of each call.
        /// </summary>
        bool IsValid;

        /// <summary>
        /// Holds the last text passed to validarTelefone or validarTelefoneNovo, even when
        /// validation then fails.
        /// </summary>
        public string Telefone { get; set; }

        /// <summary>
        /// Works only through e.Handled and returns txt unchanged on every path, including the
        /// catch.
        /// </summary>
        public string verMoeda(string txt, KeyPressEventArgs e)
        {
            // Any exception, such as Substring on a format result shorter than two characters,
            // leaves e.Handled as it arrived, so the key is let through.
            try
            {
                //iniciar a ser usada na conversao da string para decimal
                decimal n;
                // recupera o caracter
                char ch = e.KeyChar;
                //retorna o simbolo monetário
                string ret = StringTable.R();
                // The StringTable number is formatted with the StringTable format, and the
                // character at index 1 of the result is compared with StringTable.ey() to pick
                // between the ',' branch and the '.' branch. In either branch, key 'a' is refused
                // because it is neither a digit nor the separator. Key '5' on text "12" is allowed
                // if "125" parses.
                ret = string.Format(StringTable.BIv(), decimal.Parse(StringTable.gl()));
                ///recupera a string retornada e traspassa apenas o simbolo
                ret = ret.Substring(1, 1).ToString();
                //verifica o separador, se caso for o virgula

                if (ret == StringTable.ey())
                {

                    //caso o usuario pressiona o botao backspace para epermitir examinar um item antes de apagar
                    if (ch == 8)
                        e.Handled = false;
                    else
                if ((!char.IsDigit(ch) && ch != ',') || !decimal.TryParse(txt + ch, out n))
                        e.Handled = true;
                }
                else
                {
                    //caso o usuario pressiona o botao backspace para epermitir examinar um item antes de apagar
                    if (ch == 8)
                    {
                        e.Handled = false;
                    }
                    else
                    if ((!char.IsDigit(ch) && ch != '.') || !decimal.TryParse(txt + ch, out n))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
            return txt;
        }

        /// <summary>
        /// Allows backspace (char 8) and any key that keeps txt plus the key parseable as a
        /// decimal. For example, text "12" with key 'x' gives "12x", which fails to parse, so the
        /// key is blocked. On an empty field '-' is refused, because "-" alone does not parse.
        /// </summary>
        public string verNumero(string txt, KeyPressEventArgs e)
        {
            try
            {
                //iniciar a ser usada na conversao da string para decimal
                decimal n;
                // recupera o caracter
                char ch = e.KeyChar;
                //caso o usuario pressiona o botao backspace para epermitir examinar um item antes de apagar

                if (ch == 8)
                    e.Handled = false;
                else
                if (!decimal.TryParse(txt + ch, out n))
                    e.Handled = true;

            }
            catch
            {
            }
            return txt;
        }

        /// <summary>
        /// The rule depends on the length before the key is added, not on the caret position.
        /// Lengths 0–8 and 11–13 take digits, lengths 9 and 10 take letters, and control keys
        /// always pass. The result is nine digits, two letters and three digits, fourteen
        /// characters in all.
        /// </summary>
        public string validarBiENIF(TextBox txt, KeyPressEventArgs e)
        {
            try
            {
                int n = txt.TextLength;

                if (n < 9 || (n > 10 && n < 14))
                {
                    if (char.IsNumber(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else
                 if (char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                if (n == 9 || n == 10)
                {
                    if (char.IsLetter(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else
                if (char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {

                    // From fourteen characters on, digits are refused as well, so only control
                    // keys such as backspace get through.
                    if (char.IsNumber(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                    else
                if (char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }

            // Returns the text as it was before this key, upper-cased; the text box itself is not
            // changed here.
            return txt.Text.ToUpper();
        }

        public string separadorDeUnidade(string txt)
        {

            try
            {

                // Null or empty text skips formatting. Whitespace-only text passes this test, then
                // fails in decimal.Parse and is returned as it came in, as is any non-numeric
                // text.
                if (!string.IsNullOrEmpty(txt) || !string.IsNullOrWhiteSpace(txt))
                {
                    txt = string.Format(StringTable.BIv(), decimal.Parse(txt));
                }

            }
            catch (Exception)
            {

            }

            return txt;


        }

        /// <summary>
        /// True only when the first character equals StringTable.aYQ() and the length is exactly 9.
        /// Null or empty text throws on Substring and ends as false.
        /// </summary>
        public bool validarTelefone(string txt)
        {
            try
            {
                bool Tratado = false;

                Telefone = txt;

                if (Telefone.Substring(0, 1) == StringTable.aYQ())
                    if (Telefone.Length == 9)
                        if (Telefone.Length == 9)
                        {

                            return Tratado = true;


                        }

                return Tratado;
            }
            catch
            {

            }

            return false;

        }

        /// <summary>
        /// Blank or whitespace-only text counts as valid. Other text must match the StringTable
        /// pattern after trimming. A null Email throws on Trim and ends as false.
        /// </summary>
        public bool ValidaEmail(string Email)
        {
            try
            {
                bool Tratado = true;
                if (Email.Trim() != string.Empty)
                {
                    Regex Expressao;

                    Expressao = new Regex(StringTable.BIW());
                    if (!Expressao.IsMatch(Email.Trim()))
                    {
                        Tratado = false;
                    }

                }
                return Tratado;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// The match ignores case. A null Url makes IsMatch throw, and the catch turns that into
        /// false.
        /// </summary>
        public bool VerificarWebSite(string Url)
        {
            try
            {
                string pattern = StringTable.BIw();
                Regex reg = new Regex(pattern,
                    RegexOptions.IgnoreCase
                  | RegexOptions.Compiled);
                return reg.IsMatch(Url);
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Has no timeout of its own, so the call blocks until the open succeeds or fails. Any
        /// exception, network or otherwise, gives false.
        /// </summary>
        public bool verificarConnexaoInternet()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead(StringTable.ms()))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Races the download against a three-second delay and returns false if the delay finishes
        /// first.
        /// </summary>
        public async Task<bool> verificarConnexaoInternetAsync()
        {
            try
            {
                using (var client = new WebClient())
                {
                    var downloadTask = client.OpenReadTaskAsync(StringTable.ms());
                    var timeoutTask = Task.Delay(3000); // Timeout definido para 3 segundos

                    // Espera pela primeira tarefa a completar (seja o download ou o timeout)
                    var completedTask = await Task.WhenAny(downloadTask, timeoutTask);

                    // Se o download foi completado, então a internet está funcionando
                    if (completedTask == downloadTask)
                    {
                        // Awaiting the finished task rethrows any failure, so a download that
                        // completed with an error reaches the catch and returns false. The stream
                        // is disposed at once, because only reachability matters.
                        using (var stream = await downloadTask)
                        {
                            return true; // Internet está acessível
                        }
                    }
                    else
                    {
                        // The abandoned download is cancelled but not awaited. Disposing the
                        // client ends its use here.
                        client.CancelAsync(); // Cancela o download se o timeout for atingido
                        return false; // Timeout indica que a internet não está acessível
                    }
                }
            }
            catch
            {
                return false; // Qualquer exceção inesperada indica falha na verificação
            }
        }




        /// <summary>
        /// Passes the StringTable value to retDadosTabela and returns its table as it is. Any
        /// failure reaches the caller.
        /// </summary>
        public DataTable RegimeEmpresa()
        {
            try
            {
                return acessoDados.retDadosTabela(StringTable.yQ());
            }
            catch (Exception es)
            {

                throw es;
            }
        }

        /// <summary>
        /// Same pattern as RegimeEmpresa, with a different StringTable argument.
        /// </summary>
        public DataTable actividadeEmpresa()
        {
            try
            {
                return acessoDados.retDadosTabela(StringTable.BIX());
            }
            catch (Exception erro)
            {

                throw erro;
            }
        }

        public DataTable ListarPerfilAcesso()
        {
            try
            {
                return acessoDados.retDadosTabela(StringTable.BIx());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Differs from ListarPerfilAcesso only in the StringTable argument.
        /// </summary>
        public DataTable ListarPerfilAcesso2()
        {
            try
            {
                return acessoDados.retDadosTabela(StringTable.BIY());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Clears the text when the first character matches neither table prefix. Length 9 with the
        /// first prefix, or 13 with the second, turns the text green and sets IsValid. Anything
        /// else, including a matching length with the other prefix or empty text, turns it red and
        /// clears IsValid.
        /// </summary>
        public TextEdit validarTelefoneNovo(TextEdit txt, EventArgs e)
        {
            // Read outside the try, so a null txt throws to the caller instead of being swallowed.
            Telefone = txt.Text;
            try
            {
                // Reset before any check, so a path that throws, such as Substring on empty text,
                // leaves the field red and IsValid false.
                IsValid = false;
                txt.ForeColor = System.Drawing.Color.Red;
                if (Telefone.Substring(0, 1) != StringTable.aYQ() && Telefone.Substring(0, 1) != StringTable.azO())
                {
                    // Text with neither prefix is wiped, and the field keeps the red colour set
                    // above.
                    txt.Text = string.Empty;
                }
                else
                {
                    if (Telefone.Length == 9)
                    {
                        if (Telefone.Substring(0, 1) == StringTable.aYQ())
                        {
                            IsValid = true;
                            txt.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    else if (Telefone.Length == 13)
                    {
                        if (Telefone.Substring(0, 1) == StringTable.azO())
                        {
                            IsValid = true;
                            txt.ForeColor = System.Drawing.Color.Green;
                        }
                    }
                    else
                    {
                        IsValid = false;
                        txt.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
            catch
            {
            }
            return txt;
        }

        /// <summary>
        /// Shows the StringTable message on either kind of mismatch and returns false. A null email
        /// throws inside IsMatch and returns false with no message.
        /// </summary>
        public bool validarEmail(string email)
        {
            try
            {
                string txt = StringTable.BIy();

                if (Regex.IsMatch(email, txt))
                {
                    // Removing every match and checking that nothing is left means the whole input
                    // must be made of matches. A matching part followed by extra characters leaves
                    // a remainder and is rejected.
                    if (Regex.Replace(email, txt, string.Empty).Length == 0)
                    {
                        return true;
                    }
                    else
                    {
                        XtraMessageBox.Show(StringTable.BIZ());
                    }
                }
                else
                {
                    XtraMessageBox.Show(StringTable.BIZ());
                }
            }
            catch
            {
            }

            return false;


        }
    }
}
