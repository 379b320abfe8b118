/*
 * Gives a Windows Forms program its MySQL access for one database. Each query method first calls
 * conectar, which calls abrirFicheiro to read an encrypted settings file from the startup folder
 * into the static fields of MODEL.Modulos.DTO_CantabilidadeLocal, decrypts them, and opens a fresh
 * connection from them. The method then runs the caller's SQL text and reads only what it needs:
 * the first row, the last row, every row or a row count. It closes the connection and returns a
 * value, or a fixed fallback when connecting or querying fails. Most failures are caught inside
 * and reported with message boxes rather than thrown. Several methods share instance fields, so an
 * instance can carry values from one call into a later fallback.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Design;

namespace DAL.Configuracao
{
    public class DAL_ContabilidadeLocal
    {
        /// <summary>
        /// Replaced on every conectar call; each query method runs its command on it and closes it
        /// afterwards.
        /// </summary>
        private MySqlConnection conexao;
        /// <summary>
        /// Static, so it is shared by all instances. Every conectar call rebuilds it from the same
        /// settings, but it is never opened in this class.
        /// </summary>
        public static MySqlConnection conexao_static;
        /// <summary>
        /// Kept between abrirFicheiro calls so that the next call can first close whatever an
        /// earlier call left open.
        /// </summary>
        private Stream fluxo = null;
        private StreamReader leitorFicheiro = null;
        private StreamWriter escritorFicheiro = null;
        /// <summary>
        /// Returns true only when the user presses Yes; any other answer gives false.
        /// </summary>
        public bool msgConfirmacao(string msg)
        {
            if (MessageBox.Show(msg, DAL.oa.ob.Q(),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Always returns false, so a caller can report and fail in one statement, as abrirFicheiro
        /// does with return msgErro(...).
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg, DAL.oa.ob.q(),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Always returns true, the counterpart of msgErro for success paths.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg, DAL.oa.ob.R(),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// MySqlHelper.EscapeString escapes quotes and backslashes so the value can sit inside a
        /// quoted SQL literal. A null comes back as null, and string concatenation in
        /// GetDadosLicenca then adds nothing for it.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Reads five lines in fixed order (server, port, user, password, database) into the shared
        /// DTO, then decrypts them. Returns true on success. Any exception returns false with no
        /// message; an empty server line returns false after showing aG().
        /// </summary>
        public bool abrirFicheiro()
        {
            String strLexico = DAL.oa.ob.V();
            try
            {
                // Leftover handles from a previous call are closed first so the file is not held
                // open twice.
                if (leitorFicheiro != null)
                    leitorFicheiro.Close();

                if (fluxo != null)
                    fluxo.Close();

                if (escritorFicheiro != null)
                    escritorFicheiro.Close();

                // If the file does not exist, fluxo keeps its earlier value. On a first call that
                // value is null, so the StreamReader constructor throws and the catch returns
                // false silently.
                if (File.Exists(Application.StartupPath + DAL.oa.ob.af()))
                    fluxo = File.Open(Application.StartupPath + DAL.oa.ob.af(), FileMode.Open);

                leitorFicheiro = new StreamReader(fluxo);
                // A file with fewer than five lines leaves the later DTO fields null, because
                // ReadLine returns null at end of file.
                MODEL.Modulos.DTO_CantabilidadeLocal.SERVIDOR = leitorFicheiro.ReadLine();

                MODEL.Modulos.DTO_CantabilidadeLocal.PORTA = leitorFicheiro.ReadLine();
                MODEL.Modulos.DTO_CantabilidadeLocal.USER = leitorFicheiro.ReadLine();
                MODEL.Modulos.DTO_CantabilidadeLocal.SENHA = leitorFicheiro.ReadLine();
                MODEL.Modulos.DTO_CantabilidadeLocal.BD = leitorFicheiro.ReadLine();
                // Emptiness is tested on the raw, still-encrypted first line, before any
                // decryption.
                if (MODEL.Modulos.DTO_CantabilidadeLocal.SERVIDOR == null || MODEL.Modulos.DTO_CantabilidadeLocal.SERVIDOR == string.Empty)
                {
                    if (leitorFicheiro != null)
                        leitorFicheiro.Close();

                    if (fluxo != null)
                        fluxo.Close();

                    if (escritorFicheiro != null)
                        escritorFicheiro.Close();

                    return msgErro(DAL.oa.ob.aG());
                }

                // The handles are released before decryption. If Descriptografar then throws, the
                // file is already closed, and the catch still yields false.
                if (leitorFicheiro != null)
                    leitorFicheiro.Close();

                if (fluxo != null)
                    fluxo.Close();

                if (escritorFicheiro != null)
                    escritorFicheiro.Close();
                // Values are decrypted in place in the static DTO fields, so every user of that
                // DTO sees plain values after this point.
                MODEL.Modulos.DTO_CantabilidadeLocal.SERVIDOR = criptografia.Descriptografar(MODEL.Modulos.DTO_CantabilidadeLocal.SERVIDOR);
                MODEL.Modulos.DTO_CantabilidadeLocal.PORTA = criptografia.Descriptografar(MODEL.Modulos.DTO_CantabilidadeLocal.PORTA);
                MODEL.Modulos.DTO_CantabilidadeLocal.USER = criptografia.Descriptografar(MODEL.Modulos.DTO_CantabilidadeLocal.USER);
                MODEL.Modulos.DTO_CantabilidadeLocal.SENHA = criptografia.Descriptografar(MODEL.Modulos.DTO_CantabilidadeLocal.SENHA);
                // The fifth line read from the file is discarded. The database name always comes
                // from ag() and is never decrypted.
                MODEL.Modulos.DTO_CantabilidadeLocal.BD = DAL.oa.ob.ag();

                return true;
            }
            catch
            {
                return false;
            }
        }

        DAL_criptografia criptografia = new DAL_criptografia();

        /// <summary>
        /// Every call rereads and decrypts the settings file. It then builds a connection string by
        /// interleaving fixed fragments with server, user, upper-cased database name, port and
        /// password, and returns true once Open succeeds. A MySqlException returns false.
        /// Exceptions of other types are not caught here and reach the calling method's own catch.
        /// </summary>
        public bool conectar()
        {
            try
            {
                if (abrirFicheiro() == false)
                {
                    return false;
                }
                this.conexao = new MySqlConnection(DAL.oa.ob.K() + MODEL.Modulos.DTO_CantabilidadeLocal.SERVIDOR + DAL.oa.ob.k() + MODEL.Modulos.DTO_CantabilidadeLocal.USER + DAL.oa.ob.L() + MODEL.Modulos.DTO_CantabilidadeLocal.BD.ToUpper() + DAL.oa.ob.l() + MODEL.Modulos.DTO_CantabilidadeLocal.PORTA + DAL.oa.ob.M() + MODEL.Modulos.DTO_CantabilidadeLocal.SENHA + DAL.oa.ob.E());
                // Replaces whatever an earlier call, from this or another instance, stored in the
                // static field.
                conexao_static = new MySql.Data.MySqlClient.MySqlConnection(DAL.oa.ob.K() + MODEL.Modulos.DTO_CantabilidadeLocal.SERVIDOR + DAL.oa.ob.k() + MODEL.Modulos.DTO_CantabilidadeLocal.USER + DAL.oa.ob.L() + MODEL.Modulos.DTO_CantabilidadeLocal.BD.ToUpper() + DAL.oa.ob.l() + MODEL.Modulos.DTO_CantabilidadeLocal.PORTA + DAL.oa.ob.M() + MODEL.Modulos.DTO_CantabilidadeLocal.SENHA + DAL.oa.ob.E());

                this.conexao.Open();
                return true;
            }
            catch (MySqlException ex)
            {
                // The upper-cased error text is matched against each pattern in both directions:
                // the message contains the pattern, or the pattern contains the message. Only
                // matches on s() or t() show a message (T() or U()). The first and last branches
                // are silent, and every path ends in return false.
                if (ex.Message.ToString().ToUpper().Contains(DAL.oa.ob.S()) || DAL.oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
                {
                }
                else if (ex.Message.ToString().ToUpper().Contains(DAL.oa.ob.s()) || DAL.oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(DAL.oa.ob.T());
                }
                else if (ex.Message.ToString().ToUpper().Contains(DAL.oa.ob.t()) || DAL.oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(DAL.oa.ob.U());
                }
                else if (ex.Message.ToString().ToUpper().Contains(DAL.oa.ob.u() + MODEL.Modulos.DTO_CantabilidadeLocal.BD.ToUpper() + DAL.oa.ob.E()))
                {
                }

            }

            return false;
        }
        BLL_garlenor garlenor = new BLL_garlenor();
        /// <summary>
        /// Aqui o recuperar da imagem da base de dados
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            // Loads an image blob for codigo into the given PictureBox and returns that same
            // PictureBox. When there are no rows, the connection fails or any exception occurs,
            // its Image stays as it was.
            try
            {
                if (conectar() == false)
                    return ptb_imagem;

                // Closing right after conectar still works, because MySqlDataAdapter.Fill opens a
                // closed connection itself and closes it again afterwards.
                if (this.conexao != null)
                    this.conexao.Close();
                MySqlCommand comando = new MySqlCommand(DAL.oa.ob.z() + "@codigo", this.conexao);
                // codigo is bound as a parameter rather than concatenated into the SQL text.
                comando.Parameters.AddWithValue("@codigo", codigo);

                MySqlDataAdapter dados = new MySqlDataAdapter(comando);

                DataSet ds = new DataSet();
                dados.Fill(ds, DAL.oa.ob.aA());

                // When several rows match, the last one supplies the image; for example, with 3
                // rows it is Rows[2].
                int nImagem = ds.Tables[DAL.oa.ob.aA()].Rows.Count;
                if (nImagem > 0)
                {
                    byte[] imgByte = new Byte[0];

                    imgByte = (byte[])ds.Tables[DAL.oa.ob.aA()].Rows[nImagem - 1][DAL.oa.ob.aa()];
                    // The MemoryStream is left open, because Image.FromStream needs its source
                    // stream to stay open while the image is used.
                    MemoryStream mStream = new MemoryStream(imgByte);
                    ptb_imagem.Image = Image.FromStream(mStream);
                }
            }
            catch
            {
                this.conexao.Close();
            }
            this.conexao.Close();
            return ptb_imagem;
        }

        /// <summary>
        /// Reads every row and keeps column Dado from the last one in the versao field. A failed
        /// connection returns V(). An exception shows aB(), logs through DAL_Logger with aH(), and
        /// returns versao. With no rows, versao also comes back, still holding W() or a value from
        /// an earlier call on this instance.
        /// </summary>
        public string VersaoAtualizar(String comandoSQL, String Dado)
        {
            try
            {
                if (conectar() == false)
                    return DAL.oa.ob.V();

                MySqlCommand cmd1 = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd1.ExecuteReader();

                while (leitor.Read())
                {

                    // Convert.ToString turns a NULL column (DBNull) into an empty string rather
                    // than null.
                    versao = Convert.ToString(leitor[Dado]);
                }
                this.conexao.Close();
                return versao;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                DAL_Logger.GravarErro(ex, DAL.oa.ob.aH());
                if (this.conexao != null)
                {
                    this.conexao.Close();
                }
            }

            return versao;
        }

        /// <summary>
        /// Returns true as soon as the query yields at least one row; the row's contents are never
        /// read. Zero rows, a failed connection, or an exception (after showing aB()) all give
        /// false.
        /// </summary>
        public Boolean VerificarLicenca(String comandoSQL)
        {
            try
            {
                if (conectar() == false)
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    this.conexao.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            this.conexao.Close();
            return false;
        }

        /// <summary>
        /// Same existence test as VerificarLicenca, with the same false results.
        /// </summary>
        public bool Verificar(String comandoSQL)
        {
            try
            {
                if (conectar() == false)
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                // The body returns on its first pass, so the loop acts as a single if.
                while (leitor.Read())
                {
                    this.conexao.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            this.conexao.Close();
            return false;
        }

        /// <summary>
        /// Row-existence test like Verificar. On an exception, however, it shows a standard
        /// MessageBox with w(), the exception text and X() under caption q().
        /// </summary>
        public Boolean LeituraBool(String comandoSQL)
        {
            try
            {
                if (conectar() == false)
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    this.conexao.Close();
                    return true;
                }

                this.conexao.Close();
                return false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(DAL.oa.ob.w() + ex.Message.ToString() + DAL.oa.ob.X(),
                    DAL.oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Returns true when any row comes back, on the same terms as Verificar.
        /// </summary>
        public Boolean Verificarsenha(String comandoSQL, String Dado)
        {
            try
            {
                if (conectar() == false)
                    return false;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    this.conexao.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            this.conexao.Close();
            return false;
        }
        /// <summary>
        /// Shared by Datalicenca and QuantidadeSolicitada. Both return it immediately after
        /// assigning it, so a carried-over value never becomes their result.
        /// </summary>
        private Int32 valorInteiro = 1;
        /// <summary>
        /// Returns column Dado of the first row as Int32. A failed connection, no rows, or any
        /// exception (after aB()) gives 1. A NULL column makes Convert.ToInt32 throw
        /// InvalidCastException, so a stored 30 returns 30 but NULL returns 1.
        /// </summary>
        public Int32 Datalicenca(String comandoSQL, String Dado)
        {
            try
            {
                if (conectar() == false)
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    valorInteiro = Convert.ToInt32(leitor[Dado]);
                    this.conexao.Close();
                    return valorInteiro;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());

                this.conexao.Close();
            }
            this.conexao.Close();
            return 1;
        }

        /// <summary>
        /// Same contract as Datalicenca: the first row's column as Int32, otherwise 1.
        /// </summary>
        public Int32 QuantidadeSolicitada(String comandoSQL, String Dado)
        {
            try
            {
                if (conectar() == false)
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    valorInteiro = Convert.ToInt32(leitor[Dado]);

                    this.conexao.Close();
                    return valorInteiro;
                }
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            this.conexao.Close();
            return 1;
        }

        /// <summary>
        /// Shared by VersaoAtualizarIgual, SolicitaSenha and SolicitaUsada, and starts as V().
        /// </summary>
        string resultado = DAL.oa.ob.V();
        /// <summary>
        /// Returns the first row's column as a string, or V() when there are no rows, because
        /// resultado is reset after ExecuteReader. If ExecuteReader itself throws, that reset has
        /// not run yet. The method then returns whatever resultado held from an earlier call on
        /// this instance.
        /// </summary>
        public string VersaoAtualizarIgual(String comandoSQL, String Dado)
        {
            try
            {
                if (conectar() == false)
                    return DAL.oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();
                resultado = DAL.oa.ob.V();

                while (leitor.Read())
                {
                    resultado = Convert.ToString(leitor[Dado]);

                    this.conexao.Close();
                    return resultado;
                }
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            this.conexao.Close();
            return resultado;
        }

        /// <summary>
        /// Reset at the start of every SolicitaUsada call.
        /// </summary>
        private int contador = 0;
        /// <summary>
        /// Counts the rows the query returns: 4 rows give 4, none give 0. A failed connection gives
        /// 1, not 0. If reading throws part-way, no message is shown and the count reached so far
        /// is returned.
        /// </summary>
        public Int32 SolicitaUsada(String comandoSQL, String Dado)
        {
            try
            {
                contador = 0;
                if (conectar() == false)
                    return 1;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();
                resultado = DAL.oa.ob.V();

                while (leitor.Read())
                {
                    contador++;
                }

                this.conexao.Close();

                return contador;
            }
            catch (Exception ex)
            {
                this.conexao.Close();
            }

            return contador;
        }

        /// <summary>
        /// Same contract as VersaoAtualizarIgual, but its error message comes from v(). Because
        /// resultado is shared, a value fetched by one of these methods can come back from the
        /// other when ExecuteReader throws.
        /// </summary>
        public String SolicitaSenha(String comandoSQL, String Dado)
        {
            try
            {
                if (conectar() == false)
                    return DAL.oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();
                resultado = DAL.oa.ob.V();

                while (leitor.Read())
                {
                    resultado = Convert.ToString(leitor[Dado]);

                    this.conexao.Close();
                    return resultado;
                }
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.v());
                this.conexao.Close();
            }
            this.conexao.Close();
            return resultado;
        }

        /// <summary>
        /// Returns the first row's column Dado as a string, or V() when there are no rows. The
        /// parameter Dado is reused for the result, so an exception before a row is read returns
        /// the column name itself; for example, a failing buscar(sql, "nome") returns "nome".
        /// </summary>
        public string buscar(String comandoSQL, String Dado)
        {
            try
            {
                if (conectar() == false)
                    return DAL.oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);
                    this.conexao.Close();
                    return Dado;
                }

                Dado = DAL.oa.ob.V();
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.v());
                this.conexao.Close();
            }
            this.conexao.Close();
            return Dado;
        }
        /// <summary>
        /// Starts as W(). Only VersaoAtualizar writes it, and it is that method's fallback result.
        /// </summary>
        string versao = DAL.oa.ob.W();
        /// <summary>
        /// Appends column Dado of every row to the caller's list and returns that same list object.
        /// A failed connection returns it untouched. An exception part-way leaves any rows added
        /// before the failure in the list.
        /// </summary>
        public List<String> LeituraLista(List<String> lista, String comandoSQL, String Dado)
        {
            try
            {
                if (conectar() == false)
                    return lista;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    lista.Add(Convert.ToString(leitor[Dado]));
                }
                this.conexao.Close();
                return lista;

            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            return lista;
        }

        /// <summary>
        /// Fills a new DataTable with the whole result set and keeps it in field tabela, replaced
        /// on each call. A failed connection or an exception (after aB()) yields an empty or partly
        /// filled table, never null.
        /// </summary>
        public DataTable retDadosTabela(String comandoSql)
        {
            try
            {
                tabela = new DataTable();

                tabela.Clear();
                if (conectar() == false)
                    return tabela;


                // Given an already open connection, the adapter leaves it open after Fill, hence
                // the explicit Close.
                adaptador = new MySqlDataAdapter(comandoSql, this.conexao);

                adaptador.Fill(tabela);

                this.conexao.Close();

            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            this.conexao.Close();
            return tabela;
        }
        DataTable tabela;

        /// <summary>
        /// Runs a non-query with the caller's parameter array and returns true on success. An
        /// exception shows w(), the error text and X() under caption q(), and returns false.
        /// </summary>
        public Boolean executarComandoParamentro(String comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                if (conectar() == false)
                    return false;

                // The using block disposes the command on the early return as well as on an
                // exception.
                using (MySqlCommand cmdStoreProc = new MySqlCommand())
                {
                    cmdStoreProc.CommandText = comandoSQL;
                    cmdStoreProc.CommandType = CommandType.Text;
                    cmdStoreProc.Connection = this.conexao;
                    cmdStoreProc.Parameters.AddRange(Parametro);
                    cmdStoreProc.ExecuteNonQuery();
                    this.conexao.Close();
                    return true;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(DAL.oa.ob.w() + er.Message.ToString() + DAL.oa.ob.X(), DAL.oa.ob.q(),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        public MySqlConnection con;
        public MySqlParameter[] Parameters;
        MySqlDataAdapter adaptador;

        /// <summary>
        /// Runs the SQL text as given, with no parameters. Returns true on success; an exception
        /// shows aB() and returns false.
        /// </summary>
        public Boolean executarComando(String comandoSQL)
        {
            try
            {
                if (conectar() == false)
                    return false;
                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                cmd.ExecuteNonQuery();

                this.conexao.Close();
                return true;
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            this.conexao.Close();
            return false;
        }
        /// <summary>
        /// Every reading method overwrites this shared reader with its own result.
        /// </summary>
        MySqlDataReader leitor;

        /// <summary>
        /// Until a date is fetched this is default(DateTime), 1 January of year 1. The four date
        /// methods format this field, so a failed call returns either that default or the last date
        /// this instance fetched.
        /// </summary>
        private DateTime dataServidor;

        /// <summary>
        /// Runs the query from Y(), converts column y() of the first row to DateTime and formats it
        /// with x(). An exception shows aC().
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (conectar() == false)
                    return dataServidor.ToString(DAL.oa.ob.x());

                MySqlCommand cmd = new MySqlCommand(DAL.oa.ob.Y(), this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {

                    dataServidor = Convert.ToDateTime(leitor[DAL.oa.ob.y()]);
                    this.conexao.Close();
                    return dataServidor.ToString(DAL.oa.ob.x());
                }
                this.conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aC());
                this.conexao.Close();
            }
            return dataServidor.ToString(DAL.oa.ob.x());
        }

        /// <summary>
        /// Same query and column as data_BD, formatted with ac(); exceptions show aB().
        /// </summary>
        public string data_BD_ANO()
        {
            try
            {
                if (conectar() == false)
                    return dataServidor.ToString(DAL.oa.ob.ac());

                MySqlCommand cmd = new MySqlCommand(DAL.oa.ob.Y(), this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {

                    dataServidor = Convert.ToDateTime(leitor[DAL.oa.ob.y()]);
                    this.conexao.Close();
                    return dataServidor.ToString(DAL.oa.ob.ac());
                }
                this.conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            return dataServidor.ToString(DAL.oa.ob.ac());
        }

        /// <summary>
        /// Same query and column, formatted with aD().
        /// </summary>
        public string data_BD_DAY()
        {
            try
            {
                if (conectar() == false)
                    return dataServidor.ToString(DAL.oa.ob.aD());

                MySqlCommand cmd = new MySqlCommand(DAL.oa.ob.Y(), this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {

                    dataServidor = Convert.ToDateTime(leitor[DAL.oa.ob.y()]);
                    this.conexao.Close();
                    return dataServidor.ToString(DAL.oa.ob.aD());
                }
                this.conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            return dataServidor.ToString(DAL.oa.ob.aD());
        }

        /// <summary>
        /// Same query and column, formatted with ad().
        /// </summary>
        public string data_BD_MES()
        {
            try
            {
                if (conectar() == false)
                    return dataServidor.ToString(DAL.oa.ob.ad());

                MySqlCommand cmd = new MySqlCommand(DAL.oa.ob.Y(), this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {

                    dataServidor = Convert.ToDateTime(leitor[DAL.oa.ob.y()]);
                    this.conexao.Close();
                    return dataServidor.ToString(DAL.oa.ob.ad());
                }
                this.conexao.Close();
            }
            catch
            {
                XtraMessageBox.Show(DAL.oa.ob.aB());
                this.conexao.Close();
            }
            return dataServidor.ToString(DAL.oa.ob.ad());
        }

        /// <summary>
        /// Places the escaped PC, Mother and hd values between fixed fragments and passes the query
        /// to retDadosTabela, which handles its own errors. The local empty table is returned only
        /// if something here throws.
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd)
        {
            DataTable dt = new DataTable();
            try
            {
                return retDadosTabela(DAL.oa.ob.aE() + Escapar(PC) +
                    DAL.oa.ob.ae() + Escapar(Mother) +
                    DAL.oa.ob.aF() + Escapar(hd) + DAL.oa.ob.E());
            }
            catch
            {

            }
            return dt;
        }

        /// <summary>
        /// Returns the first row's column as a string. No rows, a failed connection or any
        /// exception give V(); exceptions are swallowed without a message.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() == false)
                    return DAL.oa.ob.V();

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);
                    this.conexao.Close();
                    return Dado;
                }
                this.conexao.Close();
                return DAL.oa.ob.V();
            }
            catch
            {

            }

            return DAL.oa.ob.V();
        }

        /// <summary>
        /// Returns the first row's column as int. A null text, or text equal to V(), is replaced by
        /// W() before Convert.ToInt32. No rows or a failed connection give 0. Non-numeric text
        /// makes the conversion throw, which is caught and also gives 0.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (conectar() == false)
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);
                    if (Dado == null || Dado == DAL.oa.ob.V())
                    {
                        Dado = DAL.oa.ob.W();
                    }
                    this.conexao.Close();
                    return Convert.ToInt32(Dado);
                }
                this.conexao.Close();
                return 0;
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
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);

                    this.conexao.Close();
                    return Convert.ToDouble(Dado);
                }
                this.conexao.Close();
                return 0;
            }
            catch
            {

            }

            return 0;
        }

        /// <summary>
        /// Works like LeituraInt, substituting W() for null or V(), but converts with
        /// Convert.ToDecimal under the current culture. Failures and no rows give 0.
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {

            try
            {
                if (conectar() == false)
                    return 0;

                MySqlCommand cmd = new MySqlCommand(comandoSQL, this.conexao);
                leitor = cmd.ExecuteReader();

                while (leitor.Read())
                {
                    Dado = Convert.ToString(leitor[Dado]);
                    if (Dado == null || Dado == DAL.oa.ob.V())
                    {
                        Dado = DAL.oa.ob.W();
                    }
                    this.conexao.Close();
                    return Convert.ToDecimal(Dado);
                }
                this.conexao.Close();
                return 0;
            }
            catch
            {

            }

            return 0;
        }
    }
}
