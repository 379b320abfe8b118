/*
 * Copies every row of one table between the two MySQL databases whose settings live in
 * DTO_ScriptAldariaToAldaria and DTO_ScriptAldaria5. ImportaDados reads the table's column list
 * through a schema-only fill and builds one parameterised INSERT from it. It then reads the source
 * rows, binds each value by column position and runs the insert once per row. One table name,
 * matched against oaMensagens.strnomeTabelacomprediretas, gets an extra suffix on its row query.
 * DadosProdutosSimplesmente assembles a connection from the DTO_ScriptAldariaToAldaria settings
 * and returns true once the connection object exists; both methods report errors in a DevExpress
 * message box.
 */
using DevExpress.XtraEditors;
using MODEL.Modulos;
using System;
using System.Data;
using System.Linq;

using MySqlConn = global::MySql.Data.MySqlClient.MySqlConnection;
using MySqlCmd = global::MySql.Data.MySqlClient.MySqlCommand;
using MySqlParam = global::MySql.Data.MySqlClient.MySqlParameter;
using MySqlAdapter = global::MySql.Data.MySqlClient.MySqlDataAdapter;
using MySqlReader = global::MySql.Data.MySqlClient.MySqlDataReader;

namespace DAL.Configuracao
{
    /// <summary>
    /// Copies rows of one table between the two databases described by the Aldaria DTOs.
    /// </summary>
    public class Dal_importa
    {
        public static MySqlConn conexao_static;
        private DataTable DT;

        public MySqlConn con;

        public MySqlParam[] Parameters;
        private MySqlAdapter MySqlDA;

        private MySqlReader dr;

        public bool ImportaDados(string nomeTabela)
        {
            try
            {
                // Uses the Importa fragment set with server, database, user and password, and no
                // port value, unlike the connection string in DAL_idiomas.conectar.
                string connStringOrigem = oaMensagens.strconexaoImporta() +
                                  DTO_ScriptAldariaToAldaria.SERVIDOR + oaMensagens.intbasImporta() +
                                  DTO_ScriptAldariaToAldaria.BD + oaMensagens.strportaImporta() +
                                  DTO_ScriptAldariaToAldaria.USER + oaMensagens.strsenhaImporta() +
                                  DTO_ScriptAldariaToAldaria.SENHA + oaMensagens.AspasImporta();


                string connStringDestino = oaMensagens.strconexaoImporta() +
                                  DTO_ScriptAldaria5.SERVIDOR + oaMensagens.intbasImporta() +
                                  DTO_ScriptAldaria5.BD + oaMensagens.strportaImporta() +
                                  DTO_ScriptAldaria5.USER + oaMensagens.strsenhaImporta() +
                                  DTO_ScriptAldaria5.SENHA + oaMensagens.AspasImporta();

                // Both connections sit in using blocks, so they are disposed even when an
                // exception jumps to the catch. Both are opened before any read, so a failure on
                // either stops the method before anything is copied.
                using (var conexaoOrigem = new MySqlConn(connStringOrigem))
                using (var conexaoDestino = new MySqlConn(connStringDestino))
                {
                    conexaoOrigem.Open();
                    conexaoDestino.Open();

                    DataTable tabelaOrigem;
                    // FillSchema loads only the column definitions from a one-row query on
                    // conexaoDestino. The column order found here drives both the INSERT text and
                    // the positional binding below.
                    using (var cmdDataTable = new MySqlCmd(oaMensagens.strSelectFrola() + nomeTabela + oaMensagens.strDataTablelimit1(), conexaoDestino))
                    using (var daDataTable = new MySqlAdapter(cmdDataTable))
                    {
                        tabelaOrigem = new DataTable();
                        daDataTable.FillSchema(tabelaOrigem, SchemaType.Source);
                    }

                    // For columns id and nome, colunas is id and nome joined by strVia, and
                    // parametros is the same list with strParatroConsulta placed before each name.
                    string colunas = string.Join(oaMensagens.strVia(), tabelaOrigem.Columns.Cast<DataColumn>().Select(b => b.ColumnName));
                    string parametros = string.Join(oaMensagens.strVia(), tabelaOrigem.Columns.Cast<DataColumn>().Select(b => oaMensagens.strParatroConsulta() + b.ColumnName));

                    string comandoInsert = oaMensagens.strInserirNew() + nomeTabela + oaMensagens.strOpenParentesesValues() + colunas + oaMensagens.strEquancionaVbaritotal() + parametros + oaMensagens.strCLoseParenteses();

                    // Rows are read through conexaoDestino and inserted through conexaoOrigem, so
                    // data flows from the DTO_ScriptAldaria5 database into the
                    // DTO_ScriptAldariaToAldaria one.
                    using (var cmdInsert = new MySqlCmd(comandoInsert, conexaoOrigem))
                    {
                        // The matching table has strWithComprar appended to its row query; every
                        // other table is read with a plain select of the whole table.
                        if (nomeTabela == oaMensagens.strnomeTabelacomprediretas())
                        {
                            using (var cmdDados = new MySqlCmd(oaMensagens.strSelectFrola() + nomeTabela + oaMensagens.strWithComprar(), conexaoDestino))
                            using (var reader = cmdDados.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    for (int i = 0; i < tabelaOrigem.Columns.Count; i++)
                                    {
                                        // Values are bound by ordinal i, so the row query must
                                        // return columns in the same order as the schema query. A
                                        // reader with fewer fields than the schema throws on
                                        // reader[i].
                                        cmdInsert.Parameters.AddWithValue(oaMensagens.strParatroConsulta() + tabelaOrigem.Columns[i].ColumnName, reader[i]);
                                    }
                                    // Each row is inserted on its own with no transaction, so rows
                                    // inserted before a failing row stay in the target table.
                                    cmdInsert.ExecuteNonQuery();
                                    // Clearing the parameters after each row stops the next row's
                                    // AddWithValue calls from adding a second set of the same
                                    // names.
                                    cmdInsert.Parameters.Clear();
                                }
                            }
                        }
                        else
                        {
                            using (var cmdDados = new MySqlCmd(oaMensagens.strSelectFrola() + nomeTabela, conexaoDestino))
                            using (var reader = cmdDados.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    for (int i = 0; i < tabelaOrigem.Columns.Count; i++)
                                    {
                                        cmdInsert.Parameters.AddWithValue(oaMensagens.strParatroConsulta() + tabelaOrigem.Columns[i].ColumnName, reader[i]);
                                    }
                                    cmdInsert.ExecuteNonQuery();
                                    cmdInsert.Parameters.Clear();
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Concatenating ex calls its ToString, so the box shows the exception type,
                // message and stack trace after the table name.
                XtraMessageBox.Show(oaMensagens.strErrodeImportacao() + nomeTabela + oaMensagens.msgConteudo() + ex);
            }
            // Returns false when the copy fails.
            return false;
        }

        public bool DadosProdutosSimplesmente(DataTable dataTable, string tabelaDestino)
        {
            try
            {
                // Uses the same MySql fragment set as DAL_idiomas.conectar, but puts
                // strconexaoDefine before SENHA and adds no closing Aspas fragment.
                string connStringDestino = oaMensagens.strconexaoMySql +
                                  MODEL.Modulos.DTO_ScriptAldariaToAldaria.SERVIDOR + oaMensagens.intbasMySql +
                                  MODEL.Modulos.DTO_ScriptAldariaToAldaria.USER + oaMensagens.strbaseMySql +
                                  MODEL.Modulos.DTO_ScriptAldariaToAldaria.BD.ToUpper() + oaMensagens.strportaMySql +
                                  MODEL.Modulos.DTO_ScriptAldariaToAldaria.PORTA + oaMensagens.strconexaoDefine() +
                                  MODEL.Modulos.DTO_ScriptAldariaToAldaria.SENHA;

                MySqlConn conexaoDestino = new MySqlConn(connStringDestino);

                // Returns true as soon as the connection object has been constructed; the
                // connection is never opened here.
                return true;
            }
            catch (Exception)
            {
                XtraMessageBox.Show(oaMensagens.strErrodeImportacao() + tabelaDestino);
            }
            return false;
        }
    }
}
