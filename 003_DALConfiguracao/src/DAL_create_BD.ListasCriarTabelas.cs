/*
 * Reads MySQL query results into lists of strings and runs the commands that create a new database
 * and its tables. Each reader method runs a SQL string from the caller and converts one or more
 * named columns of every row with Convert.ToString, adding them in row order. LeituraListageral,
 * LeituraListaSimple, LeituraLista and LeituraListagrafico share class-level connection fields and
 * the leitura reader field. So two of them running at once on one instance would use the same
 * connection and reader. The two Paralelo variants instead open their own connection through
 * GetConnection and keep the reader local. None of the readers throws to its caller: a failure
 * returns whatever rows were already collected, and criarTabelasMultiempresa first sends the
 * database-creation command, then runs every table statement in order until one fails.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using BRIBERIX;
using System.Windows.Forms;
using RSAEncryptionLib;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {
        /// <summary>
        /// devolve lista dos campos
        /// </summary>
        /// <param name="lista">variavel onde vai armazenar os dados resultante da query</param>
        /// <param name="comandoSQL">query a executar</param>
        /// <param name="Dado">o campo que é inserido na lista</param>
        /// <returns>retorna a lista com os dados do campo</returns>
        public List<string> LeituraListageral(List<string> lista, string comandoSQL, string Dado)
        {
            // The list passed in is filled and then returned as the same object, so new rows go
            // after anything it already holds; a list used before keeps its old entries ahead of
            // the new ones.
            try
            {
                // Existeconectar decides whether existeconexao can be used; when it returns false
                // the query is never sent, and the caller gets its list back unchanged with no
                // error logged.
                if (!Existeconectar())
                    return lista;

                // The command uses the comandoSQL text exactly as given, with no parameters, so
                // any values in the query must already be written into the string by the caller.
                MySqlCommand cmd = new MySqlCommand(comandoSQL, existeconexao);
                // The reader is stored in the class field leitura rather than a local variable, so
                // this is the same reader slot that the other non-parallel readers in this class
                // overwrite.
                leitura = cmd.ExecuteReader();
                // Read moves forward one row at a time; a query that returns no rows skips the
                // loop and leaves the list as it came in.
                while (leitura.Read())
                {
                    // Dado names the column copied from each row. A name the result set lacks
                    // throws on the first row, which the catch handles. A database NULL becomes an
                    // empty string through Convert.ToString. For example, three rows whose column
                    // holds "a", "b" and "c" turn an empty list into ["a", "b", "c"].
                    lista.Add(Convert.ToString(leitura[Dado]));
                }
                // Closing on the success path means each call leaves existeconexao closed when it
                // returns normally.
                existeconexao.Close();
                // The success path hands back the caller's own list object, not a copy.
                return lista;
            }
            catch (Exception er)
            {
                // The connection is closed before logging so that a RegistarErro failure can't leave
                // it open. Rows read before the error stay in the list.
                existeconexao.Close();
                // RegistarErro receives the full exception text together with the SQL that failed,
                // so the logged entry ties the error to its query.
                RegistarErro(er.ToString(), comandoSQL);
            }
            // Reached only after an exception. The list holds any rows added before the failure,
            // so the return value alone cannot show a partial result apart from a complete one.
            return lista;
        }

        /// <summary>
        /// Reads one column like LeituraListageral, but through the shared conexao_static field and
        /// with no connection check first. It calls Open directly, so the connection must be closed
        /// when the method starts, otherwise Open throws and the catch returns the list untouched.
        /// </summary>
        public List<string> LeituraListaSimple(List<string> lista, string comandoSQL, string Campo)
        {
            try
            {
                conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao_static);
                // As in the other shared-connection readers, the reader goes into the leitura
                // field, and each later call replaces it.
                leitura = cmd.ExecuteReader();
                while (leitura.Read())
                {
                    // Campo is the single column name copied from each row, in the order the query
                    // returns the rows; a database NULL is added as an empty string.
                    lista.Add(Convert.ToString(leitura[Campo]));
                }
                conexao_static.Close();
                return lista;
            }
            catch
            {
                // Every failure, including a failed Open or a bad column name, is swallowed
                // without logging. The connection is closed, and execution falls through to return
                // the list with whatever rows were added before the error.
                conexao_static.Close();
            }
            // The same list object as the argument, possibly only partly filled.
            return lista;
        }

        /// <summary>
        /// Reads several columns per row and flattens them into one list: for each row the values
        /// are added in the order of Campo. With Campo = ["id", "nome"] and rows (1, "x") and (2,
        /// "y"), the result is ["1", "x", "2", "y"], and a caller rebuilds rows by taking
        /// Campo.Count entries at a time.
        /// </summary>
        public List<string> LeituraLista(List<string> lista, string comandoSQL, List<string> Campo)
        {
            try
            {
                // The shared connection is opened directly, so it must be closed on entry; if it
                // is already open, Open throws and the catch returns the list unchanged.
                conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao_static);
                leitura = cmd.ExecuteReader();
                while (leitura.Read())
                {
                    // The inner loop runs once per requested column on every row, so an empty
                    // Campo reads all rows but adds nothing. A missing column name throws partway
                    // through a row, leaving that row only partly added, so the list length may
                    // then not be a multiple of Campo.Count.
                    for (int i = 0; i < Campo.Count; i++)
                    {
                        lista.Add(Convert.ToString(leitura[Campo[i]]));
                    }
                }
                conexao_static.Close();
                return lista;
            }
            catch
            {
                // As in LeituraListaSimple, errors are discarded without logging, and the list is
                // returned as it stands.
                conexao_static.Close();
            }
            return lista;
        }
        /// <summary>
        /// Reads one column like LeituraListaSimple, except that it creates and returns its own new
        /// list instead of adding to one from the caller, so every call starts from an empty
        /// result.
        /// </summary>
        public List<string> LeituraListagrafico(string comandoSQL, string Campo)
        {
            List<string> lista = new List<string>();
            try
            {
                // Uses the same shared conexao_static as the other non-parallel readers, so it too
                // needs that connection closed when it starts.
                conexao_static.Open();
                MySqlCommand cmd = new MySqlCommand(comandoSQL, conexao_static);
                leitura = cmd.ExecuteReader();
                while (leitura.Read())
                {
                    lista.Add(Convert.ToString(leitura[Campo]));
                }
                conexao_static.Close();
                return lista;
            }
            catch
            {
                // On failure the new list is still returned, empty or partial, never null.
                conexao_static.Close();
            }
            return lista;
        }

        /// <summary>
        /// Flattens several columns per row with the same layout as LeituraLista, but opens a fresh
        /// connection from GetConnection on each call. Command and reader stay in local variables,
        /// so neither conexao_static nor the leitura field is touched.
        /// </summary>
        public List<string> LeituraListaParalelo(List<string> lista, string comandoSQL, List<string> Campo)
        {
            try
            {
                // The using blocks dispose the reader, then the command, then the connection,
                // whether the loop finishes or an exception leaves it, so no explicit Close is
                // needed on any path.
                using (MySqlConnection thread_conexao_static = GetConnection())
                {
                    thread_conexao_static.Open();
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, thread_conexao_static))
                    {
                        // This local leitura hides the class field of the same name inside the
                        // block, so the shared reader field keeps whatever it held before.
                        using (MySqlDataReader leitura = cmd.ExecuteReader())
                        {
                            while (leitura.Read())
                            {
                                // The lista argument gets its rows added without any locking; the
                                // separate connection covers only the database side, so callers
                                // running at the same time each need their own list.
                                for (int i = 0; i < Campo.Count; i++)
                                {
                                    lista.Add(Convert.ToString(leitura[Campo[i]]));
                                }
                            }
                        }
                    }
                }
                // The return runs after the using blocks have already closed and disposed the
                // connection.
                return lista;
            }
            catch (Exception ex)
            {
                // Unlike LeituraListaSimple and LeituraLista, failures here are logged with their
                // SQL text; by this point the using blocks have already disposed the connection.
                RegistarErro(ex.ToString(), comandoSQL);
            }
            // Returns the caller's list holding any rows added before the failure.
            return lista;
        }

        /// <summary>
        /// Single-column version of LeituraListaParalelo that returns a list it creates itself, so
        /// each call has both its own connection and its own result list.
        /// </summary>
        public List<string> LeituraListagraficoParalelo(string comandoSQL, string Campo)
        {
            List<string> lista = new List<string>();
            try
            {
                using (MySqlConnection thread_conexao_static = GetConnection())
                {
                    thread_conexao_static.Open();
                    using (MySqlCommand cmd = new MySqlCommand(comandoSQL, thread_conexao_static))
                    {
                        using (MySqlDataReader leitura = cmd.ExecuteReader())
                        {
                            while (leitura.Read())
                            {
                                // Campo is read from every row; a missing column name throws on
                                // the first row, so the logged error comes with an empty list.
                                lista.Add(Convert.ToString(leitura[Campo]));
                            }
                        }
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {
                // Errors are logged through RegistarErro with the failing SQL, and the empty or
                // partial list is still returned.
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return lista;
        }
        /// <summary>
        /// Creates the database and then runs every table statement for the multi-company setup,
        /// returning true only if each command reports success.
        /// </summary>
        public bool criarTabelasMultiempresa()
        {
            try
            {
                // The first command joins three strings: criar_Basedatos, the database name from
                // DAL_servidor.BD, and validar_user. If executarComando reports failure, no table
                // statement runs and the method returns false at once.
                if (!executarComando(configuracao_basedatos.ValorCampo.criar_Basedatos + DAL_servidor.BD + configuracao_basedatos.ValorCampo.validar_user))
                    return false;
                // The array holds 381 statements, Tabela001 through Tabela381, and its order is
                // the order in which they run; any statement that relies on an object made by
                // another must stay after it.
                string[] tabelas = new string[]{ configuracao_basedatos.ValorCampo.Tabela001,
                 configuracao_basedatos.ValorCampo.Tabela002,
                 configuracao_basedatos.ValorCampo.Tabela003,
                 configuracao_basedatos.ValorCampo.Tabela004,
                 configuracao_basedatos.ValorCampo.Tabela005,
                 configuracao_basedatos.ValorCampo.Tabela006,
                 configuracao_basedatos.ValorCampo.Tabela007,
                 configuracao_basedatos.ValorCampo.Tabela008,
                 configuracao_basedatos.ValorCampo.Tabela009,
                 configuracao_basedatos.ValorCampo.Tabela010,
                 configuracao_basedatos.ValorCampo.Tabela011,
                 configuracao_basedatos.ValorCampo.Tabela012,
                 configuracao_basedatos.ValorCampo.Tabela013,
                 configuracao_basedatos.ValorCampo.Tabela014,
                 configuracao_basedatos.ValorCampo.Tabela015,
                 configuracao_basedatos.ValorCampo.Tabela016,
                 configuracao_basedatos.ValorCampo.Tabela017,
                 configuracao_basedatos.ValorCampo.Tabela018,
                 configuracao_basedatos.ValorCampo.Tabela019,
                 configuracao_basedatos.ValorCampo.Tabela020,
                 configuracao_basedatos.ValorCampo.Tabela021,
                 configuracao_basedatos.ValorCampo.Tabela022,
                 configuracao_basedatos.ValorCampo.Tabela023,
                 configuracao_basedatos.ValorCampo.Tabela024,
                 configuracao_basedatos.ValorCampo.Tabela025,
                 configuracao_basedatos.ValorCampo.Tabela026,
                 configuracao_basedatos.ValorCampo.Tabela027,
                 configuracao_basedatos.ValorCampo.Tabela028,
                 configuracao_basedatos.ValorCampo.Tabela029,
                 configuracao_basedatos.ValorCampo.Tabela030,
                 configuracao_basedatos.ValorCampo.Tabela031,
                 configuracao_basedatos.ValorCampo.Tabela032,
                 configuracao_basedatos.ValorCampo.Tabela033,
                 configuracao_basedatos.ValorCampo.Tabela034,
                 configuracao_basedatos.ValorCampo.Tabela035,
                 configuracao_basedatos.ValorCampo.Tabela036,
                 configuracao_basedatos.ValorCampo.Tabela037,
                 configuracao_basedatos.ValorCampo.Tabela038,
                 configuracao_basedatos.ValorCampo.Tabela039,
                 configuracao_basedatos.ValorCampo.Tabela040,
                 configuracao_basedatos.ValorCampo.Tabela041,
                 configuracao_basedatos.ValorCampo.Tabela042,
                 configuracao_basedatos.ValorCampo.Tabela043,
                 configuracao_basedatos.ValorCampo.Tabela044,
                 configuracao_basedatos.ValorCampo.Tabela045,
                 configuracao_basedatos.ValorCampo.Tabela046,
                 configuracao_basedatos.ValorCampo.Tabela047,
                 configuracao_basedatos.ValorCampo.Tabela048,
                 configuracao_basedatos.ValorCampo.Tabela049,
                 configuracao_basedatos.ValorCampo.Tabela050,
                 configuracao_basedatos.ValorCampo.Tabela051,
                 configuracao_basedatos.ValorCampo.Tabela052,
                 configuracao_basedatos.ValorCampo.Tabela053,
                 configuracao_basedatos.ValorCampo.Tabela054,
                 configuracao_basedatos.ValorCampo.Tabela055,
                 configuracao_basedatos.ValorCampo.Tabela056,
                 configuracao_basedatos.ValorCampo.Tabela057,
                 configuracao_basedatos.ValorCampo.Tabela058,
                 configuracao_basedatos.ValorCampo.Tabela059,
                 configuracao_basedatos.ValorCampo.Tabela060,
                 configuracao_basedatos.ValorCampo.Tabela061,
                 configuracao_basedatos.ValorCampo.Tabela062,
                 configuracao_basedatos.ValorCampo.Tabela063,
                 configuracao_basedatos.ValorCampo.Tabela064,
                 configuracao_basedatos.ValorCampo.Tabela065,
                 configuracao_basedatos.ValorCampo.Tabela066,
                 configuracao_basedatos.ValorCampo.Tabela067,
                 configuracao_basedatos.ValorCampo.Tabela068,
                 configuracao_basedatos.ValorCampo.Tabela069,
                 configuracao_basedatos.ValorCampo.Tabela070,
                 configuracao_basedatos.ValorCampo.Tabela071,
                 configuracao_basedatos.ValorCampo.Tabela072,
                 configuracao_basedatos.ValorCampo.Tabela073,
                 configuracao_basedatos.ValorCampo.Tabela074,
                 configuracao_basedatos.ValorCampo.Tabela075,
                 configuracao_basedatos.ValorCampo.Tabela076,
                 configuracao_basedatos.ValorCampo.Tabela077,
                 configuracao_basedatos.ValorCampo.Tabela078,
                 configuracao_basedatos.ValorCampo.Tabela079,
                 configuracao_basedatos.ValorCampo.Tabela080,
                 configuracao_basedatos.ValorCampo.Tabela081,
                 configuracao_basedatos.ValorCampo.Tabela082,
                 configuracao_basedatos.ValorCampo.Tabela083,
                 configuracao_basedatos.ValorCampo.Tabela084,
                 configuracao_basedatos.ValorCampo.Tabela085,
                 configuracao_basedatos.ValorCampo.Tabela086,
                 configuracao_basedatos.ValorCampo.Tabela087,
                 configuracao_basedatos.ValorCampo.Tabela088,
                 configuracao_basedatos.ValorCampo.Tabela089,
                 configuracao_basedatos.ValorCampo.Tabela090,
                 configuracao_basedatos.ValorCampo.Tabela091,
                 configuracao_basedatos.ValorCampo.Tabela092,
                 configuracao_basedatos.ValorCampo.Tabela093,
                 configuracao_basedatos.ValorCampo.Tabela094,
                 configuracao_basedatos.ValorCampo.Tabela095,
                 configuracao_basedatos.ValorCampo.Tabela096,
                 configuracao_basedatos.ValorCampo.Tabela097,
                 configuracao_basedatos.ValorCampo.Tabela098,
                 configuracao_basedatos.ValorCampo.Tabela099,
                 configuracao_basedatos.ValorCampo.Tabela100,
                 configuracao_basedatos.ValorCampo.Tabela101,
                 configuracao_basedatos.ValorCampo.Tabela102,
                 configuracao_basedatos.ValorCampo.Tabela103,
                 configuracao_basedatos.ValorCampo.Tabela104,
                 configuracao_basedatos.ValorCampo.Tabela105,
                 configuracao_basedatos.ValorCampo.Tabela106,
                 configuracao_basedatos.ValorCampo.Tabela107,
                 configuracao_basedatos.ValorCampo.Tabela108,
                 configuracao_basedatos.ValorCampo.Tabela109,
                 configuracao_basedatos.ValorCampo.Tabela110,
                 configuracao_basedatos.ValorCampo.Tabela111,
                 configuracao_basedatos.ValorCampo.Tabela112,
                 configuracao_basedatos.ValorCampo.Tabela113,
                 configuracao_basedatos.ValorCampo.Tabela114,
                 configuracao_basedatos.ValorCampo.Tabela115,
                 configuracao_basedatos.ValorCampo.Tabela116,
                 configuracao_basedatos.ValorCampo.Tabela117,
                 configuracao_basedatos.ValorCampo.Tabela118,
                 configuracao_basedatos.ValorCampo.Tabela119,
                 configuracao_basedatos.ValorCampo.Tabela120,
                 configuracao_basedatos.ValorCampo.Tabela121,
                 configuracao_basedatos.ValorCampo.Tabela122,
                 configuracao_basedatos.ValorCampo.Tabela123,
                 configuracao_basedatos.ValorCampo.Tabela124,
                 configuracao_basedatos.ValorCampo.Tabela125,
                 configuracao_basedatos.ValorCampo.Tabela126,
                 configuracao_basedatos.ValorCampo.Tabela127,
                 configuracao_basedatos.ValorCampo.Tabela128,
                 configuracao_basedatos.ValorCampo.Tabela129,
                 configuracao_basedatos.ValorCampo.Tabela130,
                 configuracao_basedatos.ValorCampo.Tabela131,
                 configuracao_basedatos.ValorCampo.Tabela132,
                 configuracao_basedatos.ValorCampo.Tabela133,
                 configuracao_basedatos.ValorCampo.Tabela134,
                 configuracao_basedatos.ValorCampo.Tabela135,
                 configuracao_basedatos.ValorCampo.Tabela136,
                 configuracao_basedatos.ValorCampo.Tabela137,
                 configuracao_basedatos.ValorCampo.Tabela138,
                 configuracao_basedatos.ValorCampo.Tabela139,
                 configuracao_basedatos.ValorCampo.Tabela140,
                 configuracao_basedatos.ValorCampo.Tabela141,
                 configuracao_basedatos.ValorCampo.Tabela142,
                 configuracao_basedatos.ValorCampo.Tabela143,
                 configuracao_basedatos.ValorCampo.Tabela144,
                 configuracao_basedatos.ValorCampo.Tabela145,
                 configuracao_basedatos.ValorCampo.Tabela146,
                 configuracao_basedatos.ValorCampo.Tabela147,
                 configuracao_basedatos.ValorCampo.Tabela148,
                 configuracao_basedatos.ValorCampo.Tabela149,
                 configuracao_basedatos.ValorCampo.Tabela150,
                 configuracao_basedatos.ValorCampo.Tabela151,
                 configuracao_basedatos.ValorCampo.Tabela152,
                 configuracao_basedatos.ValorCampo.Tabela153,
                 configuracao_basedatos.ValorCampo.Tabela154,
                 configuracao_basedatos.ValorCampo.Tabela155,
                 configuracao_basedatos.ValorCampo.Tabela156,
                 configuracao_basedatos.ValorCampo.Tabela157,
                 configuracao_basedatos.ValorCampo.Tabela158,
                 configuracao_basedatos.ValorCampo.Tabela159,
                 configuracao_basedatos.ValorCampo.Tabela160,
                 configuracao_basedatos.ValorCampo.Tabela161,
                 configuracao_basedatos.ValorCampo.Tabela162,
                 configuracao_basedatos.ValorCampo.Tabela163,
                 configuracao_basedatos.ValorCampo.Tabela164,
                 configuracao_basedatos.ValorCampo.Tabela165,
                 configuracao_basedatos.ValorCampo.Tabela166,
                 configuracao_basedatos.ValorCampo.Tabela167,
                 configuracao_basedatos.ValorCampo.Tabela168,
                 configuracao_basedatos.ValorCampo.Tabela169,
                 configuracao_basedatos.ValorCampo.Tabela170,
                 configuracao_basedatos.ValorCampo.Tabela171,
                 configuracao_basedatos.ValorCampo.Tabela172,
                 configuracao_basedatos.ValorCampo.Tabela173,
                 configuracao_basedatos.ValorCampo.Tabela174,
                 configuracao_basedatos.ValorCampo.Tabela175,
                 configuracao_basedatos.ValorCampo.Tabela176,
                 configuracao_basedatos.ValorCampo.Tabela177,
                 configuracao_basedatos.ValorCampo.Tabela178,
                 configuracao_basedatos.ValorCampo.Tabela179,
                 configuracao_basedatos.ValorCampo.Tabela180,
                 configuracao_basedatos.ValorCampo.Tabela181,
                 configuracao_basedatos.ValorCampo.Tabela182,
                 configuracao_basedatos.ValorCampo.Tabela183,
                 configuracao_basedatos.ValorCampo.Tabela184,
                 configuracao_basedatos.ValorCampo.Tabela185,
                 configuracao_basedatos.ValorCampo.Tabela186,
                 configuracao_basedatos.ValorCampo.Tabela187,
                 configuracao_basedatos.ValorCampo.Tabela188,
                 configuracao_basedatos.ValorCampo.Tabela189,
                 configuracao_basedatos.ValorCampo.Tabela190,
                 configuracao_basedatos.ValorCampo.Tabela191,
                 configuracao_basedatos.ValorCampo.Tabela192,
                 configuracao_basedatos.ValorCampo.Tabela193,
                 configuracao_basedatos.ValorCampo.Tabela194,
                 configuracao_basedatos.ValorCampo.Tabela195,
                 configuracao_basedatos.ValorCampo.Tabela196,
                 configuracao_basedatos.ValorCampo.Tabela197,
                 configuracao_basedatos.ValorCampo.Tabela198,
                 configuracao_basedatos.ValorCampo.Tabela199,
                 configuracao_basedatos.ValorCampo.Tabela200,
                 configuracao_basedatos.ValorCampo.Tabela201,
                 configuracao_basedatos.ValorCampo.Tabela202,
                 configuracao_basedatos.ValorCampo.Tabela203,
                 configuracao_basedatos.ValorCampo.Tabela204,
                 configuracao_basedatos.ValorCampo.Tabela205,
                 configuracao_basedatos.ValorCampo.Tabela206,
                 configuracao_basedatos.ValorCampo.Tabela207,
                 configuracao_basedatos.ValorCampo.Tabela208,
                 configuracao_basedatos.ValorCampo.Tabela209,
                 configuracao_basedatos.ValorCampo.Tabela210,
                 configuracao_basedatos.ValorCampo.Tabela211,
                 configuracao_basedatos.ValorCampo.Tabela212,
                 configuracao_basedatos.ValorCampo.Tabela213,
                 configuracao_basedatos.ValorCampo.Tabela214,
                 configuracao_basedatos.ValorCampo.Tabela215,
                 configuracao_basedatos.ValorCampo.Tabela216,
                 configuracao_basedatos.ValorCampo.Tabela217,
                 configuracao_basedatos.ValorCampo.Tabela218,
                 configuracao_basedatos.ValorCampo.Tabela219,
                 configuracao_basedatos.ValorCampo.Tabela220,
                 configuracao_basedatos.ValorCampo.Tabela221,
                 configuracao_basedatos.ValorCampo.Tabela222,
                 configuracao_basedatos.ValorCampo.Tabela223,
                 configuracao_basedatos.ValorCampo.Tabela224,
                 configuracao_basedatos.ValorCampo.Tabela225,
                 configuracao_basedatos.ValorCampo.Tabela226,
                 configuracao_basedatos.ValorCampo.Tabela227,
                 configuracao_basedatos.ValorCampo.Tabela228,
                 configuracao_basedatos.ValorCampo.Tabela229,
                 configuracao_basedatos.ValorCampo.Tabela230,
                 configuracao_basedatos.ValorCampo.Tabela231,
                 configuracao_basedatos.ValorCampo.Tabela232,
                 configuracao_basedatos.ValorCampo.Tabela233,
                 configuracao_basedatos.ValorCampo.Tabela234,
                 configuracao_basedatos.ValorCampo.Tabela235,
                 configuracao_basedatos.ValorCampo.Tabela236,
                 configuracao_basedatos.ValorCampo.Tabela237,
                 configuracao_basedatos.ValorCampo.Tabela238,
                 configuracao_basedatos.ValorCampo.Tabela239,
                 configuracao_basedatos.ValorCampo.Tabela240,
                 configuracao_basedatos.ValorCampo.Tabela241,
                 configuracao_basedatos.ValorCampo.Tabela242,
                 configuracao_basedatos.ValorCampo.Tabela243,
                 configuracao_basedatos.ValorCampo.Tabela244,
                 configuracao_basedatos.ValorCampo.Tabela245,
                 configuracao_basedatos.ValorCampo.Tabela246,
                 configuracao_basedatos.ValorCampo.Tabela247,
                 configuracao_basedatos.ValorCampo.Tabela248,
                 configuracao_basedatos.ValorCampo.Tabela249,
                 configuracao_basedatos.ValorCampo.Tabela250,
                 configuracao_basedatos.ValorCampo.Tabela251,
                 configuracao_basedatos.ValorCampo.Tabela252,
                 configuracao_basedatos.ValorCampo.Tabela253,
                 configuracao_basedatos.ValorCampo.Tabela254,
                 configuracao_basedatos.ValorCampo.Tabela255,
                 configuracao_basedatos.ValorCampo.Tabela256,
                 configuracao_basedatos.ValorCampo.Tabela257,
                 configuracao_basedatos.ValorCampo.Tabela258,
                 configuracao_basedatos.ValorCampo.Tabela259,
                 configuracao_basedatos.ValorCampo.Tabela260,
                 configuracao_basedatos.ValorCampo.Tabela261,
                 configuracao_basedatos.ValorCampo.Tabela262,
                 configuracao_basedatos.ValorCampo.Tabela263,
                 configuracao_basedatos.ValorCampo.Tabela264,
                 configuracao_basedatos.ValorCampo.Tabela265,
                 configuracao_basedatos.ValorCampo.Tabela266,
                 configuracao_basedatos.ValorCampo.Tabela267,
                 configuracao_basedatos.ValorCampo.Tabela268,
                 configuracao_basedatos.ValorCampo.Tabela269,
                 configuracao_basedatos.ValorCampo.Tabela270,
                 configuracao_basedatos.ValorCampo.Tabela271,
                 configuracao_basedatos.ValorCampo.Tabela272,
                 configuracao_basedatos.ValorCampo.Tabela273,
                 configuracao_basedatos.ValorCampo.Tabela274,
                 configuracao_basedatos.ValorCampo.Tabela275,
                 configuracao_basedatos.ValorCampo.Tabela276,
                 configuracao_basedatos.ValorCampo.Tabela277,
                 configuracao_basedatos.ValorCampo.Tabela278,
                 configuracao_basedatos.ValorCampo.Tabela279,
                 configuracao_basedatos.ValorCampo.Tabela280,
                 configuracao_basedatos.ValorCampo.Tabela281,
                 configuracao_basedatos.ValorCampo.Tabela282,
                 configuracao_basedatos.ValorCampo.Tabela283,
                 configuracao_basedatos.ValorCampo.Tabela284,
                 configuracao_basedatos.ValorCampo.Tabela285,
                 configuracao_basedatos.ValorCampo.Tabela286,
                 configuracao_basedatos.ValorCampo.Tabela287,
                 configuracao_basedatos.ValorCampo.Tabela288,
                 configuracao_basedatos.ValorCampo.Tabela289,
                 configuracao_basedatos.ValorCampo.Tabela290,
                 configuracao_basedatos.ValorCampo.Tabela291,
                 configuracao_basedatos.ValorCampo.Tabela292,
                 configuracao_basedatos.ValorCampo.Tabela293,
                 configuracao_basedatos.ValorCampo.Tabela294,
                 configuracao_basedatos.ValorCampo.Tabela295,
                 configuracao_basedatos.ValorCampo.Tabela296,
                 configuracao_basedatos.ValorCampo.Tabela297,
                 configuracao_basedatos.ValorCampo.Tabela298,
                 configuracao_basedatos.ValorCampo.Tabela299,
                 configuracao_basedatos.ValorCampo.Tabela300,
                 configuracao_basedatos.ValorCampo.Tabela301,
                 configuracao_basedatos.ValorCampo.Tabela302,
                 configuracao_basedatos.ValorCampo.Tabela303,
                 configuracao_basedatos.ValorCampo.Tabela304,
                 configuracao_basedatos.ValorCampo.Tabela305,
                 configuracao_basedatos.ValorCampo.Tabela306,
                 configuracao_basedatos.ValorCampo.Tabela307,
                 configuracao_basedatos.ValorCampo.Tabela308,
                 configuracao_basedatos.ValorCampo.Tabela309,
                 configuracao_basedatos.ValorCampo.Tabela310,
                 configuracao_basedatos.ValorCampo.Tabela311,
                 configuracao_basedatos.ValorCampo.Tabela312,
                 configuracao_basedatos.ValorCampo.Tabela313,
                 configuracao_basedatos.ValorCampo.Tabela314,
                 configuracao_basedatos.ValorCampo.Tabela315,
                 configuracao_basedatos.ValorCampo.Tabela316,
                 configuracao_basedatos.ValorCampo.Tabela317,
                 configuracao_basedatos.ValorCampo.Tabela318,
                 configuracao_basedatos.ValorCampo.Tabela319,
                 configuracao_basedatos.ValorCampo.Tabela320,
                 configuracao_basedatos.ValorCampo.Tabela321,
                 configuracao_basedatos.ValorCampo.Tabela322,
                 configuracao_basedatos.ValorCampo.Tabela323,
                 configuracao_basedatos.ValorCampo.Tabela324,
                 configuracao_basedatos.ValorCampo.Tabela325,
                 configuracao_basedatos.ValorCampo.Tabela326,
                 configuracao_basedatos.ValorCampo.Tabela327,
                 configuracao_basedatos.ValorCampo.Tabela328,
                 configuracao_basedatos.ValorCampo.Tabela329,
                 configuracao_basedatos.ValorCampo.Tabela330,
                 configuracao_basedatos.ValorCampo.Tabela331,
                 configuracao_basedatos.ValorCampo.Tabela332,
                 configuracao_basedatos.ValorCampo.Tabela333,
                 configuracao_basedatos.ValorCampo.Tabela334,
                 configuracao_basedatos.ValorCampo.Tabela335,
                 configuracao_basedatos.ValorCampo.Tabela336,
                 configuracao_basedatos.ValorCampo.Tabela337,
                 configuracao_basedatos.ValorCampo.Tabela338,
                 configuracao_basedatos.ValorCampo.Tabela339,
                 configuracao_basedatos.ValorCampo.Tabela340,
                 configuracao_basedatos.ValorCampo.Tabela341,
                 configuracao_basedatos.ValorCampo.Tabela342,
                 configuracao_basedatos.ValorCampo.Tabela343,
                 configuracao_basedatos.ValorCampo.Tabela344,
                 configuracao_basedatos.ValorCampo.Tabela345,
                 configuracao_basedatos.ValorCampo.Tabela346,
                 configuracao_basedatos.ValorCampo.Tabela347,
                 configuracao_basedatos.ValorCampo.Tabela348,
                 configuracao_basedatos.ValorCampo.Tabela349,
                 configuracao_basedatos.ValorCampo.Tabela350,
                 configuracao_basedatos.ValorCampo.Tabela351,
                 configuracao_basedatos.ValorCampo.Tabela352,
                 configuracao_basedatos.ValorCampo.Tabela353,
                 configuracao_basedatos.ValorCampo.Tabela354,
                 configuracao_basedatos.ValorCampo.Tabela355,
                 configuracao_basedatos.ValorCampo.Tabela356,
                 configuracao_basedatos.ValorCampo.Tabela357,
                 configuracao_basedatos.ValorCampo.Tabela358,
                 configuracao_basedatos.ValorCampo.Tabela359,
                 configuracao_basedatos.ValorCampo.Tabela360,
                 configuracao_basedatos.ValorCampo.Tabela361,
                 configuracao_basedatos.ValorCampo.Tabela362,
                 configuracao_basedatos.ValorCampo.Tabela363,
                 configuracao_basedatos.ValorCampo.Tabela364,
                 configuracao_basedatos.ValorCampo.Tabela365,
                 configuracao_basedatos.ValorCampo.Tabela366,
                 configuracao_basedatos.ValorCampo.Tabela367,
                 configuracao_basedatos.ValorCampo.Tabela368,
                 configuracao_basedatos.ValorCampo.Tabela369,
                 configuracao_basedatos.ValorCampo.Tabela370,
                 configuracao_basedatos.ValorCampo.Tabela371,
                 configuracao_basedatos.ValorCampo.Tabela372,
                 configuracao_basedatos.ValorCampo.Tabela373,
                 configuracao_basedatos.ValorCampo.Tabela374,
                 configuracao_basedatos.ValorCampo.Tabela375,
                 configuracao_basedatos.ValorCampo.Tabela376,
                 configuracao_basedatos.ValorCampo.Tabela377,
                 configuracao_basedatos.ValorCampo.Tabela378,
                 configuracao_basedatos.ValorCampo.Tabela379,
                 configuracao_basedatos.ValorCampo.Tabela380,
                 configuracao_basedatos.ValorCampo.Tabela381
                };

                // Statements run one at a time in array order. The loop stops at the first one
                // executarComando reports as failed, so a false result can mean the database and
                // some tables already exist; this method does nothing to undo them.
                foreach (string tabela in tabelas)
                {
                    if (!executarComando(tabela))
                        return false;
                }
                // Reached only after all 381 statements have reported success.
                return true;
            }
            catch (Exception)
            {
                // Any exception, whether from building the command text or from executarComando,
                // becomes false without being logged, so the caller sees the same result as for a
                // reported failure.
                return false;
            }
        }
        // e criado as BD
        #region criar Tabela
        public bool criarTabelas()
        {
            try
            {
                // Sends the same database-creation command as criarTabelasMultiempresa but ends it
                // with validar_user_simples instead of validar_user. It creates no tables, so the
                // result of this single command is the result of the method.
                if (!executarComando(configuracao_basedatos.ValorCampo.criar_Basedatos + DAL_servidor.BD + configuracao_basedatos.ValorCampo.validar_user_simples))
                        return false;

                return true;
            }
            catch (Exception)
            {
                // As in criarTabelasMultiempresa, an exception gives false with nothing logged.
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Returns the number of rows that retDadosTabela yields for the Existetabela_tip_doc
        /// query, unchanged: 0 means the query found no rows, and any positive value is the count
        /// of rows it found.
        /// </summary>
        public int VerificarTipoFacturacao()
        {
            return retDadosTabela(configuracao_basedatos.ValorCampo.Existetabela_tip_doc).Rows.Count;
        }
    }
}
