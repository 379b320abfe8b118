/*
 * Builds trial-balance rows per account and loads transaction, journal, customer and supplier
 * lists from MySQL, with every query going through the shared static connection on DAL_create_BD.
 * GerarBalancete zeroes the running totals and fetches the account codes for a month. For each
 * distinct code it then uses the _obter overloads to fetch the name and pairs of amounts, sums
 * them, derives a balance and adds everything into the totals. The transaction methods differ only
 * in the query text they hand to GetTransacores1. Every query method closes and reopens the shared
 * connection, shows a message box on an exception, and closes the connection again in finally.
 */
using DAL.Configuracao;
using MODEL.Contabilidade;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using bra;

namespace BLL.Contabilidade
{
    public class GeneralLedgerAccounts
    {
        private readonly DAL_create_BD conexao = new DAL_create_BD();
        MySqlDataReader reader;

        /// <summary>
        /// Running totals for one GerarBalancete run, summed over all accounts; the fields persist
        /// on this instance between calls, which is why Debito_CreditoTotal zeroes them first.
        /// </summary>
        private readonly DTO_balancete balancete = new DTO_balancete();

        /// <summary>
        /// Static, so the list from the latest GerarBalancete call on any instance replaces the
        /// previous one for every reader.
        /// </summary>
        public static List<DTO_balacenteCompleto> BalanceteCompleto { get; private set; } = new List<DTO_balacenteCompleto>();
        public static List<DTO_resultado> ListaNotaResultados { get; private set; } = new List<DTO_resultado>();
        public static List<DTO_activo> ListaNotaActivos { get; private set; } = new List<DTO_activo>();

        private bool existe;

        /// <summary>
        /// contas keeps account codes in query order and may hold the same code more than once;
        /// repetidos records codes already turned into a row so each account yields one row.
        /// </summary>
        List<string> contas = new List<string>();
        List<string> repetidos = new List<string>();
        List<string> erro = new List<string>();
        /// <summary>
        /// Returns one row per distinct account for the month; queryAtual is appended after the
        /// account fragment of each per-account amount query.
        /// </summary>
        public List<DTO_balacenteCompleto> GerarBalancete(string queryAtual, string queryAnterior, string mes)
        {
            // Without this reset, a second call on the same instance would add its totals on top
            // of the previous run's.
            Debito_CreditoTotal();

            // These lists are instance fields reused by every call; left uncleared, old codes
            // would be processed again or wrongly skipped as repeated.
            contas.Clear();
            repetidos.Clear();
            erro.Clear();

            #region Buscar Contas

            // If this query fails, a message box appears, contas stays empty and the method
            // returns an empty list.
            _obter(contas, Auxi.calvalor1 + mes + Auxi.calvalor2, Auxi.calvalor3);

            #endregion

            List<DTO_balacenteCompleto> listcompleta = new List<DTO_balacenteCompleto>();

            foreach (var conta in contas)
            {
                // Contains is a linear search, so this check grows with the number of accounts
                // already processed.
                existe = repetidos.Contains(conta);
                if (existe)
                {
                    continue;
                }
                else
                {
                    // Nome is taken from the first row of the lookup and is the empty string if
                    // there is no row or the query fails. The Debito, Credito and previous-period
                    // fields are parsed below, so the DTO must start them as numeric strings.
                    var balan = new DTO_balacenteCompleto
                    {
                        Conta = conta,
                        Nome = _obter(Auxi.calvalor4 + conta + Auxi.calvalor5, Auxi.calvalor6)
                    };

                    var listaux = new List<string>();

                    // This overload adds two strings per row, debit then credit, so even indices
                    // hold debits and odd indices credits.
                    _obter(listaux,Auxi.calvalor7 + conta + Auxi.calvalor8 + queryAtual);
                    // Example: rows (100, 0) and (50, 30) give listaux [100, 0, 50, 30], which
                    // leaves Debito at 150 and Credito at 30 when the DTO starts at zero.
                    for (int i = 0; i < listaux.Count; i += 2)
                    {

                        // The total round-trips through a string on each addition, and Parse and
                        // ToString both use the current culture, so the text stays parseable.
                        balan.Debito = (double.Parse(balan.Debito) + double.Parse(listaux[i])).ToString();
                        balan.Credito = (double.Parse(balan.Credito) + double.Parse(listaux[i + 1])).ToString();
                    }
                    listaux.Clear();
                    // The balance is debit minus credit, with the previous-period amounts
                    // included. Example: Debito 150, Credito 30 and both previous values 0 give
                    // 120.
                    var saldo = _saldo(double.Parse(balan.Debito) + double.Parse(balan.Debito_anterio), double.Parse(balan.Credito) + double.Parse(balan.Credito_anterio));

                    // A positive balance goes into Saldo_anterio. Otherwise the negated value goes
                    // into Saldo_atual, so -40 is shown as 40. A zero balance takes the else
                    // branch.
                    if (saldo > 0)
                    {
                        balan.Saldo_anterio = (saldo).ToString(Auxi.calvalor9);
                        balan.Saldo_atual = Auxi.gorge11;
                    }
                    else
                    {
                        balan.Saldo_atual = (saldo * -1).ToString(Auxi.calvalor9);
                        balan.Saldo_anterio = Auxi.gorge11;
                    }

                    // These lines parse the formatted balance strings back, so the Auxi.calvalor9
                    // format and Auxi.gorge11 must both parse as numbers. A FormatException here
                    // is not caught and escapes GerarBalancete.
                    balancete.Debitot += double.Parse(balan.Debito);
                    balancete.Creditot += double.Parse(balan.Credito);
                    balancete.Fdebitot += double.Parse(balan.Debito_anterio);
                    balancete.Fcreditot += double.Parse(balan.Credito_anterio);
                    balancete.Saldot += double.Parse(balan.Saldo_atual);
                    balancete.Fsaldot += double.Parse(balan.Saldo_anterio);

                    listcompleta.Add(balan);
                    // The code is recorded only after its row is complete, so later duplicates of
                    // it are skipped.
                    repetidos.Add(conta);
                }
            }
            BalanceteCompleto = listcompleta;
            return listcompleta;
        }

        /// <summary>
        /// Each public transaction method wraps the caller's query text in fixed fragments; only
        /// DocumentoJournal asks for the journal column mapping.
        /// </summary>
        public List<DTO_EntAddTransaccao> DocumentoTransacores(string query)
        {
            return GetTransacores1(Auxi.calvalor10 + query + Auxi.calvalor11, false);
        }

        public List<DTO_EntAddTransaccao> DocumentoTransacoresSaldo(string query)
        {
            return GetTransacores1(Auxi.calvalor10 + query + Auxi.calvalor12, false);
        }

        public List<DTO_EntAddTransaccao> DocumentoJournal(string query)
        {
            return GetTransacores1(Auxi.calvalor13 + query + Auxi.calvalor14, true);
        }

        public List<DTO_EntAddTransaccao> DocumentoJournalTransacores(string query, string conta)
        {
            // The account code is placed before the caller's query text, with Auxi.calvalor8
            // between them, in the same way as the per-account amounts in GerarBalancete.
            return GetTransacores1(Auxi.calvalor15 + conta + Auxi.calvalor8 + query + Auxi.calvalor16, false);
        }

        public List<DTO_EntAddTransaccao> LinhaTransacores(string query, string linha)
        {
            return GetTransacores1(Auxi.calvalor17 + linha + Auxi.calvalor8 + query, false);
        }

        /// <summary>
        /// Builds one entry per result row. Columns the result set lacks are skipped and keep the
        /// entry's defaults, so one mapper serves queries of different shapes. j switches to a
        /// three-column journal mapping.
        /// </summary>
        private List<DTO_EntAddTransaccao> GetTransacores1(string query, bool j  = false)
        {
            List<DTO_EntAddTransaccao> list = new List<DTO_EntAddTransaccao>();
            try
            {
                MySqlConnection conexao = DAL_create_BD.conexao_static;
                // Open throws if the connection is already open, so closing first lets it work
                // whatever state the shared connection was left in.
                conexao.Close();
                conexao.Open();
                using (MySqlCommand cmd = new MySqlCommand(query, conexao))
                {
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            DTO_EntAddTransaccao ent = new DTO_EntAddTransaccao();
                            if (j)
                            {
                                if (HasColumnFast(reader, Auxi.card))
                                    ent.DIARIO = reader[Auxi.card].ToString();
                                if (HasColumnFast(reader, Auxi.num1))
                                    ent.DESCRICAO = reader[Auxi.num1].ToString();
                                if (HasColumnFast(reader, Auxi.calvalor18))
                                    ent.CODIGO = reader[Auxi.calvalor18].ToString();
                            }
                            else
                            {
                                if (HasColumnFast(reader, Auxi.num2))
                                    ent.CODIGO = reader[Auxi.num2].ToString();
                                if (HasColumnFast(reader, Auxi.car))
                                    ent.ID = reader[Auxi.car].ToString();
                                if (HasColumnFast(reader, Auxi.calvalor19))
                                    ent.DEBITO = reader[Auxi.calvalor19] != DBNull.Value ? Convert.ToDouble(reader[Auxi.calvalor19]) : 0;
                                if (HasColumnFast(reader, Auxi.calvalor20))
                                    ent.CREDITO = reader[Auxi.calvalor20] != DBNull.Value ? Convert.ToDouble(reader[Auxi.calvalor20]) : 0;
                                // A null, empty or whitespace-only description is replaced with
                                // Auxi.calvalor22.
                                if (HasColumnFast(reader, Auxi.calvalor21))
                                ent.DESCRICAO = string.IsNullOrWhiteSpace(reader[Auxi.calvalor21]?.ToString()) 
                                ? Auxi.calvalor22  
                                : reader[Auxi.calvalor21].ToString();
                                // When both columns exist, this replaces the CODIGO set from
                                // Auxi.num2 above, so the order decides which value wins.
                                if (HasColumnFast(reader, Auxi.calvalor18))
                                    ent.CODIGO = reader[Auxi.calvalor18]?.ToString();
                                if (HasColumnFast(reader, Auxi.map))
                                    ent.CONTA = reader[Auxi.map]?.ToString();
                                // Dates are reformatted with Auxi.yay; a DBNull date becomes
                                // Auxi.sistem4 instead.
                                if (HasColumnFast(reader, Auxi.calvalor23))
                                    ent.DATATUAL = reader[Auxi.calvalor23] != DBNull.Value
                                            ? Convert.ToDateTime(reader[Auxi.calvalor23]).ToString(Auxi.yay)
                                            : Auxi.sistem4;
                                if (HasColumnFast(reader, Auxi.calvalor24))
                                ent.DATA = reader[Auxi.calvalor24] != DBNull.Value
                                            ? Convert.ToDateTime(reader[Auxi.calvalor24]).ToString(Auxi.yay)
                                            : Auxi.sistem4;
                                if (HasColumnFast(reader, Auxi.calvalor25))
                                    ent.PERIDO = reader[Auxi.calvalor25]?.ToString();
                                if (HasColumnFast(reader, Auxi.num2))
                                    ent.UTILIZADOR = reader[Auxi.num2]?.ToString();
                            }
                            // Every row is added, even one where no listed column was present.
                            list.Add(ent);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // After a failure, the rows read before the exception are still returned.
                MessageBox.Show(Auxi.calvalor26 + ex.Message, Auxi.cast5, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DAL_create_BD.conexao_static.Close();
            }
            return list;
        }

        /// <summary>
        /// Compares the name against every field, ignoring case, and is called for each mapped
        /// column on each row. With 10 fields and 12 checks per row, that is up to 120 comparisons
        /// per row.
        /// </summary>
        private bool HasColumnFast(MySqlDataReader reader, string columnName)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.GetName(i).Equals(columnName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Columns are read directly without existence checks. A missing column, or a DBNull ID
        /// passed to GetInt32, throws inside the try, so the caller gets the customers read up to
        /// that point.
        /// </summary>
        public List<CustomerDto> BuscarClientes()
        {
            var clientes = new List<CustomerDto>();

            try
            {
                MySqlConnection conexao = DAL_create_BD.conexao_static;
                conexao.Close();
                conexao.Open();
                string query = Auxi.calvalor27;

                using (MySqlCommand cmd = new MySqlCommand(query, conexao))
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        clientes.Add(new CustomerDto
                        {
                            ID_CLIENTE = reader.GetInt32(Auxi.calvalor28),
                            NIF = reader[Auxi.num3]?.ToString(),
                            DESCRICAO = reader[Auxi.num1]?.ToString(),
                            ENDERECO = reader[Auxi.fim]?.ToString(),
                            CIDADE = reader[Auxi.kol]?.ToString()
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Auxi.calvalor29 + ex.Message, Auxi.cast5, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DAL_create_BD.conexao_static.Close();
            }

            return clientes;
        }


        public List<SupplierDto> BuscarFornecedores()
        {
            var fornecedores = new List<SupplierDto>();

            try
            {
                MySqlConnection conexao = DAL_create_BD.conexao_static;
                conexao.Close();
                conexao.Open();

                string query = Auxi.calvalor30;

                using (MySqlCommand cmd = new MySqlCommand(query, conexao))
                {
                    // This fixed supplier with ID 1 is added before the query runs, so the list
                    // starts with it even when the query fails.
                    fornecedores.Add(new SupplierDto
                    {
                        ID_FONECEDOR = 1,
                        NIF = Auxi.calvalor31,
                        DESCRICAO = Auxi.calvalor32,
                        ENDERECO = Auxi.calvalor33,
                        CIDADE = Auxi.calvalor34
                    });

                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            fornecedores.Add(new SupplierDto
                            {
                                ID_FONECEDOR = reader.GetInt32(Auxi.calvalor35),
                                NIF = reader[Auxi.num3]?.ToString(),
                                DESCRICAO = reader[Auxi.num1]?.ToString(),
                                ENDERECO = reader[Auxi.fim]?.ToString(),
                                CIDADE = reader[Auxi.kol]?.ToString()
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Auxi.calvalor36 + ex.Message, Auxi.cast5, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DAL_create_BD.conexao_static.Close();
            }

            return fornecedores;
        }

        /// <summary>
        /// Appends the values of one column from every row to the caller's list and returns that
        /// same list; items already in it are kept.
        /// </summary>
        private List<string> _obter(List<string> list, string query, string col)
        {
            try
            {
                MySqlConnection conexao = DAL_create_BD.conexao_static;
                conexao.Close();
                conexao.Open();

                using (MySqlCommand cmd = new MySqlCommand(query, conexao))
                {
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            list.Add(reader[col].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Auxi.mod + ex.Message + Auxi.mo, Auxi.cast5,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DAL_create_BD.conexao_static.Close();
            }
            return list;
        }

        /// <summary>
        /// Reads only the first row; the result is the empty string when there is no row or the
        /// query fails.
        /// </summary>
        private string _obter(string query, string col)
        {
            string valor = string.Empty;
            try
            {
                MySqlConnection conexao = DAL_create_BD.conexao_static;
                conexao.Close();
                conexao.Open();

                using (MySqlCommand cmd = new MySqlCommand(query, conexao))
                {
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            valor = reader[col].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Auxi.calvalor37 + ex.Message + Auxi.mo, Auxi.cast5,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DAL_create_BD.conexao_static.Close();
            }
            return valor;
        }

        /// <summary>
        /// Adds two values per row, the Auxi.mar column then the Auxi.ant column. GerarBalancete
        /// depends on this pairing to read debits at even indices and credits at odd ones.
        /// </summary>
        private List<string> _obter(List<string> list, string query)
        {
            try
            {
                MySqlConnection conexao = DAL_create_BD.conexao_static;
                conexao.Close();
                conexao.Open();

                using (MySqlCommand cmd = new MySqlCommand(query, conexao))
                {
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            list.Add(reader[Auxi.mar].ToString());
                            list.Add(reader[Auxi.ant].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Auxi.calvalor38 + ex.Message + Auxi.mo, Auxi.cast5,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DAL_create_BD.conexao_static.Close();
            }
            return list;
        }

        /// <summary>
        /// First argument minus the second, so a positive result means the debit side is larger.
        /// </summary>
        private double _saldo(double mar, double ant)
        {
            return mar - ant;
        }

        /// <summary>
        /// Zeroes all six totals held in balancete.
        /// </summary>
        private void Debito_CreditoTotal()
        {
            balancete.Creditot = balancete.Debitot = 0;
            balancete.Fcreditot = balancete.Fdebitot = 0;
            balancete.Fsaldot = balancete.Saldot = 0;
        }
    }
}
