/*
 * Loads MySQL connection settings from encoded text files beside the executable and runs
 * caller-supplied SQL against the Aldaria5 server, returning single values, lists, tables, a
 * picture or the server's current date. abrirFicheiro decodes the server, port, user, password and
 * database into the static DTO_ScriptAldaria5 fields, and ficheiro_BD writes dadosBD.cloud in that
 * same five-line order. conectar builds a connection string from those fields, rebuilds the static
 * ListaBD from the server's database list, and leaves conexao open for the query method that
 * called it, which closes it afterwards. Errors go to DAL_Logger and usually to a dialog, and most
 * readers then return a fixed fallback such as "ERRO", 0, 1 or false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;

using DevExpress.XtraEditors;

using MySql.Data.MySqlClient;

using MODEL;
using MODEL.Modulos;

namespace DAL.Configuracao
{
    /// <summary>
    /// Data access for the Aldaria5 server. Most methods call conectar first, which rereads the
    /// settings file, reconnects and refreshes ListaBD on every call. They then share the instance
    /// fields conexao, dr, da, dt, Resposta, Dados and Qtdlicenca, so one instance must not run two
    /// queries at once.
    /// </summary>
    public class DAL_ScriptAldaria5
    {
        #region
        /// <summary>
        /// Static, so every instance sees the same list. conectar clears and refills it on each
        /// successful call with upper-cased database names, leaving out the names in
        /// listaBDRESERVEDAS.
        /// </summary>
        public static List<string> ListaBD = new List<string>();

        /// <summary>
        /// Blocks until the user answers and returns true only when Yes is clicked; closing the
        /// dialog any other way counts as No.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, "Aldaria5", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            { return true; }
            else { return false; }
        }

        /// <summary>
        /// Always returns false, so a caller can show the error and fail in one statement, as in
        /// return msgErro(...).
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, "Aldaria5", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Always returns true, the counterpart of msgErro for success paths.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, "Aldaria5", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Reads five lines in a fixed order (server, port, user, password, database), the order
        /// ficheiro_BD writes them. It returns false from the catch when the file cannot be read,
        /// or through msgErro, which also shows a dialog, when the first line is empty.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                // Streams left open by an earlier call are closed first so this instance's handle
                // does not keep the file locked; closing an already closed stream has no effect.
                if (leitorFicheiro != null) leitorFicheiro.Close();
                if (fluxoFicheiro != null) fluxoFicheiro.Close();
                if (escritorFicheiro != null) escritorFicheiro.Close();

                // Without the file, fluxoFicheiro keeps its earlier value. The StreamReader below then
                // throws, and the catch returns false silently.
                if (File.Exists(Application.StartupPath + "\\dadosBD.cloud"))
                    fluxoFicheiro = File.Open(Application.StartupPath + "\\dadosBD.cloud", FileMode.Open);

                leitorFicheiro = new StreamReader(fluxoFicheiro);

                // ReadLine returns null past the end of the file, so a file with fewer than five
                // lines leaves the later fields null; only SERVIDOR is checked below.
                DTO_ScriptAldaria5.SERVIDOR = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.PORTA = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.USER = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.SENHA = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.BD = leitorFicheiro.ReadLine();

                // An empty or missing first line counts as a bad file: the streams are released
                // before the dialog so the file is not held open while it is shown.
                if (DTO_ScriptAldaria5.SERVIDOR == null || DTO_ScriptAldaria5.SERVIDOR == string.Empty)
                {
                    if (leitorFicheiro != null) leitorFicheiro.Close();
                    if (fluxoFicheiro != null) fluxoFicheiro.Close();
                    if (escritorFicheiro != null) escritorFicheiro.Close();

                    return msgErro("Erro no arquivo 1");
                }
                else {


                    // The streams are closed before decoding, so an exception from Descriptografar
                    // ends in the catch with the file already released.
                    if (leitorFicheiro != null) leitorFicheiro.Close();
                    if (fluxoFicheiro != null) fluxoFicheiro.Close();
                    if (escritorFicheiro != null) escritorFicheiro.Close();

         
                    // Each field is replaced in place by what Dcript.Descriptografar returns;
                    // conectar and ficheiro_BD expect this decoded form in the DTO fields.
                    DTO_ScriptAldaria5.SERVIDOR = Dcript.Descriptografar(DTO_ScriptAldaria5.SERVIDOR);
                    DTO_ScriptAldaria5.PORTA = Dcript.Descriptografar(DTO_ScriptAldaria5.PORTA);
                    DTO_ScriptAldaria5.USER = Dcript.Descriptografar(DTO_ScriptAldaria5.USER);
                    DTO_ScriptAldaria5.SENHA = Dcript.Descriptografar(DTO_ScriptAldaria5.SENHA);
                    DTO_ScriptAldaria5.BD = Dcript.Descriptografar(DTO_ScriptAldaria5.BD);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same as abrirFicheiro, but reads DadosBDAldaria5.cloud and only its first four lines.
        /// The database field (BD) keeps whatever value it already had.
        /// </summary>
        public bool abrirFicheiroAldaria()
        {
            try
            {
                if (leitorFicheiro != null) leitorFicheiro.Close();
                if (fluxoFicheiro != null) fluxoFicheiro.Close();
                if (escritorFicheiro != null) escritorFicheiro.Close();

                // As in abrirFicheiro, a missing file leaves fluxoFicheiro unchanged and the
                // reader below either throws or reads a stale stream.
                if (File.Exists(Application.StartupPath + "\\DadosBDAldaria5.cloud"))
                    fluxoFicheiro = File.Open(Application.StartupPath + "\\DadosBDAldaria5.cloud", FileMode.Open);

                leitorFicheiro = new StreamReader(fluxoFicheiro);

                DTO_ScriptAldaria5.SERVIDOR = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.PORTA = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.USER = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.SENHA = leitorFicheiro.ReadLine();

                if (DTO_ScriptAldaria5.SERVIDOR == null || DTO_ScriptAldaria5.SERVIDOR == string.Empty)
                {
                    if (leitorFicheiro != null) leitorFicheiro.Close();
                    if (fluxoFicheiro != null) fluxoFicheiro.Close();
                    if (escritorFicheiro != null) escritorFicheiro.Close();

                    return msgErro("Erro no arquivo 1");
                }
                else
                {

                    if (leitorFicheiro != null) leitorFicheiro.Close();
                    if (fluxoFicheiro != null) fluxoFicheiro.Close();
                    if (escritorFicheiro != null) escritorFicheiro.Close();

                    // SERVIDOR, PORTA, USER and SENHA are decoded here; BD keeps the value an
                    // earlier read left in it.
                    DTO_ScriptAldaria5.SERVIDOR = Dcript.Descriptografar(DTO_ScriptAldaria5.SERVIDOR);
                    DTO_ScriptAldaria5.PORTA = Dcript.Descriptografar(DTO_ScriptAldaria5.PORTA);
                    DTO_ScriptAldaria5.USER = Dcript.Descriptografar(DTO_ScriptAldaria5.USER);
                    DTO_ScriptAldaria5.SENHA = Dcript.Descriptografar(DTO_ScriptAldaria5.SENHA);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes each value through Dcript.Criptografar, one per line, in the order abrirFicheiro
        /// reads them back. Any failure only shows a message box, so the caller cannot tell whether
        /// the file was written.
        /// </summary>
        public void ficheiro_BD(string SERVIDOR, string PORTA, string UTILIZADOR, string SENHA, string BD)
        {
            try
            {   // criar o ficheiro dadosBD
                string caminho = Application.StartupPath + "\\dadosBD.cloud";
                // File.CreateText creates the file or truncates an existing one, so earlier
                // settings are replaced, not appended to.
                StreamWriter escritor = File.CreateText(caminho);

                escritor.WriteLine(Dcript.Criptografar(SERVIDOR));
                escritor.WriteLine(Dcript.Criptografar(PORTA));
                escritor.WriteLine(Dcript.Criptografar(UTILIZADOR));
                escritor.WriteLine(Dcript.Criptografar(SENHA));
                escritor.WriteLine(Dcript.Criptografar(BD));

                escritor.Close();
            }
            catch
            {
                XtraMessageBox.Show("Erro Ficheiro BD Principal");

            }
        }

        /// <summary>
        /// Reads four encrypted lines from caminhoBD.cloud. The database name is not read from the
        /// file; it is always set to Aldaria5.
        /// </summary>
        public bool ler_ficheiro()
        {
            try
            {
                if (leitorFicheiro != null) leitorFicheiro.Close();
                if (fluxoFicheiro != null) fluxoFicheiro.Close();
                if (escritorFicheiro != null) escritorFicheiro.Close();

                // A missing caminhoBD.cloud is handled the same way as in abrirFicheiro: the
                // reader then fails and the method returns false.
                if (File.Exists(Application.StartupPath + "\\caminhoBD.cloud"))
                    fluxoFicheiro = File.Open(Application.StartupPath + "\\caminhoBD.cloud", FileMode.Open);

                leitorFicheiro = new StreamReader(fluxoFicheiro);

                DTO_ScriptAldaria5.SERVIDOR = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.PORTA = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.USER = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.SENHA = leitorFicheiro.ReadLine();
                DTO_ScriptAldaria5.BD = "Aldaria5";

                // leitorFicheiro was just constructed, so this test is true whenever execution reaches
                // it, and the else branch does not run.
                if (leitorFicheiro != null)
                {
                    DTO_ScriptAldaria5.SERVIDOR = Dcript.Descriptografar(DTO_ScriptAldaria5.SERVIDOR);
                    DTO_ScriptAldaria5.PORTA = Dcript.Descriptografar(DTO_ScriptAldaria5.PORTA);
                    DTO_ScriptAldaria5.USER = Dcript.Descriptografar(DTO_ScriptAldaria5.USER);
                    DTO_ScriptAldaria5.SENHA = Dcript.Descriptografar(DTO_ScriptAldaria5.SENHA);

                }
                else {

                    return false;
                }

                // The streams are closed only after decoding succeeds; if decoding throws, they
                // stay open until the next file-reading call closes them at its start.
                if (leitorFicheiro != null) leitorFicheiro.Close();
                if (fluxoFicheiro != null) fluxoFicheiro.Close();
                if (escritorFicheiro != null) escritorFicheiro.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads settings, opens a first connection only to run SHOW DATABASES and rebuild ListaBD,
        /// closes it, then opens a fresh conexao that the calling method uses and must close. The
        /// database name is upper-cased in the connection string, so BD "aldaria5" connects as
        /// "ALDARIA5". Only MySqlException is caught here; any other exception, such as a null BD,
        /// reaches the caller's own catch.
        /// </summary>
        public bool conectar()
        {
            try
            {
                if (abrirFicheiro() == false)
                { return false; }


                conexao = new MySqlConnection("Server=" + DTO_ScriptAldaria5.SERVIDOR + ";uid=" + DTO_ScriptAldaria5.USER + ";database=" + DTO_ScriptAldaria5.BD.ToUpper() + ";port=" + DTO_ScriptAldaria5.PORTA + ";pwd=" + DTO_ScriptAldaria5.SENHA + "");

                conexao.Open();

                // A local table, separate from the dt field, so listing databases does not
                // overwrite the table retDadosTabela last returned.
                DataTable dt = new DataTable();
                dt.Clear();

                string queryCreateTable = "Show Databases";

                da = new MySqlDataAdapter(queryCreateTable, conexao);

                da.Fill(dt);
                
                ListaBD.Clear();

                bool existePainel = false;
                if (dt.Rows.Count > 0)
                {
                    existePainel = false;

                    for (int f = 0; f < dt.Rows.Count; f++)
                    {
                        // MySQL returns the names in a column called "Database". The name is
                        // upper-cased for ListaBD and lower-cased again for the reserved-name
                        // test, whose entries are lower case: "MySQL" becomes "MYSQL", then
                        // "mysql", which matches and is skipped.
                        string nome_BD = dt.Rows[f]["Database"].ToString().ToUpper();
                        if (Array.Exists(listaBDRESERVEDAS, b => b.Equals(nome_BD.ToLower())))
                        {
                            //listaBDRESERVEDAS não aparece
                        }
                        else
                        {
                            if (nome_BD.Contains("painel"))
                            { existePainel = true; }

                            ListaBD.Add(nome_BD);
                        }
                    }
                }

                // The listing connection is closed and replaced by a new one, so conexao is always
                // a fresh, just-opened connection when conectar returns true.
                conexao.Close();

                conexao = new MySqlConnection("Server=" + DTO_ScriptAldaria5.SERVIDOR + ";uid=" + DTO_ScriptAldaria5.USER + ";database=" + DTO_ScriptAldaria5.BD.ToUpper() + ";port=" + DTO_ScriptAldaria5.PORTA + ";pwd=" + DTO_ScriptAldaria5.SENHA + "");
                // Static and replaced on every successful conectar by any instance; conectar
                // creates it but does not open it.
                conexao_static = new MySqlConnection("Server=" + DTO_ScriptAldaria5.SERVIDOR + ";uid=" + DTO_ScriptAldaria5.USER + ";database=" + DTO_ScriptAldaria5.BD.ToUpper() + ";port=" + DTO_ScriptAldaria5.PORTA + ";pwd=" + DTO_ScriptAldaria5.SENHA + "");

                // Left open on purpose: every query method runs its command on conexao right after
                // this returns and closes it itself.
                conexao.Open();

                return true;
            }

            catch (MySqlException ex)
            {

                // Picks a dialog by comparing the upper-cased exception message with fixed texts
                // in both directions, so it matches when the message contains the text or the text
                // contains the message. The first match wins, and the unknown-database and
                // Reference branches show nothing. Every branch falls through to return false.
                if (ex.Message.ToString().ToUpper().Contains(("Base de Dados Desconhecida" + "'").ToUpper()) || ("Base de Dados Desconhecida" + "'").ToUpper().Contains(ex.Message.ToString().ToUpper()))
                {
                }
                #region
                else if (ex.Message.ToString().ToUpper().Contains(("Não foi possível resolver o nome de IP do host" + ",").ToUpper()) || ("Não foi possível resolver o nome de IP do host" + ",").ToUpper().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro("Não foi possível resolver o nome de IP do host");
                }
                else if (ex.Message.ToString().ToUpper().Contains(("Utilizador" + "'").ToUpper()) || ("Utilizador" + "'").ToUpper().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro("Erro os dados Utilizador");
                }
                else if (ex.Message.ToString().ToUpper().Contains(("MySQL Server" + "' ").ToUpper()) || ("MySQL Server" + "' ").ToUpper().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro("O MySQL Server não está ligado");
                }
                else if (ex.Message.ToString().ToUpper().Contains(("Não é possível se ligar ao servidor MySQL em" + "'" + DTO_ScriptAldaria5.SERVIDOR + "',").ToUpper()) || ("Não é possível se ligar ao servidor MySQL em" + "'" + DTO_ScriptAldaria5.SERVIDOR + "',").ToUpper().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro("Erro servidor");
                }
                else if (ex.Message.ToString().ToUpper().Contains(("Ligações suficientes estavam a ser utilizadas temporariamente. Tente mais tarde" + ".").ToUpper()) || ("Ligações suficientes estavam a ser utilizadas temporariamente. Tente mais tarde" + ".").ToUpper().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro("Ligações suficientes estavam a ser utilizadas temporariamente. Tente mais tarde");
                }
                else if (ex.Message.ToString().ToUpper().Contains(("Ocorreu um erro de rede" + ".").ToUpper()) || ("Ocorreu um erro de rede" + ".").ToUpper().Contains(ex.Message.ToString().ToUpper()))
                {

                    msgErro("Ocorreu um erro de rede");
                }
                else if (ex.Message.ToString().ToUpper().Contains(("Reference" + " '" + DTO_ScriptAldaria5.BD.ToUpper() + "'" + ".").ToUpper()) || ("Reference" + " '" + DTO_ScriptAldaria5.BD.ToUpper() + "'" + ".").ToUpper().Contains(ex.Message.ToString().ToUpper()))
                {

                }

                #endregion

                // Reached after any MySqlException, whichever branch matched, so callers only ever
                // see false here.
                return false;
            }
        }

        /// <summary>
        /// Looks up painel_dados rows by CODARTIGO, passing codigo as a parameter, and loads the
        /// Foto bytes of the last row into the given PictureBox, which it returns. With no rows, no
        /// connection or any error, the box keeps its current image.
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                if (!conectar()) return ptb_imagem;

                // conexao is closed straight away because DataAdapter.Fill opens a closed
                // connection itself and closes it again when it is done.
                if (conexao != null)
                    conexao.Close();

                MySqlCommand myCmdSer = new MySqlCommand("SELECT * FROM painel_dados L WHERE L.CODARTIGO = @codigo", conexao);
                myCmdSer.Parameters.AddWithValue("@codigo", codigo);
                MySqlDataAdapter MyDABler = new MySqlDataAdapter(myCmdSer);

                DataSet dsMS = new DataSet();
                MyDABler.Fill(dsMS, "Logotipo");

                int ind = dsMS.Tables["Logotipo"].Rows.Count;


                if (ind > 0)
                {
                    byte[] img = new byte[0];

                    // With three rows ind is 3 and row index 2 is used. A NULL Foto fails the
                    // byte[] cast, and the catch leaves the image as it was.
                    img = (byte[])dsMS.Tables["Logotipo"].Rows[ind - 1]["Foto"];

                    // The MemoryStream is left open because Image.FromStream needs its stream for
                    // as long as the image is used.
                    MemoryStream mem = new MemoryStream(img);
                    ptb_imagem.Image = Image.FromStream(mem);

                }
            }

            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return ptb_imagem;
        }

        #region
        /// <summary>
        /// Returns the named column of the last row read. With no rows, or on error, it returns
        /// "0".
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                // A failed connection returns "ERRO", not the "0" this method returns when the
                // query has no rows.
                if (!conectar()) return Dado_Erro;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                // Reset before reading so a value from an earlier call does not come back when
                // this query returns no rows.
                Dados = "0";

                dr = mySqlInserir.ExecuteReader();

                // Reads every row and overwrites Dados each time, so rows "1.0" then "1.2" give
                // "1.2".
                while (dr.Read())
                {
                    Dados = Convert.ToString(dr[Dado]);
                }

                conexao.Close();

                return Dados;
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "VersaoAtualizar");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();
            }

            // After an error, Dados holds "0", the last value read before the failure, or, if the
            // failure came before the reset, whatever an earlier call left.
            return Dados;
        }

        /// <summary>
        /// Holds the result of VersaoAtualizar between calls; no other method reads or writes it.
        /// </summary>
        string Dados = "0";

        /// <summary>
        /// Returns true if the query yields at least one row, looking at no values; the loop
        /// returns on its first pass. No rows, no connection or an error all give false, and an
        /// error also shows a dialog.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    conexao.Close();

                    return true;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "VerificarLicenca");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }
            if (conexao != null)
                conexao.Close();

            return false;
        }

        /// <summary>
        /// Same logic as VerificarLicenca, differing only in the name written to the log.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    conexao.Close();

                    return true;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "Verificar");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }
            if (conexao != null)
                conexao.Close();

            return false;
        }

        /// <summary>
        /// Same row-exists test as Verificar; the Dado argument is not read.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return false;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    conexao.Close();

                    return true;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "Verificarsenha");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }
            if (conexao != null)
                conexao.Close();

            return false;
        }

        /// <summary>
        /// Returns the named column of the first row as an int. With no rows, no connection or an
        /// error it returns 1. A decimal 2.5 converts to 2 and 2.6 to 3, following
        /// Convert.ToInt32's rounding to the nearest even number. A NULL column throws in
        /// Convert.ToInt32 and ends in the catch, which returns 1.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 1;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    // The value also goes into the shared Qtdlicenca field, but the no-row path
                    // below returns the literal 1, not the field.
                    Qtdlicenca = Convert.ToInt32(dr[Dado]);

                    conexao.Close();

                    return Qtdlicenca;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "Datalicenca");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }
            if (conexao != null)
                conexao.Close();

            return 1;
        }

        /// <summary>
        /// Shared by Datalicenca and QuantidadeSolicitada; each writes it and returns it at once.
        /// </summary>
        int Qtdlicenca = 1;

        /// <summary>
        /// Same logic as Datalicenca: the first row's column as an int, or 1 when nothing can be
        /// read.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 1;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    Qtdlicenca = Convert.ToInt32(dr[Dado]);

                    conexao.Close();

                    return Qtdlicenca;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "QuantidadeSolicitada");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }
            if (conexao != null)
                conexao.Close();

            return 1;
        }

        /// <summary>
        /// Returns the named column of the first row as text, or "ERRO" when there is no row or no
        /// connection. If the exception comes before Resposta is reset, the shared field still
        /// holds what an earlier call left.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return Dado_Erro;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();

                Resposta = Dado_Erro;

                while (dr.Read())
                {
                    Resposta = Convert.ToString(dr[Dado]);

                    conexao.Close();

                    return Resposta;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "VersaoAtualizarIgual");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }

            if (conexao != null)
                conexao.Close();

            return Resposta;
        }

        /// <summary>
        /// Counts the rows the query returns; Dado is not read. Four rows give 4. A failed
        /// connection returns 1, not 0, while an exception returns the count reached so far,
        /// without a dialog.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
                try
            {
                // Reset before connecting so the catch path returns this call's partial count, not
                // a previous total.
                soma = 0;

                if (!conectar()) return 1;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();
                Resposta = Dado_Erro;

                while (dr.Read())
                {
                    soma++;
                }

                conexao.Close();

                return soma;
                
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "SolicitaUsada");

                if (conexao != null)
                    conexao.Close();
                
            }

            return soma;
        }

        /// <summary>
        /// Same logic as VersaoAtualizarIgual, with a different dialog text on error.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return Dado_Erro;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();

                Resposta = Dado_Erro;

                while (dr.Read())
                {
                    Resposta = Convert.ToString(dr[Dado]);

                    conexao.Close();

                    return Resposta;
                }


            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "SolicitaSenha");
                XtraMessageBox.Show("Problema ao conectar à base de dados");

                if (conexao != null)
                    conexao.Close();

            }
            if (conexao != null)
                conexao.Close();

            return Resposta;
        }

        /// <summary>
        /// Dado is reused: it names the column on entry and holds that column's value after the
        /// read. With no rows it becomes "ERRO". If an exception happens before the read, it still
        /// holds the column name, and that name is what gets returned.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return Dado_Erro;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);

                    conexao.Close();

                    return Dado;
                }

                Dado = Dado_Erro;

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "buscar");
                XtraMessageBox.Show("Problema ao conectar à base de dados");

                if (conexao != null)
                    conexao.Close();

            }
            if (conexao != null)
                conexao.Close();

            return Dado;
        }

        /// <summary>
        /// Appends to the caller's list without clearing it and returns the same instance: ["a"]
        /// plus rows "b" and "c" gives ["a","b","c"]. After an error, rows added before the failure
        /// stay in the list.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return lista;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);
                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    lista.Add(Convert.ToString(dr[Dado]));
                }

                conexao.Close();

                return lista;
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "LeituraLista");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }

            return lista;
        }

        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                // A new table is made before connecting so a failed connection returns an empty
                // table, not the previous result.
                dt = new DataTable();
                dt.Clear();

                if (!conectar()) return dt;

                da = new MySqlDataAdapter(comandoSql, conexao);

                da.Fill(dt);

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "retDadosTabela");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();
            }

            if (conexao != null)
                conexao.Close();

            // Returns the dt field itself, which stays referenced by this instance until the next
            // call replaces it.
            return dt;
        }

        /// <summary>
        /// Runs the statement with the caller's parameters and returns true once ExecuteNonQuery
        /// completes, however many rows it affected. Errors are only logged, with no dialog, and
        /// give false.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                if (!conectar())
                    return false;

                using (MySqlCommand cmd = new MySqlCommand())
                {

                    cmd.CommandText = comandoSQL;
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conexao;
                    cmd.Parameters.AddRange(Parametro);

                    cmd.ExecuteNonQuery();

                    conexao.Close();

                    return true;

                }
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "executarComandoParamentro");
            }

            return false;
        }

        /// <summary>
        /// Returns true when the statement runs without an exception, even if no row was affected;
        /// any error is logged, shown and gives false.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);

                mySqlInserir.ExecuteNonQuery();

                conexao.Close();

                return true;

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "executarComando");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null) conexao.Close();

                return false;
            }

        }

        /// <summary>
        /// Returns the server's NOW() as yyyy-MM-dd. When the server cannot be reached, it formats
        /// vdata, which holds the last date any of the four date methods read, or the default
        /// DateTime if none has succeeded yet.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (!conectar())
                {
                    return vdata.ToString("yyyy-MM-dd");
                }

                MySqlCommand mySqlInserir = new MySqlCommand("SELECT NOW() AS DataAtual", conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {

                    vdata = Convert.ToDateTime(dr["DataAtual"]);

                    conexao.Close();

                    return vdata.ToString("yyyy-MM-dd");


                }
                conexao.Close();
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "data_BD");
                XtraMessageBox.Show("Erro ao conectar à base de dados. Informe o suporte.");

                if (conexao != null)
                    conexao.Close();

            }
            return vdata.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Same as data_BD but formats only the four-digit year.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                if (!conectar())
                {
                    return vdata.ToString("yyyy");
                }

                MySqlCommand mySqlInserir = new MySqlCommand("SELECT NOW() AS DataAtual", conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {

                    vdata = Convert.ToDateTime(dr["DataAtual"]);

                    conexao.Close();

                    return vdata.ToString("yyyy");

                }
                conexao.Close();
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "data_BD_ANO");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }
            return vdata.ToString("yyyy");
        }

        /// <summary>
        /// Same query, format and fallback as data_BD.
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                if (!conectar())
                {
                    return vdata.ToString("yyyy-MM-dd");
                }

                MySqlCommand mySqlInserir = new MySqlCommand("SELECT NOW() AS DataAtual", conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {

                    vdata = Convert.ToDateTime(dr["DataAtual"]);

                    conexao.Close();

                    return vdata.ToString("yyyy-MM-dd");

                }
                conexao.Close();
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "data_BD_DAY");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }
            return vdata.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Same as data_BD but returns the two-digit month, so March gives "03".
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                if (!conectar())
                {
                    return vdata.ToString("MM");
                }

                MySqlCommand mySqlInserir = new MySqlCommand("SELECT NOW() AS DataAtual", conexao);

                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {

                    vdata = Convert.ToDateTime(dr["DataAtual"]);

                    conexao.Close();

                    return vdata.ToString("MM");

                }
                conexao.Close();
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "data_BD_MES");
                XtraMessageBox.Show("Aldaria5 não conectado");

                if (conexao != null)
                    conexao.Close();

            }
            return vdata.ToString("MM");
        }

        /// <summary>
        /// Selects Licenca rows where any of PC, Mother or HD equals the given value. Each value is
        /// escaped with MySqlHelper.EscapeString and null becomes an empty string. retDadosTabela
        /// handles its own errors, so a failed query comes back here as an empty table.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            DataTable fFillDataTable = new DataTable();
            try
            {
                fFillDataTable = retDadosTabela("Select * from Licenca Where PC = '" + MySqlHelper.EscapeString(PC ?? "") + "' or Mother = '" + MySqlHelper.EscapeString(Mother ?? "") + "' or HD = '" + MySqlHelper.EscapeString(hd ?? "") + "'");
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "GetDadosLicenca");
            }
            return fFillDataTable;
        }

        /// <summary>
        /// Returns the named column of the first row as text. With no rows, no connection or an
        /// error it returns "ERRO", and errors are only logged, with no dialog.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return Dado_Erro;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);
                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);

                    conexao.Close();

                    return Dado;
                }
                conexao.Close();
                return Dado_Erro;
            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "Leitura");
            }
            return Dado_Erro;
        }

        /// <summary>
        /// Returns the named column of the first row as an int, or 0 when there is no row or no
        /// connection. "12" gives 12. Text that is not an integer, such as "2.5", throws and ends
        /// in the catch, which also returns 0.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {

                if (!conectar()) return 0;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);
                dr = mySqlInserir.ExecuteReader();


                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);

                    // A NULL column comes back from Convert.ToString as an empty string, not null,
                    // so this test does not catch it: Convert.ToInt32("") then throws and the
                    // catch returns 0. A column holding the text "ERRO" is mapped to 0 here.
                    if (Dado == null || Dado == Dado_Erro)
                    {
                        Dado = "0";
                    }

                    conexao.Close();

                    return Convert.ToInt32(Dado);
                }
                conexao.Close();
                return 0;

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "LeituraInt");
            }
            return 0;
        }

        /// <summary>
        /// The value is converted to text and back with the current culture on both sides, so the
        /// decimal separator stays consistent. There is no null check: a NULL column becomes "" and
        /// fails the conversion, and the catch returns 0.
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 0;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);
                dr = mySqlInserir.ExecuteReader();

                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);

                    conexao.Close();

                    return Convert.ToDouble(Dado);
                }
                conexao.Close();
                return 0;

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "LeituraDouble");
            }
            return 0;
        }

        /// <summary>
        /// Same as LeituraInt but converts to decimal, so "2.5" gives 2.5 instead of failing.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 0;

                MySqlCommand mySqlInserir = new MySqlCommand(comandoSQL, conexao);
                dr = mySqlInserir.ExecuteReader();


                while (dr.Read())
                {
                    Dado = Convert.ToString(dr[Dado]);

                    if (Dado == null || Dado == Dado_Erro)
                    {
                        Dado = "0";
                    }

                    conexao.Close();

                    return Convert.ToDecimal(Dado);
                }
                conexao.Close();
                return 0;

            }
            catch (Exception ex)
            {
                DAL_Logger.GravarErro(ex, "Leituradecimal");
            }

            return 0;
        }


        #endregion
        #endregion

        // para conexão ao aldaria
        MySqlConnection conexao;
        public static MySqlConnection conexao_static;
        public MySqlConnection con;
        public MySqlParameter[] Parameters;
        /// <summary>
        /// The text the string readers return when nothing was found or the connection failed;
        /// LeituraInt and Leituradecimal map it to 0.
        /// </summary>
        const string Dado_Erro = "ERRO";

        #region
        /// <summary>
        /// Shared by VersaoAtualizarIgual, SolicitaSenha and SolicitaUsada, so a value left by one
        /// can be returned by another's error path.
        /// </summary>
        string Resposta = Dado_Erro;

        /// <summary>
        /// Assigned only by retDadosTabela; conectar uses its own local table.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Replaced by both conectar and retDadosTabela, so it holds whichever adapter ran last.
        /// </summary>
        MySqlDataAdapter da;

        // para data do SQL
        MySqlDataReader dr;
        /// <summary>
        /// Shared by the four date methods: a failed call in any of them returns the date the last
        /// successful call stored.
        /// </summary>
        DateTime vdata;

        // ficheiro conexao bd
        Stream fluxoFicheiro = null;
        /// <summary>
        /// Kept as fields so each file-reading method can close whatever an earlier call left open
        /// before it opens a file.
        /// </summary>
        StreamReader leitorFicheiro = null;
        StreamWriter escritorFicheiro = null;

        /// <summary>
        /// One instance encodes in ficheiro_BD and decodes in the file readers, so both directions
        /// go through the same object.
        /// </summary>
        DAL_criptografia Dcript = new DAL_criptografia();

        DAL_suporte SuporDAL = new DAL_suporte();

        // lista de bd's reservados
        string[] listaBDRESERVEDAS = { "information_schema", "mysql", "performance_schema", "phpmyadmin" };

        /// <summary>
        /// Row counter for SolicitaUsada; it keeps its value between calls until that method resets
        /// it.
        /// </summary>
        int soma = 0;
        #endregion
    }
}
