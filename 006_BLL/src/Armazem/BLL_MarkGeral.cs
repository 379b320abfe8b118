/*
 * Reads and writes two stores: one DAL_Maketplace instance and one DAL_create_BD instance, which
 * listaProdutoSem treats as the local store. Every SQL text and parameter name comes from bra.bru
 * accessors. Values read on the local side are spliced into marketplace queries or bound as
 * parameters: the first company row, the user key from DadosUsuario and the PC identifier from
 * GetOrCreatePcIdentifier. Writes build a MySqlParameter array, often in a DAL's shared Parameters
 * property, and return the bool from executarComandoParamentro. Activation calls JaEstaAtivo,
 * which first runs InsertEmpresa, then creates the terms before setting the flag. Placing an order
 * first finds or creates this PC's client.
 */
using BLL.Comercial;
using BLL.Configuracao;
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace BLL.Armazem {
    /// <summary>
    /// Holds no state of its own beyond the three collaborators below. Many methods overwrite a
    /// DAL's Parameters property before executing, so calls on one instance must not overlap.
    /// </summary>
    public class BLL_MarkGeral {
        /// <summary>
        /// Used for reads and writes on the marketplace side. Its Parameters array is replaced by
        /// almost every write method here, and the next write overwrites it.
        /// </summary>
        private DAL_Maketplace _marketplaceDal = new DAL_Maketplace();
        /// <summary>
        /// Used for the local side: the company row, the PC identifier, product and client links,
        /// and categories.
        /// </summary>
        private DAL_create_BD _createBdDal = new DAL_create_BD();
        /// <summary>
        /// Source of the current date. AddItemPedido, InserirPedido and InserirItensPedido bind it
        /// as a Date value and also format it into a separate time string.
        /// </summary>
        private BLL_Suporte _su = new BLL_Suporte();

        /// <summary>
        /// Appends the caller's text to a fixed query prefix without change, so query must be a
        /// valid continuation of that prefix. listaEncomenda and listaProdutoFiltro follow the same
        /// pattern with other prefixes.
        /// </summary>
        public DataTable listaProduto(string query) {
            return _marketplaceDal.retDadosTabela(bra.bru.bPi() + query);
        }

        public DataTable listaEncomenda(string query) {
            return _marketplaceDal.retDadosTabela(bra.bru.bPJ() + query);
        }

        public DataTable listaProdutoFiltro(string query) {
            return _marketplaceDal.retDadosTabela(bra.bru.O()+query);
        }

        /// <summary>
        /// Reads the category list from the local DAL. ListaCategorioSemAssociacao does the same
        /// with another query, and ListaCategorioOnline reads its list from the marketplace DAL.
        /// </summary>
        public DataTable ListaCategorio()
        {
            return _createBdDal.retDadosTabela(bra.bru.bPj());
        }

        public DataTable ListaCategorioSemAssociacao()
        {
           return _createBdDal.retDadosTabela(bra.bru.bPK());
        }

        public DataTable ListaCategorioOnline()
        {
            return _marketplaceDal.retDadosTabela(bra.bru.bPk());
        }

        /// <summary>
        /// Binds the category id and the online id as Int32 parameters and runs one command on the
        /// local DAL. The bool result is discarded, so only an exception tells the caller that the
        /// command failed.
        /// </summary>
        public void associa(string ID_ONLINE, string ID_CATEGORIA)
        {
            try
            {
                var query = bra.bru.bPL();
                _createBdDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                _createBdDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPl(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _createBdDal.Parameters[0].Value = ID_CATEGORIA;
                _createBdDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPM(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _createBdDal.Parameters[1].Value = ID_ONLINE;

                _createBdDal.executarComandoParamentro(query, _createBdDal.Parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs a fixed marketplace query with no caller input.
        /// </summary>
        public DataTable listaEmpresa()
        {
            var query = bra.bru.bPm();
            return _marketplaceDal.retDadosTabela(query);
        }

        /// <summary>
        /// Works in two steps. It reads the local company rows, takes the CI column of the first
        /// row and embeds that text between two fixed fragments of a marketplace query. An empty
        /// local result makes Rows[0] throw IndexOutOfRangeException before the second query runs.
        /// </summary>
        public DataTable listaCliente()
        {
            var query = bra.bru.bPN();
            DataTable dataLog = _createBdDal.retDadosTabela(query);
            query = bra.bru.bPn() + dataLog.Rows[0][bra.bru.CI()].ToString() +bra.bru.bPO();

            return _marketplaceDal.retDadosTabela(query);
        }

        /// <summary>
        /// The third parameter is not supplied by the caller. getIdLocalProduto computes it at call
        /// time with its own read on the same local DAL, just before the insert runs.
        /// </summary>
        public bool AddLocalProduto(string ID_PRODUTO, string ID_EMPRESA)
        {
            try
            {
                _createBdDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                _createBdDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _createBdDal.Parameters[0].Value = ID_PRODUTO;
                _createBdDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.co(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _createBdDal.Parameters[1].Value = ID_EMPRESA;
                _createBdDal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPo(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _createBdDal.Parameters[2].Value = getIdLocalProduto();

                return _createBdDal.executarComandoParamentro(bra.bru.bPP(), _createBdDal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Mirrors AddLocalProduto for clients. The third Int32 value comes from
        /// getIdLocalClientes, read just before the command runs.
        /// </summary>
        public bool AddLocalCliente(string ID_CLIENTE, string ID_EMPRESA)
        {
            try
            {
                _createBdDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                _createBdDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dE(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _createBdDal.Parameters[0].Value = ID_CLIENTE;
                _createBdDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.co(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _createBdDal.Parameters[1].Value = ID_EMPRESA;
                _createBdDal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPp(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _createBdDal.Parameters[2].Value = getIdLocalClientes();

                return _createBdDal.executarComandoParamentro(bra.bru.bPQ(), _createBdDal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Returns 0 when the local lookup has no rows. Otherwise it reads column BEC from a
        /// marketplace query built around the first row's CI value and closed with the CU fragment.
        /// Exceptions are rethrown unchanged.
        /// </summary>
        public int pegarIdEMpresaAcesso()
        {
            try
            {
                DataTable dataLog = _createBdDal.retDadosTabela(bra.bru.bPq());
                if (dataLog.Rows.Count != 0)
                {
                    return _marketplaceDal.LeituraInt(bra.bru.bPR() + dataLog.Rows[0][bra.bru.CI()].ToString() + bra.bru.CU(), bra.bru.BEC());
                }
            }
            catch(Exception)
            {
                throw;
            }
            return 0;
        }

        /// <summary>
        /// Same flow as pegarIdEMpresaAcesso. The only difference is the closing fragment (bPr
        /// instead of CU), which selects a different marketplace row.
        /// </summary>
        public int pegarIdEMpresa()
        {
            try
            {
                DataTable dataLog = _createBdDal.retDadosTabela(bra.bru.bPq());
                if (dataLog.Rows.Count != 0)
                {
                    return _marketplaceDal.LeituraInt(bra.bru.bPR() + dataLog.Rows[0][bra.bru.CI()].ToString() + bra.bru.bPr(), bra.bru.BEC());
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }

        /// <summary>
        /// ComoInteiro normalises the id first, so "0042" is embedded as "42". Non-numeric text
        /// throws FormatException before any query runs. The result is whatever integer LeituraInt
        /// reads from column bPp.
        /// </summary>
        public int existeCliente(string ID_CLIENTE)
        {
            return _createBdDal.LeituraInt(bra.bru.bPS() + ComoInteiro(ID_CLIENTE), bra.bru.bPp());
        }

        /// <summary>
        /// Reads the Int32 used as the third parameter of AddLocalProduto, from column BV of a
        /// fixed local query.
        /// </summary>
        private int getIdLocalProduto()
        {
            return _createBdDal.LeituraInt(bra.bru.bPs(), bra.bru.BV());
        }
        /// <summary>
        /// Reads the Int32 used as the third parameter of AddLocalCliente, from column bh of a
        /// fixed local query.
        /// </summary>
        private int getIdLocalClientes()
        {
            return _createBdDal.LeituraInt(bra.bru.bPT(), bra.bru.bh());
        }
        /// <summary>
        /// Resolves the online product id to a local id through getIdProdutoLocal, then appends
        /// that integer's text to the local select. The caller's string therefore never reaches the
        /// final query directly.
        /// </summary>
        public DataTable SelectProduto(string ID_PRODUTO)
        {
            int idLocal = getIdProdutoLocal(ID_PRODUTO);
            return _createBdDal.retDadosTabela(bra.bru.bPt() + idLocal.ToString());
        }

        /// <summary>
        /// Maps an online id to the local id stored in column bPo. ComoInteiro rejects non-numeric
        /// input first.
        /// </summary>
        private int getIdProdutoLocal(string ID_ONLINE)
        {
            return _createBdDal.LeituraInt(bra.bru.bPU() + ComoInteiro(ID_ONLINE), bra.bru.bPo());
        }

        /// <summary>
        /// Round-trips the text through Int32 under the invariant culture, so only the canonical
        /// digits reach the SQL. For example, " +17 " becomes "17". "abc" throws FormatException,
        /// and "3000000000" throws OverflowException. A null string converts to 0 and yields "0".
        /// </summary>
        private static string ComoInteiro(string valor)
        {
            return Convert.ToInt32(valor, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Appends the normalised order id to a fixed marketplace query.
        /// </summary>
        public DataTable ListaItemVendas(string id_pedido)
        {
            return _marketplaceDal.retDadosTabela(bra.bru.bPu() + ComoInteiro(id_pedido));
        }
        /// <summary>
        /// Binds the quantity as Decimal and the order id as Int32, then runs one marketplace
        /// command and returns its bool.
        /// </summary>
        public bool ProcessaEncomenda(int id_pedido, decimal qtd)
        {
            try
            {
                _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPV(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _marketplaceDal.Parameters[0].Value = qtd;
                _marketplaceDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPv(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _marketplaceDal.Parameters[1].Value = id_pedido;

                return _marketplaceDal.executarComandoParamentro(bra.bru.bPW(), _marketplaceDal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Reuses the parameter name from ProcessaEncomenda, but types it as Enum and fills it with
        /// the fixed value from bPw. The order id goes into the xV parameter.
        /// ProcessaEncomendaPedidoCliente below differs only in the first parameter name and the
        /// command text.
        /// </summary>
        public bool ProcessaEncomendaPedido(int id_pedido)
        {
            try
            {
                _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPV(), MySql.Data.MySqlClient.MySqlDbType.Enum);
                _marketplaceDal.Parameters[0].Value = bra.bru.bPw();
                _marketplaceDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.xV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _marketplaceDal.Parameters[1].Value = id_pedido;

                return _marketplaceDal.executarComandoParamentro(bra.bru.bPX(), _marketplaceDal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public bool ProcessaEncomendaPedidoCliente(int id_pedido)
        {
            try
            {
                _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPx(), MySql.Data.MySqlClient.MySqlDbType.Enum);
                _marketplaceDal.Parameters[0].Value = bra.bru.bPw();
                _marketplaceDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.xV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _marketplaceDal.Parameters[1].Value = id_pedido;

                return _marketplaceDal.executarComandoParamentro(bra.bru.bPY(), _marketplaceDal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Has a side effect before answering: InsertEmpresa runs first and may register the local
        /// company rows. The result is then read from the configuration key BLn.
        /// </summary>
        public bool JaEstaAtivo()
        {
            try
            {
                config_BLL _config_BLL = new config_BLL();
                InsertEmpresa();
                return _config_BLL.Bool(bra.bru.BLn());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the flag by delegating to AtivarSincronizacaoProduto with 0.
        /// </summary>
        public bool DesativarSincronizacao()
        {
            try
            {
                return AtivarSincronizacaoProduto(0);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns false without changing anything when JaEstaAtivo already reports true. The order
        /// matters: InsertEmpresa inside JaEstaAtivo does nothing until a term exists, so on the
        /// first activation the terms are inserted here before the flag is set to 1.
        /// </summary>
        public bool AtivarSincronizacao()
        {
            try
            {
                DAL_Configura _config_DAL = new DAL_Configura();

                if (JaEstaAtivo()) return false;

                if (!ExisteTermo())
                {
                    InsertTermos();
                }

                return AtivarSincronizacaoProduto(1);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Binds the flag value (0 or 1 from the callers above) and a second Int32 fixed at 0. The
        /// array is built in _marketplaceDal.Parameters and handed to the command executed through
        /// _createBdDal.
        /// </summary>
        public bool AtivarSincronizacaoProduto(int acesso)
        {
            try
            {
                _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bPy(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _marketplaceDal.Parameters[0].Value = acesso;
                _marketplaceDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aIj(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _marketplaceDal.Parameters[1].Value = 0;

                return _createBdDal.executarComandoParamentro(bra.bru.bPZ(), _marketplaceDal.Parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends the normalised client id to a fixed marketplace query.
        /// </summary>
        public DataTable ListaItemCliente(string id_cliente)
        {
            return _marketplaceDal.retDadosTabela(bra.bru.bPz() + ComoInteiro(id_cliente));
        }

        /// <summary>
        /// Example: if the local rows hold the pair (5, 2) and the marketplace rows hold (5, 2) and
        /// (5, 3), only (5, 3) is returned. Field&lt;int&gt; requires both id columns to be
        /// non-null integers on both sides, and the keys match only because both sides use the same
        /// bRb format.
        /// </summary>
        public DataTable listaProdutoSem(string query)
        {
            try
            {
                // 1. Busca os produtos do marketplace
                var dataProd = _marketplaceDal.retDadosTabela(bra.bru.bpA() + query);

                // 2. Busca todos os produtos JÁ importados localmente
                var localDataTable = _createBdDal.retDadosTabela(bra.bru.bpa());

                // 3. Cria um HashSet para verificação rápida com alta performance
                // A chave é uma string única combinando o ID do produto e o ID da empresa
                var localImportados = new HashSet<string>(
                    localDataTable.AsEnumerable()
                        .GroupBy(row => string.Format(bra.bru.bRb(), row.Field<int>(bra.bru.BV()), row.Field<int>(bra.bru.co())))
                        .Select(group => group.Key)
                );

                // 4. Encontra e remove os produtos que já existem na tabela local
                var rowsToRemove = dataProd.AsEnumerable()
                    .Where(row =>
                        localImportados.Contains(string.Format(bra.bru.bRb(), row.Field<int>(bra.bru.BV()), row.Field<int>(bra.bru.co())))
                    )
                    .ToList();

                // Removal happens only after ToList has materialised the matches. Removing rows
                // while the LINQ query still enumerated the table would break the enumeration.
                foreach (var rowToRemove in rowsToRemove)
                {
                    dataProd.Rows.Remove(rowToRemove);
                }

                // 5. Retorna a lista filtrada
                return dataProd;
            }
            catch
            {
                // Any failure, from either query or from a null id cell, gives null instead of an
                // exception. Callers must check for null before using the result.
                return null;
            }
        }

        /// <summary>
        /// Thin wrapper that sends a boolean read to the marketplace DAL and rethrows any exception
        /// unchanged.
        /// </summary>
        private bool LeituraBoolComando(string query)
        {
            try
            {
                return _marketplaceDal.LeituraBool(query);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the CI value of the first local company row and asks the marketplace whether a
        /// matching term exists. If the local query returns no rows, Rows[0] throws.
        /// </summary>
        public bool ExisteTermo()
        {
            DataTable dataLog = _createBdDal.retDadosTabela(bra.bru.bPq());
            return LeituraBoolComando(bra.bru.bpB() + dataLog.Rows[0][bra.bru.CI()].ToString() + bra.bru.bpb());
        }

        /// <summary>
        /// Walks every local company row. For each row, it checks for an existing term by CI value
        /// and inserts one only when the check returns false. The inserted values come from the CI,
        /// Q and Ci columns.
        /// </summary>
        public void InsertTermos()
        {
            try
            {
                bool ret = false;

                DataTable dataLog = _createBdDal.retDadosTabela(bra.bru.bPq());
                foreach (DataRow dr in dataLog.Rows)
                {
                    try
                    {
                        ret = LeituraBoolComando(bra.bru.bpB() + dr[bra.bru.CI()].ToString() + bra.bru.K());
                        if (!ret)
                        {
                            _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                            _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpC(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[0].Value = dr[bra.bru.CI()].ToString();
                            _marketplaceDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpc(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[1].Value = dr[bra.bru.Q()].ToString();
                            _marketplaceDal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpD(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                            _marketplaceDal.Parameters[2].Value = dr[bra.bru.Ci()].ToString();

                            string query = bra.bru.bpd();
                            ret = _marketplaceDal.executarComandoParamentro(query, _marketplaceDal.Parameters);
                        }
                    }
                    catch (Exception)
                    {
                        // A failed check or insert for one row skips only that row. The outer
                        // empty catch also swallows any failure of the initial read, so this
                        // method never reports an error.
                        continue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same loop pattern as InsertTermos, but it inserts company data with eight VarChar
        /// parameters. Column Q fills three of them.
        /// </summary>
        public void InsertEmpresa()
        {
            try
            {
                // Stops before reading rows when no term exists. This is why AtivarSincronizacao
                // must create the terms before InsertEmpresa can have any effect.
                if (!ExisteTermo()) return;
                bool ret = false;
                DataTable dataLog = _createBdDal.retDadosTabela(bra.bru.bPq());
                foreach (DataRow dr in dataLog.Rows)
                {
                    try
                    {
                        ret = LeituraBoolComando(bra.bru.bpE() + dr[bra.bru.CI()].ToString() + bra.bru.K());
                        if (!ret)
                        {
                            _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                            _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpe(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[0].Value = dr[bra.bru.CI()].ToString();
                            _marketplaceDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpF(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[1].Value = dr[bra.bru.Q()].ToString();
                            _marketplaceDal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpf(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[2].Value = dr[bra.bru.cG()].ToString();
                            _marketplaceDal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpG(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[3].Value = dr[bra.bru.Ci()].ToString();
                            _marketplaceDal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpg(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[4].Value = dr[bra.bru.Cj()].ToString();
                            _marketplaceDal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpH(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[5].Value = dr[bra.bru.bN()].ToString();
                            _marketplaceDal.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bph(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[6].Value = dr[bra.bru.Q()].ToString();
                            _marketplaceDal.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpI(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                            _marketplaceDal.Parameters[7].Value = dr[bra.bru.Q()].ToString();

                            string query = bra.bru.bpi();
                            ret = _marketplaceDal.executarComandoParamentro(query, _marketplaceDal.Parameters);
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The line is tied to the current user key from DadosUsuario. It also records the date
        /// twice: as a Date value and as text in the bpK format.
        /// </summary>
        public bool AddItemPedido(int idEmpresa, int idProduto, decimal qtd)
        {
            try
            {
                _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.co(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _marketplaceDal.Parameters[0].Value = idEmpresa;
                _marketplaceDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BV(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                _marketplaceDal.Parameters[1].Value = idProduto;
                _marketplaceDal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpJ(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _marketplaceDal.Parameters[2].Value = DadosUsuario();
                _marketplaceDal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpj(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _marketplaceDal.Parameters[3].Value = qtd;
                _marketplaceDal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bu(), MySql.Data.MySqlClient.MySqlDbType.Date);
                _marketplaceDal.Parameters[4].Value = _su.getData();
                _marketplaceDal.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Sm(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // _su.getData is called a second time here, and its value is parsed with
                // Convert.ToDateTime before formatting. The value must be parseable under the
                // current culture, or FormatException is thrown.
                _marketplaceDal.Parameters[5].Value = Convert.ToDateTime(_su.getData()).ToString(bra.bru.bpK());

                return _marketplaceDal.executarComandoParamentro(bra.bru.bpk(), _marketplaceDal.Parameters);

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Reads the local company rows. DadosUsuario builds its key from the first row.
        /// </summary>
        public DataTable DadosEmpresa()
        {
            try
            {
                return _createBdDal.retDadosTabela(bra.bru.bgl());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Builds the user key by prefixing ClienteFacturaDTO.IDUSUARIOFACTURA to the first company
        /// row's CI value. Each call queries the database again, and an empty result throws on
        /// Rows[0]. The item methods below use this key to scope their rows.
        /// </summary>
        public string DadosUsuario()
        {
            DataTable dataEmpresa = DadosEmpresa();
            return MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + dataEmpresa.Rows[0][bra.bru.CI()].ToString();
        }

        /// <summary>
        /// Binds the product, quantity, company and user key, then runs the update command. Which
        /// rows change is decided by the command text from bpL.
        /// </summary>
        public bool UpdateItemPedido(int idProduto, int idEmpresa, decimal qtd)
        {
            try
            {
                _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BV(), MySql.Data.MySqlClient.MySqlDbType.Int32); ;
                _marketplaceDal.Parameters[0].Value = idProduto;
                _marketplaceDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpj(), MySql.Data.MySqlClient.MySqlDbType.Decimal); ;
                _marketplaceDal.Parameters[1].Value = qtd;
                _marketplaceDal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.co(), MySql.Data.MySqlClient.MySqlDbType.Int32); ;
                _marketplaceDal.Parameters[2].Value = idEmpresa;
                _marketplaceDal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpJ(), MySql.Data.MySqlClient.MySqlDbType.VarChar); ;
                _marketplaceDal.Parameters[3].Value = DadosUsuario();

                return _marketplaceDal.executarComandoParamentro(bra.bru.bpL(), _marketplaceDal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Deletes by a single Int32 id with no user key, unlike the methods around it.
        /// </summary>
        public bool DeleteItemPedido(int id)
        {
            try
            {
                _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aT(), MySql.Data.MySqlClient.MySqlDbType.Int32); ;
                _marketplaceDal.Parameters[0].Value = id;

                return _marketplaceDal.executarComandoParamentro(bra.bru.bpl(), _marketplaceDal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Passes only the user key, so the command applies to every item stored under that key
        /// rather than to one item.
        /// </summary>
        public bool CancelarItemPedido()
        {
            try
            {
                _marketplaceDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                _marketplaceDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpJ(), MySql.Data.MySqlClient.MySqlDbType.VarChar); ;
                _marketplaceDal.Parameters[0].Value = DadosUsuario();

                return _marketplaceDal.executarComandoParamentro(bra.bru.bpM(), _marketplaceDal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Inserts the two integers and the user key between fixed fragments to select matching
        /// items. The DadosUsuario text is spliced in as it is read.
        /// </summary>
        public DataTable GetItensId(int idProduto, int idEmpresa)
        {
            try
            {
                return _marketplaceDal.retDadosTabela(bra.bru.bpm() + idProduto.ToString() + bra.bru.bpN() + idEmpresa.ToString() + bra.bru.bpn() + DadosUsuario());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Runs a fixed query with no user key, unlike GetItensPedido and CarregarDetalhesVenda.
        /// </summary>
        public DataTable GetItens()
        {
            try
            {
                return _marketplaceDal.retDadosTabela(bra.bru.bpO());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Appends the current user key to a fixed query, so only that key's items come back.
        /// </summary>
        public DataTable GetItensPedido()
        {
            try
            {
                return _marketplaceDal.retDadosTabela(bra.bru.bpo() + DadosUsuario());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Same key-scoped pattern as GetItensPedido, with a different query prefix and no try
        /// block.
        /// </summary>
        public DataTable CarregarDetalhesVenda()
        {
            string query = bra.bru.bpP() + DadosUsuario();
            return _marketplaceDal.retDadosTabela(query);
        }

        /// <summary>
        /// Finds this PC's client id first. When none exists, it inserts clients from the local
        /// company rows and looks again.
        /// </summary>
        public bool InserirPedido(int id_empresa,decimal valor)
        {
            try
            {
                int idCliente = ObterClienteIDPorIdentificador();

                if (idCliente == 0)
                {
                    InserirClientesDeEmpresa();
                    idCliente = ObterClienteIDPorIdentificador(); 
                }

                // Gives up with false when the second lookup still finds no client, so no order
                // row is written without a client id. The order state is fixed at 2, and the time
                // text uses the Ik format.
                if (idCliente == 0) return false;

                    var parameters = new[]
                        {
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpp(), MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = id_empresa }, // id_empresa_origem
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpQ(), MySql.Data.MySqlClient.MySqlDbType.Decimal) { Value = valor },       // valor_total
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpq(), MySql.Data.MySqlClient.MySqlDbType.Date) { Value = _su.getData() },  // data_pedido
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpR(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Convert.ToDateTime(_su.getData()).ToString(bra.bru.Ik()) },   // hora_pedido
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpr(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bra.bru.bOb() },    // estado
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpS(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bra.bru.bps() },    // origem_pedido
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpT(), MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = idCliente },    // idCliente
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpt(), MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = 2 },        // estadoPedido
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpU(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bra.bru.BtB() }       
            };

                string query = bra.bru.bpu();
                return _marketplaceDal.executarComandoParamentro(query, parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Returns the xV column of the first row of a fixed query, or 0 when the query yields
        /// nothing.
        /// </summary>
        public int ObterUltimoPedidoID()
        {
            try
            {
                string query = bra.bru.bpV();
                DataTable dt = _marketplaceDal.retDadosTabela(query);
                if (dt.Rows.Count > 0)
                    return Convert.ToInt32(dt.Rows[0][bra.bru.xV()]);
                return 0;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Inserts one row per item, each carrying the given order id and the current date and
        /// time. An empty table returns true without writing anything.
        /// </summary>
        public bool InserirItensPedido(int idPedido, DataTable dtItens)
        {
            try
            {
                foreach (DataRow row in dtItens.Rows)
                {
                    var parameters = new[]
                    {
                        new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpp(), MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = row[bra.bru.BEC()] }, // id_empresa_origem
                        new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpv(), MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = row[bra.bru.xV()] },  // id_produto_origem
                        new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpW(), MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = idPedido },          // pedido_id (FK)
                        new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpw(), MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = row[bra.bru.bOe()] },  // quantidade
                        new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpq(), MySql.Data.MySqlClient.MySqlDbType.Date) { Value = _su.getData() },  // data_item
                        new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpR(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = Convert.ToDateTime(_su.getData()).ToString(bra.bru.bpK()) }   // hora_item
                    };

                    string query = bra.bru.bpX();
                    // Stops at the first insert that returns false. Rows inserted before it stay
                    // in place, because no rollback is done here.
                    if (!_marketplaceDal.executarComandoParamentro(query, parameters))
                        return false;
                }
                return true;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Reads a stored identifier from the local DAL and returns the mt column of the first row.
        /// Every call queries the database again.
        /// </summary>
        public string GetOrCreatePcIdentifier()
        {
            string nomeEquipamento = bra.bru.R();
            string query = bra.bru.bpx();

            DataTable dt = _createBdDal.retDadosTabela(query);
            if (dt.Rows.Count != 0)
            {
                return dt.Rows[0][bra.bru.mt()].ToString();
            }
            else
            {
                // When nothing is stored, a new GUID in the Hg format is saved with the fixed enum
                // value sA and returned. The next call then finds it instead of generating another
                // one.
                nomeEquipamento = Guid.NewGuid().ToString(bra.bru.Hg());

                _createBdDal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                _createBdDal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpY(), MySql.Data.MySqlClient.MySqlDbType.VarChar); ;
                _createBdDal.Parameters[0].Value = nomeEquipamento;
                _createBdDal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpS(), MySql.Data.MySqlClient.MySqlDbType.Enum); ;
                _createBdDal.Parameters[1].Value = bra.bru.sA();

                string _query = bra.bru.bpy();
                _createBdDal.executarComandoParamentro(_query, _createBdDal.Parameters);
                return nomeEquipamento;
            }
        }
        /// <summary>
        /// Runs the same local query as listaCliente and inserts one marketplace client per row.
        /// Each client is linked to this PC's identifier. Returns true unless an exception occurs.
        /// </summary>
        public bool InserirClientesDeEmpresa()
        {
            try
            {

                var queryProdEmpresa = bra.bru.bPN();

                DataTable dataEmpresa = _createBdDal.retDadosTabela(queryProdEmpresa);

                foreach (DataRow row in dataEmpresa.Rows)
                {
                    var parameters = new[]
                        {
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpZ(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = row[bra.bru.Q()] },        // Nome
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpz(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = row[bra.bru.cG()] },      // Telefone
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bQA(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = row[bra.bru.Ci()] },      // Email
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpI(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bra.bru.bQa() },      // Morada
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bQB(), MySql.Data.MySqlClient.MySqlDbType.Int32) { Value = 0 },       // forma contato
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bQb(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = bra.bru.Bky() },      // cidade
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bQC(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = row[bra.bru.bn()] },      // codigo
                             new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bQc(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = row[bra.bru.CJ()] },      // apelido
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bQD(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = row[bra.bru.bN()] },      // status
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bQd(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = row[bra.bru.cg()] },      // senha
                            new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bpY(), MySql.Data.MySqlClient.MySqlDbType.VarChar) { Value = GetOrCreatePcIdentifier() }      // PC
                };

                    string query = bra.bru.bQE();
                    // The insert result is ignored, so a failed row does not stop the loop or
                    // change the return value. InserirPedido detects the outcome only by looking
                    // up the client again.
                    _marketplaceDal.executarComandoParamentro(query, parameters);
                }

                return true;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Puts the PC identifier between the bQe and CU fragments and returns column xV of the
        /// first matching client, or 0 when there is none. Calling it can create and store the
        /// identifier as a side effect.
        /// </summary>
        public int ObterClienteIDPorIdentificador()
        {
            try
            {
                string query = bra.bru.bQe() + GetOrCreatePcIdentifier() + bra.bru.CU();
                DataTable dt = _marketplaceDal.retDadosTabela(query);
                if (dt.Rows.Count > 0)
                    return Convert.ToInt32(dt.Rows[0][bra.bru.xV()]);
                return 0;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Normalises both ids with ComoInteiro, so non-numeric text throws before the query runs.
        /// Returns true as soon as the local query yields at least one row.
        /// </summary>
        public bool ExisteLocalProduto(string ID_PRODUTO, string ID_EMPRESA)
        {
            try
            {
                var query = bra.bru.bQF() + ComoInteiro(ID_PRODUTO) + bra.bru.bQf() + ComoInteiro(ID_EMPRESA) + bra.bru.YA();

                DataTable dataLog = _createBdDal.retDadosTabela(query);

                if (dataLog.Rows.Count != 0) return true;
                return false;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
    }
}
