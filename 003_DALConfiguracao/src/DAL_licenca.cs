/*
 * Wraps access to the MySQL licence database. Every public method reloads the connection settings
 * through abrirFicheiro, opens its own connection via conectado, runs one query or command, and
 * disposes the connection before returning. Callers pass complete SQL text and, for single-value
 * reads, the name of the column to take from the result. Failures are absorbed: each method
 * returns a fallback value instead of throwing, and some also show a message box or log the error.
 * Several reads share instance fields (versao, retorno, quantidade, contador, dataServidor), so a
 * failed call can return a value left by an earlier call on the same instance.
 */
namespace DAL.Configuracao
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using MODEL.Modulos;
    using MySql.Data.MySqlClient;

    /// <summary>
    /// Classe DAL_licenca.
    /// Abstrai as conexões,comandos e pesquisas com o banco de dados de Licenças remoto e local
    /// </summary>
    public class DAL_licenca
    {
        public static MySqlConnection conexao_static;
        public MySqlConnection con;
        public MySqlParameter[] Parameters;
        /// <summary>
        /// Holds the last server date read by the data_BD family. It starts as the default DateTime
        /// (January 1 of year 1), and that value is what gets formatted until one read succeeds.
        /// After that, failed calls fall back to the most recent successful date.
        /// </summary>
        private DateTime dataServidor = new DateTime();
        /// <summary>
        /// Mensagen de Confirmação em forma de pergunta ,opção para selecionar (Sim ou Não)
        /// </summary>
        public bool msgConfirmacao(string msg) { if (MessageBox.Show(msg, oa.ob.Q(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) return true;else return false; }

        /// <summary>
        /// Mensagen de Aviso informando um erro, opção para selecionar (Ok)
        /// </summary>
        public bool msgErro(string msg) { MessageBox.Show(msg, oa.ob.q(), MessageBoxButtons.OK, MessageBoxIcon.Hand); return false; }

        /// <summary>
        /// Mensagen de Aviso informando uma ação realizada, opção para selecionar (Ok)
        /// </summary>
        public bool msgInformacao(string msg) { MessageBox.Show(msg, oa.ob.R(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return true; }


        /// <summary>
        /// Lê as configurações de conexão para a base de dados de Licenças
        /// </summary>
        public bool abrirFicheiro()
        {
            // Only the first DTO_vernos returned by garlenor.entroumoca is used. Its fields are
            // copied into the static DTO_LicencaDrarorix settings and the method returns at once,
            // ignoring any further items.
            try { foreach (DTO_vernos ab in garlenor.entroumoca(oa.ob.h())) { DTO_LicencaDrarorix.SERVIDOR = ab.LINKADO; DTO_LicencaDrarorix.PORTA = ab.PORTARIA; DTO_LicencaDrarorix.USER = ab.USADO; DTO_LicencaDrarorix.SENHA = ab.PASSADO; DTO_LicencaDrarorix.BD = ab.NOMECLATURA; return true; } }
            catch (System.Exception ) { }
            // Reached when the sequence is empty or reading it throws. The static settings then
            // keep whatever they held before, and conectado does not try to connect.
            return false;
        }

        /// <summary>
        /// Tenta estabelecer uma Conexão com o banco de dados de Licenças remoto e local
        /// </summary>
        private MySqlConnection conectado()
        {
            try
            {
                // The settings are reloaded on every call, so each public method sees the current
                // values. When none are available, no connection is attempted and null comes back.
                if (!abrirFicheiro()) return null;
                // The connection string interleaves the oa.ob pieces with the five settings, and
                // the database name is upper-cased first. The connection is opened here, so
                // callers receive either an open connection, which each one disposes through
                // using, or null. Any exception from building or opening also yields null.
                MySqlConnection cn = new MySqlConnection(oa.ob.K() + DTO_LicencaDrarorix.SERVIDOR + oa.ob.k() + DTO_LicencaDrarorix.USER + oa.ob.L() + DTO_LicencaDrarorix.BD.ToUpper() + oa.ob.l() + DTO_LicencaDrarorix.PORTA + oa.ob.M() + DTO_LicencaDrarorix.SENHA + oa.ob.mt()); cn.Open();
                return cn;
            }
            catch { return null; }
        }

        /// <summary>
        /// Vera se o Banco de dados de Licenças remoto e local esta Conectado
        /// </summary>
        public bool conectar()
        {
            // Opens a connection only to test it and disposes it immediately. Returns true only
            // when conectado gave a non-null connection in the Open state.
            try { using (MySqlConnection cn = conectado()) { return cn != null && cn.State == ConnectionState.Open; } }
            catch { return false; }
        }


        /// <summary>
        /// Busca a foto do modulo e preenche a imagem
        /// </summary>
        public PictureBox buscarFotoModulos(PictureBox ptb_imagem, string codigo)
        {
            try
            {
                // When no connection can be made, the PictureBox is returned unchanged.
                using (MySqlConnection cn = conectado()) { if (cn == null) { return ptb_imagem; }
                    // The query is oa.ob.z() followed by codigo exactly as given. The rows are
                    // loaded into a DataSet table named by oa.ob.aA().
                    using (MySqlCommand cmd = new MySqlCommand(oa.ob.z() + codigo, cn)) { using (MySqlDataAdapter mda = new MySqlDataAdapter(cmd)) { DataSet ds = new DataSet(); mda.Fill(ds, oa.ob.aA()); int count = ds.Tables[oa.ob.aA()].Rows.Count;
                            // With several matching rows, the last one supplies the image; with
                            // none, the current image stays. The column is cast straight to
                            // byte[], so a non-binary value throws and the exception is swallowed.
                            // The MemoryStream is left open because an Image built by
                            // Image.FromStream keeps reading from its stream while it is in use.
                            if (count > 0)
                            { byte[] dados = new byte[0]; dados = (byte[])ds.Tables[oa.ob.aA()].Rows[count - 1][oa.ob.aa()]; MemoryStream ms = new MemoryStream(dados); ptb_imagem.Image = Image.FromStream(ms); }
                        }
                    }
                }
            }
            catch { }
            // The same PictureBox instance that was passed in is returned, whether or not its
            // image changed.
            return ptb_imagem;
        }

        ///<summary>
        ///Captura a verefacacao de AtualizarSimNao pra executar ou não a Atualização do Sistema 
        ///</summary>
        public string VersaoAtualizar(string comandoSQL, string Dado)
        {
            // Every row is read and versao keeps the last one's value; for example, rows A, B, C
            // give C. With no rows the field is not touched, so the result is the initial
            // oa.ob.W() or whatever an earlier call on this instance stored. No connection returns
            // oa.ob.V() instead.
            try 
            { using (MySqlConnection cn = conectado())
                { if (cn == null) return oa.ob.V(); using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { versao = Convert.ToString(reader[Dado]); } } }
                return versao;
            }
            catch (Exception ex) { DAL_Logger.GravarErro(ex, oa.ob.mu()); }
            // After an exception, the error is logged through DAL_Logger.GravarErro. versao is
            // then returned as it stood, including any value taken from rows read before the
            // failure.
            return versao;
        }

        /// <summary>
        /// Verifica a Licença no BD para efetuar o Login
        /// </summary>
        public bool VerificarLicenca(string comandoSQL)
        {
            // Returns true as soon as the query yields one row; the row's content is never
            // examined. No connection, no row, or any exception gives false.
            try
            {
                using (MySqlConnection cn = conectado()) 
                {
                    if (cn == null) return false;
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) 
                    using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { return true; } } 
                }
            }
            catch { }
            return false;
        }


        /// <summary>
        ///Caso Exista os dados ele retorna TRUE e deixa o nosso sistema prossegirm
        ///</summary>
        public bool Verificar(string comandoSQL)
        { 
            // Uses the same existence test as VerificarLicenca: any row at all counts as success.
            try 
            { 
                using (MySqlConnection cn = conectado()) 
                { 
                    if (cn == null) return false; 
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn))                     
                    using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { return true; } } 
                } 
            }
            catch { } 
            return false; 
        }


        /// <summary>
        /// Efetua a Leitura sim ou não informando TRUE ou FALSE e Deixando o nosso programa prosseguir.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            // Also an existence test: the first row read returns true, and every failure path
            // returns false.
            try 
            { 
                using (MySqlConnection cn = conectado()) 
                { 
                    if (cn == null) return false; 
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn))                     
                    using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { return true; } } 
                } 
            }
            catch { } 
            return false;
        }


        /// <summary>
        /// Vera a senha do Banco selecionado
        /// </summary>
        public bool Verificarsenha(string comandoSQL, string Dado)
        {
            // The result depends only on whether the query returns a row, not on any column value.
            try 
            { using (MySqlConnection cn = conectado()) 
                { if (cn == null) return false; using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) 
                    using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { return true; } }
                } 
            }
            catch { } 
            return false; 
        }

        /// <summary>
        /// Lê um valor inteiro da Licença
        /// </summary>
        public int Datalicenca(string comandoSQL, string Dado)
        {
            // The first row's Dado column is converted to int and also stored in quantidade. The
            // value 1 comes back when there is no connection, no row, or the query fails. A real
            // value of 1 read from the database therefore looks the same as a failure.
            try { using (MySqlConnection cn = conectado()) { if (cn == null) return 1; using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { quantidade = Convert.ToInt32((reader[Dado])); return quantidade; } } } }
            catch { } return 1;
        }

        /// <summary>
        /// Pesquisa no Banco a Quantidade solicitada
        /// </summary>
        public int QuantidadeSolicitada(string comandoSQL, string Dado)
        {
            // Same logic as Datalicenca: the first row's Dado as int, otherwise 1. A DBNull or
            // non-numeric value makes Convert.ToInt32 throw, which also yields 1.
            try
            { using (MySqlConnection cn = conectado()) { if (cn == null) return 1; using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { quantidade = Convert.ToInt32((reader[Dado])); return quantidade; } } }
            }
            catch { }
            return 1;
        }

        /// <summary>
        /// Lê o valor de versão informado
        /// </summary>
        public string VersaoAtualizarIgual(string comandoSQL, string Dado)
        {
            // retorno is reset to oa.ob.V() only once the reader is open, then replaced by the
            // first row's value. If creating or executing the command throws, the catch leaves
            // retorno as an earlier call set it, and that value is returned.
            try { using (MySqlConnection cn = conectado()) { if (cn == null) return oa.ob.V(); using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { retorno = oa.ob.V(); while (reader.Read()) { retorno = Convert.ToString((reader[Dado])); return retorno; } } } }
            catch { }
            return retorno;
        }

        /// <summary>
        /// Verifica a quantidade de solicitação na Versão em que esta no Invoice
        /// </summary>
        public int SolicitaUsada(string comandoSQL, string Dado)
        {
            // Counts every row returned. For example, 3 rows give 3 and an empty result gives 0,
            // but a failed connection gives 1. If reading fails midway, the count reached so far
            // is returned.
            try { contador = 0; using (MySqlConnection cn = conectado()) { if (cn == null) return 1; using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { retorno = oa.ob.V(); while (reader.Read()) { contador++; } } } return contador; }
            catch { }
            return contador;
        }


        /// <summary>
        /// Verifica a senha da Versao a ser atualizado
        /// </summary>
        public string SolicitaSenha(string comandoSQL, string Dado)
        { 
            // Returns the first row's Dado value as text. It returns oa.ob.V() when there is no
            // connection or the query yields no row.
            try 
            { 
                using (MySqlConnection cn = conectado()) 
                { 
                    if (cn == null) return oa.ob.V(); 
                    // On an exception, a message box shows oa.ob.v() and retorno is returned as
                    // the shared field last held it.
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) 
                    using (MySqlDataReader reader = cmd.ExecuteReader()) { retorno = oa.ob.V(); while (reader.Read()) { retorno = Convert.ToString((reader[Dado])); return retorno; } } 
                } 
            }
            catch { XtraMessageBox.Show(oa.ob.v()); } return retorno; }


        /// <summary>
        /// Faz a pesquisa aproximada colocando informando o link sempre em % % diversos link juntos ,
        /// Levando direto para a pesquisa
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        { try { using (MySqlConnection cn = conectado()) { if (cn == null) return oa.ob.V(); using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { Dado = Convert.ToString((reader[Dado])); return Dado; } } } } catch { XtraMessageBox.Show(oa.ob.v()); } return Dado; }


        /// <summary>
        /// Faz a Captura de uma lista de Nomes para Comparar no Cadastro de Usuário para impedir voce cadastrar 2 usuário o mesmo Nome
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            // Values are appended to the caller's list, and that same list is returned. Nothing is
            // cleared first, so repeated calls with one list accumulate entries. A failure midway
            // keeps the rows already added and shows oa.ob.aB().
            try
            { using (MySqlConnection cn = conectado()) { if (cn == null) return lista; using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { lista.Add(System.Convert.ToString(reader[Dado])); } } } }
            catch { XtraMessageBox.Show(oa.ob.aB()); }
            return lista;
        }


        /// <summary>
        /// Busca todos os dados de tabela para preencher o nosso dataTabele a cada encontrado da pesquiza aproximada
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            // A fresh table is created on every call. It comes back empty when there is no
            // connection or the fill fails before adding rows.
            DataTable dt = new DataTable();
            // The adapter receives an already open connection, so it only fills dt and leaves the
            // closing to the using block. A failure shows oa.ob.aB() and returns whatever was
            // filled so far.
            try { dt.Clear(); using (MySqlConnection cn = conectado()) { if (cn == null) return dt; using (MySqlDataAdapter da = new MySqlDataAdapter(comandoSql, cn)) { da.Fill(dt); } } }
            catch { XtraMessageBox.Show(oa.ob.aB()); }
            return dt;
        }


        /// <summary>
        /// Executar comando de Paramentro e Limpar o parametro
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                // The supplied parameters are attached to a new command. True means
                // ExecuteNonQuery finished without an exception, regardless of how many rows
                // changed. No connection or any error gives false, with no message.
                using (MySqlConnection cn = conectado()) { if (cn == null) return false; using (MySqlCommand cmd = new MySqlCommand()) { cmd.CommandText = comandoSQL; cmd.CommandType = CommandType.Text; cmd.Connection = cn; cmd.Parameters.AddRange(Parametro); cmd.ExecuteNonQuery(); return true; } }
            }
            
            catch { }
            return false;
        }


        /// <summary>
        /// Executar Comandos de  atualização ,inserção ,exclusão nas tabelas onde é solicitado e não precisa estar com Paramentro
        /// </summary>
        public bool executarComando(string comandoSQL)
        { try { using (MySqlConnection cn = conectado()) { if (cn == null) return false; using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) { cmd.ExecuteNonQuery(); return true; } } } catch { XtraMessageBox.Show(oa.ob.aB()); } return false; }  


        /// <summary>
        /// Busca a Data em estilo AAAA/MM/DD
        /// </summary>
        public string data_BD()
        {
            // Runs oa.ob.Y(), converts column oa.ob.y() of the first row to DateTime, caches it in
            // dataServidor, and formats it with oa.ob.x(). No connection, no row, or an exception
            // all fall back to formatting the cached dataServidor; an exception also shows
            // oa.ob.aC().
            try { using (MySqlConnection cn = conectado()) { if (cn == null) return dataServidor.ToString(oa.ob.x()); using (MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { dataServidor = Convert.ToDateTime(reader[oa.ob.y()]); return dataServidor.ToString(oa.ob.x()); } } } } catch { XtraMessageBox.Show(oa.ob.aC()); } return dataServidor.ToString(oa.ob.x()); }  


        /// <summary>
        /// Busca a Data e hora em estilo AAAA/MM/DD/Hs/Mi/Ss
        /// </summary>
        public string data_Hora_BD() { try { using (MySqlConnection cn = conectado()) { if (cn == null) return dataServidor.ToString(oa.ob.mV()); using (MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { dataServidor = Convert.ToDateTime(reader[oa.ob.y()]); return dataServidor.ToString(oa.ob.mV()); } } } } catch { XtraMessageBox.Show(oa.ob.aC()); } return dataServidor.ToString(oa.ob.mV()); }


        /// <summary>
        /// Busca a Data apenas o ANO em estilo AAAA
        /// </summary>
        public string data_BD_ANO()
        {
            // Performs the same read as data_BD but formats with oa.ob.ac(). Because all these
            // date methods share dataServidor, a successful call to any of them supplies the
            // fallback value for the others.
            try
            { using (MySqlConnection cn = conectado()) { if (cn == null) return dataServidor.ToString(oa.ob.ac()); using (MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { dataServidor = Convert.ToDateTime(reader[oa.ob.y()]); return dataServidor.ToString(oa.ob.ac()); } } } }
            catch { XtraMessageBox.Show(oa.ob.aB()); }
            // Reached on an empty result or after an exception; it formats the cached date rather
            // than a fresh one.
            return dataServidor.ToString(oa.ob.ac());
        }


        /// <summary>
        /// Busca a Data apenas o DIA em estilo  DD
        /// </summary>
        public string data_BD_DAY()
        { try { using (MySqlConnection cn = conectado()) { if (cn == null) return dataServidor.ToString(oa.ob.aD()); using (MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { dataServidor = Convert.ToDateTime(reader[oa.ob.y()]); return dataServidor.ToString(oa.ob.aD()); } } } } catch { XtraMessageBox.Show(oa.ob.aB()); } return dataServidor.ToString(oa.ob.aD()); }


        /// <summary>
        /// Busca a Data apenas o MES em estilo MM
        /// </summary>
        public string data_BD_MES()
        {
            // Follows the same pattern with format oa.ob.ad(). On an exception the message shown
            // is oa.ob.aB(), not the oa.ob.aC() that data_BD uses.
            try
            { using (MySqlConnection cn = conectado()) { if (cn == null) return dataServidor.ToString(oa.ob.ad()); using (MySqlCommand cmd = new MySqlCommand(oa.ob.Y(), cn))  using (MySqlDataReader reader = cmd.ExecuteReader())  { while (reader.Read()) { dataServidor = Convert.ToDateTime(reader[oa.ob.y()]); return dataServidor.ToString(oa.ob.ad()); } } } }
            catch { XtraMessageBox.Show(oa.ob.aB()); }
            return dataServidor.ToString(oa.ob.ad());
        }


        /// <summary>
        /// Busca os dados de Licença na tabela Clientes de Licença
        /// </summary>
        public DataTable GetDadosLicenca(string PC, string Mother, string hd) { DataTable dtLicenca = new DataTable(); try { return retDadosTabela(oa.ob.aE() + PC + oa.ob.ae() + Mother + oa.ob.aF() + hd + oa.ob.E()); } catch { }  return dtLicenca; }


        /// <summary>
        /// Basicamente Serve para Leitura dos dados onde esta informado o Link da Licença na tabela de Clientes nos campos(BDLICENSA e COBALTO)
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        { 
            // The Dado argument names the column and is then overwritten with that column's text
            // from the first row. No connection, no row, or an exception all give oa.ob.V(), so a
            // stored value equal to it cannot be told apart from a miss.
            try 
            { 
                using (MySqlConnection cn = conectado()) 
                { 
                    if (cn == null) return oa.ob.V(); 
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) 
                    using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { Dado = Convert.ToString((reader[Dado])); return Dado; } } 
                } 
            }
            catch { } 
            return oa.ob.V(); 
        }


        /// <summary>
        /// Basicamente Serve para Leitura dos dados onde esta informado o Link da Licença na tabela de Clientes nos campos Int(BDLICENSA e COBALTO) caso seja um int no banco
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            // A null text, or one equal to oa.ob.V(), is replaced by oa.ob.W() before
            // Convert.ToInt32. Any other non-numeric text throws and the method returns 0, as it
            // does when there is no connection or no row.
            try
            {
                using (MySqlConnection cn = conectado()) 
                { 
                    if (cn == null) return 0; 
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) 
                    using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) 
                        { Dado = Convert.ToString((reader[Dado])); if (Dado == null || Dado == oa.ob.V()) { Dado = oa.ob.W(); } return Convert.ToInt32(Dado); } } 
                }
            }
            catch { } 
            return 0;
        }

        /// <summary>
        /// Basicamente Serve para Leitura dos dados onde esta informado o Link da Licença na tabela de Clientes nos campos Int(BDLICENSA e COBALTO) caso seja um int no banco
        /// </summary>
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try { using (MySqlConnection cn = conectado()) { if (cn == null) return 0; using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) using (MySqlDataReader reader = cmd.ExecuteReader()) { while (reader.Read()) { Dado = Convert.ToString((reader[Dado])); return Convert.ToDouble(Dado); } } } }
            catch { } return 0;
        }

        /// <summary>
        /// Basicamente Serve para Leitura dos dados onde esta informado o Link da Licença na tabela de Clientes nos campos Int(BDLICENSA e COBALTO) caso seja um int no banco
        /// </summary>
        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                // Mirrors LeituraInt but uses Convert.ToDecimal, which also parses with the
                // current culture. decimal.Zero is the result on every failure path.
                using (MySqlConnection cn = conectado()) 
                { 
                    if (cn == null) return decimal.Zero; 
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, cn)) 
                    using (MySqlDataReader reader = cmd.ExecuteReader()) 
                    { while (reader.Read())
                        { Dado = Convert.ToString((reader[Dado])); if (Dado == null || Dado == oa.ob.V()) { Dado = oa.ob.W(); } return Convert.ToDecimal(Dado); } } 
                }
            }
            catch { }
            return decimal.Zero;
        }


        /// <summary>
        /// Holds the last value read by VersaoAtualizar and persists across calls on this instance.
        /// </summary>
        private string versao = oa.ob.W();
        /// <summary>
        /// Shared by VersaoAtualizarIgual, SolicitaUsada and SolicitaSenha, so one method's
        /// leftover value can surface in another's fallback.
        /// </summary>
        private string retorno = oa.ob.V();
        /// <summary>
        /// Supplies the connection settings that abrirFicheiro reads; there is one instance per
        /// DAL_licenca.
        /// </summary>
        private BLL_garlenor garlenor = new BLL_garlenor();
        /// <summary>
        /// Written by Datalicenca and QuantidadeSolicitada; their return values never depend on
        /// what it held before.
        /// </summary>
        private int quantidade = 1;
        /// <summary>
        /// Reset to 0 at the start of each SolicitaUsada call, before counting.
        /// </summary>
        private int contador = 0;
    }
}
