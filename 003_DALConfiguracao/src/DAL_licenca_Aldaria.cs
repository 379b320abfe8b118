/*
 * Reads license and configuration data from a MySQL server through short-lived connections, and
 * shows Windows Forms message boxes for confirmations, errors and notices. Each query method calls
 * AbrirConecao, which first has abrirFicheiro write the server, port, user, password and database
 * into static DTO_LicencaDrarorix fields and then opens a new connection from them; the caller
 * disposes it when the method returns. The query methods run caller-supplied SQL and reduce the
 * result to a first-row value, the presence of any row, a row count, a list or a table. When the
 * connection cannot be opened, when there are no rows or when an exception is caught, each falls
 * back to a fixed default. Some of them share the instance fields ti, a, Qnt, x and dataHora, so a
 * fallback can return what an earlier call on the same instance left there.
 */
using DevExpress.XtraEditors;
using MODEL;
using MODEL.Modulos;
using MySql.Data.MySqlClient;
using OfflineSoftwareSyncKey;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    /// <summary>
    /// classe respetsponsavel por movimentular o servidor
    /// </summary>
    public partial class DAL_licenca_Aldaria
    {
        public static MySqlConnection conexao_static;
        public MySqlConnection con;
        public MySqlParameter[] Parameters;
        /// <summary>
        /// Holds the last date read by the data_BD methods. Until one of them reads a row it is
        /// default(DateTime), and that value is what they format when the connection fails or no
        /// row comes back.
        /// </summary>
        private DateTime dataHora;
        #region Valores da conecção
        /// <summary>
        /// Blocks until the user answers and returns true only for Yes.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, DNormeViavel.caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Always returns false, so a caller can show the error and return a failure status in one
        /// expression.
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, DNormeViavel.caption_Erro, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Always returns true, the mirror of msgErro.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, DNormeViavel.caption_informacao, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Fills the static connection settings that AbrirConecao reads; it opens no file or
        /// connection itself. It returns false only if an exception is thrown while the values are
        /// read.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                // With the fixed-server flag set, server and port come from the static link fields
                // of BLL_garlenor and the lookup below is skipped.
                if (BLL_garlenor.Servidor_Fixo == true)
                {
                    DTO_LicencaDrarorix.SERVIDOR = BLL_garlenor.Servidor_Fixo_link;
                    DTO_LicencaDrarorix.PORTA = BLL_garlenor.Porta_Fixo_link;
                }
                else
                {
                    // Each returned entry overwrites the previous one, so the last entry wins. If
                    // the lookup returns no entries, SERVIDOR and PORTA keep whatever values they
                    // already held.
                    foreach (DTO_vernos l in tj.entroumoca(DTO_AplicacaoVariavel.MacWin))
                    {
                        DTO_LicencaDrarorix.SERVIDOR = l.LINKADO;
                        DTO_LicencaDrarorix.PORTA = l.PORTARIA;
                    }
                }
                // The user, password and database always come from the Aldaria fields, whichever
                // branch picked the server.
                DTO_LicencaDrarorix.USER      = DTO_LicencaDrarorix.UtilizadorAldaria;
                DTO_LicencaDrarorix.SENHA     = DTO_LicencaDrarorix.SenhaAldaria;
                DTO_LicencaDrarorix.BD        = DTO_LicencaDrarorix.BdAldaria;
                return true;
            }
            catch (Exception)
            {
            }
            // Reached only after an exception from the block above has been swallowed.
            return false;
        }
        /// <summary>
        /// Builds the connection string from the static fields on every call, so changed settings
        /// take effect on the next query. It returns an open connection or null, and the caller
        /// owns and disposes it.
        /// </summary>
        private MySqlConnection AbrirConecao()
        {
            try
            {
                
                // Refreshes the settings before every connection; if that fails, no connection is
                // attempted.
                if (abrirFicheiro()==false)
                {
                    return null;
                }
                // The database name is upper-cased, so a setting of "bd" connects to "BD". Convert
                // Zero Datetime makes zero dates come back as DateTime.MinValue instead of raising
                // an error, and Allow User Variables lets the SQL use @name variables.
                MySqlConnection oMySqlConnection = new MySqlConnection("Server=" + DTO_LicencaDrarorix.SERVIDOR + "; Uid=" + DTO_LicencaDrarorix.USER + "; Database=" + DTO_LicencaDrarorix.BD.ToUpper() + "; port= " + DTO_LicencaDrarorix.PORTA + "; Pwd=" + DTO_LicencaDrarorix.SENHA + ";Convert Zero Datetime=True;AllowZeroDatetime=true;Allow User Variables=True");
                oMySqlConnection.Open();
                return oMySqlConnection;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Opens a connection and disposes it at once, only to test whether the server can be
        /// reached. A using block on a null reference makes no Dispose call, so the null check
        /// inside is enough.
        /// </summary>
        public bool conectar()
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                { 
                    return conexao != null && conexao.State == System.Data.ConnectionState.Open;  
                }
                
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads an image blob for the given code into the passed PictureBox and returns that same
        /// control. On any failure, or when no row matches, the control keeps its current image.
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                { 
                    if (conexao == null)
                        return ptb_imagem;

                    // The code is escaped and appended to the text returned by goro(). A null code
                    // becomes an empty string before escaping.
                    using (MySqlCommand Consulta = new MySqlCommand(goro() + MySqlHelper.EscapeString(codigo ?? string.Empty), conexao))
                    using (MySqlDataAdapter da2 = new MySqlDataAdapter(Consulta))
                    {
                        DataSet ds = new DataSet();
                        da2.Fill(ds, "Imagem");
                        int linhas = ds.Tables["Imagem"].Rows.Count;
                        if (linhas > 0)
                        {
                            byte[] Mb = new byte[0];
                            // With several matching rows, the last row's foto column is used.
                            Mb = (byte[])ds.Tables["Imagem"].Rows[linhas - 1]["foto"];
                            // The stream is left open because Image.FromStream needs its source
                            // stream for as long as the image lives.
                            MemoryStream ms = new MemoryStream(Mb);
                            ptb_imagem.Image = System.Drawing.Image.FromStream(ms);
                        }
                    }
                }
            }
            catch
            {

            }
            return ptb_imagem;
        }
        /// <summary>
        /// Reads every row and keeps column Dado of the last one in the field ti. A null connection
        /// gives "0000". With no rows, or after a logged exception, it returns ti as an earlier
        /// call left it, which starts as "0".
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if(conexao == null)                       
                        return "0000";
                    

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            ti = Convert.ToString(reader[Dado]);
                        }
                    }
                }
                return ti;
            }
            catch (Exception ex)
            {
                // Unlike the other query methods, this one records the exception through
                // DAL_Logger rather than ignoring it or showing a message.
                DAL_Logger.GravarErro(ex, "DAL_laicenca_Aldaria.VersaoAtualizar");
            }
            return ti;
        }

        /// <summary>
        /// Returns true only when the query yields at least one row. Column values are not read,
        /// and any failure gives false.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return false;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        // Returns on the first row, so only row presence matters.
                        while (reader.Read())
                        {
                            return true;
                        }
                    }
                }

            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same logic as VerificarLicenca: true when at least one row exists, false when there are
        /// none, when there is no connection or on any error.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return false;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same row-presence test as Verificar, despite the different name.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return false;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// A row-presence test like Verificar; Dado is not used.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return false;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Converts column Dado of the first row to int and also stores it in Qnt. It returns 1
        /// when there is no connection, no row or a conversion error. For example, "12" gives 12,
        /// while a NULL column makes Convert.ToInt32 throw, which ends as 1.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return 1;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Qnt = Convert.ToInt32(reader[Dado]);
                            return Qnt;
                        }
                    }
                }
            }
            catch
            {

            }
            return 1;
        }
        /// <summary>
        /// Same as Datalicenca: the first row's column as an int, or 1 on no connection, no row or
        /// any error.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return 1;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Qnt = Convert.ToInt32(reader[Dado]);
                            return Qnt;
                        }

                    }
                }
            }
            catch
            {

            }
            return 1;
        }
        /// <summary>
        /// Returns column Dado of the first row as text. With no rows it returns "0000", which is
        /// set once the reader opens. If ExecuteReader throws, it returns the field a as an earlier
        /// call left it.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return "0000";

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        a = "0000";
                        while (reader.Read())
                        {
                            a = Convert.ToString(reader[Dado]);
                            return a;
                        }
                    }
                }
            }
            catch
            {
            }
            return a;
        }
        /// <summary>
        /// Counts the rows the query returns and ignores Dado. A null connection gives 1 but an
        /// empty result gives 0, so callers can tell the two apart. x is reset first so counts do
        /// not build up across calls.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
            try
            {
                x = 0;
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                       return 1;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        // Resets the shared field a, so a later fallback in VersaoAtualizarIgual
                        // or SolicitaSenha returns "0000".
                        a = "0000";
                        while (reader.Read())
                        {
                            x = x + 1;
                        }
                    }
                }
                return x;
            }
            catch
            {
                
            }
            return x;
        }
        /// <summary>
        /// Like VersaoAtualizarIgual, but a failure also shows a DevExpress message box with the
        /// text from mensagemErroMYSQL before the shared field a is returned.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    
                    if (conexao == null)
                        return "0000";

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        a = "0000";
                        while (reader.Read())
                        {
                            a = Convert.ToString(reader[Dado]);
                            return a;
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(mensagemErroMYSQL());
            }
            return a;
        }

        /// <summary>
        /// Dado serves both as the column name and as the result. With no rows, the column name
        /// itself comes back, so buscar(sql, "versao") returns "versao". A null connection gives
        /// "0000". An error shows a message box and also returns the name.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                string SerVersao = "0000";
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return SerVersao;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Overwrites the parameter with the column's value as text.
                            Dado = Convert.ToString(reader[Dado]);
                            return Dado;
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(mensagemErroMYSQL());
            }
            return Dado;
        }
        /// <summary>
        /// Appends column Dado of every row to the caller's list without clearing it, and returns
        /// that same list. If an error occurs partway through, the rows added before it stay in the
        /// list and a message box is shown.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {

                    if (conexao == null)
                        return lista;
                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            lista.Add(Convert.ToString(reader[Dado]));
                        }
                    }
                }

            }
            catch
            {
                XtraMessageBox.Show(mensagemAtencaoMYSQL());
            }
            return lista;
        }
        /// <summary>
        /// Fills a new DataTable with the query result. It returns an empty table when there is no
        /// connection, and the table as filled so far after an error, which also shows a message
        /// box.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            DataTable listaResultado = new();
            try
            {
                listaResultado.Clear();
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return listaResultado;

                    using (MySqlDataAdapter retorno = new(comandoSql, conexao))
                        retorno.Fill(listaResultado);
                }
            }
            catch
            {
                XtraMessageBox.Show(mensagemAtencaoMYSQL());
            }
            return listaResultado;
        }

        /// <summary>
        /// Runs a parameterized non-query and returns true once it completes, however many rows it
        /// affected. Failures, including a null parameter array, end as false with no message box.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return false;


                    using (MySqlCommand cmText = new MySqlCommand())
                    {
                        cmText.CommandText = comandoSQL;
                        cmText.CommandType = CommandType.Text;
                        cmText.Connection = conexao;
                        cmText.Parameters.AddRange(Parametro);
                        cmText.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch
            {

            }
            return false;
        }
        /// <summary>
        /// Runs a non-query and returns true even when no row was affected. A failure shows a
        /// message box and gives false.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return false;


                    using (MySqlCommand cmText = new MySqlCommand(comandoSQL, conexao))
                    {
                        cmText.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(mensagemAtencaoMYSQL());
            }
            return false;
        }
        /// <summary>
        /// Reads the first row of goro() and converts column carrot() to a DateTime. It caches the
        /// value in dataHora and returns it formatted as "yyyy-MM-dd HH:mm", with a 24-hour hour.
        /// With no connection, no row or an error, it returns the cached dataHora in the same
        /// format.
        /// </summary>
        public string data_BD()
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return dataHora.ToString("yyyy-MM-dd HH:mm");

                    using (MySqlCommand lerDataBD = new MySqlCommand(goro(), conexao))
                    using (MySqlDataReader cursor = lerDataBD.ExecuteReader())
                    {
                        while (cursor.Read())
                        {
                            dataHora = Convert.ToDateTime(cursor[carrot()]);
                            return dataHora.ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(mensagemAtencaoMYSQL());
            }
            return dataHora.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// Same read as data_BD, but the result is formatted as "yyyy-MM-dd", date only.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return dataHora.ToString("yyyy-MM-dd");

                    using (MySqlCommand lerDataBD = new MySqlCommand(goro(), conexao))
                    using (MySqlDataReader cursor = lerDataBD.ExecuteReader())
                    {
                        while (cursor.Read())
                        {
                            dataHora = Convert.ToDateTime(cursor[carrot()]);
                            return dataHora.ToString("yyyy-MM-dd");
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(mensagemAtencaoMYSQL());
            }
            return dataHora.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Produces the same "yyyy-MM-dd" output as data_BD_ANO. The cached dataHora is shared with
        /// the other data_BD methods.
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return dataHora.ToString("yyyy-MM-dd");

                    using (MySqlCommand lerDataBD = new MySqlCommand(goro(), conexao))
                    using (MySqlDataReader cursor = lerDataBD.ExecuteReader())
                    {
                        while (cursor.Read())
                        {
                            dataHora = Convert.ToDateTime(cursor[carrot()]);
                            return dataHora.ToString("yyyy-MM-dd");
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(mensagemAtencaoMYSQL());
            }
            return dataHora.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Same read, formatted as year and month, "yyyy-MM".
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return dataHora.ToString("yyyy-MM");

                    using (MySqlCommand lerDataBD = new MySqlCommand(goro(), conexao))
                    using (MySqlDataReader cursor = lerDataBD.ExecuteReader())
                    {
                        while (cursor.Read())
                        {
                            dataHora = Convert.ToDateTime(cursor[carrot()]);
                            return dataHora.ToString("yyyy-MM");
                        }
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(mensagemAtencaoMYSQL());
            }
            return dataHora.ToString("yyyy-MM");
        }
        /// <summary>
        /// Builds one query from the fragments rat(), bug(), fix() and tux(), with PC, Mother and
        /// hd placed between them in that order. Each value is escaped so that a quote character in
        /// it cannot end a quoted literal, and null values become empty strings.
        /// </summary>
        public DataTable GetDadosLicenca(string PC,string Mother,string hd)
        {
            DataTable dt_EmpresaComDados = new DataTable();

            try
            {
                // Row retrieval goes through retDadosTabela, so a database failure shows that
                // method's message box and yields an empty table. The local catch covers only
                // failures while the query text is built.
                return retDadosTabela(rat() + MySqlHelper.EscapeString(PC ?? string.Empty) + bug() + MySqlHelper.EscapeString(Mother ?? string.Empty)  + fix() + MySqlHelper.EscapeString(hd ?? string.Empty) +tux());
            }
            catch
            {

            }
            return dt_EmpresaComDados;
        }
        /// <summary>
        /// Returns column Dado of the first row as text, and "0000" when there is no connection, no
        /// row or any error. Unlike buscar, an empty result does not return the column name.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    string SerVersao = "0000";
                    if (conexao == null)
                        return SerVersao;


                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Dado = Convert.ToString(reader[Dado]);
                            return Dado;
                        }
                    }
                }

            }
            catch
            {
            }
            return "0000";
        }

        /// <summary>
        /// Reads column Dado of the first row as an int and returns 0 when there is no connection,
        /// no row or a parse error. The "0000" text that other reads use as a default is mapped to
        /// "0". So "0000" gives 0 and "15" gives 15, while "1.5" throws a FormatException that ends
        /// as 0.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return 0;

                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        String leitura;
                        while (reader.Read())
                        {
                            leitura = Convert.ToString(reader[Dado]);
                            if (leitura == null || leitura == "0000")
                            {
                                leitura = "0";
                            }
                            return Convert.ToInt32(leitura);
                        }
                    }
                }
            }
            catch
            {

            }
            return 0;
        }
        /// <summary>
        /// Goes from the column value to text and back to double, both times with the current
        /// culture. Any failure or missing row gives 0.0.
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return 0.0;
                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Dado = Convert.ToString(reader[Dado]);
                            return Convert.ToDouble(Dado);
                        }
                    }
                }
            }
            catch
            {

            }
            return 0.0;
        }
        /// <summary>
        /// Same flow as LeituraInt but parses to decimal, so "0000" gives 0 and "2.50" keeps its
        /// fraction under a culture whose decimal point is ".".
        /// </summary>
        public Decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                using (MySqlConnection conexao = AbrirConecao())
                {
                    if (conexao == null)
                        return (decimal)0.00;
                    using (MySqlCommand da2 = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader reader = da2.ExecuteReader())
                    {
                        String leitura;
                        while (reader.Read())
                        {
                            leitura = Convert.ToString(reader[Dado]);
                            if (leitura == null || leitura == "0000")
                            {
                                leitura = "0";
                            }
                            return Convert.ToDecimal(leitura);
                        }
                    }
                }
            }
            catch
            {
            }
            return (decimal)0.00;
        }
        #endregion
        /// <summary>
        /// The value VersaoAtualizar keeps from the last row it read, which is also its result when
        /// there are no rows or an exception.
        /// </summary>
        private string ti = "0";
        /// <summary>
        /// Shared by VersaoAtualizarIgual, SolicitaUsada and SolicitaSenha. Its value can carry
        /// from one call to the next.
        /// </summary>
        private string a = "0000";
        /// <summary>
        /// Created with each instance. abrirFicheiro uses it to look up the server when no fixed
        /// server is set.
        /// </summary>
        private BLL_garlenor tj = new BLL_garlenor();
        /// <summary>
        /// Written by Datalicenca and QuantidadeSolicitada just before they return it.
        /// </summary>
        private int Qnt = 1;
        /// <summary>
        /// Row counter for SolicitaUsada, reset at the start of each call.
        /// </summary>
        private int x = 0;
    }
}
