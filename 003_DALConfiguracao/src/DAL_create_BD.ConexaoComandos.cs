/*
 * Connects to MySQL and, when the configured company database is missing, creates it, then builds
 * the shared company connections the other methods use. Most query and command methods reopen
 * existeconexao through Existeconectar, run one statement, close it, and send failures to
 * RegistarErro, which writes an error row through executarComandoParamentroErro. Before
 * executarComandoParamentro runs a write, validarOperacoes checks licensed modules, document
 * counts and the series date. After a qualifying insert, RegistarVersaoDocumento adds a version
 * row on the same connection. The multi-company methods list the server's databases and repeat a
 * backup or a command on each one whose name matches.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL.Configuracao
{
    public partial class DAL_create_BD
    {

        #region CriarBD

        /// <summary>
        ///  Metodo utilizado para realizar a conecção ou criar a Bd
        /// </summary>
        /// <returns></returns>
        public bool conectar()
        {

            // abrirFicheiro must succeed before any connection string is built from DAL_servidor;
            // if it fails, conectar returns false without touching conexao or the database lists.
            if (!abrirFicheiro()) return false;

            // The previous conexao is closed before the field is replaced, so its session is not
            // left open behind the new object.
            if (conexao != null)
                conexao.Close();

            try
            {

                // This first connection string does not contain DAL_servidor.BD, so it reaches the
                // server even when the company database does not exist yet; the listing and the
                // creation step below depend on that.
                conexao = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                    oa.ob.Bd() + DAL_servidor.PORTA + oa.ob.BE() + DAL_servidor.UTILIZADOR +
                    oa.ob.Be() + DAL_servidor.SENHA + oa.ob.BF());
                conexao.Open();

                DataTable Dt = new DataTable();
                Dt.Clear();

                // The rows of the oa.ob.aj() query are treated as database names, read from the
                // column named by oa.ob.aK().
                string SQLTbd = oa.ob.aj();
                adaptadorDados = new MySql.Data.MySqlClient.MySqlDataAdapter(SQLTbd, conexao);
                adaptadorDados.Fill(Dt);

                // Both lists are emptied before they are refilled, so repeated conectar calls
                // replace entries rather than append; if the query returns no rows, they stay
                // empty.
                ListaBD.Clear();
                ListaBDBrariro.Clear();

                bool BDexiste = false;
                if (Dt.Rows.Count > 0)
                {
                    // Verificar se a empresa existe
                    BDexiste = false;
                    // ListaBD takes each name that differs from DAL_servidor.BD (compared in upper
                    // case) and contains oa.ob.Bf(); that Contains test is case-sensitive on the
                    // raw name. Example: rows A, B and C, where A equals the current database
                    // ignoring case and all three contain oa.ob.Bf(): ListaBD gets B and C, and
                    // the next loop puts A, B and C in ListaBDBrariro.
                    for (int K = 0; K < Dt.Rows.Count; K++)
                    {
                        if (!(Dt.Rows[K][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper()))
                        {
                            if (Dt.Rows[K][oa.ob.aK()].ToString().Contains(oa.ob.Bf()))
                                ListaBD.Add(Dt.Rows[K][oa.ob.aK()].ToString().ToUpper());
                        }
                    }
                    // ListaBDBrariro gets every matching database, including the current one, also
                    // in upper case.
                    for (int K = 0; K < Dt.Rows.Count; K++)
                    {
                        if (Dt.Rows[K][oa.ob.aK()].ToString().Contains(oa.ob.Bf()))
                            ListaBDBrariro.Add(Dt.Rows[K][oa.ob.aK()].ToString().ToUpper());
                    }
                    // BDexiste is set on the first name equal to DAL_servidor.BD ignoring case.
                    // With no rows it stays false, so an empty listing also leads to the creation
                    // step.
                    for (int K = 0; K < Dt.Rows.Count; K++)
                    {
                        if ((Dt.Rows[K][oa.ob.aK()].ToString().ToUpper() == DAL_servidor.BD.ToUpper()))
                        {
                            BDexiste = true;
                            break;
                        }
                    }
                }

                // Caso a empresa não exista Cria a empresa nova
                if (!BDexiste)
                {
                    // The statement runs on conexao, which is still the server-level connection
                    // without a database, so the database can be created before any connection
                    // names it.
                    try
                    {
                        conexao.Close();
                        // The name goes into the statement in its original case, unlike the
                        // connection strings below, which upper-case it.
                        string stm = oa.ob.EV() + DAL_servidor.BD + oa.ob.az();
                        MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(stm, conexao);
                        conexao.Open();
                        cmd.ExecuteNonQuery();
                        conexao.Close();
                        BDexiste = true;
                    }
                    catch (Exception)
                    {
                        // If creation fails, conectar ends here with msgErro's result, and the
                        // four company connections below are not rebuilt, so they keep whatever
                        // they held before.
                        return msgErro(oa.ob.Ba());
                    }
                }



                // The server-level connection is closed before conexao is reassigned to the
                // company database.
                conexao.Close();
                // From here on every connection string names DAL_servidor.BD in upper case.
                // conexao, conexao_static, alerteconexao and existeconexao get identical strings
                // but are separate objects.
                conexao = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                    oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                    oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());


                // Guarda a variável para ser estática em toda empresa
                conexao_static = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                    oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                    oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());


                alerteconexao = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                    oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                    oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());

                // existeconexao is only constructed here, not opened; Existeconectar opens it when
                // a query method first needs it.
                existeconexao = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                    oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                    oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());

                // Only conexao is left open on success; the next conectar call closes it at the
                // top.
                conexao.Open();
                return true;
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                // Mensagens de Erros
                if (ex.Message.ToString().ToUpper().Contains(oa.ob.S()) || oa.ob.S().Contains(ex.Message.ToString().ToUpper()))
                {
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.s()) || oa.ob.s().Contains(ex.Message.ToString().ToUpper()))
                {
                    // Branches are tested in order, and each matches both ways: the upper-cased
                    // message contains the oa.ob text, or that text contains the message. A match
                    // on oa.ob.S() in the first branch shows nothing at all.
                    msgErro(oa.ob.BG());
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.t()) || oa.ob.t().Contains(ex.Message.ToString().ToUpper()))
                {
                    msgErro(oa.ob.Bg());
                }
                else if (ex.Message.ToString().ToUpper().Contains(oa.ob.u() + DAL_servidor.BD.ToUpper() + oa.ob.E()))
                {
                    // The message is shown upper-cased; this branch and the final else behave the
                    // same.
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString().ToUpper());
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.ToString().ToUpper());
                }
                // Every MySqlException ends with false; other exception types are not caught here
                // and reach the caller.
                return false;
            }
        }
        #endregion



        public bool BackupMultiEmpresa(string filler)
        {
            // Like conectar, this requires abrirFicheiro and returns false before any connection
            // is made if it fails.
            if (!abrirFicheiro()) return false;

            if (conexao != null)
                conexao.Close();

            try
            {

                // The connection string uses oa.ob.Bv() where the per-database strings use
                // oa.ob.L() plus a name; this connection is only used to run the oa.ob.aj()
                // listing.
                conexao = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                    oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.Bv() + DAL_servidor.PORTA +
                    oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexao.Open();

                DataTable Dt = new DataTable();
                Dt.Clear();

                string SQLTbd = oa.ob.aj();
                adaptadorDados = new MySql.Data.MySqlClient.MySqlDataAdapter(SQLTbd, conexao);
                // Dt is filled completely before the loop, so replacing conexao inside the loop
                // does not disturb the iteration over the listed names.
                adaptadorDados.Fill(Dt);

                bool BDexiste = false;
                if (Dt.Rows.Count > 0)
                {
                    // Verificar se a empresa existe
                    BDexiste = false;
                    for (int K = 0; K < Dt.Rows.Count; K++)
                    {
                        // Names are selected by their upper-cased form containing oa.ob.eW(),
                        // unlike conectar's case-sensitive oa.ob.Bf() test, and the current
                        // database is not skipped.
                        if (Dt.Rows[K][oa.ob.aK()].ToString().ToUpper().Contains(oa.ob.eW()))
                        {

                            string BDnome = Dt.Rows[K][oa.ob.aK()].ToString();

                            conexao.Close();
                            // The name keeps the case returned by the listing; it is not
                            // upper-cased as in conectar.
                            conexao = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                            oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.L() + BDnome +
                            oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());


                            // Each matching database is passed to backup in listing order with the
                            // same filler. After the loop, conexao refers to the last matched
                            // database.
                            backup(conexao, filler);



                        }
                    }
                }
                // Returns true once the loop ends, even when no name matched. Any exception stops
                // the loop, so later databases are left untouched, and the method returns false
                // with nothing logged.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }



        public bool AlterarSenhaMultiEmpresa(string comandoSQLNova, MySql.Data.MySqlClient.MySqlParameter[] Parametro)
        {

            if (!abrirFicheiro()) return false;

            if (conexao != null)
                conexao.Close();

            try
            {
                // The operation limits that executarComandoParamentro checks stay in force here.
                if (!validarOperacoes(comandoSQLNova)) return false;

                // This is the same server-level listing as in BackupMultiEmpresa.
                conexao = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                    oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.Bv() + DAL_servidor.PORTA +
                    oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexao.Open();

                DataTable Dt = new DataTable();
                Dt.Clear();

                string SQLTbd = oa.ob.aj();
                adaptadorDados = new MySql.Data.MySqlClient.MySqlDataAdapter(SQLTbd, conexao);
                adaptadorDados.Fill(Dt);

                bool BDexiste = false;
                if (Dt.Rows.Count > 0)
                {
                    // Verificar se a empresa existe
                    BDexiste = false;
                    for (int K = 0; K < Dt.Rows.Count; K++)
                    {
                        // Uses the same oa.ob.eW() filter as BackupMultiEmpresa, so every match,
                        // the current database included, receives the command.
                        if (Dt.Rows[K][oa.ob.aK()].ToString().ToUpper().Contains(oa.ob.eW()))
                        {
                            string BDnome = Dt.Rows[K][oa.ob.aK()].ToString();

                            conexao.Close();
                            conexao = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                            oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.L() + BDnome +
                            oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());


                            // The command runs on the conexao built above, so each matching
                            // database receives it.
                            conexao.Open();
                            using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(comandoSQLNova, conexao))
                            {
                                // The same Parametro objects are attached to each database's
                                // command and removed again with Clear, so each iteration starts
                                // from an empty collection with identical values.
                                cmd.Parameters.AddRange(Parametro);
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                            conexao.Close();
                            // AtualizarUltimoLoin runs once for each database updated, after that
                            // database's connection is closed.
                            AtualizarUltimoLoin();

                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // A failure part-way leaves earlier databases changed and later ones unchanged;
                // the caller only sees false, with nothing logged.
                return false;
            }
        }


        #region Executar Comandos Normal

        /// <summary>
        /// Metodo de ligação com mensagem de erro
        /// </summary>
        /// <returns></returns>
        public bool Existeconectar()
        {
            try
            {
                // Verifica se a conexão foi realmente realizada com sucesso
                if (existeconexao == null || !existeconexao.Database.Equals(DAL_servidor.BD, StringComparison.OrdinalIgnoreCase))
                {
                    // The rebuild path is taken when existeconexao was never built or names a
                    // database other than DAL_servidor.BD. The comparison ignores case because
                    // conectar upper-cases the name. The old object is disposed and conectar
                    // assigns a new one.
                    if (existeconexao != null)
                    {
                        existeconexao.Dispose(); // Fecha a conexão anterior se estiver ativa
                        existeconexao = null;
                    }

                    // If conectar fails, false is returned and existeconexao stays null, so the
                    // next call takes this path again.
                    if (!conectar()) return false;
                }
                else
                {
                    // On the reuse path, closing first matters: Open on an ADO.NET connection that
                    // is already open throws, which would make this method return false.
                    existeconexao.Close(); // Fecha a conexão antes de reutilizar
                }

                // Both paths end with existeconexao open, and each caller closes it after its own
                // command.
                existeconexao.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Metodo de ligação entre DAL DAO e BLL com mensagem de erro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public bool executarComando(string comandoSQL)
        {
            try
            {
                // This runs without validarOperacoes, so no licence or date checks apply to
                // commands passed as plain text.
                if (!Existeconectar()) return false;
                MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, existeconexao);
                command.ExecuteNonQuery();
                existeconexao.Close();
                // As shown, RegistarEntodasEmpresa returns true on every path, so this check does
                // not change the result.
                if (!RegistarEntodasEmpresa(comandoSQL)) return false;
                return true;
            }
            catch (Exception ex)
            {
                // The connection is closed first so the failed command does not leave
                // existeconexao open; RegistarErro then reopens it through Existeconectar to write
                // the error row.
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return false;
        }

        /// <summary>
        /// Executa um comando numa ligação própria que é fechada no fim
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public bool executarComandoFAST(string comandoSQL)
        {
            // Builds its own connection string, with oa.ob.aZ() and oa.ob.ew() where the shared
            // strings use oa.ob.M() and oa.ob.E(). existeconexao and the other shared connections
            // are not used for the command.
            string ligacaoTexto = oa.ob.K() + DAL_servidor.SERVIDOR +
                oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.L() + DAL_servidor.BD.ToUpper() +
                oa.ob.l() + DAL_servidor.PORTA + oa.ob.aZ() + DAL_servidor.SENHA + oa.ob.ew();

            using (MySql.Data.MySqlClient.MySqlConnection connection = new MySql.Data.MySqlClient.MySqlConnection(ligacaoTexto))
            {
                try
                {
                    connection.Open();
                    using (MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // Only ex.Message is logged here, where most methods log ex.ToString(); the
                    // using block disposes the connection on both outcomes.
                    RegistarErro(ex.Message, comandoSQL);
                    return false;
                }
            }
        }

        /// <summary>
        /// Executa um comando com parametros sem validar as operações
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Paramentro"></param>
        /// <returns></returns>
        public bool executarComandos(string comandoSQL, MySql.Data.MySqlClient.MySqlParameter[] Paramentro)
        {
            try
            {
                // Unlike executarComandoParamentro, this skips validarOperacoes,
                // RegistarVersaoDocumento and RegistarEntodasEmpresa.
                if (!Existeconectar()) return false;
                MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();
                cmd.CommandText = comandoSQL;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = existeconexao;
                cmd.Parameters.AddRange(Paramentro);
                cmd.ExecuteNonQuery();
                existeconexao.Close();
                return true;
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return false;
        }

        /// <summary>
        /// Metodo de conecção de Select
        /// </summary>
        /// <param name="comandoSql"></param>
        /// <returns></returns>
        public DataTable retDadosTabela(string comandoSql)
        {
            try
            {
                // A new DataTable is assigned to tabelaDados on each call, so a table returned
                // earlier is not changed by later queries.
                tabelaDados = new DataTable();
                tabelaDados.Clear();

                // If the connection fails, the caller gets an empty table, as for a query with no
                // rows; callers should check the row count, not test for null.
                if (!Existeconectar()) return tabelaDados;
                adaptadorDados = new MySql.Data.MySqlClient.MySqlDataAdapter(comandoSql, existeconexao);
                adaptadorDados.Fill(tabelaDados);
                existeconexao.Clone();

            }
            catch (Exception ex)
            {
                existeconexao.Close();
                // Errors never reach the caller: they are logged and tabelaDados is returned
                // anyway.
                RegistarErro(ex.ToString(), comandoSql);
            }
            return tabelaDados;
        }

        #region Teste Paralelo
        public DataTable retDadosTabelaParalelo(string comandoSql)
        {
            // The table is local and the connection comes from GetConnection inside a using block,
            // so concurrent calls do not share tabelaDados, adaptadorDados or existeconexao for
            // the query. Only the error path goes through RegistarErro and its shared fields.
            DataTable storedData = new DataTable();

            try
            {
                using (MySql.Data.MySqlClient.MySqlConnection connection = GetConnection())
                {
                    connection.Open();

                    using (MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(comandoSql, connection))
                    {
                        adapter.Fill(storedData);
                    }
                }
            }
            catch (Exception ex)
            {
                RegistarErro(ex.ToString(), comandoSql);
            }

            // Returns an empty table after any error, once the error is logged.
            return storedData;
        }
        #endregion

        #region Select ComPrametro Opcional
        /// <summary>
        /// Metodo de conecção de Select com Parametros
        /// </summary>
        /// <param name="comandoSql"></param>
        /// <param name="parametros"></param>
        /// <returns></returns>
        public DataTable retDadosTabela(string comandoSql, Dictionary<string, object> parametros = null)
        {

            // A call with only a SQL string binds to the one-argument overload above, because C#
            // prefers the candidate that needs no omitted optional argument. This overload is
            // chosen only when a dictionary, or an explicit null, is passed.
            try
            {
                tabelaDados = new DataTable();
                tabelaDados.Clear();

                if (!Existeconectar()) return tabelaDados;


                using (var cmd = new MySql.Data.MySqlClient.MySqlCommand(comandoSql, existeconexao))
                {
                    if (parametros != null)
                    {
                        foreach (var parametro in parametros)
                        {
                            // Each key is used exactly as given as the parameter name, and
                            // AddWithValue infers the MySQL type from the value's .NET type.
                            cmd.Parameters.AddWithValue(parametro.Key, parametro.Value);
                        }
                    }

                    // Executa a consulta e preenche o DataTable
                    adaptadorDados = new MySql.Data.MySqlClient.MySqlDataAdapter(cmd);
                    // The adapter runs cmd, so the parameters added above apply to the fill.
                    adaptadorDados.Fill(tabelaDados);
                }

                // The connection is closed here, after the using block has disposed the command.
                existeconexao.Close();
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSql);
            }
            return tabelaDados;
        }
        #endregion


        private bool RegistarErro(string erro, string query)
        {
            // Overwrites the shared Parameters field with five values: the error text, TELEFONE,
            // NOME_EMPRESA, REFERENCIA_ENCOMENDA and the failing query.
            Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(oa.ob.q(), MySql.Data.MySqlClient.MySqlDbType.Text);
            Parameters[0].Value = erro;
            Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(oa.ob.eX(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            Parameters[1].Value = MODEL.Armazem.DTO_Referencias.TELEFONE;
            Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(oa.ob.ex(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            Parameters[2].Value = MODEL.Armazem.DTO_Referencias.NOME_EMPRESA;
            Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(oa.ob.dW(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            Parameters[3].Value = MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA;
            Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(oa.ob.eY(), MySql.Data.MySqlClient.MySqlDbType.Text);
            Parameters[4].Value = query;
            // executarComandoParamentroErro catches its own exceptions without calling
            // RegistarErro, so a failure while logging cannot recurse. Its result is ignored, and
            // false is always returned.
            executarComandoParamentroErro(oa.ob.ey(), Parameters);
            return false;
        }


        #region licenciamento numero doc
        /// <summary>
        /// Metodo que verifica  a quantidade maximo de licemaçaõ atraves da Tabela informada
        /// </summary>
        /// <param name="nomeTabela"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public bool contarNumeroDocumentos(string nomeTabela, int limit)
        {
            // Counts the rows returned by oa.ob.BH() followed by the table name, using the
            // one-argument retDadosTabela. With limit 100, 99 rows give true and 100 give false. A
            // failed query returns an empty table, so it counts as 0 rows and passes.
            if (retDadosTabela(oa.ob.BH() + nomeTabela).Rows.Count < limit) return true;
            else return false;
        }

        /// <summary>
        ///  Metodo que verifica os modulos que estao com licença
        /// </summary>
        /// <returns></returns>
        public DataTable BuscarModulosComLicenca()
        {
            // validarOperacoes only checks whether this table has any rows. A failed query yields
            // an empty table and so counts as having no licensed modules.
            return retDadosTabela(oa.ob.Bh());
        }

        /// <summary>
        /// Metodo que busca a dataos dados alterado e se os dados foram alterado a datamaior esta datamaior esta data menor referente ao dia atual é impossibilitado da opercao de crud operacao de crude Create Read Update Delete
        /// </summary>
        /// <returns></returns>
        public string dataSerie()
        {
            // The query joins oa.ob.eZ(), the year from suporte.data_BD_ANO(), oa.ob.ez(), the
            // current SERIE and oa.ob.FA(), then reads column oa.ob.ER() of the first row. With no
            // row or an error it returns oa.ob.V(), the value validarOperacoes tests for.
            return Leitura(oa.ob.eZ() + suporte.data_BD_ANO() + oa.ob.ez() + MODEL.Armazem.DTO_Referencias.SERIE + oa.ob.FA(), oa.ob.ER());
        }
        #endregion

        public bool validarOperacoes(string query)
        {
            // With no licensed modules, the command text decides the check, tested in this order:
            // oa.ob.BI() needs fewer than 100 rows in that table plus the date check, oa.ob.Bj()
            // needs fewer than 50 rows, and oa.ob.Bk() passes at once. A command containing
            // several of these texts is checked only against the first one matched.
            if (BuscarModulosComLicenca().Rows.Count == 0)
            {
                if (query.Contains(oa.ob.BI()))
                {
                    // A refused check makes validarOperacoes return msgErro's result.
                    if (!contarNumeroDocumentos(oa.ob.BI(), 100)) return msgErro(oa.ob.Bi());
                    MODEL.Configuracao.DTO_configura.DATAAVANCADA = dataSerie();
                    // A stored series date later than suporte.data_E_hora_BD() blocks the
                    // operation, and that date is appended to the message. Example: a stored date
                    // one day after the current one is rejected, while one equal to it passes.
                    // When dataSerie returns oa.ob.V(), DATAAVANCADA is set to the current
                    // date-time instead.
                    if (MODEL.Configuracao.DTO_configura.DATAAVANCADA != oa.ob.V())
                    {
                        if (Convert.ToDateTime(MODEL.Configuracao.DTO_configura.DATAAVANCADA) > Convert.ToDateTime(suporte.data_E_hora_BD())) return msgErro(oa.ob.BJ() + MODEL.Configuracao.DTO_configura.DATAAVANCADA);
                    }
                    else MODEL.Configuracao.DTO_configura.DATAAVANCADA = suporte.data_E_hora_BD();

                }
                else if (query.Contains(oa.ob.Bj()))
                {
                    if (!contarNumeroDocumentos(oa.ob.Bj(), 50)) return msgErro(oa.ob.BK());
                }
                else if (query.Contains(oa.ob.Bk()))
                {
                    return true;
                }
            }
            else
            {
                // With licensed modules, the document counts are skipped and only oa.ob.BI()
                // commands get the same date check.
                if (query.Contains(oa.ob.BI()))
                {
                    MODEL.Configuracao.DTO_configura.DATAAVANCADA = dataSerie();
                    if (MODEL.Configuracao.DTO_configura.DATAAVANCADA != oa.ob.V())
                    {
                        if (Convert.ToDateTime(MODEL.Configuracao.DTO_configura.DATAAVANCADA) > Convert.ToDateTime(suporte.data_E_hora_BD())) return msgErro(oa.ob.BJ() + MODEL.Configuracao.DTO_configura.DATAAVANCADA);
                    }
                    else MODEL.Configuracao.DTO_configura.DATAAVANCADA = suporte.data_E_hora_BD();

                }
            }
            // Commands that match none of the texts, in either branch, are allowed.
            return true;
        }

        /// <summary>
        ///  Metodo que liga a base de dados da empresa indicada
        /// </summary>
        /// <param name="BDEMPRESA"></param>
        /// <returns></returns>
        public bool conectarEmpresa(string BDEMPRESA)
        {
            // Uses its own field, conexaoempresa, so opening another company's database does not
            // disturb existeconexao; the name is upper-cased as in conectar.
            if (conexaoempresa != null)
                conexaoempresa.Close();

            try
            {
                conexaoempresa = new MySql.Data.MySqlClient.MySqlConnection(oa.ob.K() + DAL_servidor.SERVIDOR +
                    oa.ob.k() + DAL_servidor.UTILIZADOR + oa.ob.L() + BDEMPRESA.ToUpper() +
                    oa.ob.l() + DAL_servidor.PORTA + oa.ob.M() + DAL_servidor.SENHA + oa.ob.E());
                conexaoempresa.Open();
                // On success the connection is left open for the caller to use and close.
                return true;
            }
            catch
            {
                return false;
            }
        }


        public DataTable retDadosTabelaEmpresa(string comandoSql, string TODASBD)
        {
            try
            {
                tabelaDados = new DataTable();
                tabelaDados.Clear();

                // TODASBD names the database to query; if it cannot be opened, an empty table is
                // returned without logging.
                if (!conectarEmpresa(TODASBD))
                    return tabelaDados;
                else
                {
                    adaptadorDados = new MySql.Data.MySqlClient.MySqlDataAdapter(comandoSql, conexaoempresa);
                    adaptadorDados.Fill(tabelaDados);
                    conexaoempresa.Clone();
                    return tabelaDados;
                }
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSql);
            }
            return tabelaDados;
        }

        /// <summary>
        /// Metodo de ligação entre DAL DAO e BLL com mensagem de erro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public bool executarComandoEmpresa(string comandoSQL)
        {
            try
            {


                // The target database is fixed by oa.ob.ag(), not by a parameter or by
                // DAL_servidor.BD.
                if (!conectarEmpresa(oa.ob.ag())) return false;


                MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, conexaoempresa);

                cmd.ExecuteNonQuery();
                conexaoempresa.Close();
                return true;
            }
            catch
            {
                // Failures are not logged; the caller only sees false.
                conexaoempresa.Close();
                return false;
            }
        }

        #region Metodo que replica a alteração
        public bool RegistarEntodasEmpresa(string query)
        {
            try
            {
                // Returns true on both paths, so executarComando and executarComandoParamentro
                // always continue past their check of it.
                return true;

            }
            catch { return true; }
        }
        #endregion

        #region Executar Comandos EM PARAMENTRO
        /// <summary>
        /// Metodo de ligação entre DAL DAO e BLL com mensagem de erro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Parametro"></param>
        /// <returns></returns>
        public bool executarComandoParamentro(string comandoSQL, MySql.Data.MySqlClient.MySqlParameter[] Parametro)
        {
            try
            {
                // Validation runs before this method connects, so a refused command stops before
                // its own connection step; validarOperacoes itself runs queries through
                // existeconexao.
                if (!validarOperacoes(comandoSQL)) return false;
                if (!Existeconectar()) return false;
                using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                {
                    cmd.CommandText = comandoSQL;
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = existeconexao;
                    cmd.Parameters.AddRange(Parametro);
                    cmd.ExecuteNonQuery();
                    // This must run before existeconexao is closed, because it reads
                    // LastInsertedId from this command and writes its row on the same open
                    // connection.
                    RegistarVersaoDocumento(comandoSQL, cmd, existeconexao);
                    existeconexao.Close();
                    if (!RegistarEntodasEmpresa(comandoSQL)) return false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                // If the version row throws, the main command has already run, yet the method logs
                // the error and returns false.
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return false;
        }


        private void RegistarVersaoDocumento(string comandoSQL, MySql.Data.MySqlClient.MySqlCommand comando, MySql.Data.MySqlClient.MySqlConnection ligacao)
        {
            // serieCertificacao is oa.ob.Fa() only when DTO_Referencias.SERIEFE is set; otherwise
            // null is sent for that parameter.
            string serieCertificacao =
                MODEL.Armazem.DTO_Referencias.SERIEFE ? oa.ob.Fa() : null;

            // The command is lower-cased before the StartsWith and Contains tests, which then
            // compare case-sensitively against that copy.
            string query = comandoSQL.ToLower();

            if (query.StartsWith(oa.ob.FB()) &&
                query.Contains(oa.ob.BI()))
            {
                // LastInsertedId comes from the command just executed; a value of 0 or less writes
                // nothing.
                long idDocumento = comando.LastInsertedId;

                if (idDocumento > 0)
                {
                    using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                    {
                        cmd.Connection = ligacao;
                        cmd.CommandText = oa.ob.Fb();

                        // The version values are joined with oa.ob.eF(): Versao with Bversiom, and
                        // VersaoFe with VersaoFeCompilacao. They are sent alongside HashPuro and
                        // the new document id.
                        cmd.Parameters.AddWithValue(oa.ob.FC(), Versao + oa.ob.eF() + Bversiom);
                        cmd.Parameters.AddWithValue(oa.ob.Fc(), HashPuro);
                        cmd.Parameters.AddWithValue(oa.ob.FD(), VersaoFe + oa.ob.eF() + VersaoFeCompilacao);
                        cmd.Parameters.AddWithValue(oa.ob.Fd(), idDocumento);
                        cmd.Parameters.AddWithValue(oa.ob.FE(), serieCertificacao);

                        // Exceptions are not caught here; they propagate to the handler in
                        // executarComandoParamentro.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }



        #endregion

        #region Executar Comandos EM PARAMENTRO COM MENSAGEM DE ERRO LOCAL
        /// <summary>
        ///  Metodo de ligação entre DAL DAO e BLL com mensagem de erro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Parametro"></param>
        /// <returns></returns>
        public bool executarComandoParamentroErro(string comandoSQL, MySql.Data.MySqlClient.MySqlParameter[] Parametro)
        {
            try
            {
                // RegistarErro writes through this method: there is no validation, no version row
                // and no logging, so writing an error row never re-enters RegistarErro.
                if (!Existeconectar()) return false;
                using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                {
                    cmd.CommandText = comandoSQL;
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = existeconexao;
                    cmd.Parameters.AddRange(Parametro);
                    cmd.ExecuteNonQuery();
                    existeconexao.Close();
                    return true;
                }
            }
            catch (Exception)
            {
                // Exceptions are swallowed; only the false result signals the failure.
                existeconexao.Close();
            }
            return false;
        }
        #endregion


        #region Comando executar paramentro true
        /// <summary>
        ///  Metodo de ligação entre DAL DAO e BLL com mensagem de erro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Parametro"></param>
        /// <returns></returns>
        public bool LeituraBoolParamentro(string comandoSQL, MySql.Data.MySqlClient.MySqlParameter[] Parametro)
        {

            try
            {
                if (!Existeconectar()) return false;
                using (MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand())
                {
                    cmd.CommandText = comandoSQL;
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = existeconexao;
                    cmd.Parameters.AddRange(Parametro);
                    leitura = cmd.ExecuteReader();
                    // The result depends only on whether a first row exists; its values are never
                    // read. An empty result set returns false, the same as a connection or query
                    // failure.
                    while (leitura.Read())
                    {
                        existeconexao.Close();
                        return true;
                    }
                    existeconexao.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return false;
        }
        #endregion

        #endregion

        #region Executar Comandos EM STRING
        /// <summary>
        /// Metodo de ligação entre DAL DAO e BLL com mensagem de erro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <returns></returns>
        public bool LeituraBool(string comandoSQL)
        {
            try
            {
                if (!Existeconectar()) return false;
                MySql.Data.MySqlClient.MySqlCommand commandSQL = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, existeconexao);
                leitura = commandSQL.ExecuteReader();
                // The same existence test as LeituraBoolParamentro, for a command without
                // parameters.
                while (leitura.Read())
                {
                    existeconexao.Close();
                    return true;
                }
                existeconexao.Close();
                return false;
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return false;
        }
        #endregion

        #region Leitura Resultados STRING
        /// <summary>
        /// Metodo de ligação com mensagem de erro
        /// </summary>
        /// <param name="comandoSQL"></param>
        /// <param name="Dado"></param>
        /// <returns></returns>
        public string Leitura(string comandoSQL, string Dado)
        {
            try
            {
                // A failure to connect, a query with no rows and an error all return oa.ob.V(), so
                // callers cannot tell them apart by the value.
                if (!Existeconectar()) return oa.ob.V();
                MySql.Data.MySqlClient.MySqlCommand commandSQL = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, existeconexao);
                leitura = commandSQL.ExecuteReader();
                while (leitura.Read())
                {
                    // Dado is reused: it arrives as the column name and is replaced by that
                    // column's value from the first row only.
                    Dado = Convert.ToString(leitura[Dado]);
                    existeconexao.Close();
                    return Dado;
                }
                existeconexao.Close();
                return oa.ob.V();
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return oa.ob.V();
        }

        public string LeituraLogin(string comandoSQL, string Dado)
        {
            string DadoNome = oa.ob.V(); MySql.Data.MySqlClient.MySqlCommand commandSQL;
            try
            {
                if (!Existeconectar()) return oa.ob.V();
                commandSQL = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, existeconexao);
                leitura = commandSQL.ExecuteReader();
                // Unlike Leitura, this reads every row and keeps the value from the last one;
                // errors are not logged.
                while (leitura.Read())
                {
                    DadoNome = Convert.ToString(leitura[Dado]);
                }
                existeconexao.Close();
                return DadoNome;
            }
            catch
            {
                existeconexao.Close();
            }
            return oa.ob.V();
        }
        #endregion

        #region Leitura Resultados INT
        public int LeituraInt(string comandoSQL, string Dado)
        {
            try
            {
                if (!Existeconectar()) return 0;
                MySql.Data.MySqlClient.MySqlCommand commandSQL = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, existeconexao);
                leitura = commandSQL.ExecuteReader();
                while (leitura.Read())
                {
                    Dado = Convert.ToString(leitura[Dado]);
                    // A null or oa.ob.V() value is replaced by oa.ob.W() before Convert.ToInt32.
                    // Text that is not an integer, such as a value with a fraction, throws; the
                    // error is logged and 0 is returned.
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    existeconexao.Close();
                    return Convert.ToInt32(Dado);
                }
                existeconexao.Close();
                // No row also gives 0, the same value as a real zero or an error.
                return 0;
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return 0;
        }
        #endregion

        #region Leitura Resultados Double
        public double LeituraDouble(string comandoSQL, string Dado)
        {
            try
            {
                if (!Existeconectar()) return 0;
                MySql.Data.MySqlClient.MySqlCommand commandSQL = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, existeconexao);
                leitura = commandSQL.ExecuteReader();
                while (leitura.Read())
                {
                    Dado = Convert.ToString(leitura[Dado]);
                    existeconexao.Close();
                    return Convert.ToDouble(Dado);
                }
                existeconexao.Close();
                return 0;
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return 0;
        }

        public decimal Leituradecimal(string comandoSQL, string Dado)
        {
            try
            {
                if (!Existeconectar()) return 0;
                MySql.Data.MySqlClient.MySqlCommand commandSQL = new MySql.Data.MySqlClient.MySqlCommand(comandoSQL, existeconexao);
                leitura = commandSQL.ExecuteReader();
                while (leitura.Read())
                {
                    Dado = Convert.ToString(leitura[Dado]);
                    // Handles null and oa.ob.V() as LeituraInt does, then uses Convert.ToDecimal
                    // with the current culture, so a value with a fraction is kept rather than
                    // rejected.
                    if (Dado == null || Dado == oa.ob.V())
                    {
                        Dado = oa.ob.W();
                    }
                    existeconexao.Close();
                    return Convert.ToDecimal(Dado);
                }
                existeconexao.Close();
                return 0;
            }
            catch (Exception ex)
            {
                existeconexao.Close();
                RegistarErro(ex.ToString(), comandoSQL);
            }
            return 0;
        }
        #endregion
    }
}
