/*
 * Opens a MySQL connection on every call, runs one SQL statement, reads a typed result and closes
 * the connection again. Each query method first calls conectar. conectar calls abrirFicheiro,
 * which copies settings from garlenor.entroumoca into the static DTO_Cantabilidade fields; it then
 * builds the connection string from oa.ob pieces and opens MySQLConnection. Failures are mostly
 * turned into a fallback value (false, 0, 1, oa.ob.V(), an empty table or an unchanged list),
 * sometimes after a message box. The instance fields leitor, Data, valorDB, versao, valor and
 * quantidade are shared by all methods, so one call's leftovers can become another call's fallback
 * result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MODEL.Modulos;
using MySql.Data.MySqlClient;


namespace DAL.Configuracao
{
    public class DAL_Contabilidade
    {

        /// <summary>
        /// The connection every query method works on. conectar replaces it with a new object on
        /// each call and opens it, and the calling method closes it before returning.
        /// </summary>
        private MySqlConnection MySQLConnection;
        /// <summary>
        /// Built by conectar from the same string as MySQLConnection, but this class never opens
        /// it.
        /// </summary>
        public static MySqlConnection conexao_static;

        /// <summary>
        /// Used by retDadosTabela, which assigns a new DataTable on each call, so a table handed
        /// out earlier is not altered by later calls.
        /// </summary>
        DataTable Tabela;
        public MySqlConnection con;
        public MySqlParameter[] Parameters;

        MySqlDataAdapter adaptador;
        /// <summary>
        /// Holds the reader of the most recent query; the methods never close it themselves, they
        /// close MySQLConnection instead.
        /// </summary>
        MySqlDataReader leitor;
        /// <summary>
        /// Supplies the connection settings that abrirFicheiro copies.
        /// </summary>
        BLL_garlenor garlenor = new BLL_garlenor();
        /// <summary>
        /// Last date read by the data_BD methods. It stays at DateTime's default (year 1, January
        /// 1) until one of them reads a row, and that is the value they format when a later read
        /// fails.
        /// </summary>
        DateTime Data;

        /// <summary>
        /// Returns true only when the user answers Yes; any other dialog result gives false. The
        /// caption comes from oa.ob.Q().
        /// </summary>
        public bool msgConfirmacao(String msg)
        {
            if (MessageBox.Show(msg, oa.ob.Q(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Always returns false after the box closes, so a caller can return its result directly as
        /// a failure.
        /// </summary>
        public bool msgErro(String msg)
        {
            MessageBox.Show(msg, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }
        /// <summary>
        /// Always returns true after the box closes.
        /// </summary>
        public bool msgInformacao(String msg)
        {
            MessageBox.Show(msg, oa.ob.R(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }


        /// <summary>
        /// Copies the first DTO_vernos from garlenor.entroumoca(oa.ob.Z()) into the static settings
        /// and returns true right away, so any later items are ignored. An empty result or any
        /// exception leaves the settings as they were and gives false, which makes conectar fail.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {

                foreach (DTO_vernos it in garlenor.entroumoca(oa.ob.Z()))
                {
                    DTO_Cantabilidade.SERVIDOR = it.LINKADO;
                    DTO_Cantabilidade.PORTA = it.PORTARIA;
                    DTO_Cantabilidade.USER = it.USADO;
                    DTO_Cantabilidade.SENHA = it.PASSADO;
                    DTO_Cantabilidade.BD = it.NOMECLATURA;
                    return true;

                }
            }
            catch (Exception)
            {


            }
            return false;
        }
        /// <summary>
        /// Every query method calls this first and treats false as "no database". Nothing is thrown
        /// to the caller, because every path ends in a bool.
        /// </summary>
        public bool conectar()
        {
          

            try
            {
                if (abrirFicheiro())
                {
                    // When oa.ob.AG() is true, the database name from the settings is overridden
                    // by oa.ob.a before the connection string is built.
                    if (oa.ob.AG() == true)
                    {
                        DTO_Cantabilidade.BD = oa.ob.a;
                    }
                    // The connection string alternates fixed oa.ob pieces with the server, user,
                    // upper-cased database name, port and password. A null DTO_Cantabilidade.BD
                    // throws on ToUpper, which lands in the general catch and returns false.
                    MySQLConnection = new MySqlConnection(oa.ob.K() + DTO_Cantabilidade.SERVIDOR + oa.ob.k() + DTO_Cantabilidade.USER + oa.ob.L() + DTO_Cantabilidade.BD.ToUpper() + oa.ob.l() + DTO_Cantabilidade.PORTA + oa.ob.M() + DTO_Cantabilidade.SENHA + oa.ob.E());
                    conexao_static = new MySqlConnection(oa.ob.K() + DTO_Cantabilidade.SERVIDOR + oa.ob.k() + DTO_Cantabilidade.USER + oa.ob.L() + DTO_Cantabilidade.BD.ToUpper() + oa.ob.l() + DTO_Cantabilidade.PORTA + oa.ob.M() + DTO_Cantabilidade.SENHA + oa.ob.E());
                    // Only MySQLConnection is opened. A server or login failure raises
                    // MySqlException, which is handled below.
                    MySQLConnection.Open();
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (MySqlException ex)
            {
                // The upper-cased exception message is matched against oa.ob.S(), oa.ob.s() and
                // oa.ob.t() in both directions: either the message contains the text or the text
                // contains the message. The first match returns quietly, the second and third show
                // oa.ob.T() or oa.ob.U(), and anything else returns false silently.
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.S()) || oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
                {
                    return false;
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.s()) || oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.T());
                   
                    return false;
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.t()) || oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.U());
                    return false;
                }
                else
               

                    return false;
            }

            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads an image for codigo into ptb_imagem and returns that same PictureBox. When no row
        /// matches, or on any failure, the box keeps whatever image it already had.
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {

            try
            {
                if (conectar() == false)
                {
                    return ptb_imagem; ;
                }
                
                // conectar leaves the connection open, but it is closed here.
                // MySqlDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards, so the query still runs.
                if (MySQLConnection != null)
                    MySQLConnection.Close();

                // The @codigo placeholder is appended to the SQL text from oa.ob.z(), so codigo
                // travels as a parameter rather than being spliced into the text.
                MySqlCommand cmd = new MySqlCommand(oa.ob.z() + "@codigo", MySQLConnection);
                cmd.Parameters.AddWithValue("@codigo", codigo);

                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, oa.ob.aA());
                // When several rows match, the last one supplies the image: with 3 rows, row index
                // 2 is used.
                int numrows = ds.Tables[oa.ob.aA()].Rows.Count;
                if (numrows > 0)
                {
                    Byte[] img1 = new Byte[0];
                    // The column must hold a byte array. A DBNull value fails the cast, and the
                    // catch leaves the picture unchanged.
                    img1 = (byte[])ds.Tables[oa.ob.aA()].Rows[numrows - 1][oa.ob.aa()];
                    MemoryStream stream1 = new MemoryStream(img1);
                    // The stream stays open because Image.FromStream needs its source stream for
                    // as long as the image is in use.
                    ptb_imagem.Image = Image.FromStream(stream1);
                }
            }
            catch
            {
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
           
            return ptb_imagem;
        }

       

        /// <summary>
        /// Returns column Dado of the last row read, as text. With no rows, or after an error, it
        /// returns valorDB as a previous call left it (initially oa.ob.W()), not a fresh default.
        /// </summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() == false)
                {
                    // A failed connection returns oa.ob.V() instead of the stored valorDB.
                    return oa.ob.V();
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {

                    // Each row overwrites valorDB, so for rows A, B, C the result is C.
                    valorDB = Convert.ToString(leitor[Dado]);
                }
                MySQLConnection.Close();

                return valorDB;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(oa.ob.aB());
                // Unlike the sibling readers, errors here are also written to the log through
                // DAL_Logger.
                DAL_Logger.GravarErro(ex, oa.ob.ab());
                if (MySQLConnection != null) MySQLConnection.Close();
            }
            return valorDB;
        }



        /// <summary>
        /// True as soon as comandoSQL yields at least one row; the row's content is never read. No
        /// connection, no rows or an error all give false, and an error also shows oa.ob.aB().
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            try
            {
                if (conectar() == false)
                {
                    return false;
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {
                    MySQLConnection.Close();
                    return true;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return false;
        }

        /// <summary>
        /// Same row-existence test as VerificarLicenca, with the same message on error.
        /// </summary>
        public bool Verificar(string comandoSQL)
        {
            try
            {
                if (conectar() == false)
                {
                    return false;
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {

                    MySQLConnection.Close();
                    return true;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return false;
        }

        /// <summary>
        /// Row-existence test like Verificar, but an error shows the exception text framed by
        /// oa.ob.w() and oa.ob.X(), with caption oa.ob.q().
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                
                if (conectar() == false)
                {
                    return false;
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {
                    MySQLConnection.Close();
                    return true;
                }
                MySQLConnection.Close();
                return false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(oa.ob.w() + ex.Message.ToString() + oa.ob.X(), oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return false;
        }

        /// <summary>
        /// True when comandoSQL returns any row, so the outcome depends entirely on the filter
        /// written into the query.
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            try
            {
               
                if (conectar() == false)
                {
                    return false;
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {

                    MySQLConnection.Close();
                    return true;
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return false;
        }

        /// <summary>
        /// Returns column Dado of the first row as an int. No connection, no row and an error all
        /// give 1, so a stored value of 1 looks the same as a failure.
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            try
            {
                
                if (conectar() == false)
                {
                    return 1;
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {

                    // A stored 30 returns 30. DBNull or text that is not a whole number throws in
                    // Convert.ToInt32, so the catch path returns 1. The field valor keeps the last
                    // value read.
                    valor = Convert.ToInt32(leitor[Dado]);
                    {
                        MySQLConnection.Close();

                        return valor;
                    }
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return 1;
        }

        /// <summary>
        /// Same first-row integer read as Datalicenca, with the same fallback of 1.
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            try
            {
                
                if (conectar() == false)
                {
                    return 1;
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {

                    valor = Convert.ToInt32(leitor[Dado]);
                    {
                        MySQLConnection.Close();

                        return valor;
                    }
                }

            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return 1;
        }

        /// <summary>
        /// Returns column Dado of the first row as text, or oa.ob.V() when there is no connection
        /// or no row.
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            try
            {

                if (conectar() == false)
                {
                    return oa.ob.V();
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                // Reset after the query runs, so an empty result gives oa.ob.V() rather than an
                // older value. If ExecuteReader throws, this reset is skipped and the versao left
                // by an earlier call is returned.
                versao = oa.ob.V();
                while (leitor.Read())
                {

                    versao = Convert.ToString(leitor[Dado]);
                    MySQLConnection.Close();

                    return versao;
                }
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return versao;
        }
       
        /// <summary>
        /// Counts the rows comandoSQL returns: 4 rows give 4 and none give 0. A failed connection
        /// gives 1, and an exception returns the count reached so far.
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
            try
            {
                // quantidade is an instance field, so it is zeroed here before each count.
                quantidade = 0;
                
                if (conectar() == false)
                {
                    return 1;
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                // Also resets the shared versao field, which other string readers return as their
                // fallback.
                versao = oa.ob.V();
                while (leitor.Read())
                {
                    quantidade++;
                }
                MySQLConnection.Close();

                return quantidade;

            }

            catch (Exception)
            {
                MySQLConnection.Close();
            }
            return quantidade;



        }

        /// <summary>
        /// First-row string read like VersaoAtualizarIgual, but errors show oa.ob.v() instead of
        /// oa.ob.aB().
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        {
            try
            {
                
                
                if (conectar() == false)
                {
                    return oa.ob.V();
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                versao = oa.ob.V();
                while (leitor.Read())
                {

                    versao = Convert.ToString(leitor[Dado]);

                    MySQLConnection.Close();

                    return versao;
                }

            }
            catch
            {
                XtraMessageBox.Show(oa.ob.v());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return versao;

        }

        /// <summary>
        /// Returns column Dado of the first row as text, and reuses the parameter Dado to hold that
        /// result. No row gives oa.ob.V(). An exception before any row is read returns the column
        /// name itself: buscar(sql, "NOME") failing returns "NOME".
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {

                if (conectar() == false)
                {
                    return oa.ob.V();
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {

                    Dado = Convert.ToString(leitor[Dado]);

                    MySQLConnection.Close();

                    return Dado;
                }

                Dado = oa.ob.V();

            }
            catch
            {
                XtraMessageBox.Show(oa.ob.v());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return Dado;

        }

        /// <summary>
        /// Appends column Dado of every row to the caller's list and returns that same object.
        /// Existing items are kept, and items added before an error stay in the list.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() == false)
                {
                    return lista;
                }
                
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {

                    lista.Add(Convert.ToString(leitor[Dado]));

                }
                MySQLConnection.Close();
                return lista;

            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            return lista;
        }

        /// <summary>
        /// Fills a new DataTable with the result of comandoSql. A failed connection gives an empty
        /// table; an error shows oa.ob.aB() and returns the table as far as it was filled.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                Tabela = new DataTable();
                Tabela.Clear();
                
                if (conectar() == false)
                {
                    return Tabela;
                }
                
                adaptador = new MySqlDataAdapter(comandoSql, MySQLConnection);
                // The connection is already open, so Fill leaves it open; it is closed after the
                // try block.
                adaptador.Fill(Tabela);
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return Tabela;
        }

        /// <summary>
        /// Runs a non-query with the given parameters. True means the statement executed without an
        /// exception, not that any row changed.
        /// </summary>
        public bool executarComandoParamentro(String comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                
                if (conectar() == false)
                {
                    return false;
                }
                
                using (MySqlCommand comando = new MySqlCommand())
                {
                    comando.CommandText = comandoSQL;
                    comando.CommandType = CommandType.Text;
                    comando.Connection = MySQLConnection;
                    //Adiciona os parametros ao comando
                    comando.Parameters.AddRange(Parametro);
                    comando.ExecuteNonQuery();
                    MySQLConnection.Close();
                    return true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(oa.ob.w() + ex.Message.ToString() + oa.ob.X(), oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Runs comandoSQL as a non-query. True means no exception occurred; the number of affected
        /// rows is not checked.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                
                if (conectar() == false)
                {
                    return false;
                }
                
                MySqlCommand comando = new MySqlCommand(comandoSQL, MySQLConnection);
              
                comando.ExecuteNonQuery();
         
                MySQLConnection.Close();
                return true;
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            MySQLConnection.Close();
            return false;


        }
       
        /// <summary>
        /// Reads the date with the query oa.ob.Y() and column oa.ob.y(), stores it in Data and
        /// returns it formatted with oa.ob.x(). With no connection, no row or an error, it formats
        /// whatever Data already holds.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (conectar() == false)
                {
                    return Data.ToString(oa.ob.x());
                }
                
                MySqlCommand myCommand = new MySqlCommand(oa.ob.Y(), MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {
                    Data = Convert.ToDateTime(leitor[oa.ob.y()]);
                    MySQLConnection.Close();
                    return Data.ToString(oa.ob.x());
                }
                MySQLConnection.Close();
            }
            catch
            {
                // This is the only date reader that reports errors with oa.ob.aC(); the others use
                // oa.ob.aB().
                XtraMessageBox.Show(oa.ob.aC());
                MySQLConnection.Close();
            }
            return Data.ToString(oa.ob.x());
        }

        /// <summary>
        /// Same date read as data_BD, formatted with oa.ob.ac(). It shares Data, so a failed call
        /// repeats the last date read by any data_BD method.
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                if (conectar() == false)
                {
                    return Data.ToString(oa.ob.ac());
                }
                
                MySqlCommand myCommand = new MySqlCommand(oa.ob.Y(), MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {
                    Data = Convert.ToDateTime(leitor[oa.ob.y()]);
                    MySQLConnection.Close();
                    return Data.ToString(oa.ob.ac());
                }
                MySQLConnection.Close();
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            return Data.ToString(oa.ob.ac());
        }

        /// <summary>
        /// Same date read as data_BD, formatted with oa.ob.aD(), with the same fallback to the
        /// stored Data.
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {

                if (conectar() == false)
                {
                    return Data.ToString(oa.ob.aD());
                }
                
                MySqlCommand myCommand = new MySqlCommand(oa.ob.Y(), MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {
                    Data = Convert.ToDateTime(leitor[oa.ob.y()]);
                    MySQLConnection.Close();
                    return Data.ToString(oa.ob.aD());
                }
                MySQLConnection.Close();
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            return Data.ToString(oa.ob.aD());
        }

        /// <summary>
        /// Same date read as data_BD, formatted with oa.ob.ad(), with the same fallback to the
        /// stored Data.
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                if (conectar() == false)
                {
                    return Data.ToString(oa.ob.ad());
                }
                
                MySqlCommand myCommand = new MySqlCommand(oa.ob.Y(), MySQLConnection);
                leitor = myCommand.ExecuteReader();
                while (leitor.Read())
                {
                    Data = Convert.ToDateTime(leitor[oa.ob.y()]);
                    MySQLConnection.Close();
                    return Data.ToString(oa.ob.ad());
                }
                MySQLConnection.Close();
            }
            catch
            {
                XtraMessageBox.Show(oa.ob.aB());
                MySQLConnection.Close();
            }
            return Data.ToString(oa.ob.ad());
        }

        /// <summary>
        /// Splices PC, Mother and hd between oa.ob text pieces to form the query, then returns
        /// retDadosTabela's table. retDadosTabela handles its own errors, so a failed lookup
        /// usually yields an empty table rather than an exception.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            DataTable tabela = new DataTable();

            try
            {

                return tabela = retDadosTabela(oa.ob.aE() + PC + oa.ob.ae() + Mother + oa.ob.aF() + hd + oa.ob.E());
            }
            catch
            {
            }


            return tabela;
        }

        /// <summary>
        /// Returns column Dado of the first row as text. No connection, no row and any error all
        /// give oa.ob.V(), and errors show no message.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() == false)
                {
                    return oa.ob.V();
                }
                
                MySqlCommand mycommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = mycommand.ExecuteReader();
                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);
                    MySQLConnection.Close();
                    return Dado;
                }
                MySQLConnection.Close();
            }
            catch
            {

            }
            return oa.ob.V();
        }

        /// <summary>
        /// Returns column Dado of the first row as an int, or 0 for no connection, no row or an
        /// error.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() == false)
                {
                    return 0;
                }
                
                MySqlCommand mycommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = mycommand.ExecuteReader();
                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);
                    // A null or oa.ob.V() value is replaced by oa.ob.W() before conversion.
                    // Anything else that Convert.ToInt32 cannot parse throws, and the method
                    // returns 0.
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    MySQLConnection.Close();
                    return Convert.ToInt32(Dado);
                }
                MySQLConnection.Close();
            }
            catch
            {

            }
            return 0;
        }

        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() == false)
                {
                    return 0;
                }
                
                MySqlCommand mycommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = mycommand.ExecuteReader();
                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);
                    MySQLConnection.Close();
                    return Convert.ToDouble(Dado);
                }
                MySQLConnection.Close();
            }
            catch
            {

            }
            return 0;
        }

        /// <summary>
        /// Decimal version of LeituraInt, including the substitution of oa.ob.W(). The parse uses
        /// the current culture, and failures return 0.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() == false)
                {
                    return 0;
                }
                
                MySqlCommand mycommand = new MySqlCommand(comandoSQL, MySQLConnection);
                leitor = mycommand.ExecuteReader();
                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    MySQLConnection.Close();
                    return Convert.ToDecimal(Dado);
                }
                MySQLConnection.Close();
            }
            catch
            {

            }
            return 0;
        }
        /// <summary>
        /// Fallback values shared across calls. valorDB is what VersaoAtualizar returns when no row
        /// is read, and versao is what the first-row string readers return.
        /// </summary>
        string valorDB = oa.ob.W();
        string versao = oa.ob.V();
        /// <summary>
        /// valor starts at 1, matching the fallback of the integer readers. quantidade holds the
        /// last count made by SolicitaUsada.
        /// </summary>
        int valor = 1;
        int quantidade = 0;
    }
}
