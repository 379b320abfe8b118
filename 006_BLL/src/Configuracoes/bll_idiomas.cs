/*
 * Manages the interface language: it stores the chosen language in a small settings file, keeps
 * per-language key=value text files, translates texts either from the `idiomas` database table or
 * through Google's public translate endpoint, and relabels ribbon, panel, layout, group and tab
 * controls by matching their captions against file keys. The public static fields are shared state
 * read by almost every method. Idioma picks which idioma_XXX.txt the menu methods read. Local
 * chooses between database lookup and online translation in translate. Leitor switches the menu
 * methods from applying translations to collecting captions into the extra_menu file.
 * CaminhoOnline is filled by pegar_caminho, which atualizar_lista_idiomas calls itself but
 * baixar_traducao does not.
 */
namespace BLL.Configuracoes
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using OfficeOpenXml;
    using System.Net;
    using System.Text;
    using System.Web;
    using System.Data;
    using MySql.Data.MySqlClient;
    using DevExpress.XtraTab;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars;
    using DevExpress.XtraLayout;
    using System.Collections.Generic;
    using MODEL;
    using System.Linq;
    using DAL.permissoes;

    /// <summary>
    /// BLL IDIOMAS E TRADUÇÕES
    /// </summary>
    /// data: 25/02/18
    public class Bll_idiomas
    {
        #region Variaveis ou objetos

        /// <summary>
        /// Within this class, daz is read only by idiomasLogin, which is the one instance method.
        /// </summary>
        DAL.Configuracao.DAL_licenca daz = new DAL.Configuracao.DAL_licenca();
        DAL.Configuracao.DAL_create_BD dba = new DAL.Configuracao.DAL_create_BD();
        List<string> A = new List<string>();
        /// <summary>
        /// Language code that picks the file idioma_{Idioma}.txt read by Menu_TraducaoGrupos,
        /// RenomearItensBarSubItem and Menu_Traducao. It is also the first field of the settings
        /// line written by altar_idioma.
        /// </summary>
        public static string Idioma = "POR";
        /// <summary>
        /// Within this class only altar_idioma reads this field. Every other method that uses a
        /// path declares its own local Caminho, which hides this one.
        /// </summary>
        public static string Caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_POR.txt";
        /// <summary>
        /// Base address for language downloads, set by pegar_caminho. An empty value means no
        /// online source. File names are appended to it directly, so it has to end with its own
        /// separator.
        /// </summary>
        public static string CaminhoOnline = "";
        /// <summary>
        /// File of collected captions. It is the template that duplicarTXT copies into a new
        /// language file and the source that fileTObd loads into the database. escrever_file_menu
        /// writes to the same path but spells it out separately.
        /// </summary>
        public static string Caminho_forms = @"C:\Elbetia\Prática Gestão comercial\Idioma\extra_menu.txt";
        public static string Codigo = "POR";
        /// <summary>
        /// When true, translate looks texts up in the database through traduzir; when false, it
        /// calls the online translator. The value is also persisted as the third field of the
        /// settings line.
        /// </summary>
        public static bool Local = false; //VARIAVEL PARA MODULO
        /// <summary>
        /// When true, Menu_TraducaoGrupos and Menu_Traducao only record captions through
        /// escrever_file_menu and change nothing on screen.
        /// </summary>
        public static bool Leitor = false; //VARIAVEL PARA TRADUZIR FORMS     

        #endregion

        #region metodos
        /// <summary>
        /// IMPORTAR TEXTOS DE EXCEL
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [STAThread]
        public static DataTable ReadExcelFile(string filePath)
        {
            // EPPlus requires a license context to be set before any package is opened; it is set
            // on every call.
            // EPPlus 4.5 sets no licence: OfficeOpenXml.LicenseContext lice = new OfficeOpenXml.LicenseContext();
            // EPPlus 4.5 sets no licence: OfficeOpenXml.ExcelPackage.LicenseContext = lice;

            DataTable dataTable = new DataTable();
            // Rows are added by position: sheet column A fills Texto and column B fills Descrição.
            dataTable.Columns.Add("Texto", typeof(string));
            dataTable.Columns.Add("Descrição", typeof(string));

            // Any failure is swallowed, such as a missing or locked file or an empty sheet whose
            // Dimension is null. The caller then gets whatever rows were added before the error,
            // possibly none.
            try
            {
                // The package is disposed at the end of the using block, which releases the handle
                // on the workbook file.
                using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(filePath)))
                {
                    ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets[0]; // Assuming the first worksheet

                    // EPPlus cells are 1-based and the bound is inclusive, so with 5 used rows the
                    // loop reads rows 2 to 5 and leaves row 1 as the header.
                    for (int row = 2; row <= worksheet.Dimension.Rows; row++) // Start from row 2 to skip the header
                    {
                        string column1Value = worksheet.Cells[row, 1].Value?.ToString();
                        string column2Value = worksheet.Cells[row, 2].Value?.ToString();

                        // Rows with either cell null or empty are dropped. For example, a row with
                        // "Clientes" in A and nothing in B never reaches the table.
                        if (!string.IsNullOrEmpty(column1Value) && !string.IsNullOrEmpty(column2Value))
                        {
                            dataTable.Rows.Add(column1Value, column2Value);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

            // Reached both on success and after a swallowed exception, so an empty table can mean
            // a bad file as well as an empty sheet.
            return dataTable;
        }

        /// <summary>
        /// IMPORTAR TEXTOS DE EXCEL NOVO
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static DataTable ReadExcelFileNovo(string filePath)
        {
            // EPPlus 4.5 sets no licence: OfficeOpenXml.LicenseContext lice = new OfficeOpenXml.LicenseContext();
            // EPPlus 4.5 sets no licence: OfficeOpenXml.ExcelPackage.LicenseContext = lice;

            DataTable dataTable = new DataTable();
            // The reading is identical to ReadExcelFile; only the first column is named ID instead
            // of Texto.
            dataTable.Columns.Add("ID", typeof(string));
            dataTable.Columns.Add("Descrição", typeof(string));

            // Errors are swallowed the same way as in ReadExcelFile, and the partly filled table
            // is returned.
            try
            {
                using (ExcelPackage excelPackage = new ExcelPackage(new FileInfo(filePath)))
                {
                    ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets[0]; // Assuming the first worksheet

                    for (int row = 2; row <= worksheet.Dimension.Rows; row++) // Start from row 2 to skip the header
                    {
                        string column1Value = worksheet.Cells[row, 1].Value?.ToString();
                        string column2Value = worksheet.Cells[row, 2].Value?.ToString();

                        if (!string.IsNullOrEmpty(column1Value) && !string.IsNullOrEmpty(column2Value))
                        {
                            dataTable.Rows.Add(column1Value, column2Value);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }

            return dataTable;
        }

        /// <summary>
        /// verficar qual o idioma
        /// </summary>
        /// <param name="idioma"></param>
        /// <returns></returns>
        public static string verfIdioma(string idioma)
        {
            // The answer comes back as the text "true" or "false", not as a bool, so callers have
            // to compare strings.
            try
            {
                // The code goes into the file name verbatim: "ENG" becomes idioma_ENG.txt in the
                // fixed Idioma folder.
                string Caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + idioma + ".txt";
                return (File.Exists(Caminho) == true) ? "true" : "false";

            }
            catch (Exception)
            {
                return "false";
            }
        }


        /// <summary>
        /// MUDAR O IDIOMA
        /// </summary>
        public static void altar_idioma()
        {
            // Builds the single settings line Idioma=Codigo=Local; with the defaults this is
            // "POR=POR=False", because bool.ToString gives "False" or "True".
            string idioma = Idioma + "=" + Codigo + "=" + Local;

            // Any existing content is discarded, so the file always ends up holding just this one
            // settings line.
            if (File.Exists(Caminho))
            {
                using (FileStream fileStream = File.Open(Caminho, FileMode.Truncate))
                {
                    fileStream.Close();
                }
                File.WriteAllText(Caminho, idioma);
            }
            else
            {
                // The file is created empty first and then written the same way. There is no try
                // block here, so a missing folder makes CreateText throw straight to the caller.
                StreamWriter sw = File.CreateText(Caminho);
                sw.Close();
                if (File.Exists(Caminho))
                {
                    using (FileStream fileStream = File.Open(Caminho, FileMode.Truncate))
                    {
                        fileStream.Close();
                    }
                    File.WriteAllText(Caminho, idioma);
                }
            } 
        }

        /// <summary>
        /// atualizar o local dos ficheiro de idiomas
        /// </summary>
        public static void atualizar_lista_idiomas()
        {
            // The whole refresh is best-effort: any download or file error is swallowed and the
            // previous list stays as it was.
            try
            {
                // CaminhoOnline is re-read from configuration on every call, so changes to the
                // stored address take effect without a restart.
                pegar_caminho();
                // An empty address means nothing is configured or the read failed, and the method
                // does nothing.
                if (CaminhoOnline != "")
                {
                    // Download the file from the URL
                    string url = CaminhoOnline + "lista_idiomas.txt";
                    // The list is saved in the Idioma folder beside the executable, not in the
                    // fixed C:\ Idioma folder that the other methods use.
                    string destinationFolder = Application.StartupPath + @"\Idioma";
                    string fileName = Path.GetFileName(url);
                    string savePath = Path.Combine(destinationFolder, fileName);

                    string path_txt;

                    using (WebClient webClient = new WebClient())
                    {
                        // The download goes to a .tmp name first, so a failed download throws
                        // before the existing lista_idiomas.txt is touched.
                        webClient.DownloadFile(url, savePath + ".tmp"); // Use a temporary name
                    }

                    path_txt = savePath + ".tmp";

                    if (File.Exists(path_txt))
                    {
                        // File.Move in .NET Framework does not overwrite, so the old list has to
                        // be deleted before the rename.
                        if (File.Exists(savePath))
                        {
                            File.Delete(savePath);
                        }

                        File.Move(path_txt, savePath); // Rename the temporary file
                        Console.WriteLine("File downloaded and saved successfully.");
                    }
                    else
                    {
                        Console.WriteLine("Failed to download the file.");
                    } 
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// verficar se existe algum ficheiro com o idioma guardado pegar dele e actualizar 
        /// caso não criar um ficheiro novo com as traduções feitas
        /// </summary>
        public static bool baixar_traducao(string idioma, string codigo)
        {
            // Returns true when a new language file was fetched from the server or rebuilt
            // locally. Returns false when the file already exists, when the template copy fails,
            // or on an unexpected error.
            try
            {
                // This local path hides the static Caminho; for idioma "ENG" it is idioma_ENG.txt.
                string Caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + idioma + ".txt";

                // An existing language file is never overwritten; the user is told and nothing
                // changes.
                if (File.Exists(Caminho))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Já existe a contigurações desse idioma!");
                    return false;
                }
                else
                {
                    // Any exception in this block, including a network failure during translation,
                    // lands in the inner catch below, which retries the local rebuild.
                    try
                    {

                        //CRIAR DE ACORDO COM O QUE ESTÁ NO SERVIDOR
                        string url = CaminhoOnline + idioma + ".txt";
                        string destinationFolder = Application.StartupPath + @"\Idioma";

                        // This branch runs only when File.Exists accepts url as an existing file
                        // path, that is, when CaminhoOnline names a local or network folder rather
                        // than a web address.
                        if (File.Exists(url))
                        {
                            using (WebClient webClient = new WebClient())
                            {
                                // Download the file
                                string fileName = Path.GetFileName(url);
                                string savePath = Path.Combine(destinationFolder, fileName);
                                // The file is saved under its server name, idioma + ".txt" (for
                                // example ENG.txt), in the startup Idioma folder, not as
                                // idioma_ENG.txt in the fixed folder.
                                webClient.DownloadFile(url, savePath);

                                return true;
                            }
                        }
                        else
                        {

                            //CRIAR DE ACORDO COM O QUE TA LOCAL
                            if (duplicarTXT(idioma) == false)
                            {
                                // duplicarTXT returns false when File.Copy throws, for example
                                // when the target already exists or the template file is missing.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Já existe a contigurações desse idioma!");
                                return false;
                            }
                            else
                            {
                                // Define the file path
                                List<string> A = new List<string>();
                                // Local is forced off while the file is rebuilt so that translate
                                // goes online from Portuguese, then restored, also when the loop
                                // throws.
                                bool Traduzir = Local;
                                // Right after a successful copy, the file holds the template lines
                                // from Caminho_forms.
                                if (File.Exists(Caminho))
                                {
                                    A.Clear();
                                    Local = false;
                                    try
                                    {
                                    //PEGAR PRIMEIRO OS DADOS DO IDIOMA NO TXT DO ARQUIVO
                                    foreach (var r in File.ReadLines(Caminho))
                                    {
                                        // Lines without '=' are dropped from the rewritten file.
                                        if (r.Contains("="))
                                        {
                                            string[] chaves = r.Split('=');
                                            // Only the key survives and any old value is replaced.
                                            // "Clientes=" becomes "Clientes=" plus whatever
                                            // translate returns for Clientes from POR to codigo,
                                            // with one online request per key.
                                            A.Add(chaves[0].Trim() + "=" + translate(chaves[0].Trim(), "POR", codigo));
                                        }
                                    }
                                    }
                                    finally
                                    {
                                    Local = Traduzir;
                                    }

                                    // Write the list to the file
                                    File.WriteAllLines(Caminho, A);
                                    // File.WriteAllLines replaces the copied template with the
                                    // translated list before true is returned.
                                    return true;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        //CRIAR DE ACORDO COM O QUE TA LOCAL
                        if (duplicarTXT(idioma) == false)
                        {
                            // Also reached when the online rebuild above failed after the copy.
                            // The target now exists, so this second copy throws, the user sees
                            // this message, and the file is left holding the untranslated
                            // template.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Já existe a contigurações desse idioma!");
                            return false;
                        }
                        else
                        {
                            // Define the file path
                            List<string> A = new List<string>();
                            // Local is saved and restored around the loop in the same way as in
                            // the branch above.
                            bool Traduzir = Local;
                            if (File.Exists(Caminho))
                            {
                                A.Clear();
                                Local = false;
                                try
                                {
                                //PEGAR PRIMEIRO OS DADOS DO IDIOMA NO TXT DO ARQUIVO
                                foreach (var r in File.ReadLines(Caminho))
                                {
                                    if (r.Contains("="))
                                    {
                                        string[] chaves = r.Split('=');
                                        // Same rebuild as above: key kept, value translated from
                                        // POR into codigo.
                                        A.Add(chaves[0].Trim() + "=" + translate(chaves[0].Trim(), "POR", codigo));
                                    }
                                }
                                }
                                finally
                                {


                                Local = Traduzir;
                                }

                                // Write the list to the file
                                File.WriteAllLines(Caminho, A);
                                return true;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
            // Reached after an outer exception, or when the file is missing after a successful
            // copy.
            return false;
        }


        /// <summary>
        /// TRADUTOR DE TEXTOS
        /// </summary>
        /// <param name="input"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static string translate(string input, string from, string to)
        {
            // With Local set, the from argument is ignored and the text comes from the database
            // column named by to.
            if (Local == true)
            {
                // traduzir takes the language first and the text second, the reverse of this
                // method's parameter order.
                return traduzir(to, input);
            }
            else
            {
                string fromLanguage = from;
                string toLanguage = to;
                // The from and to codes are passed to the service verbatim. The input is
                // URL-encoded so that spaces, accents and '&' survive in the query string.
                string url = $"https://translate.googleapis.com/translate_a/single?client=gtx&sl={fromLanguage}&tl={toLanguage}&dt=t&q={HttpUtility.UrlEncode(input)}";
                WebClient webClient = new WebClient { Encoding = Encoding.UTF8 };
                // The download is outside the try block, so network errors propagate to the caller
                // instead of returning the input.
                string result = webClient.DownloadString(url);
                try
                {
                    // Takes the characters from index 4 up to the next double quote; for a reply
                    // beginning [[["Ola","Hello" the result is Ola. Only that first quoted segment
                    // is returned.
                    result = result.Substring(4, result.IndexOf("\"", 4, StringComparison.Ordinal) - 4);
                    return result;
                }
                catch (Exception)
                {
                    // A reply with no quote after index 4 makes IndexOf return -1, the length
                    // becomes negative, Substring throws, and the original text is returned
                    // unchanged.
                    return input;
                }
            }
        }

        /// <summary>
        /// pegar url de update do idioma
        /// </summary>
        public static void pegar_caminho()
        {
            DAL.Configuracao.DAL_licenca dal = new DAL.Configuracao.DAL_licenca();
            // Cleared first, so a failed read leaves CaminhoOnline empty instead of keeping an
            // earlier address.
            CaminhoOnline = "";
            try
            {
                // Reads the URL_IDIOMA entry of the Configuracoes section through
                // DAL_licenca.Leitura.
                CaminhoOnline = dal.Leitura("Configuracoes", "URL_IDIOMA");
            }
            catch (Exception)
            {
                CaminhoOnline = "";
            }

        }

        /// <summary>
        /// TRADUZIR TEXTOS
        /// </summary>
        /// <param name="input"></param>
        /// <param name="idiomaDestino"></param>
        /// <returns></returns>
        public static string TraduzirTexto(string input, string idiomaDestino)
        {
            // Unlike translate, this never uses the database, always translates from pt-PT, and
            // returns an empty string instead of the input on any failure, network errors
            // included.
            try
            {
                string fromLanguage = "pt-PT"; // Idioma de origem (por exemplo, "en" para inglês)
                string toLanguage = idiomaDestino; // Idioma de destino (por exemplo, "pt" para português)

                string url = $"https://translate.googleapis.com/translate_a/single?client=gtx&sl={fromLanguage}&tl={toLanguage}&dt=t&q={HttpUtility.UrlEncode(input)}";
                WebClient webClient = new WebClient { Encoding = Encoding.UTF8 };

                string result = webClient.DownloadString(url);
                try
                {
                    // Same parsing as translate: the text between index 4 and the next quote.
                    result = result.Substring(4, result.IndexOf("\"", 4, StringComparison.Ordinal) - 4);
                    return result;
                }
                catch (Exception)
                {
                    return "";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// LISTAR OS IDIOMAS NO SERVIDOR
        /// </summary>
        /// <param name="lista"></param>
        /// <returns></returns>
        public static List<string> listar_idiomas(List<string> lista)
        {
            DAL.Configuracao.DAL_idiomas dbm = new DAL.Configuracao.DAL_idiomas();
            // Callers get the list returned by LeituraLista, which is read from the idiomas table
            // with the column argument "*".
            lista = dbm.LeituraLista(lista, "idiomas", "*");
            return lista;
        }

        /// <summary>
        /// pegar o ID/COD do idioma de acordo com o nome
        /// </summary>
        /// <param name="idioma"></param>
        /// <param name="dado_"></param>
        /// <returns></returns>
        public static string dado(string idioma, string dado_)
        {
            DAL.Configuracao.DAL_idiomas dbm = new DAL.Configuracao.DAL_idiomas();
            // The LIKE pattern has % on both sides, so it matches any language whose name contains
            // the escaped argument. dado_ names the column whose value comes back.
            return dbm.Leitura("LOWER(Idioma) LIKE '%" + EscaparSql(idioma) + "%'", dado_);
        }


      
                                   
        /// <summary>
        /// duplicar ficheiro e mudar o codigo para a tradução
        /// </summary>
        /// <param name="id_utiliz">codigo para a traduação</param>
        /// <returns></returns>
        public static bool duplicarTXT(string id_utiliz)
        {
            try
            {
                // The argument is used as the language code in the file name: "ENG" gives
                // idioma_ENG.txt.
                string Caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + id_utiliz + ".txt";
                // File.Copy without the overwrite flag throws when the target exists, which is how
                // an existing language is reported as false.
                File.Copy(Caminho_forms, Caminho);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pegar palavras a traduzir pelo código
        /// </summary>
        /// <param name="idioma">Qual o código (ou sigla) do idioma que deve pegar</param>
        /// <param name="texto">palavra a traduzir</param>
        /// <returns></returns>
        public static string traduzir(string idioma, string texto)
        {
            DAL.Configuracao.DAL_idiomas dbm = new DAL.Configuracao.DAL_idiomas();
            // This initial value is overwritten on the next line, so what comes back is whatever
            // Leitura_traducao returns.
            string retur_texto = texto;
            // The language code becomes a backtick-quoted column name, with backticks doubled, and
            // the text is escaped as a literal. For ("ENG", "Clientes") the fragment is `ENG` FROM
            // idiomas WHERE Texto = 'Clientes'.
            retur_texto = dbm.Leitura_traducao("`" + idioma?.Replace("`", "``") + "` FROM idiomas WHERE Texto = '" + EscaparSql(texto) + "'", "Texto");

            return retur_texto;
        }

        /// <summary>
        /// escrever texto txt dos textos a traduzir
        /// </summary>
        /// <param name="txt">texto a escrever</param>
        /// <param name="caminho">caminho do texto onde quer escrever</param>
        public static void escrever_fileTodos(string txt, string caminho)
        {
            // Appends "txt=" to the given file unless a line with the same key already exists;
            // every existing line is kept in order. Errors are swallowed.
            try
            {
                string Caminho = caminho;

                bool confere = true;
                List<string> List = new List<string>();

                if (File.Exists(Caminho))
                {
                    //Limpa lista
                    List.Clear();
                    //pegar todos textos
                    foreach (var file in File.ReadLines(Caminho))
                    {
                        if (file.Contains("="))
                        {
                            string[] chaves = file.Split('=');
                            // The trimmed, upper-cased key is compared with txt upper-cased but
                            // not trimmed, so " Clientes" does not match an existing "Clientes=".
                            // A null txt throws here once the file has any '=' line, and the catch
                            // leaves the file unchanged.
                            if (txt.ToUpper() == chaves[0].Trim().ToUpper()) confere = false;                            
                        }

                        // Every line is carried over, including lines without '=', because the
                        // whole file is rewritten below.
                        List.Add(file);
                    }


                    //verificar se o texto já não existe no arquivo


                    //adicionar o texto na lista
                    if (confere == true && txt != "" && txt != null)
                    {
                        // The new entry has an empty translation: "Clientes" is stored as
                        // "Clientes=".
                        List.Add(txt + "=");
                        // Write the list to the file
                        File.WriteAllLines(Caminho, List);
                    }
                }
                else
                {
                    // For a new file confere is still true, so the file is created holding just
                    // the one entry, or stays empty when txt is null or empty.
                    StreamWriter sw = File.CreateText(Caminho);
                    sw.Close();
                    if (File.Exists(Caminho))
                    {
                        using (FileStream fileStream = File.Open(Caminho, FileMode.Truncate))
                        {
                            fileStream.Close();
                        }
                        if (confere == true && txt != "" && txt != null) File.WriteAllText(Caminho, txt + "=");
                    } 
                }
            }
            catch (Exception)
            {
            } 
        }


        /// <summary>
        /// escrever texto txt dos textos a traduzir
        /// </summary>
        /// <param name="txt">texto a escrever</param>
        /// <param name="caminho">caminho do texto onde quer escrever</param>
        public static void escrever_fileQlq(string txt, string caminho)
        {
            // Works like escrever_fileTodos but stores txt as a plain line with no '=' and
            // compares against whole lines.
            try
            {
                string Caminho = caminho;
                bool confere = true;
                List<string> List = new List<string>();

                if (File.Exists(Caminho))
                {
                    //Limpa lista
                    List.Clear();
                    //pegar todos textos
                    foreach (var file in File.ReadLines(Caminho))
                    {
                        // The whole line is compared case-insensitively, so "clientes" matches
                        // "Clientes" but not "Clientes=".
                        if (txt.ToUpper() == file.ToUpper()) confere = false;                      
                        List.Add(file);
                    }


                    //verificar se o texto já não existe no arquivo


                    //adicionar o texto na lista
                    if (confere == true && txt != "" && txt != null)
                    {
                        List.Add(txt);
                        // Write the list to the file
                        File.WriteAllLines(Caminho, List);
                    }
                }
                else
                {
                    StreamWriter sw = File.CreateText(Caminho);
                    sw.Close();
                    if (File.Exists(Caminho))
                    {
                        using (FileStream fileStream = File.Open(Caminho, FileMode.Truncate))
                        {
                            fileStream.Close();
                        }
                        // A new file holds just txt, with no trailing '='.
                        if (confere == true && txt != "" && txt != null) File.WriteAllText(Caminho, txt);
                    }
                }
            }
            catch (Exception)
            {
            }            
           
        }

        /// <summary>
        /// txt para bd
        /// </summary>
        /// <returns></returns>
        public static bool fileTObd()
        {
            // Loads every non-blank key from Caminho_forms into the Textos table, skipping keys
            // that the existence check already finds. There is no try block, so database errors
            // reach the caller.
            DAL.Configuracao.DAL_idiomas dbm = new DAL.Configuracao.DAL_idiomas();
                    
            if (File.Exists(Caminho_forms))
            {
                foreach (var file in File.ReadLines(Caminho_forms))
                {
                    if (file.Contains("="))
                    {
                        string[] words = file.Split('=');
                        // Lines such as "=valor" have an empty key and are skipped.
                        if (words[0].Trim() != "")
                        {

                            // The check uses LIKE with % on both sides, so a key "Cli" counts as
                            // present whenever "Clientes" is already stored and is never inserted.
                            if (dbm.LeituraBool("Texto LIKE '%" + EscaparSql(words[0].Trim()) + "%'") == false)
                            {
                                dbm.executarComando("INSERT INTO Textos(Texto) VALUES( '" + EscaparSql(words[0].Trim()) + "') ");
                            }
                        }
                    }
                }
            }
            // Always returns true, including when the file is missing and nothing was done.
            return true;
        }

        /// <summary>
        /// escrever texto txt dos textos a traduzir
        /// </summary>
        /// <param name="txt">caminho do texto onde quer escrever</param>
        public static void escrever_file(string txt)
        {
            try
            {
                // The path depends on the module id: IDMUDULO 3 gives "/Idioma/3.txt", which is
                // rooted at the current drive rather than at the fixed C:\ Idioma folder.
                string Caminho = "" + "/Idioma/" + MODEL.Configuracao.DTO_configura.IDMUDULO + ".txt";
                
                bool confere = true;
                List<string> List = new List<string>();
                if (File.Exists(Caminho))
                {
                    //Limpa lista
                    List.Clear();
                    //pegar todos textos
                    foreach (var file in File.ReadLines(Caminho))
                    {
                        if (file.Contains("="))
                        {
                            string[] chaves = file.Split('=');
                            // Same case-insensitive key test as escrever_fileTodos: an existing
                            // "Clientes=" blocks another "CLIENTES".
                            if (txt.ToUpper() == chaves[0].Trim().ToUpper()) confere= false;                            
                        }

                        List.Add(file);
                    }


                    //verificar se o texto já não existe no arquivo


                    //adicionar o texto na lista
                    if (confere == true && txt!="" && txt != null)
                    {
                        // The text is added with an empty value so it can be translated later.
                        List.Add(txt + "=");
                        // Write the list to the file
                        File.WriteAllLines(Caminho, List);
                    }
                }
                else
                {
                    StreamWriter sw = File.CreateText(Caminho);
                    sw.Close();
                    if (File.Exists(Caminho))
                    {
                        using (FileStream fileStream = File.Open(Caminho, FileMode.Truncate))
                        {
                            fileStream.Close();
                        }
                        // A new module file starts with this single "txt=" entry.
                        if (confere == true && txt != "" && txt != null) File.WriteAllText(Caminho, txt + "=");
                       
                    }
                }
            }
            catch (Exception)
            {
            } 
        }
        
        /// <summary>
        /// TRADUZIR GRUPOS DE MENU
        /// </summary>
        /// <param name="ribbonPageGroup"></param>
        public static void Menu_TraducaoGrupos(RibbonPageGroup ribbonPageGroup)
        {
            // Exceptions, including a missing language file in apply mode, are swallowed and leave
            // the captions as they were.
            try
            {
                string Caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + Idioma + ".txt";
                bool confere = true;
                List<string> List = new List<string>();
                // In collecting mode, the group text and each top-level button and submenu caption
                // go to escrever_file_menu, which skips duplicates. Items inside submenus are not
                // collected.
                if (Leitor == true)
                {
                    if (ribbonPageGroup.Text != "") escrever_file_menu(ribbonPageGroup.Text);

                    foreach (BarItemLink it in ribbonPageGroup.ItemLinks)
                    {
                        BarButtonItem itemP = it.Item as BarButtonItem;
                        if (itemP != null) escrever_file_menu(itemP.Caption);

                        BarSubItem itemSubMenu = it.Item as BarSubItem;
                        if (itemSubMenu != null)
                        {
                            BarSubItem barSubItem = it.Item as BarSubItem;
                            escrever_file_menu(barSubItem.Caption);
                        }
                    }
                }
                else
                {
                    // In apply mode the file is scanned once, and for each '=' line the group and
                    // all of its items are checked, so the work is lines times items.
                    foreach (var file in File.ReadLines(Caminho))
                    {
                        if (file.Contains("="))
                        {
                            // Only the first two '='-separated parts are used: "Sair=Exit=x"
                            // renames Sair to Exit.
                            string[] chaves = file.Split('=');

                            //PAGINAS
                            if (ribbonPageGroup.Text != "")
                            {
                                // Matching ignores case and surrounding spaces. A line with an
                                // empty value such as "Sair=" leaves the caption unchanged.
                                if (ribbonPageGroup.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper())
                                {
                                    // A renamed caption is compared again against the lines that
                                    // follow, so "A=B" followed later by "B=C" turns A into C.
                                    if (chaves[1] != "") ribbonPageGroup.Text = chaves[1];
                                }

                            }

                            foreach (BarItemLink it in ribbonPageGroup.ItemLinks)
                            {
                                BarButtonItem itemP = it.Item as BarButtonItem;
                                if (itemP != null)
                                {

                                    if (itemP.Caption.Trim().ToUpper() == chaves[0].Trim().ToUpper())
                                    {
                                        if (chaves[1] != "") itemP.Caption = chaves[1];
                                    }
                                }

                                BarSubItem itemSubMenu = it.Item as BarSubItem;
                                if (itemSubMenu != null)
                                {
                                    if (itemSubMenu.Caption.Trim().ToUpper() == chaves[0].Trim().ToUpper())
                                    {
                                        if (chaves[1] != "") itemSubMenu.Caption = chaves[1];
                                    }
                                }
                            }
                        }
                   
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// RENOMEAR OS ITEMS DA BARRA LATERAL QUANDO TEM SUBMENU
        /// </summary>
        /// <param name="subItem"></param>
        public static void RenomearItensBarSubItem(BarSubItem subItem)
        {
            // There is no try block here: a missing language file makes ReadLines throw to the
            // caller.
            string Caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + Idioma + ".txt";
            foreach (var file in File.ReadLines(Caminho))
            {
                if (file.Contains("="))
                {
                    string[] chaves = file.Split('=');
                    foreach (BarItemLink it in subItem.ItemLinks)
                    {
                        BarItem item = it.Item;
                        // Link items that are neither buttons nor submenus are left untouched.
                        if (item is BarButtonItem)
                        {
                            BarButtonItem barButtonItem = item as BarButtonItem;                            
                            if (barButtonItem.Caption.Trim().ToUpper() == chaves[0].Trim().ToUpper())
                            {
                                if (chaves[1] != "") barButtonItem.Caption = chaves[1];                                
                            }
                        }

                        if (item is BarSubItem)
                        {
                            BarSubItem barSubItem = item as BarSubItem;
                            if (barSubItem.Caption.Trim().ToUpper() == chaves[0].Trim().ToUpper())
                            {
                                if (chaves[1] != "") barSubItem.Caption = chaves[1];
                            }
                            // The recursion runs once per '=' line for each nested submenu, and
                            // each call re-reads the whole file. With N lines, a nested submenu is
                            // processed N times.
                            RenomearItensBarSubItem(barSubItem);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// TRADUZIR BOTÕES DE MENU
        /// </summary>
        /// <param name="RbC"></param>
        public static void Menu_Traducao(RibbonControl RbC)
        {
            try
            {
                string Caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + Idioma + ".txt";
                bool confere = true;

                List<string> List = new List<string>();
                // Collecting mode records only page titles; groups and items are collected by
                // Menu_TraducaoGrupos.
                if (Leitor == true)
                {
                    foreach (RibbonPage p in RbC.Pages)
                    {
                        escrever_file_menu(p.Text);
                    }
                }
                else
                {
                    // Without a language file for the current Idioma, page titles stay as they
                    // are.
                    if (File.Exists(Caminho))
                    {
                        foreach (var file in File.ReadLines(Caminho))
                        {
                            if (file.Contains("="))
                            {
                                string[] chaves = file.Split('=');

                                //PAGINAS
                                foreach (RibbonPage p in RbC.Pages)
                                {
                                    // Same trimmed, case-insensitive match as for groups; a
                                    // renamed title can be matched again by later lines.
                                    if (p.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper())
                                    {
                                        if (chaves[1] != "") p.Text = chaves[1];
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// escrever texto txt dos textos a traduzir
        /// </summary>
        /// <param name="txt">caminho do texto onde quer escrever</param>
        public static void escrever_file_menu(string txt)
        {
            try
            {
                // The same path as Caminho_forms but written out separately, so changing one does
                // not change the other.
                string Caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\extra_menu.txt";
                bool confere = true;
                List<string> List = new List<string>();
                if (File.Exists(Caminho))
                {
                    //Limpa lista
                    List.Clear();
                    //pegar todos textos
                    foreach (var file in File.ReadLines(Caminho))
                    {
                        if (file.Contains("="))
                        {
                            string[] chaves = file.Split('=');
                            // An existing key blocks the caption ignoring case, so each caption is
                            // stored once no matter how often the menus are built.
                            if (txt.ToUpper() == chaves[0].Trim().ToUpper()) confere = false;
                        }
                        List.Add(file);
                    }


                    //verificar se o texto já não existe no arquivo

                    //adicionar o texto na lista
                    if (confere == true && txt != "" && txt != null)
                    {
                        List.Add(txt + "=");
                        // Write the list to the file
                        File.WriteAllLines(Caminho, List);
                    }
                }
                else
                {
                    StreamWriter sw = File.CreateText(Caminho);
                    sw.Close();
                    if (File.Exists(Caminho))
                    {
                        using (FileStream fileStream = File.Open(Caminho, FileMode.Truncate))
                        {
                            fileStream.Close();
                        }
                        if (confere == true && txt != "" && txt != null) File.WriteAllText(Caminho, txt + "=");
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// TRADUZIR PAINEIS
        /// </summary>
        /// <param name="pnl"></param>
        public static void Paneis_Traducao(Panel pnl)
        {
            try
            {
                // Only the panel's direct child controls are translated; controls nested deeper
                // are not visited.
                foreach (Control cont in pnl.Controls)
                {
                    Type contT = cont.GetType();
                    // Recording the text first means the module file exists before it is read
                    // below, and every caption becomes a key. Empty texts are not written.
                    escrever_file(cont.Text.Trim());
                    
                        // The module file is re-read once for every child control.
                        foreach (var file in File.ReadLines("" + "/Idioma/" + MODEL.Configuracao.DTO_configura.IDMUDULO + ".txt"))
                        {
                            if (file.Contains("="))
                            {
                                string[] chaves = file.Split('=');

                                // Lines whose value is blank are skipped. chaves[1] always exists
                                // because the line contains '='.
                                if (chaves[1].Trim() != "")
                                {
                                    if (cont.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper()) cont.Text = chaves[1];
                                }

                            }
                        }
                    
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// traduzir para layout quando tem check edit
        /// </summary>
        /// <param name="layoutControlGroup"></param>
        public static void layoutControlItem(LayoutControlGroup layoutControlGroup)
        {
            try
            {
                // Only the group's direct items are visited; nested groups are not descended into.
                foreach (BaseLayoutItem controleGrupo in layoutControlGroup.Items)
                {
                    if (controleGrupo is LayoutControlItem)
                    {
                        LayoutControlItem layoutControleItem = controleGrupo as LayoutControlItem;
                        // A CheckEdit shows its caption in its own Text, so that text is recorded
                        // and translated instead of the layout item's label.
                        if (layoutControleItem.Control is CheckEdit)
                        {
                            CheckEdit checkEdit = layoutControleItem.Control as CheckEdit;
                            escrever_file(checkEdit.Text.Trim());                            
                                foreach (var file in File.ReadLines("" + "/Idioma/" + MODEL.Configuracao.DTO_configura.IDMUDULO + ".txt"))
                                {
                                    if (file.Contains("="))
                                    {
                                        string[] chaves = file.Split('=');

                                        if (chaves[1].Trim() != "")
                                        {
                                            if (checkEdit.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper()) checkEdit.Text = chaves[1];
                                        }

                                    }
                                }
                            
                        }
                        else
                        {
                            // For every other item the layout item's own label text is recorded
                            // and translated.
                            escrever_file(layoutControleItem.Text.Trim());                            
                                foreach (var file in File.ReadLines("" + "/Idioma/" + MODEL.Configuracao.DTO_configura.IDMUDULO + ".txt"))
                                {
                                    if (file.Contains("="))
                                    {
                                        string[] chaves = file.Split('=');

                                        if (chaves[1].Trim() != "")
                                        {
                                            if (layoutControleItem.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper()) layoutControleItem.Text = chaves[1];
                                        }

                                    }
                                }
                            
                        }
                    }

                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// traduzir o control group
        /// </summary>
        /// <param name="gC"></param>
        public static void GroupControl_Traducao(GroupControl gC)
        {
            try
            {
                // listaPY gathers texts found inside layout controls; they are written to the
                // module file after each child's scan.
                List<string> listaPY = new List<string>();
                foreach (Control cont in gC.Controls)
                {
                    Type contT = cont.GetType();
                    // The group caption is recorded and translated inside the per-child loop, so a
                    // GroupControl with no child controls keeps its caption untranslated.
                    escrever_file(gC.Text.Trim());
                    
                        foreach (var file in File.ReadLines("" + "/Idioma/" + MODEL.Configuracao.DTO_configura.IDMUDULO + ".txt"))
                        {
                            if (file.Contains("="))
                            {
                                string[] chaves = file.Split('=');

                                if (chaves[1].Trim() != "")
                                {
                                    if (gC.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper()) gC.Text = chaves[1];
                                }


                                // Only direct children that are LayoutControls are inspected one
                                // level deeper.
                                if (contT == typeof(LayoutControl))
                                {
                                    foreach (Control cont1 in cont.Controls)
                                    {
                                        Type cont2 = cont1.GetType();
                                        if (cont2.ToString() == "DevExpress.XtraLayout.LayoutControlItem" || contT.ToString() == "DevExpress.XtraLayout.LayoutControlGroup")
                                        {
                                            listaPY.Add(cont1.Text.Trim());
                                            listaPY.Add(cont1.Parent.Text.Trim());
                                            if (chaves[1].Trim() != "")
                                            {
                                                if (cont1.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper()) cont1.Text = chaves[1];
                                                if (cont1.Parent.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper()) cont1.Parent.Text = chaves[1];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    // escrever_file skips texts that are already keys, so repeated entries from
                    // the line loop add nothing.
                    for (int i = 0; i < listaPY.Count; i++)
                    {
                        escrever_file(listaPY[i]);
                    }
                    listaPY.Clear();
                }
            }
            catch (Exception)
            {
            } 
        }


        /// <summary>
        /// TRADUZIR XTABS
        /// </summary>
        /// <param name="table"></param>
        public static void Xtab_Traducao(XtraTabControl table)
        {
            try
            {
                List<String> listaPY = new List<string>();
                
                    // Unlike the other control methods, nothing is written before this read, so
                    // the module file must already exist or the exception leaves every tab
                    // unchanged.
                    foreach (var file in File.ReadLines("" + "/Idioma/" + MODEL.Configuracao.DTO_configura.IDMUDULO + ".txt"))
                    {
                        if (file.Contains("="))
                        {
                            string[] chaves = file.Split('=');
                            foreach (XtraTabPage c in table.TabPages)
                            {
                                // Texts are collected on every '=' line, after earlier lines may
                                // have renamed them. A page renamed from "Dados" to "Data" is
                                // collected as "Data" and later stored as the key "Data=".
                                listaPY.Add(c.Text.Trim());
                                if (c.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper() && chaves[1].Trim() != "") c.Text = chaves[1];
                                // The walk covers tab pages, their direct controls, and the
                                // children of any LayoutControl among them, two levels deep.
                                foreach (Control c1 in c.Controls)
                                {
                                    Type C1 = c1.GetType();
                                    listaPY.Add(c1.Text.Trim());
                                    if (c1.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper() && chaves[1].Trim() != "") c1.Text = chaves[1];
                                    if (C1 == typeof(LayoutControl))
                                    {
                                        foreach (Control c2 in c1.Controls)
                                        {
                                            Type C2 = c2.GetType();
                                            listaPY.Add(c2.Text.Trim());
                                            if (c2.Text.Trim().ToUpper() == chaves[0].Trim().ToUpper() && chaves[1].Trim() != "") c2.Text = chaves[1];
                                        }
                                    }
                                }
                            }
                        }
                    }
                // The collected texts become new keys with empty values; existing keys are skipped
                // by escrever_file.
                for (int i = 0; i < listaPY.Count; i++)
                {
                    escrever_file(listaPY[i]);
                }
                listaPY.Clear();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// PEGAR IDIOMAS PARA O LOGIN
        /// </summary>
        /// <returns></returns>
        public DataTable idiomasLogin()
        {
            // Returns every row and column of the idiomas table.
            return daz.retDadosTabela("SELECT * FROM idiomas");
        }


        /// <summary>
        /// actualizar os textos de idiomas
        /// </summary>
        public static bool actualizarTextos(string Texto)
        {
            DAL.Configuracao.DAL_licenca dal = new DAL.Configuracao.DAL_licenca();
            // The parameter array is attached to dal and then handed back to
            // executarComandoParamentro for the insert.
            dal.Parameters = new MySqlParameter[1];
            dal.Parameters[0] = new MySqlParameter("@texto", MySqlDbType.VarChar);//0
         
            dal.Parameters[0].Value = Texto;

            // The pattern has a leading % only, so it is an ends-with test: an existing "Novo
            // Cliente" makes "Cliente" count as present and the method returns false. Otherwise
            // the result of the insert is returned.
            if (dal.LeituraBool("texto LIKE '%" + EscaparSql(Texto) + "'") == false)
                return dal.executarComandoParamentro(@"INSERT INTO textos_tradu(texto) VALUES(@texto)", dal.Parameters);
            else
                 return false; 
        }


        /// <summary>
        /// actualizar os idiomas
        /// </summary>
        public static bool actualizarIdiomas(string Idioma, string Codigo)
        {
            DAL.Configuracao.DAL_licenca dal = new DAL.Configuracao.DAL_licenca();
            dal.Parameters = new MySqlParameter[2];
            // The parameter named @texto carries the language name that goes into the Idioma
            // column.
            dal.Parameters[0] = new MySqlParameter("@texto", MySqlDbType.VarChar);
            dal.Parameters[1] = new MySqlParameter("@Codigo", MySqlDbType.VarChar);

            dal.Parameters[0].Value = Idioma;
            dal.Parameters[1].Value = Codigo;

            // The insert is refused when either the name or the code is already present, so
            // ("Inglês", "ENG") fails whenever any row has code ENG.
            if (dal.LeituraBool("Idioma = '" + EscaparSql(Idioma) + "' OR Codigo = '" + EscaparSql(Codigo) + "'") == false)
                return dal.executarComandoParamentro(@"INSERT INTO idiomas(Idioma,Codigo) VALUES(@texto,@Codigo)", dal.Parameters);
            else
                return false; 
        }

        /// <summary>
        /// escapar valores colocados em comandos SQL
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private static string EscaparSql(string valor)
        {
            // Null is passed through unchanged. Because C# concatenation treats null as empty, a
            // null value inside '...' yields the empty literal ''.
            return valor == null ? valor : MySqlHelper.EscapeString(valor);
        }
    }
    #endregion
}
