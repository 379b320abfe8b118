/*
 * Wraps a MySQL database behind one class. Each query method first calls conectar, which copies
 * server, port, user, password and database name from the first record of bll_vc into static
 * DTO_ecomendasOnlineDrarorix fields, builds a connection string and opens a new conexao. The
 * method then runs the caller's SQL, reads only the rows it needs into shared instance fields such
 * as DadosRecuperar, resultado or data_atual, closes the connection and returns a typed result.
 * Failures are caught locally and become fallback values such as false, 0, 1 or the oa.ob.V()
 * string, sometimes with a message box. Because results live in instance fields, a later call that
 * reads no row can return a value left by an earlier call.
 */
using DevExpress.XtraEditors;
using MODEL.Modulos;
using MySql.Data.MySqlClient;
using Org.BouncyCastle.Math;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public class DAL_ecomendasOnlineDrarorix
    {
        /// <summary>
        /// Source of the connection settings. abrirFicheiro reads it on every conectar call, so the
        /// settings are reloaded each time a query runs.
        /// </summary>
        BLL_garlenor bll_vc = new BLL_garlenor();

        #region VARIAVEIS
        #region TABELAS
        /// <summary>
        /// Connection used by every query method. Each conectar call replaces it with a new, opened
        /// object, and the methods close it before returning.
        /// </summary>
        MySqlConnection conexao;

        public MySqlConnection con;
        /// <summary>
        /// Static, so all instances share it. conectar assigns it a new connection built from the
        /// same string as conexao but never opens it.
        /// </summary>
        public static MySqlConnection conexao_static;

        MySqlDataAdapter DadosTabela;
        /// <summary>
        /// Reader shared across calls. Each query method overwrites it with the reader from its own
        /// ExecuteReader.
        /// </summary>
        MySqlDataReader DadosRecuperar;

        /// <summary>
        /// Table returned by retDadosTabela. Each call makes a new instance, so a table a caller
        /// already holds is not changed by later calls.
        /// </summary>
        DataTable dt;

        public MySqlParameter[] Parameters;
        #endregion
        #region STRING
        /// <summary>
        /// Result kept by VersaoAtualizar between calls. It starts from oa.ob.W() and is returned
        /// unchanged when a later query yields no row or fails.
        /// </summary>
        string resultado = oa.ob.W();
        /// <summary>
        /// Scratch text for VersaoAtualizarIgual, SolicitaSenha and SolicitaUsada. Each of them
        /// resets it to oa.ob.V() right after ExecuteReader.
        /// </summary>
        string value = oa.ob.V();


        #endregion
        #region INT
        /// <summary>
        /// Last integer read by Datalicenca or QuantidadeSolicitada. It starts at 1, the same
        /// fallback those methods return when no row is read.
        /// </summary>
        int resultado_int = 1;
        /// <summary>
        /// Row counter for SolicitaUsada, reset to 0 at the start of each call.
        /// </summary>
        int ContarInt = 0;
        #endregion
        #region DATATIME        
        /// <summary>
        /// Last date read from the server by the data_BD methods. Until one of them succeeds it
        /// holds default(DateTime), and that is the value they format on failure.
        /// </summary>
        DateTime data_atual;
        #endregion
        #endregion
        #region FUNÇÕES
        /// <summary>
        /// Shows a Yes/No question box and returns true only when the user clicks Yes. Any other
        /// way of closing the box yields false.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {

            DialogResult msgLogar;
            msgLogar = MessageBox.Show(msg, oa.ob.Q(),
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (msgLogar == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Shows a stop-icon message and always returns false, so its result can be returned
        /// directly as a failure flag.
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, oa.ob.q(),
                           MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
        }
        /// <summary>
        /// Shows an information message and always returns true.
        /// </summary>
        public bool msgInformacao(string msg)
        {

            MessageBox.Show(msg, oa.ob.R(),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Copies the first record from bll_vc.entroumoca into the static
        /// DTO_ecomendasOnlineDrarorix fields and returns true. An empty result returns false and
        /// leaves the fields as they were; any exception is swallowed and also returns false.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                foreach (DTO_vernos linha in bll_vc.entroumoca(oa.ob.EX()))
                {
                    DTO_ecomendasOnlineDrarorix.SERVIDOR = linha.LINKADO;
                    DTO_ecomendasOnlineDrarorix.PORTA = linha.PORTARIA;
                    DTO_ecomendasOnlineDrarorix.USER = linha.USADO;
                    DTO_ecomendasOnlineDrarorix.SENHA = linha.PASSADO;
                    DTO_ecomendasOnlineDrarorix.BD = linha.NOMECLATURA;

                    // Returning inside the loop means only the first record is used and any later
                    // ones are ignored.
                    return true;
                }
            }
            catch (Exception er)
            {
            }
            return false;
        }
        #endregion


        /// <summary>
        /// Loads the settings, builds the connection string and opens conexao, returning true only
        /// after Open succeeds. Every query method calls this first and returns its own fallback
        /// when it gets false.
        /// </summary>
        public bool conectar()
        {
            try
            {
                if (!abrirFicheiro()) return false;

                // The string interleaves oa.ob separators with server, user, the upper-cased
                // database name, port and password, in that order. conexao_static below gets the
                // same text.
                conexao = new MySqlConnection(oa.ob.K() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.SERVIDOR + oa.ob.k() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.USER + oa.ob.L() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.BD.ToUpper() + oa.ob.l() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.PORTA + oa.ob.M() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.SENHA + "");

                conexao_static = new MySqlConnection(oa.ob.K() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.SERVIDOR + oa.ob.k() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.USER + oa.ob.L() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.BD.ToUpper() + oa.ob.l() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.PORTA + oa.ob.M() + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.SENHA + "");
                // Only conexao is opened; conexao_static stays closed.
                this.conexao.Open();
                return true;

            }
            catch (MySqlException ex)
            {

                // Error kinds are told apart by searching the upper-cased message for 1042, 1045
                // or 1049, or by checking whether an oa.ob string contains that message. The first
                // branch shows nothing, the next two show a message, and every case falls through
                // to return false.
                if (ex.Message.ToString().ToUpper().Contains("1042") || oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
                {
                }
                else if (ex.Message.ToString().ToUpper().Contains("1045") || oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.T());
                }
                else if (ex.Message.ToString().ToUpper().Contains("1049") || oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.U());
                }
                else if (ex.Message.ToString().ToUpper().Contains("UNKNOWN DATABASE '" + MODEL.Modulos.DTO_ecomendasOnlineDrarorix.BD.ToUpper() + "'"))
                {
                }
            }
            // Reached after any MySqlException. Exceptions of other types are not caught by this
            // method and pass to the caller.
            return false;
        }

        /// <summary>
        /// Loads an image for codigo into ptb_imagem and returns the same control. If no connection
        /// can be made or no row matches, the control keeps its current image.
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                if (!conectar()) return ptb_imagem;

                // The connection conectar just opened is closed again here. MySqlDataAdapter.Fill
                // opens a closed connection itself and closes it when done, so the query still
                // runs.
                if (conexao != null)
                {
                    conexao.Close();

                }

                // The SQL text from oa.ob.z() is followed directly by the @codigo parameter.
                // codigo is bound to that parameter rather than spliced into the SQL.
                MySqlCommand Comando = new MySqlCommand(oa.ob.z() + "@codigo", conexao);
                Comando.Parameters.AddWithValue("@codigo", codigo);

                MySqlDataAdapter adaptador = new MySqlDataAdapter(Comando);
                DataSet ds = new DataSet();
                adaptador.Fill(ds, oa.ob.aA());


                // When several rows match, the last one is used. For example, with 3 rows i is 3
                // and Rows[2] is read.
                int i = ds.Tables[oa.ob.aA()].Rows.Count;

                if (i > 0)
                {
                    byte[] data = new byte[0];
                    // The cell must hold a byte array. A DBNull cell makes the cast throw, and the
                    // catch leaves the image as it was.
                    data = (byte[])ds.Tables[oa.ob.aA()].Rows[i - 1][oa.ob.aa()];
                    MemoryStream mem = new MemoryStream(data);
                    // The MemoryStream is kept undisposed because Image.FromStream needs its
                    // stream open for the life of the image.
                    ptb_imagem.Image = Image.FromStream(mem);
                }
            }
            catch
            {

                // Close runs here and again after the block. Closing an already closed connection
                // does nothing.
                conexao.Close();
            }
            conexao.Close();
            return ptb_imagem;
        }







        /// <summary>
        /// Returns the Dado column of the last row the query yields, because the loop keeps
        /// reading: rows a then b give b. With no rows or on error it returns whatever resultado
        /// held from an earlier call; if it cannot connect, it returns oa.ob.V().
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return oa.ob.V();

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    resultado = Convert.ToString(DadosRecuperar[Dado]);


                }


                conexao.Close();
                return resultado;
            }
            catch (Exception er)
            {
                // On failure the error is shown and also logged through DAL_Logger before the
                // stored resultado is returned.
                XtraMessageBox.Show(oa.ob.aB());
                DAL_Logger.GravarErro(er, oa.ob.Ex());
                if (conexao != null)
                {
                    conexao.Close();
                }

                return resultado;
            }


        }
        /// <summary>
        /// Returns true when the query yields at least one row. It returns false when there are no
        /// rows, no connection or an error; column values are never inspected.
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {


            try
            {
                if (!conectar()) return false;



                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    conexao.Close();
                    return true;

                }

            }
            catch (Exception er)
            {
                XtraMessageBox.Show(oa.ob.aB());
                conexao.Close();
            }

            conexao.Close();
            return false;
        }
        /// <summary>
        /// Same row-exists test as VerificarLicenca: true on the first row, false otherwise, with a
        /// message box on error.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {


            try
            {
                if (!conectar()) return false; ;



                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    conexao.Close();
                    return true;

                }

            }
            catch (Exception er)
            {
                XtraMessageBox.Show(oa.ob.aB());
                conexao.Close();
            }

            conexao.Close();
            return false;
        }
        /// <summary>
        /// Row-exists test like Verificar but silent: errors show no message and return false.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;
                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    conexao.Close();
                    return true;
                }

                conexao.Close();
                return false;
            }
            catch (Exception er)
            {
                conexao.Close();
            }
            return false;
        }

        /// <summary>
        /// Returns true as soon as the query yields a row and false otherwise; the row's columns
        /// are not examined.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {


            try
            {
                if (!conectar()) return false;


                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);

                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    conexao.Close();
                    return true;

                }

            }
            catch (Exception er)
            {
                XtraMessageBox.Show(oa.ob.aB());
                conexao.Close();
            }

            conexao.Close();
            return false;
        }

        /// <summary>
        /// Returns the first row's Dado column as an int, for example 30 when the cell holds 30. No
        /// connection, no row and an error all give 1, the same value a stored 1 gives.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {


            try
            {
                if (!conectar()) return 1;



                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {


                    // Convert.ToInt32 throws on DBNull or non-numeric text; the catch then shows a
                    // message and the method returns 1.
                    resultado_int = Convert.ToInt32(DadosRecuperar[Dado]);
                    conexao.Close();

                    return resultado_int;
                }

            }
            catch (Exception er)
            {
                XtraMessageBox.Show(oa.ob.aB());

                conexao.Close();
            }

            conexao.Close();
            return 1;
        }




        /// <summary>
        /// Same contract as Datalicenca: the first row's Dado column as an int, or 1 when nothing
        /// is read or an error occurs.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {


            try
            {
                if (!conectar()) return 1;



                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    resultado_int = Convert.ToInt32(DadosRecuperar[Dado]);

                    conexao.Close();

                    return resultado_int;

                }

            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());

                conexao.Close();
            }

            conexao.Close();
            return 1;
        }





        /// <summary>
        /// Returns the first row's Dado column as text. value is reset to oa.ob.V() after the query
        /// runs, so a query with no row returns that value rather than one from an earlier call. If
        /// ExecuteReader throws before the reset, the earlier value is returned.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return oa.ob.V();

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();
                value = oa.ob.V();

                while (DadosRecuperar.Read())
                {
                    value = Convert.ToString(DadosRecuperar[Dado]);

                    conexao.Close();

                    return value;

                }

            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());

                conexao.Close();
            }

            conexao.Close();
            return value;
        }


        /// <summary>
        /// Counts the rows the query yields: 4 rows return 4, none returns 0. A failed connection
        /// returns 1, and a query that fails midway returns the rows counted so far.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {


            try
            {
                ContarInt = 0;
                if (!conectar()) return 1;

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();
                value = oa.ob.V();

                while (DadosRecuperar.Read())
                {


                    ContarInt++;

                }

                conexao.Close();
                return ContarInt;

            }
            catch (Exception er)
            {

                conexao.Close();
            }



            return ContarInt;
        }

        /// <summary>
        /// Returns the first row's Dado column as text, or oa.ob.V() when there is no row. Errors
        /// show the oa.ob.v() message instead of the oa.ob.aB() one used elsewhere.
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return oa.ob.V();

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();
                value = oa.ob.V();

                while (DadosRecuperar.Read())
                {
                    value = Convert.ToString(DadosRecuperar[Dado]);

                    conexao.Close();

                    return value;

                }

            }
            catch
            {
                XtraMessageBox.Show(oa.ob.v());

                conexao.Close();
            }

            conexao.Close();
            return value;
        }
        /// <summary>
        /// Dado first names the column and is then reused to hold the value read from it. With no
        /// row it becomes oa.ob.V(); an error raised earlier returns the column name itself.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return oa.ob.V();

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    Dado = Convert.ToString(DadosRecuperar[Dado]);
                    conexao.Close();
                    return Dado;


                }

                Dado = oa.ob.V();

            }
            catch
            {
                XtraMessageBox.Show(oa.ob.v());
                conexao.Close();
            }

            conexao.Close();
            return Dado;
        }


        /// <summary>
        /// Appends the Dado column of every row, as text, to the caller's list and returns that
        /// same list. On failure, entries added before the error stay in it.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return lista;

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);

                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {

                    lista.Add(Convert.ToString(DadosRecuperar[Dado]));
                }

                conexao.Close();
                return lista;
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                conexao.Close();

                return lista;
            }
        }
        /// <summary>
        /// Fills a new DataTable with the query result; on failure it is returned empty or partly
        /// filled. The adapter gets an already open connection, so Fill leaves it open and it is
        /// closed after the block.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                dt = new DataTable();
                dt.Clear();
                if (!conectar()) return dt;

                DadosTabela = new MySqlDataAdapter(comandoSql, conexao);
                DadosTabela.Fill(dt);
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                conexao.Close();
            }
            conexao.Close();
            return dt;
        }

        /// <summary>
        /// Runs a non-query with the given parameters and returns true once it completes. Any
        /// error, including a null array, closes the connection and returns false without a
        /// message.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                if (!conectar()) return false;

                using (MySqlCommand comando = new MySqlCommand())
                {
                    comando.CommandText = comandoSQL;
                    comando.CommandType = CommandType.Text;
                    comando.Connection = conexao;

                    comando.Parameters.AddRange(Parametro);

                    comando.ExecuteNonQuery();

                    conexao.Close();

                    return true;
                }
            }
            catch (Exception er)
            {
                conexao.Close();
            }
            return false;
        }


        /// <summary>
        /// Runs a non-query built only from comandoSQL. It returns true on success, and false with
        /// a message box on any error.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                if (!conectar()) return false;

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);

                Comando.ExecuteNonQuery();

                conexao.Close();

                return true;
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());

                conexao.Close();
                return false;
            }
        }


        #region FUNÇÕES E METODOS DA DATA

        /// <summary>
        /// Reads the date from the oa.ob.Y() query, stores it in data_atual and returns it
        /// formatted with oa.ob.x(). When no date can be read, it formats the last stored date
        /// instead.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (!conectar()) return data_atual.ToString(oa.ob.x());

                MySqlCommand Comando = new MySqlCommand(oa.ob.Y(), conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    data_atual = Convert.ToDateTime(DadosRecuperar[oa.ob.y()]);


                    conexao.Close();
                    return data_atual.ToString(oa.ob.x());

                }
                conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aC());

                conexao.Close();
            }
            return data_atual.ToString(oa.ob.x());


        }

        /// <summary>
        /// Same as data_BD but formats with oa.ob.ac(), and on error shows the oa.ob.aB() message
        /// rather than oa.ob.aC().
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                if (!conectar()) return data_atual.ToString(oa.ob.ac());

                MySqlCommand Comando = new MySqlCommand(oa.ob.Y(), conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    data_atual = Convert.ToDateTime(DadosRecuperar[oa.ob.y()]);

                    conexao.Close();
                    return data_atual.ToString(oa.ob.ac());

                }
                conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());

                conexao.Close();
            }
            return data_atual.ToString(oa.ob.ac());


        }
        /// <summary>
        /// Same date read as data_BD, formatted with oa.ob.aD(); a failure formats the last stored
        /// date.
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                if (!conectar()) return data_atual.ToString(oa.ob.aD());

                MySqlCommand Comando = new MySqlCommand(oa.ob.Y(), conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    data_atual = Convert.ToDateTime(DadosRecuperar[oa.ob.y()]);

                    conexao.Close();
                    return data_atual.ToString(oa.ob.aD());

                }
                conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());

                conexao.Close();
            }
            return data_atual.ToString(oa.ob.aD());


        }

        /// <summary>
        /// Same date read as data_BD, formatted with oa.ob.ad(); a failure formats the last stored
        /// date.
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                if (!conectar()) return data_atual.ToString(oa.ob.ad());

                MySqlCommand Comando = new MySqlCommand(oa.ob.Y(), conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    data_atual = Convert.ToDateTime(DadosRecuperar[oa.ob.y()]);

                    conexao.Close();
                    return data_atual.ToString(oa.ob.ad());

                }
                conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());

                conexao.Close();
            }
            return data_atual.ToString(oa.ob.ad());


        }
        #endregion

        /// <summary>
        /// Builds a query from three identifiers and returns the table from retDadosTabela. Each
        /// identifier goes through MySqlHelper.EscapeString, so quotes and backslashes in it are
        /// escaped. The local empty table is returned only if building the query or the call
        /// throws.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            DataTable dt = new DataTable();
            try
            {
                return retDadosTabela(oa.ob.aE() + MySqlHelper.EscapeString(PC) + oa.ob.ae() + MySqlHelper.EscapeString(Mother) + oa.ob.aF() + MySqlHelper.EscapeString(hd) + oa.ob.E());
            }
            catch
            {

            }
            return dt;
        }


        /// <summary>
        /// Returns the first row's Dado column as text. It returns oa.ob.V() when there is no row,
        /// no connection or an error, and errors are silent.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return oa.ob.V();

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    Dado = Convert.ToString(DadosRecuperar[Dado]);

                    conexao.Close();
                    return Dado;

                }
                conexao.Close();

                return oa.ob.V();

            }
            catch
            {
            }

            return oa.ob.V();
        }

        /// <summary>
        /// Reads the first row's Dado column as text and converts it to int, using oa.ob.W()
        /// instead when the text is null or equals oa.ob.V(). No row, no connection or a failed
        /// conversion silently gives 0.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 0;

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    Dado = Convert.ToString(DadosRecuperar[Dado]);

                    if (Dado == null || Dado == oa.ob.V()) Dado = oa.ob.W();
                    conexao.Close();
                    return Convert.ToInt32(Dado);

                }
                conexao.Close();
                return 0;

            }
            catch
            {
            }

            return 0;
        }

        /// <summary>
        /// Like LeituraInt but converts to double and has no substitution step, so text that does
        /// not parse lands in the catch and gives 0.
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 0;

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    Dado = Convert.ToString(DadosRecuperar[Dado]);

                    conexao.Close();
                    return Convert.ToDouble(Dado);

                }
                conexao.Close();
                return 0;

            }
            catch
            {
            }

            return 0;
        }

        /// <summary>
        /// Decimal version of LeituraInt, with the same oa.ob.V() to oa.ob.W() substitution before
        /// Convert.ToDecimal. No row, no connection or a failed conversion returns 0.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar()) return 0;

                MySqlCommand Comando = new MySqlCommand(comandoSQL, conexao);


                DadosRecuperar = Comando.ExecuteReader();

                while (DadosRecuperar.Read())
                {
                    Dado = Convert.ToString(DadosRecuperar[Dado]);

                    if (Dado == null || Dado == oa.ob.V()) Dado = oa.ob.W();
                    conexao.Close();
                    return Convert.ToDecimal(Dado);

                }
                conexao.Close();
                return 0;

            }
            catch
            {
            }

            return 0;
        }

    }
}
