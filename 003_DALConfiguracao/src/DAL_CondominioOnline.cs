/*
 * Wraps a MySQL database behind query helpers for a Windows Forms app, plus three message-box
 * helpers. Connection settings come from garlenor.entroumoca("CHAVE_CONFIGURACAO"): abrirFicheiro
 * copies the first returned item into the static DTO_CondomioOnline fields, and conectar builds a
 * connection string from them and opens a new connection in conexao. Each query helper calls
 * conectar first, runs its SQL on conexao and closes it on the success path, so every call opens
 * its own connection. Failures come back as return values: a sentinel string, zero, false, or a
 * list or table holding whatever was read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace DAL.Configuracao
{
    public class DAL_CondominioOnline
    {
        /// <summary>
        /// Replaced by a newly opened connection on each conectar call and shared by all query
        /// helpers, so calls on one instance must not overlap.
        /// </summary>
        MySqlConnection conexao;
        public MySqlConnection con;

        /// <summary>
        /// Source of the connection settings read by abrirFicheiro.
        /// </summary>
        BLL_garlenor garlenor = new BLL_garlenor();

        //------caixas de dialogo -------------
        public bool msgConfirmacao(string msg)
        {
            // Returns true only when the user clicks Yes; any other dialog result gives false.
            if (
            MessageBox.Show(msg,
            "Alerta",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question)

            == System.Windows.Forms.DialogResult.Yes)
                return true;
            else return false;

        }
        /// <summary>
        /// Returns false once the dialog closes, so the call can stand in as a failure result.
        /// </summary>
        public bool msgErro(string msg)
        {
            MessageBox.Show(msg,
              "Erro",
              MessageBoxButtons.OK,
              MessageBoxIcon.Error);
            return false;
        }
        /// <summary>
        /// Returns true once the dialog closes.
        /// </summary>
        public bool msgInformacao(string msg)
        {
            MessageBox.Show(msg,
              "Informação",
              MessageBoxButtons.OK,
              MessageBoxIcon.Information);
            return true;
        }


        /// <summary>
        /// Returns true after copying the first item from entroumoca, because the loop returns on
        /// its first pass; an empty sequence or any exception gives false, and the DTO fields then
        /// keep their earlier values.
        /// </summary>
        public bool abrirFicheiro()
        {
            try
            {
                foreach (var item in garlenor.entroumoca("CHAVE_CONFIGURACAO"))
                {
                    // These fields are static, so the settings are shared by every instance and by
                    // both connections built in conectar.
                    DTO_CondomioOnline.SERVIDOR = item.LINKADO;
                    DTO_CondomioOnline.PORTA = item.PORTARIA;
                    DTO_CondomioOnline.USER = item.USADO;
                    DTO_CondomioOnline.SENHA = item.PASSADO;
                    DTO_CondomioOnline.BD = item.NOMECLATURA;
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Settings are reloaded on every call, then two connections are built from the same
        /// string: conexao, which is opened, and conexao_static, which is created but left closed.
        /// BD is uppercased first, so a stored name "condo" is sent as Database=CONDO.
        /// </summary>
        public bool conectar()
        {
            try
            {
                if (abrirFicheiro() == false)
                    return false;

                conexao = new MySqlConnection("Server=" + DTO_CondomioOnline.SERVIDOR + ";Uid=" + DTO_CondomioOnline.USER + ";Database=" + DTO_CondomioOnline.BD.ToUpper() + ";Port=" + DTO_CondomioOnline.PORTA + ";Pwd=" + DTO_CondomioOnline.SENHA);

                conexao_static = new MySqlConnection("Server=" + DTO_CondomioOnline.SERVIDOR + ";Uid=" + DTO_CondomioOnline.USER + ";Database=" + DTO_CondomioOnline.BD.ToUpper() + ";Port=" + DTO_CondomioOnline.PORTA + ";Pwd=" + DTO_CondomioOnline.SENHA);
                conexao.Open();
                return true;
            }
            catch (MySqlException xx)
            {
                // Messages are compared after uppercasing. Only the unreachable-host and
                // unresolved-host messages produce a dialog; any other MySqlException, including
                // the branches with empty bodies, returns false without one.
                if (xx.Message.ToString().ToUpper().Contains("It is not possible to connect to the MySQL server. Possible causes: not listening on this port, in a network failure, firewall blocking or broken TCP/IP setup. Or is it the version of the mysql-connector-net driver that is not compatible with version of MySQl".ToUpper()))
                { }
                else if (xx.Message.ToString().ToUpper().Contains("Unable to connect to any of the specified MySQL hosts.".ToUpper()))
                    msgErro("Erro ao conectar! Problema ao verificar o Mysql no seu compotador. \nMotivo: Servidor está offiline.");
                else if (xx.Message.ToString().ToUpper().Contains("COULDN’T RESOLVE HOST NAME".ToUpper()))
                    msgErro("Erro ao conectar! Problema ao localizar o Servidor. Link invalido!. \nMotivo: Link Servidor faltando alguns caracteres.");
                else if (xx.Message.ToString().ToUpper().Contains(("Unknown database '" + DTO_CondomioOnline.BD.ToUpper() + "'")))
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the named column of the first row as text, or nao_vem when conectar fails or no
        /// row comes back. Dado arrives as the column name and leaves as the value; if an exception
        /// is thrown before the value is read, an XtraMessageBox is shown and the column name
        /// itself is returned.
        /// </summary>
        public string buscar(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return nao_vem;

                MySqlCommand MyCommand = new MySqlCommand(comandoSQL, conexao);
                reader = MyCommand.ExecuteReader();
                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    conexao.Close();
                    return Dado;
                }
                Dado = nao_vem;
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Problema ao ler o comando!");
                conexao.Close();
            }
            conexao.Close();
            return Dado;
        }

        /// <summary>
        /// Reads the column of the first row as an int. Null, empty or nao_vem text becomes
        /// vem_fazio first, so a NULL count yields 0. Text that Convert.ToInt32 cannot parse
        /// throws, shows a dialog and also returns 0, so 0 covers a real zero, no rows and any
        /// failure alike.
        /// </summary>
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return 0;

                MySqlCommand MyCommand = new MySqlCommand(comandoSQL, conexao);
                reader = MyCommand.ExecuteReader();
                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    // Convert.ToString turns a DBNull cell into an empty string, which this check
                    // catches.
                    if (string.IsNullOrEmpty(Dado) || Dado == nao_vem)
                    {
                        Dado = vem_fazio;
                    }
                    conexao.Close();
                    return Convert.ToInt32(Dado);
                }
                conexao.Close();
                return 0;

            }
            catch (Exception XX)
            {
                MessageBox.Show("Problema ao ler o banco de dados! \nInformações: " + XX.Message.ToString() + "!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }
        /// <summary>
        /// Appends the Campo column of every row to the caller's list and returns the same list
        /// object, so earlier contents stay. On an error a dialog is shown and the list holds only
        /// the rows added before it.
        /// </summary>
        public List<string> LeituraListaSimple(List<string> lista, string comandoSQL, string Campo)
        {

            try
            {
                if (!conectar())
                    return lista;

                MySqlCommand MyCommand = new MySqlCommand(comandoSQL, conexao);
                reader = MyCommand.ExecuteReader();
                while (reader.Read())
                {
                    lista.Add(Convert.ToString(reader[Campo]));
                }
                conexao.Close();
                return lista;
            }
            catch (Exception XX)
            {
                conexao.Close();
                MessageBox.Show("Problema ao ler o banco de dados! \nInformações: " + XX.Message.ToString() + "!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return lista;
        }
        /// <summary>
        /// True when the query yields at least one row; no column is read. No rows, a failed
        /// connection or an exception give false, and an exception also shows a dialog.
        /// </summary>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                if (!conectar())
                    return false;

                MySqlCommand MyCommand = new MySqlCommand(comandoSQL, conexao);
                reader = MyCommand.ExecuteReader();
                while (reader.Read())
                {
                    conexao.Close();
                    return true;
                }
                conexao.Close();
                return false;

            }
            catch (Exception XX)
            {
                MessageBox.Show("Problema ao ler o banco de dados! \nInformações: " + XX.Message.ToString() + "!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return false;
        }
        /// <summary>
        /// Same reading loop as LeituraListaSimple, but exceptions are swallowed without a dialog.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return lista;

                MySqlCommand MyCommand = new MySqlCommand(comandoSQL, conexao);
                reader = MyCommand.ExecuteReader();
                while (reader.Read())
                {
                    lista.Add(Convert.ToString(reader[Dado]));
                }
                conexao.Close();
                return lista;
            }
            catch
            {
                conexao.Close();

            }
            return lista;
        }
        /// <summary>
        /// Returns a new table held in the datatable field, which each call replaces. It comes back
        /// empty when conectar fails, and after an error it keeps any rows filled before it.
        /// </summary>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                datatable = new DataTable();
                datatable.Clear();

                if (!conectar())
                    return datatable;

                // Fill uses the connection already opened by conectar and leaves it open, so the
                // Close below is what ends it.
                adapter = new MySqlDataAdapter(comandoSql, conexao);
                adapter.Fill(datatable);
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return datatable;
        }
        /// <summary>
        /// Runs a non-query with the caller's parameters attached and returns true on success; any
        /// exception shows a dialog and returns false.
        /// </summary>
        public bool executarComandoParamentro(string comandoSQL, MySqlParameter[] Parametro)
        {
            try
            {
                if (!conectar())
                    return false;

                // The using block disposes the command whether ExecuteNonQuery returns or throws.
                using (MySqlCommand MyCommand = new MySqlCommand())
                {
                    MyCommand.CommandText = comandoSQL;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.Connection = conexao;
                    MyCommand.Parameters.AddRange(Parametro);


                    MyCommand.ExecuteNonQuery();
                    conexao.Close();
                    return true;
                }
            }
            catch (Exception XX)
            {
                MessageBox.Show("Problema ao ler o banco de dados! \nInformações: " + XX.Message.ToString() + "!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;

        }
        /// <summary>
        /// Non-query without parameters; failures are swallowed and return false with no dialog.
        /// </summary>
        public bool executarComando(string comandoSQL)
        {
            try
            {

                if (!conectar())
                    return false;

                MySqlCommand MyCommand = new MySqlCommand(comandoSQL, conexao);
                MyCommand.ExecuteNonQuery();
                conexao.Close();
                return true;
            }
            catch
            {
                conexao.Close();
            }
            conexao.Close();
            return false;
        }
        /// <summary>
        /// Returns the server clock from "select now()" as text in yyyy-MM-dd HH:mm:ss form with a
        /// 24-hour clock. If it cannot be read, the last value held in data is formatted instead,
        /// which is the default DateTime until a read succeeds.
        /// </summary>
        public string data_BD()
        {
            try
            {
                if (!conectar())
                    return data.ToString("yyyy-MM-dd HH:mm:ss");

                MySqlCommand command = new MySqlCommand("select now()", conexao);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // The column name is literally "now()" because the select has no alias.
                    data = Convert.ToDateTime(reader["now()"]);
                    conexao.Close();
                    return data.ToString("yyyy-MM-dd HH:mm:ss");
                }
                conexao.Close();
            }
            catch
            {
                conexao.Close();
            }
            return data.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// Same result as buscar, but every failure returns nao_vem and no dialog is shown.
        /// </summary>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return nao_vem;

                MySqlCommand command = new MySqlCommand(comandoSQL, conexao);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    conexao.Close();
                    return Dado;
                }
                conexao.Close();
                return nao_vem;
            }
            catch
            {

            }
            return nao_vem;
        }
        /// <summary>
        /// Created in conectar alongside conexao but not opened there.
        /// </summary>
        public static MySqlConnection conexao_static; //executar o uso da conexão atraves de metodos estaticos
        public MySqlParameter[] Parameters;
        MySqlDataAdapter adapter;
        MySqlDataReader reader;
        DataTable datatable;
        /// <summary>
        /// Sentinel that buscar and Leitura return when nothing is read; LeituraInt maps it to 0.
        /// </summary>
        string nao_vem = "Não Vem";//variavel que é igual NÃO VEM
        /// <summary>
        /// The text "0", returned by Leitura_traducao on failure and parsed to 0 by LeituraInt.
        /// </summary>
        string vem_fazio = "0";//variavel que é igual valor 0
        /// <summary>
        /// Holds the last server time read by data_BD, which is also its fallback result.
        /// </summary>
        DateTime data;

        /// <summary>
        /// Same pattern as Leitura, but a failed connection, no rows or an exception return
        /// vem_fazio instead of nao_vem.
        /// </summary>
        public string Leitura_traducao(string comandoSQL, string Dado)
        {
            try
            {
                if (!conectar())
                    return vem_fazio;

                MySqlCommand command = new MySqlCommand(comandoSQL, conexao);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Dado = Convert.ToString(reader[Dado]);
                    conexao.Close();
                    return Dado;
                }
                conexao.Close();
                return vem_fazio;

            }
            catch
            {

            }
            return vem_fazio;
        }
    }
}
