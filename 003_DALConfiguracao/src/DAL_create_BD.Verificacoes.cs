/*
 * Keeps the MySQL schema up to date, creates the configured database when it is missing, and reads
 * single values, flags, row counts and stored images for the rest of the class. Each column helper
 * first asks existeCampo whether the column exists and only runs a command when it is absent, so
 * repeated runs leave existing columns alone. s and VerifcarBancodedados rebuild the shared
 * conexao field from DAL_servidor settings. The lookup methods open existeconexao through
 * Existeconectar and close it themselves. Many methods catch failures and return a default (0,
 * false, null, the passed-in control or oa.ob.J()) instead of throwing.
 */
using MODEL;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using RSAEncryptionLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {
        /// <summary>
        /// Returns the int in the oa.ob.Ko() column of the first row of the oa.ob.KO() result; a
        /// null table, an empty table or any exception (for example Convert.ToInt32 on DBNull or
        /// non-numeric text) all give 0.
        /// </summary>
        public int ObterVersaoAtualDoBanco()
        {
            try
            {
                DataTable dt = retDadosTabela(oa.ob.KO());
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is read; any further rows are ignored.
                    return Convert.ToInt32(dt.Rows[0][oa.ob.Ko()]);
                }
            }
            catch
            {
                // silenciar erros e tratar como versão 0
            }
            return 0;
        }

        /// <summary>
        /// Runs oa.ob.KP() and, only if it reports success, a second command that places eleven
        /// suporte.data_hora_BD() values between fixed fragments from Kp() to Ku() and ends with
        /// cF(). The second result is discarded and exceptions are swallowed, so the caller gets no
        /// success signal.
        /// </summary>
        public void AtualizarIRT()
        {
            try
            {
                if (executarComando(oa.ob.KP()))
                {
                    if (executarComando(oa.ob.Kp() + suporte.data_hora_BD() +
                        oa.ob.KQ() + suporte.data_hora_BD() +
                        oa.ob.Kq() + suporte.data_hora_BD() +
                        oa.ob.KR() + suporte.data_hora_BD() +
                        oa.ob.Kr() + suporte.data_hora_BD() +
                        oa.ob.KS() + suporte.data_hora_BD() +
                        oa.ob.Ks() + suporte.data_hora_BD() +
                        oa.ob.KT() + suporte.data_hora_BD() +
                        oa.ob.Kt() + suporte.data_hora_BD() +
                        oa.ob.KU() + suporte.data_hora_BD() +
                        oa.ob.Ku() + suporte.data_hora_BD() +
                        oa.ob.cF())) { }
                }
            }
            catch (Exception e) { /* ignore */ }
        }

        /// <summary>
        /// Runs the single oa.ob.KV() command; executarComando's result is not checked and any
        /// exception is ignored.
        /// </summary>
        void atualizarVersaoSistemaBD()
        {
            try
            {
                string sql = oa.ob.KV();
                executarComando(sql);
            }
            catch (Exception e) { /* ignore */ }
        }

        /// <summary>
        /// Returns true whenever the column was missing, even if one of the three commands below
        /// failed, and false when it already exists.
        /// </summary>
        private bool adicionarCampoChave(string tabela, string campo, string tipo)
        {
            if (!existeCampo(tabela, campo))
            {
                // The command is plain concatenation, Kv() + tabela + KW() + campo + eF() + tipo,
                // so the three arguments go into the SQL text verbatim.
                executarComando(oa.ob.Kv() + tabela + oa.ob.KW() + campo + oa.ob.eF() + tipo);
                // The two follow-up commands take neither tabela nor campo, so they act on
                // whatever their fixed text names, whatever table was passed in.
                string criarColune2 = oa.ob.Kw();//Adicionando AUTO_INCREMENT na coluna id
                executarComando(criarColune2);
                string criarColune4 = oa.ob.KX();//Adicionando a chave prindipal
                executarComando(criarColune4);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns executarComando's result when the column is absent and false when it exists, so
        /// false covers both "already there" and "command failed".
        /// </summary>
        private bool adicionarCampo(string tabela, string campo, string tipo)
        {
            if (!existeCampo(tabela, campo))
                return executarComando(oa.ob.Kv() + tabela + oa.ob.KW() + campo + oa.ob.eF() + tipo);
            return false;
        }



        /// <summary>
        /// Builds exactly the same command as adicionarCampo and follows the same return rules.
        /// </summary>
        private bool adicionarCampoComTipo(string tabela, string campo, string tipo)
        {
            if (!existeCampo(tabela, campo))
                return executarComando(oa.ob.Kv() + tabela + oa.ob.KW() + campo + oa.ob.eF() + tipo);
            return false;
        }

        /// <summary>
        /// The numbered variants follow adicionarCampo's pattern but use a fixed suffix in place of
        /// eF() + tipo: Tipo1 uses Kx(), Tipo2 KY(), Tipo3 Ky(), Tipo4 KZ() and Tipo5 Kz().
        /// </summary>
        private bool adicionarCampoTipo1(string tabela, string campo)
        {
            if (!existeCampo(tabela, campo))
                return executarComando(oa.ob.Kv() + tabela + oa.ob.KW() + campo + oa.ob.Kx());
            return false;
        }

        private bool adicionarCampoTipo2(string tabela, string campo)
        {
            if (!existeCampo(tabela, campo))
                return executarComando(oa.ob.Kv() + tabela + oa.ob.KW() + campo + oa.ob.KY());
            return false;
        }
        private bool adicionarCampoTipo3(string tabela, string campo)
        {
            if (!existeCampo(tabela, campo))
                return executarComando(oa.ob.Kv() + tabela + oa.ob.KW() + campo + oa.ob.Ky());
            return false;
        }

        private bool adicionarCampoTipo4(string tabela, string campo)
        {
            if (!existeCampo(tabela, campo))
                return executarComando(oa.ob.Kv() + tabela + oa.ob.KW() + campo + oa.ob.KZ());
            return false;
        }
        private bool adicionarCampoTipo5(string tabela, string campo)
        {
            if (!existeCampo(tabela, campo))
                return executarComando(oa.ob.Kv() + tabela + oa.ob.KW() + campo + oa.ob.Kz());
            return false;
        }

        /// <summary>
        /// Checks the fixed column oa.ob.ER() rather than one passed in. If it is absent, runs a
        /// command on tabela and, only when that succeeds, a second one around the same name,
        /// returning the second result. It returns false when the column exists or the first
        /// command fails.
        /// </summary>
        private bool adicionarCampoTabela(string tabela)
        {
            if (!existeCampo(tabela, oa.ob.ER()))
            {
                if (executarComando(oa.ob.Kv() + tabela + oa.ob.kA()))
                    return executarComando(oa.ob.ka() + tabela + oa.ob.kB());
            }
            return false;
        }

        #region Privados

        /// <summary>
        /// Builds a query around tabela and campo and returns LeituraBool's answer. Every
        /// adicionarCampo* method relies on this answer to skip columns that already exist.
        /// </summary>
        private bool existeCampo(string tabela, string campo)
        {
            return LeituraBool(oa.ob.kb() + tabela + oa.ob.kC() + campo + oa.ob.E());
        }

        #endregion
        #region Publicos

        /// <summary>
        /// Método que verifica se a conexão foi efetuada com sucesso
        /// </summary>
        /// <returns></returns>
        public bool s()
        {
            // The connection string carries server, port, user and password but not
            // DAL_servidor.BD, so the listing below runs before any database is chosen. The bool
            // returned is whatever msgInformacao or msgErro returns.
            try
            {
                // Closes the connection the field currently holds before the field is replaced.
                if (conexao != null)
                    conexao.Close();
                conexao = new MySqlConnection(oa.ob.K() +
                    DAL_servidor.SERVIDOR + oa.ob.Bd() +
                    DAL_servidor.PORTA + oa.ob.BE() +
                    DAL_servidor.UTILIZADOR + oa.ob.Be() +
                    DAL_servidor.SENHA + oa.ob.BF());
                conexao.Open();
                tabelaDados = new DataTable();
                tabelaDados.Clear();
                // The oa.ob.aj() listing goes into the shared tabelaDados and adaptadorDados
                // fields, replacing what they held.
                string sql = oa.ob.aj();
                adaptadorDados = new MySqlDataAdapter(sql, conexao);
                adaptadorDados.Fill(tabelaDados);
                bool existebd = false;
                // An empty listing skips creation entirely and still ends in the msgInformacao
                // success path.
                if (tabelaDados.Rows.Count > 0)
                {
                    existebd = false;
                    // Names are compared after ToUpper on both sides. For example, BD "loja"
                    // matches a row holding "LOJA", so existebd becomes true and nothing is
                    // created.
                    for (int i = 0; i < tabelaDados.Rows.Count; i++)
                        if (tabelaDados.Rows[i][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            existebd = true;
                            break;
                        }
                    if (!existebd)
                    {
                        // The creation command is oa.ob.BT() with DAL_servidor.BD appended
                        // directly.
                        sql = oa.ob.BT() + DAL_servidor.BD;//criar
                        if (conexao != null)
                            conexao.Close();

                        // A fresh connection is opened just for the creation command and closed
                        // before criarTabelas runs, so criarTabelas is entered with conexao
                        // closed.
                        conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                            oa.ob.Bd() + DAL_servidor.PORTA +
                            oa.ob.BE() + DAL_servidor.UTILIZADOR +
                            oa.ob.Be() + DAL_servidor.SENHA +
                            oa.ob.BF());
                        conexao.Open();
                        MySqlCommand com = new MySqlCommand(sql, conexao);
                        com.ExecuteNonQuery();
                        conexao.Close();

                        //Começar criar as tabelas caso não exista
                        if (!criarTabelas())
                        {
                            // If table creation fails, the database just created is removed, so a
                            // half-built schema is not later found by this method's or
                            // VerifcarBancodedados's existence check.
                            sql = oa.ob.BA() + DAL_servidor.BD;//Eliminar a base de dados se der erro
                            if (conexao != null)
                                conexao.Close();
                            conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                                oa.ob.Bd() + DAL_servidor.PORTA +
                                oa.ob.BE() + DAL_servidor.UTILIZADOR +
                                oa.ob.Be() + DAL_servidor.SENHA +
                                oa.ob.BF());
                            conexao.Open();
                            com = new MySqlCommand(sql, conexao);

                            com.ExecuteNonQuery();
                            conexao.Close();
                            return msgErro(oa.ob.Bt());
                        }
                        //fim da criação

                    }
                }
                // Closes the file reader, stream and writer fields on the success path. The
                // finally block closes them again, and a second Close on these streams or the
                // connection has no effect.
                if (leitorFicheiro != null) leitorFicheiro.Close();
                if (fluxoFicheiro != null) fluxoFicheiro.Close();
                if (escritorFicheiro != null) escritorFicheiro.Close();
                return msgInformacao(oa.ob.BU());
            }
            catch (Exception e)
            {
                // The uppercased message is matched both ways against oa.ob.S(), oa.ob.s() and
                // oa.ob.t(), each with its own message. Because of the reverse Contains, a message
                // that is itself a substring of a fragment also matches.
                if (e.Message.ToString().ToUpper().Contains(oa.ob.S()) || oa.ob.S().Contains(e.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.Bu()
                        );
                }
                else if (e.Message.ToString().ToUpper().Contains(oa.ob.s()) || oa.ob.s().Contains(e.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.BG());
                }
                else if (e.Message.ToString().ToUpper().Contains(oa.ob.t()) || oa.ob.t().Contains(e.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.Bg()
                        );
                }
                else
                {
                    // The generic dialog is skipped when the message contains u() + the uppercased
                    // BD name + E(). Every branch then closes the resources and returns msgErro
                    // with the uppercased message.
                    if (!e.Message.ToString().ToUpper().Contains(oa.ob.u() + DAL_servidor.BD.ToUpper() + oa.ob.E()))
                        MessageBox.Show(oa.ob.BV() + e.Message, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (conexao != null)
                    conexao.Close();
                if (leitorFicheiro != null)
                    leitorFicheiro.Close();
                if (fluxoFicheiro != null)
                    fluxoFicheiro.Close();
                if (escritorFicheiro != null)
                    escritorFicheiro.Close();
                return msgErro(e.Message.ToString().ToUpper());
            }
            finally
            {
                if (conexao != null)
                    conexao.Close();
                if (leitorFicheiro != null)
                    leitorFicheiro.Close();
                if (fluxoFicheiro != null)
                    fluxoFicheiro.Close();
                if (escritorFicheiro != null)
                    escritorFicheiro.Close();
            }
        }

        /// <summary>
        /// Método para configurar a aplicação para verifcar a existência de Base de dados no Mysql
        /// </summary>
        /// <returns></returns>
        public bool VerifcarBancodedados()
        {
            // Fails straight away if abrirFicheiro fails. Otherwise it connects using the same
            // DAL_servidor values as s() but joined in a different fragment order (server, user,
            // port, password). It returns true only when an oa.ob.aK() value equals BD ignoring
            // case, and false on no match or any exception.
            if (!abrirFicheiro()) return false;
            if (conexao != null)
                conexao.Close();

            try
            {
                conexao = new MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR + oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.Bv() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexao.Open();
                // A local table is used, so this check leaves the shared tabelaDados field as it
                // was.
                DataTable dt = new DataTable();
                dt.Clear();
                string sql = oa.ob.aj();
                adaptadorDados = new MySqlDataAdapter(sql, conexao);
                adaptadorDados.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                        if (dt.Rows[i][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper())
                        {
                            conexao.Close();
                            return true;
                        }
                }
                conexao.Close();
                return false;
            }
            catch
            {
                conexao.Close();
                return false;
            }
        }

        /// <summary>
        /// Método para buscar os dados do cliente activo
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Dado"></param>
        /// <returns></returns>
        public string LeituraLoginNum(string comandoSQL, string Dado)
        {
            // Runs the caller's SQL text on existeconexao and returns the Dado column of the last
            // row read. For example, rows with values 5, 8 and 9 give "9". No rows, no connection
            // or an error give oa.ob.J().
            try
            {



                string resultado = oa.ob.J();

                if (!Existeconectar()) return oa.ob.J();
                MySqlCommand myCommand = new MySqlCommand(comandoSQL, existeconexao);
                leitura = myCommand.ExecuteReader();
                while (leitura.Read())
                {
                    resultado = Convert.ToString(leitura[Dado]);
                }
                existeconexao.Close();
                return resultado;

              
            }
            catch 
            {
                existeconexao.Close();
                
            }
            return oa.ob.J();
          
        }

        /// <summary>
        /// Verificar Imagem na BD
        /// </summary>
        /// <returns></returns>
        public bool Ptb_imagemBDExiste(string codigo)
        {
            try
            {
                // Existeconectar must succeed before existeconexao is used; each lookup below
                // follows this pattern and closes existeconexao itself.
                if (!Existeconectar()) return false;
                // codigo is bound as the @codigo parameter appended to the kc() text rather than
                // concatenated. The result is simply whether at least one row comes back.
                MySqlCommand Cmd = new MySqlCommand(oa.ob.kc() + "@codigo", existeconexao);
                Cmd.Parameters.AddWithValue("@codigo", codigo);
                bool existe;
                // The using block disposes the reader before the connection is closed.
                using (MySqlDataReader reader = Cmd.ExecuteReader())
                {
                    existe = reader.Read();
                }
                existeconexao.Close();
                return existe;
            }
            catch
            {
                existeconexao.Close();
            }
            return false;
        }

        /// <summary>
        /// Mostrar a Imagem
        /// </summary>
        /// <param name="ptb_imagem"></param>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public PictureBox Ptb_imagemBD(PictureBox ptb_imagem, string codigo)
        {
            // Loads rows for codigo into a DataSet table named by oa.ob.Bw() and decodes the BX()
            // bytes of the last row (index i - 1) into the given control. With no rows or on
            // error, the control comes back with its current Image unchanged.
            try
            {
                if (!Existeconectar()) return ptb_imagem;
                MySqlCommand Cmd = new MySqlCommand(oa.ob.BW() + "@codigo", existeconexao);
                Cmd.Parameters.AddWithValue("@codigo", codigo);
                MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd);
                DataSet objDataSet = new DataSet();
                adapter.Fill(objDataSet, oa.ob.Bw());
                int i = objDataSet.Tables[oa.ob.Bw()].Rows.Count;
                if (i > 0)
                {
                    byte[] MyData = new byte[0];
                    // A DBNull value fails this cast to byte[] and ends in the catch block.
                    MyData = (byte[])objDataSet.Tables[oa.ob.Bw()].Rows[i - 1][oa.ob.BX()];
                    // The MemoryStream is kept open because Image.FromStream needs its stream for
                    // as long as the Image is in use.
                    MemoryStream stream = new MemoryStream(MyData);
                    ptb_imagem.Image = Image.FromStream(stream);
                    existeconexao.Close();
                }
            }
            catch
            {
                existeconexao.Close();
            }
            return ptb_imagem;
        }

        /// <summary>
        /// Buscar o conjunto de dados das imagens
        /// </summary>
        /// <returns></returns>
        public DataSet Dataset()
        {
            // Fills the DataSet under the same Bw() table name Ptb_imagemBD uses. It returns null
            // when no connection is made or the query fails, so callers must check for null.
            DataSet dataSet = new DataSet();
            try
            {
                if (!Existeconectar()) return null;
                MySqlCommand Cmd = new MySqlCommand(oa.ob.kD() , existeconexao);
                MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd);

                adapter.Fill(dataSet, oa.ob.Bw());

                existeconexao.Close();
            }
            catch
            {
                existeconexao.Close();
                return null;
            }
            return dataSet;
        }

        /// <summary>
        /// Follows Ptb_imagemBD's last-row image steps with the Bx() query and BY() table name; the
        /// byte column is still BX().
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                if (!Existeconectar()) return ptb_imagem;
                MySqlCommand Cmd = new MySqlCommand(oa.ob.Bx() + "@codigo", existeconexao);
                Cmd.Parameters.AddWithValue("@codigo", codigo);
                MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd);
                DataSet objDataSet = new DataSet();
                adapter.Fill(objDataSet, oa.ob.BY());
                int i = objDataSet.Tables[oa.ob.BY()].Rows.Count;
                if (i > 0)
                {
                    byte[] MyData = new byte[0];
                    MyData = (byte[])objDataSet.Tables[oa.ob.BY()].Rows[i - 1][oa.ob.BX()];
                    MemoryStream stream = new MemoryStream(MyData);
                    ptb_imagem.Image = Image.FromStream(stream);
                    existeconexao.Close();
                }
            }
            catch
            {
                existeconexao.Close();
            }
            return ptb_imagem;
        }

        /// <summary>
        /// The same steps again with the By() query and BZ() table name, reading the BX() column of
        /// the last row.
        /// </summary>
        public PictureBox Ptb_imagemConfig(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                if (!Existeconectar()) return ptb_imagem;
                MySqlCommand Cmd = new MySqlCommand(oa.ob.By() + "@codigo", existeconexao);
                Cmd.Parameters.AddWithValue("@codigo", codigo);
                MySqlDataAdapter adapter = new MySqlDataAdapter(Cmd);
                DataSet objDataSet = new DataSet();
                adapter.Fill(objDataSet, oa.ob.BZ());
                int i = objDataSet.Tables[oa.ob.BZ()].Rows.Count;
                if (i > 0)
                {
                    byte[] MyData = new byte[0];
                    MyData = (byte[])objDataSet.Tables[oa.ob.BZ()].Rows[i - 1][oa.ob.BX()];
                    MemoryStream stream = new MemoryStream(MyData);
                    ptb_imagem.Image = Image.FromStream(stream);
                    existeconexao.Close();
                }
            }
            catch
            {
                existeconexao.Close();
            }
            return ptb_imagem;
        }

        /// <summary>
        /// Counts the rows retDadosTabela returns for oa.ob.Bz(); VerificarUsuario below does the
        /// same for oa.ob.bA().
        /// </summary>
        public int VerificarEmpresa()
        {
            return retDadosTabela( oa.ob.Bz()).Rows.Count;
        }

        public int VerificarUsuario()
        {
            return retDadosTabela(oa.ob.bA()).Rows.Count;
        }

        /// <summary>
        /// Parses suporte.data_BD() with Convert.ToDateTime, adds 30 days and formats the result
        /// with oa.ob.x() into a command keyed on ClienteFacturaDTO.IDUSUARIOFACTURA. For example,
        /// day 10 of a 31-day month becomes day 9 of the next month. A parse failure is not caught
        /// here.
        /// </summary>
        public bool AtualizarUltimoLoin()
        {
            string s = oa.ob.ba();
            DateTime dt = Convert.ToDateTime(suporte.data_BD());
            dt = dt.AddDays(30);
            return executarComando(s + dt.ToString(oa.ob.x()) + oa.ob.bB() + ClienteFacturaDTO.IDUSUARIOFACTURA);
        }
        /// <summary>
        /// Returns the bC() column that Leitura reads from the bb() query.
        /// </summary>
        public string BuscarContactoParceiro()
        {
            return Leitura(oa.ob.bb(), oa.ob.bC());
        }
        /// <summary>
        /// Embeds the current suporte.data_BD() value and ClienteFacturaDTO.IDUSUARIOFACTURA, the
        /// same user key AtualizarUltimoLoin writes for, and returns LeituraBool's answer.
        /// </summary>
        public bool VerificarUltimoLoin()
        {
            return LeituraBool(oa.ob.bc() + suporte.data_BD() +
                oa.ob.bD() + ClienteFacturaDTO.IDUSUARIOFACTURA);
        }
        #endregion

        /// <summary>
        /// Draws three characters from the oa.ob.kd() string with a cryptographic generator and
        /// passes them as the three arguments to the oa.ob.kE() format string. The using block
        /// disposes the generator after the three picks.
        /// </summary>
        private string Gerarcaptha()
        {
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                char consoante1 = oa.ob.kd()[IndiceAleatorio(random, oa.ob.kd().Length)];
                char consoante2 = oa.ob.kd()[IndiceAleatorio(random, oa.ob.kd().Length)];
                char consoante3 = oa.ob.kd()[IndiceAleatorio(random, oa.ob.kd().Length)];

                return string.Format(oa.ob.kE(), consoante1, consoante2, consoante3);
            }
        }

        private static int IndiceAleatorio(RandomNumberGenerator random, int tamanho)
        {
            // A non-positive length returns 0 before the modulo, so tamanho is never used as a
            // zero divisor.
            if (tamanho <= 0) return 0;
            byte[] bytes = new byte[4];
            random.GetBytes(bytes);
            // Four random bytes form a uint from 0 to 4294967295, then reduced modulo tamanho. For
            // example, 4294967295 % 21 = 3, because 21 * 204522252 = 4294967292.
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)tamanho);
        }

        /// <summary>
        /// Método para retornar o nome do mês de um número
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        private string nomeMes(int v)
        {
            // Month numbers 1 through 12 each map to their own accessor. Any other value,
            // including 0, negatives or 13, falls through to oa.ob.V().
            if (v == 1)
                return oa.ob.bd();
            else if (v == 2)
                return oa.ob.bE();
            else if (v == 3)
                return oa.ob.be();
            else if (v == 4)
                return oa.ob.bF();
            else if (v == 5)
                return oa.ob.bf();
            else if (v == 6)
                return oa.ob.bG();
            else if (v == 7)
                return oa.ob.bg();
            else if (v == 8)
                return oa.ob.bH();
            else if (v == 9)
                return oa.ob.bh();
            else if (v == 10)
                return oa.ob.bI();
            else if (v == 11)
                return oa.ob.bi();
            else if (v == 12)
                return oa.ob.bJ();
            else
                return oa.ob.V();
        }

        private List<string> listaValores()
        {
            // Builds a new list on every call from the accessor results in the order written;
            // nothing is de-duplicated or sorted.
            return new List<string>() { oa.ob.ke(), oa.ob.kF(), oa.ob.kf()
                , oa.ob.kG(), oa.ob.kg(), oa.ob.kH(), oa.ob.kh(), oa.ob.kI(), oa.ob.ki(), oa.ob.kJ(), oa.ob.kj(), oa.ob.kK()
                , oa.ob.kk(), oa.ob.kL(), oa.ob.kl(), oa.ob.kM(), oa.ob.km(), oa.ob.kN(), oa.ob.kn(), oa.ob.kO(), oa.ob.ko()
                , oa.ob.kP(), oa.ob.kp(), oa.ob.kQ(), oa.ob.kq(), oa.ob.kR(), oa.ob.kr(), oa.ob.kS(), oa.ob.ks(), oa.ob.kT()
                , oa.ob.kt(), oa.ob.kU(), oa.ob.ku(), oa.ob.kV(), oa.ob.kv(), oa.ob.kW(), oa.ob.kw(), oa.ob.kX(), oa.ob.kx()
                , oa.ob.kY(), oa.ob.ky(), oa.ob.kZ(), oa.ob.kz(), oa.ob.LA(), oa.ob.La(), oa.ob.LB(), oa.ob.Lb(), oa.ob.LC()
                , oa.ob.Lc(), oa.ob.LD(), oa.ob.Ld(), oa.ob.LE(), oa.ob.Le(), oa.ob.LF(), oa.ob.Lf(), oa.ob.LG(), oa.ob.Lg()
                , oa.ob.LH(), oa.ob.Lh(), oa.ob.LI(), oa.ob.Li(), oa.ob.LJ(), oa.ob.Lj(), oa.ob.LK(), oa.ob.Lk(), oa.ob.LL()
                , oa.ob.Ll(), oa.ob.LM(), oa.ob.Lm(), oa.ob.LN(), oa.ob.Ln(), oa.ob.LO(), oa.ob.Lo(), oa.ob.LP(), oa.ob.Lp()
                , oa.ob.LQ(), oa.ob.Lq(), oa.ob.LR(), oa.ob.Lr(), oa.ob.LS(), oa.ob.Ls(), oa.ob.LT(), oa.ob.Lt(), oa.ob.LU()
                , oa.ob.Lu(), oa.ob.LV(), oa.ob.Lv(), oa.ob.LW(), oa.ob.Lw(), oa.ob.LX(), oa.ob.Lx(), oa.ob.LY(), oa.ob.Ly()
                , oa.ob.LZ(), oa.ob.Lz(), oa.ob.lA(), oa.ob.la(), oa.ob.lB(), oa.ob.lb(), oa.ob.lC(), oa.ob.lc(), oa.ob.lD()
                , oa.ob.ld(), oa.ob.lE(), oa.ob.le(), oa.ob.lF(), oa.ob.lf(), oa.ob.lG(), oa.ob.lg(), oa.ob.lH(), oa.ob.lh()
                , oa.ob.lI(), oa.ob.li(), oa.ob.lJ(), oa.ob.lj(), oa.ob.lK(), oa.ob.lk(), oa.ob.lL() };
        }


    }
}
