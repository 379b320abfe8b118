/*
 * Provides the MySQL data access for a WinForms client. Each query method, directly or through
 * retDadosTabela, re-reads an encrypted settings file next to the executable, decrypts it into the
 * static DTO_DraroRixFilhar fields, opens a fresh connection, runs its SQL and disposes the
 * connection. Most SQL text comes from the caller. Errors are swallowed and mapped to fixed
 * fallbacks (false, 0, 1, an empty table or BLL_garlenor.retorno_nulo). The instance fields
 * versaoLida, a, tf, tg and th keep the last read value between calls, so a failed call can return
 * what an earlier call left behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using MODEL.Modulos;
namespace DAL.Configuracao
{
    public  class DAL_KanalZeroFilhar
    {
        /// <summary>
        /// The stream, reader and writer are fields so that abrirFicheiro can close whatever an
        /// earlier call left open before it opens the file again.
        /// </summary>
        private Stream fluxoFicheiro = null;
        private StreamReader leitorFicheiro = null;
        private StreamWriter escritorFicheiro = null;
        /// <summary>
        /// Holds the last value read by VersaoAtualizar. It starts at BLL_garlenor.retorno_zero and
        /// is returned unchanged when a later read finds no rows or fails.
        /// </summary>
        private string versaoLida = BLL_garlenor.retorno_zero;
        /// <summary>
        /// Shared result holder for VersaoAtualizarIgual and SolicitaSenha, which SolicitaUsada
        /// also resets. If one of the first two fails before resetting it, the value left by an
        /// earlier call is returned.
        /// </summary>
        private string a = "-";
        private DAL_criptografia criptografia = new DAL_criptografia();

        private BLL_garlenor garlenor = new BLL_garlenor();

        public static MySqlConnection conexao_static;
        public MySqlConnection con;
        public MySqlParameter[] Parameters;
        /// <summary>
        /// tf keeps the last integer returned by Datalicenca or QuantidadeSolicitada. tg is the row
        /// counter of SolicitaUsada.
        /// </summary>
        private int tf = 1;
        private int tg = 0;

        

     
        /// <summary>
        /// Last server date read by the data_BD methods. Until one read succeeds it is
        /// DateTime.MinValue, and that value is what their fallback paths format.
        /// </summary>
        private DateTime th;


        /// <summary>
        /// Returns true only when the user clicks Yes in the dialog.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, "SELTEVIO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            return false;
        }

        /// <summary>
        /// Always returns false, so a caller can show the error and return in one statement, as
        /// abrirFicheiro does.
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, "SELTEVIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Always returns true, the counterpart of msgErro for paths that succeed.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, "SELTEVIO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }


        /// <summary>
        /// Loads the five connection settings from duo.txt into the static DTO fields and decrypts
        /// them. Returns true on success. Returns false after an error dialog when the first line
        /// is empty, and false with no dialog on any exception.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                // File.Open without a share argument opens the file exclusively, so a handle left
                // open by an earlier call would make the reopen fail.
                if (leitorFicheiro != null) leitorFicheiro.Close();
                if (fluxoFicheiro != null) fluxoFicheiro.Close();
                if (escritorFicheiro != null) escritorFicheiro.Close();
                // When the file is missing, fluxoFicheiro keeps its previous closed stream or
                // null. Building the reader then throws, and the catch returns false.
                if (File.Exists(Application.StartupPath + "//duo.txt"))
                    fluxoFicheiro = File.Open(Application.StartupPath + "//duo.txt", FileMode.Open);
                leitorFicheiro = new StreamReader(fluxoFicheiro);
                {
                    DTO_DraroRixFilhar.SERVIDOR = leitorFicheiro.ReadLine();
                    DTO_DraroRixFilhar.PORTA = leitorFicheiro.ReadLine();
                    DTO_DraroRixFilhar.USER = leitorFicheiro.ReadLine();
                    DTO_DraroRixFilhar.SENHA = leitorFicheiro.ReadLine();
                    DTO_DraroRixFilhar.BD = leitorFicheiro.ReadLine();
                }
                // An empty file or an empty first line counts as a missing settings file. The
                // handles are closed before the error dialog so the file is not left locked.
                if (DTO_DraroRixFilhar.SERVIDOR == null || DTO_DraroRixFilhar.SERVIDOR == String.Empty)
                {
                    if (leitorFicheiro != null) leitorFicheiro.Close();
                    if (fluxoFicheiro != null) fluxoFicheiro.Close();
                    if (escritorFicheiro != null) escritorFicheiro.Close();

                    
                    return msgErro("Arquivo de conexão não está no local correto");
                }
                // The file is released before decryption, so it is closed even if Descriptografar
                // throws.
                if (leitorFicheiro != null) leitorFicheiro.Close();
                if (fluxoFicheiro != null) fluxoFicheiro.Close();
                if (escritorFicheiro != null) escritorFicheiro.Close();
             

                // Each value is decrypted in place. The DTO fields are static, so every connection
                // in the process uses these values until the next call overwrites them.
                DTO_DraroRixFilhar.SERVIDOR = criptografia.Descriptografar(DTO_DraroRixFilhar.SERVIDOR);
                DTO_DraroRixFilhar.PORTA = criptografia.Descriptografar(DTO_DraroRixFilhar.PORTA);
                DTO_DraroRixFilhar.USER = criptografia.Descriptografar(DTO_DraroRixFilhar.USER);
                DTO_DraroRixFilhar.SENHA = criptografia.Descriptografar(DTO_DraroRixFilhar.SENHA);
                DTO_DraroRixFilhar.BD = criptografia.Descriptografar(DTO_DraroRixFilhar.BD);

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }


        /// <summary>
        /// Re-reads the settings on every call and returns an open connection. Returns null when
        /// the file can't be loaded or Open fails. The caller owns the returned connection, and
        /// every caller here disposes it with using.
        /// </summary>
        private MySqlConnection conectarBanco()
        {
            try
            {
                if (!abrirFicheiro())
                    return null;

                // The database name is upper-cased before it goes into the connection string. A
                // null BD throws at ToUpper, and the catch turns that into null.
                MySqlConnection criarconexo = new MySqlConnection("server=" + DTO_DraroRixFilhar.SERVIDOR +
                    ";User Id=" + DTO_DraroRixFilhar.USER +
                ";database=" + DTO_DraroRixFilhar.BD.ToUpper() +
                ";port=" + DTO_DraroRixFilhar.PORTA +
                ";password=" + DTO_DraroRixFilhar.SENHA + ";Integrated Security=True;convert zero datetime=True");
                criarconexo.Open();
                return criarconexo;
            }
            catch
            {
                return null;
            }


        }


       
        /// <summary>
        /// Tests connectivity by opening a connection and disposing it at once. Returns true only
        /// when the connection reached the Open state.
        /// </summary>
        public bool conectar()
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return false;

                    return conexao.State == ConnectionState.Open;
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Loads the image stored for codigo into the given PictureBox and returns that same
        /// control. With no connection, no matching row or any error, the box comes back unchanged.
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {

            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null) return ptb_imagem;
                    // Here the code value is bound as a parameter, unlike the caller-built SQL the
                    // other methods run.
                    using (MySqlCommand cmd = new MySqlCommand(" SELECT Imagem from Kanalzero_imagens where codigo=@codigo", conexao))
                    using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                    {
                        cmd.Parameters.AddWithValue("@codigo", codigo);
                        DataSet ds = new DataSet();
                        da.Fill(ds, "Kanalzero_imagens");
                        int linha = ds.Tables["Kanalzero_imagens"].Rows.Count;
                        // When several rows match, the last one is used. For example, with 3 rows
                        // linha is 3 and Rows[2] is read.
                        if (linha > 0)
                        {

                            Byte[] dados = new Byte[0];
                            dados = (Byte[])(ds.Tables["Kanalzero_imagens"].Rows[linha - 1]["Imagem"]);

                            // The MemoryStream is not closed because an Image made by
                            // Image.FromStream needs its stream for as long as the image lives. A
                            // DBNull column fails the byte[] cast above and lands in the empty
                            // catch.
                            MemoryStream ms = new MemoryStream(dados);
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
        /// Runs comandoSQL and returns column Dado as text. The loop overwrites versaoLida for each
        /// row, so the last row wins. With no rows, the value from the previous call is returned.
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    // Without a connection, retorno_nulo is returned and versaoLida is left as it
                    // was.
                    if (conexao == null)
                        return BLL_garlenor.retorno_nulo;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            versaoLida = Convert.ToString(dr[Dado]);

                        }
                }

                return versaoLida;
            }
            catch (Exception eX)
            {

                // The error is logged with a fixed identifier. The method then falls through and
                // returns versaoLida, which may hold a value from an earlier row or an earlier
                // call.
                DAL_Logger.GravarErro(eX, "5421yt36-5682-149e-35r6-d852639d421d");

            }

            return versaoLida;
        }
        /// <summary>
        /// Returns true as soon as the query yields one row. No rows, no connection or an error
        /// give false. No column is read.
        /// </summary>
        public Boolean VerificarLicenca(string comandoSQL)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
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
        /// Same row-existence test as VerificarLicenca: true for at least one row, false otherwise.
        /// </summary>
        public Boolean Verificar(string comandoSQL)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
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
        /// Also a row-existence test. The outcome depends only on whether comandoSQL returns a row.
        /// </summary>
        public Boolean LeituraBool(string comandoSQL)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null) return false;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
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
        /// Also a row-existence test. Dado plays no part in the result, which is true when at least
        /// one row comes back.
        /// </summary>
        public Boolean Verificarsenha(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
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
        /// Returns column Dado of the first row as an int and stores it in tf. No connection, no
        /// rows, or a value Convert.ToInt32 rejects all give 1, so a stored 1 looks the same as a
        /// failure.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return 1;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            tf = Convert.ToInt32(dr[Dado]);
                            return tf;
                        }
                }

            }
            catch
            {
            }

            return 1;
        }
        /// <summary>
        /// Same first-row integer read as Datalicenca, sharing tf and the fallback of 1.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return 1;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            tf = Convert.ToInt32(dr[Dado]);
                            return tf;
                        }
                }
            }
            catch
            {
            }

            return 1;
        }
        /// <summary>
        /// Returns column Dado of the first row as text. Returns retorno_nulo when there is no
        /// connection or the query has no rows.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return BLL_garlenor.retorno_nulo;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Reset only after the reader has opened. If the command throws before
                        // this line, a still holds the result of an earlier call to this method,
                        // SolicitaSenha or SolicitaUsada.
                        a = BLL_garlenor.retorno_nulo;
                        while (dr.Read())
                        {
                            a = Convert.ToString(dr[Dado]);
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
        /// Counts the rows the query returns; Dado is never read. For example, 4 rows give 4. No
        /// connection returns 1, while an error part-way returns the rows counted so far, e.g. 2 if
        /// reading fails on the third.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                // Zeroed first so that a count never carries over from an earlier call.
                tg = 0;
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return 1;

                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Also resets the shared field a to retorno_nulo as a side effect, which
                        // the other methods that return a will see.
                        a = BLL_garlenor.retorno_nulo;
                        while (dr.Read())
                        {
                            tg++;
                            
                        }
                    } 

                }

                return tg;
            }
            catch
            {
            }

            return tg;
        }

        /// <summary>
        /// Reads column Dado from the first row as VersaoAtualizarIgual does. On an error it also
        /// shows a DevExpress message box with the text from BLL_garlenor.relogio_api before
        /// returning a.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return BLL_garlenor.retorno_nulo;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                    {
                        a = BLL_garlenor.retorno_nulo;
                        while (dr.Read())
                        {
                            a = Convert.ToString(dr[Dado]);
                            return a;
                        }
                    }

                    

            
                }
            }
            catch
            {
                XtraMessageBox.Show(BLL_garlenor.relogio_api());
            }

            return a;
        }

        /// <summary>
        /// Returns column Dado of the first row as text. With no rows, or after the error message
        /// box, it returns Dado unchanged, which is the column name passed in: buscar(sql, "nome")
        /// with no matching rows returns "nome".
        /// </summary>
        public string buscar(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return BLL_garlenor.retorno_nulo;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {

                            // Dado is reused: it is the column name on the way in and becomes the
                            // value once a row is read.
                            Dado = Convert.ToString(dr[Dado]);
                            return Dado;
                        }

                }
            }
            catch
            {
                XtraMessageBox.Show(BLL_garlenor.relogio_api());
            }

            return Dado;
        }

        /// <summary>
        /// Appends column Dado of every row to the caller's list and returns that same list.
        /// Nothing is cleared first, and after an error the rows added before the failure stay in
        /// the list.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return lista;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                            lista.Add(Convert.ToString(dr[Dado]));
                }
            }
            catch
            {
            }

            return lista;
        }
        /// <summary>
        /// Every path returns the DataTable created here, so callers always get a non-null table,
        /// empty when there is no connection.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            DataTable dtbDados = new DataTable();
            try
            {
                dtbDados.Clear();

                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return dtbDados;

                    using (MySqlDataAdapter da = new MySqlDataAdapter(comandoSql, conexao))
                    {
                        da.Fill(dtbDados);
                    }

                }

                return dtbDados;
            }
            catch
            {
            }

            return dtbDados;
        }


        /// <summary>
        /// Runs a non-query with the given parameters. Returns true once ExecuteNonQuery completes,
        /// whatever the number of affected rows; any error or a missing connection gives false.
        /// </summary>
        public Boolean executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.CommandText = comandoSQL;
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = conexao;
                        cmd.Parameters.AddRange(Parametro);
                        cmd.ExecuteNonQuery();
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
        /// Same as executarComandoParamentro without parameters. True means the statement ran, not
        /// that any row changed.
        /// </summary>
        public Boolean executarComando(string comandoSQL)
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return false;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    {
                        cmd.ExecuteNonQuery();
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
        /// Reads the server date by running the query from BLL_garlenor.DataBaseLibel and taking
        /// column Database_string. It stores the date in th and formats it with DataHora_todomundo.
        /// With no connection, no rows or an error, the last stored th is formatted instead.
        /// </summary>
        public String data_BD()
        {

            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null) return th.ToString(BLL_garlenor.DataHora_todomundo());

                    using (MySqlCommand cmd = new MySqlCommand(BLL_garlenor.DataBaseLibel(), conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            th = Convert.ToDateTime(dr[BLL_garlenor.Database_string()]);

                            return th.ToString(BLL_garlenor.DataHora_todomundo());
                        }

                    
                    }
            }
            catch
            {
            }

            return th.ToString(BLL_garlenor.DataHora_todomundo());
        }

        /// <summary>
        /// Same server-date read as data_BD but formatted with DataHora_Ano_todomundo. A successful
        /// read also updates th for the other data_BD methods.
        /// </summary>
        public String data_BD_ANO()
        {

            try
            {
                using (var conexao = conectarBanco())
                {                    if (conexao == null) return th.ToString(BLL_garlenor.DataHora_Ano_todomundo());

                    using (MySqlCommand cmd = new MySqlCommand(BLL_garlenor.DataBaseLibel(), conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            th = Convert.ToDateTime(dr[BLL_garlenor.Database_string()]);

                            return th.ToString(BLL_garlenor.DataHora_Ano_todomundo());
                        }

                    
                }
            }
            catch
            {
            }

            return th.ToString(BLL_garlenor.DataHora_Ano_todomundo());
        }

        /// <summary>
        /// Same server-date read with the DataHora_Day_todomundo format, and the same fallback to
        /// the last stored th.
        /// </summary>
        public String data_BD_DAY()
        {

            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null) return th.ToString(BLL_garlenor.DataHora_Day_todomundo());

                    using (MySqlCommand cmd = new MySqlCommand(BLL_garlenor.DataBaseLibel(), conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            th = Convert.ToDateTime(dr[BLL_garlenor.Database_string()]);

                            return th.ToString(BLL_garlenor.DataHora_Day_todomundo());
                        }
                    
                }
            }
            catch
            {
            }

            return th.ToString(BLL_garlenor.DataHora_Day_todomundo());
        }

        /// <summary>
        /// Same server-date read with the DataHora_Mes_todomundo format, and the same fallback to
        /// the last stored th.
        /// </summary>
        public String data_BD_MES()
        {

            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null) return th.ToString(BLL_garlenor.DataHora_Mes_todomundo());

                    using (MySqlCommand cmd = new MySqlCommand(BLL_garlenor.DataBaseLibel(), conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            th = Convert.ToDateTime(dr[BLL_garlenor.Database_string()]);

                            return th.ToString(BLL_garlenor.DataHora_Mes_todomundo());
                        }
                    
                }
            }
            catch
            {
            }

            return th.ToString(BLL_garlenor.DataHora_Mes_todomundo());
        }

        /// <summary>
        /// Builds a query by interleaving four SQL fragments from BLL_garlenor with the PC, Mother
        /// and hd values. Each null argument becomes an empty string, and MySqlHelper.EscapeString
        /// escapes quote and backslash characters in each value before it is joined in.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)// comando SQL para execução do Select 
        {
            DataTable tabela = new DataTable();
            try
            {
                // retDadosTabela catches its own errors, so a failed query still returns a table
                // from there rather than reaching this catch.
                return retDadosTabela(BLL_garlenor.Select1_PC_Mac_Hd_string()+ MySqlHelper.EscapeString(PC ?? String.Empty)+ BLL_garlenor.Select2_PC_Mac_Hd_string() + MySqlHelper.EscapeString(Mother ?? String.Empty)+ BLL_garlenor.Select3_PC_Mac_Hd_string() +MySqlHelper.EscapeString(hd ?? String.Empty)+ BLL_garlenor.Select4_PC_Mac_Hd_string());
            }
            catch
            {
            }

            return tabela;
        }
        /// <summary>
        /// First-row text read like buscar. The difference is that no rows, no connection or an
        /// error return retorno_nulo instead of the column name.
        /// </summary>
        public String Leitura(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return BLL_garlenor.retorno_nulo;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            Dado = Convert.ToString(dr[Dado]);
                            return Dado;
                        }
                }
            }
            catch
            {
            }

            return BLL_garlenor.retorno_nulo;
        }
        /// <summary>
        /// Reads the first row's value as an int. A null or retorno_nulo value is swapped for
        /// retorno_zero before conversion. Other non-numeric text makes Convert.ToInt32 throw and
        /// the method return 0, as no rows or no connection do.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return 0;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            Dado = Convert.ToString(dr[Dado]);
                            if (Dado == null || Dado == BLL_garlenor.retorno_nulo)
                            {
                                Dado = BLL_garlenor.retorno_zero;
                            }
                            return Convert.ToInt32(Dado);
                        }
                }
            }
            catch
            {
            }

            return 0;
        }
        public double LeituraDouble(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return 0;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            Dado = Convert.ToString(dr[Dado]);
                            return Convert.ToDouble(Dado);

                        }
                }
                return 0;


            }
            catch
            {
            }

            return 0;
        }
        /// <summary>
        /// Decimal counterpart of LeituraInt, with the same retorno_nulo to retorno_zero swap and
        /// fallback of 0. Convert.ToDecimal also parses using the current culture.
        /// </summary>
        public Decimal Leituradecimal(string comandoSQL, string Dado)// comando SQL para execução do Select 
        {
            try
            {
                using (var conexao = conectarBanco())
                {
                    if (conexao == null)
                        return 0;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao))
                    using (MySqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                        {
                            Dado = Convert.ToString(dr[Dado]);
                            if (Dado == null || Dado == BLL_garlenor.retorno_nulo)
                            {
                                Dado = BLL_garlenor.retorno_zero;
                            }
                            return Convert.ToDecimal(Dado);
                        }
                }
            }
            catch
            {
            }

            return 0;
        }
    }
}
