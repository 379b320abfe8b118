/*
 * Reads sales and profit figures from the vw_venda, vw_lucro and vw_vendas views for grids, totals
 * and reports, and settles sales against supplier balances. String arguments used as filter values
 * pass through escapar before being placed inside quoted SQL literals, while inserts and updates
 * use MySqlParameter arrays on the shared Conexao. Several list methods clear and refill the same
 * vendas_tot field and return that instance, so a later call empties a list an earlier caller
 * still holds. descontar_fornecedor finds the first sale with no lucros row and hands it to
 * reduzir_lucro, which writes that row and then the new supplier balance.
 */
using DAL.Configuracao;
using MODEL;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    public class cmd_vendas_lucros
    {

        /// <summary>
        /// Conexao is the single data-access object for the class; reduzir_lucro assigns a new
        /// Parameters array before each command it runs, so parameters from one command do not
        /// carry into the next.
        /// </summary>
        private readonly DAL_create_BD Conexao = new DAL_create_BD();
        private readonly DAL_suporte suporte = new DAL_suporte();
        private Ent_lucro entidade = new Ent_lucro();
        private Ent_empresa_fornecedor relatorio = new Ent_empresa_fornecedor();
        /// <summary>
        /// Holds the column names Retorno fills for LeituraLista; its order fixes the order of
        /// values list_lucro_relatorio reads back.
        /// </summary>
        private List<string> Listar_teste = new List<string>();
        private Ent_relatorio_lucro entidade_relatorio = new Ent_relatorio_lucro();

        private List<Ent_relatorio_lucro> entidade_relatorio_lista = new List<Ent_relatorio_lucro>();
        /// <summary>
        /// Scratch list reused by list_vendas, list_lucros, list_lucros_diario,
        /// list_lucro_relatorio and descontar_fornecedor. Each of these clears it first, so the
        /// list they return is this same instance and is emptied by the next of these calls.
        /// </summary>
        private List<string> vendas_tot = new List<string>();
        public DataTable grid;

        /// <summary>
        /// Returns null for null input and otherwise the MySqlHelper-escaped text, so quotes and
        /// backslashes in the value can be embedded in the single-quoted literals the queries
        /// build.
        /// </summary>
        private static string escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Both date bounds are inclusive, and the resulting table is also kept in grid for later
        /// access.
        /// </summary>
        public DataTable listar_vendas(string data_inicio, string data_fim)
        {
            grid = Conexao.retDadosTabela("SELECT * FROM vw_venda WHERE data >= '" + escapar(data_inicio) + "' AND data <= '" + escapar(data_fim) + "'");
            return grid;
        }

        public DataTable listar_lucros(string data_inicio, string data_fim)
        {

            grid = Conexao.retDadosTabela("SELECT * FROM vw_lucro WHERE data >= '" + escapar(data_inicio) + "' AND data <= '" + escapar(data_fim) + "'");
            return grid;
        }

        /// <summary>
        /// One query computes both SUM(valor) and SUM(lucro) over the inclusive range; campo names
        /// which of the two aliased columns Leituradecimal reads, e.g. "lucro" returns the profit
        /// total.
        /// </summary>
        public decimal somatorio(string data_inicio, string data_fim, string campo)
        {
            return Conexao.Leituradecimal("SELECT SUM(valor) AS valor, SUM(lucro) AS lucro FROM vw_lucro WHERE data >= '" + escapar(data_inicio) + "' AND data <= '" + escapar(data_fim) + "'", campo);
        }

        /// <summary>
        /// Returns every id_documento of the sales document table as strings; descontar_fornecedor
        /// walks these ids.
        /// </summary>
        public List<string> list_vendas()
        {
            vendas_tot.Clear();

            Conexao.LeituraListaSimple(vendas_tot, $"SELECT {CLL_classes_names.id_documento} FROM {CLL_classes_names.doc_vendas} ", $"{CLL_classes_names.id_documento}");

            return vendas_tot;
        }

        /// <summary>
        /// Retorno must run before LeituraLista so that Listar_teste names the five columns; the
        /// values come back as one flat string list, five per record.
        /// </summary>
        public List<Ent_relatorio_lucro> list_lucro_relatorio(int id)
        {
            vendas_tot.Clear();
            entidade_relatorio_lista.Clear();

            Retorno();

            Conexao.LeituraLista(vendas_tot, "SELECT * FROM "+CLL_classes_names.vw_lucro+" WHERE " + CLL_classes_names.id_documento + ""+"='" + id + "'", Listar_teste);

            // Each pass consumes five consecutive entries. The four inner i++ step through
            // factura, data, valor and lucro, the fifth is read at i, and the loop's own i++ moves
            // to the next record's first entry. With 10 entries, the passes start at 0 and 5. A
            // count that is not a multiple of five makes the last pass index past the end and
            // throw.
            for (int i = 0; i < vendas_tot.Count; i++)
            {
                entidade_relatorio = new Ent_relatorio_lucro();

                entidade_relatorio.Factura = vendas_tot[i++];                                         
                // The stored date is parsed with the current culture and reformatted as
                // day/month/two-digit year; a value that fails to parse here, or a non-numeric
                // amount below, throws out of this method.
                entidade_relatorio.Data_registo = DateTime.Parse(vendas_tot[i++]).ToString("dd/MM/yy");                      
                entidade_relatorio.Valor = decimal.Parse(vendas_tot[i++]);                                       
                entidade_relatorio.Lucro = decimal.Parse(vendas_tot[i++]);                                         
                entidade_relatorio.Saldo = decimal.Parse(vendas_tot[i]);                                       
                entidade_relatorio.Id_documento = 1;                                   
                entidade_relatorio.Id_fornecedor = 1;

                entidade_relatorio_lista.Add(entidade_relatorio);
            }
            return entidade_relatorio_lista;
        }


        /// <summary>
        /// The five names are added in the same order the loop in list_lucro_relatorio assigns
        /// Factura, Data_registo, Valor, Lucro and Saldo; reordering either side shifts every
        /// field.
        /// </summary>
        private void Retorno()
        {
            Listar_teste.Clear();

            Listar_teste.Add("" + CLL_classes_names.factura);
            Listar_teste.Add("" + CLL_classes_names.data_registo);
            Listar_teste.Add("" + CLL_classes_names.valor);
            Listar_teste.Add("" + CLL_classes_names.lucro);
            Listar_teste.Add("" + CLL_classes_names.saldo);

        }


        /// <summary>
        /// LIMIT 1 takes the first matching row of the profit view and returns its nome column as
        /// text.
        /// </summary>
        public string buscar_fornecedor(string id)
        {
            return Conexao.Leitura($"SELECT * FROM {CLL_classes_names.vw_lucro} WHERE {CLL_classes_names.id_documento}='" + escapar(id) + "' LIMIT 1", "" + CLL_classes_names.nome);
        }

        public decimal valor_decimal(string id)
        {
            return Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_lucro} WHERE {CLL_classes_names.id_documento}='" + escapar(id) + "'", "" + CLL_classes_names.dado);
        }

        public decimal buscar_venda(string id)
        {
            return Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_vendas} WHERE {CLL_classes_names.id_doc_ven}='" + escapar(id) + "' LIMIT 1", "" + CLL_classes_names.valor);
        }


        public decimal buscar_lucro(string id)
        {
            // Sorting by id_lucro descending before LIMIT 1 picks the profit row with the highest
            // id for this document.
            return Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_lucro} WHERE {CLL_classes_names.id_documento}='" + escapar(id) + $"' ORDER BY {CLL_classes_names.id_lucro} DESC LIMIT 1", "" + CLL_classes_names.lucro);
        }


        /// <summary>
        /// Reads the estado column from every row of the pendente table into the shared list.
        /// </summary>
        public List<string> list_lucros()
        {
            vendas_tot.Clear();

            Conexao.LeituraListaSimple(vendas_tot, $"SELECT {CLL_classes_names.estado} FROM {CLL_classes_names.pendente} ", $"{CLL_classes_names.estado}");

            return vendas_tot;
        }

        /// <summary>
        /// Like list_lucros, but keeps only rows whose data_registo equals data_hoje exactly as
        /// passed.
        /// </summary>
        public List<string> list_lucros_diario(string data_hoje)
        {
            vendas_tot.Clear();

            Conexao.LeituraListaSimple(vendas_tot, $"SELECT {CLL_classes_names.estado} FROM {CLL_classes_names.pendente} WHERE {CLL_classes_names.data_registo}='" + escapar(data_hoje) + "' ", $"{CLL_classes_names.estado}");

            return vendas_tot;
        }
        /// <summary>
        /// Both the sale document id and the date must match for a row to be read.
        /// </summary>
        public decimal buscar_venda_diario(string id, string data_hoje)
        {
            return Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_vendas} WHERE {CLL_classes_names.id_doc_ven}='" + escapar(id) + $"' AND {CLL_classes_names.data}='" + escapar(data_hoje) + "' LIMIT 1", "" + CLL_classes_names.valor);
        }
        public decimal buscar_lucro_diario(string id, string data_hoje)
        {
            return Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_lucro} WHERE {CLL_classes_names.id_documento}='" + escapar(id) + $"' AND {CLL_classes_names.data_registo}='" + escapar(data_hoje) + "' LIMIT 1", "" + CLL_classes_names.lucro);
        }


        public decimal buscar_venda_total(string id)
        {

            // Runs the same query as buscar_venda.
            return Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_vendas} WHERE {CLL_classes_names.id_doc_ven}='" + escapar(id) + "' LIMIT 1", "" + CLL_classes_names.valor);
        }
        public decimal buscar_lucro_total(string id)
        {
            return Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_lucro} WHERE {CLL_classes_names.id_documento}='" + escapar(id) + "'", "" + CLL_classes_names.lucro);
        }

        /// <summary>
        /// Runs the caller's SQL as given, with no escaping applied; descontar_fornecedor treats a
        /// false result as meaning no lucros row exists for the document.
        /// </summary>
        public bool verficar_dado(string query)
        {
            return Conexao.LeituraBool(query);
        }

        /// <summary>
        /// Builds the report header. Company fields come from separate reads of the first
        /// configuracoes row, and supplier fields come from the fornecedores row matching
        /// id_fornecedor.
        /// </summary>
        public Ent_empresa_fornecedor dados_relatorio(int id_fornecedor)
        {
            relatorio = new Ent_empresa_fornecedor();
            relatorio.Empresa = Conexao.Leitura($"SELECT * FROM {CLL_classes_names.configuracoes} LIMIT 1", "" + CLL_classes_names.nome);                                                                                        // Nome empresa 
            relatorio.Nif = Conexao.Leitura($"SELECT * FROM {CLL_classes_names.configuracoes} LIMIT 1", "" + CLL_classes_names.nif);                                                                                              // Nif empresa 
            relatorio.Contacto = Conexao.LeituraInt($"SELECT * FROM {CLL_classes_names.configuracoes} LIMIT 1", "" + CLL_classes_names.contacto);                                                                                  // Contacto empresa 
            // Joins four values with " / " in the order endereco, email, provincia, and then the
            // municipio column of the provincias row whose id equals the configuracoes municipio,
            // e.g. "A / B / C / D".
            relatorio.Endereco_empresa = Conexao.Leitura($"SELECT * FROM {CLL_classes_names.configuracoes} LIMIT 1", "" + CLL_classes_names.endereco) + " / " + Conexao.Leitura($"SELECT * FROM {CLL_classes_names.configuracoes} LIMIT 1", "" + CLL_classes_names.email) + " / " + Conexao.Leitura($"SELECT * FROM {CLL_classes_names.configuracoes} LIMIT 1", "" + CLL_classes_names.provincia) + " / " + Conexao.Leitura($"SELECT * FROM {CLL_classes_names.provincias} WHERE {CLL_classes_names.id} " + "=" + " (SELECT " + CLL_classes_names.municipio + " FROM " + CLL_classes_names.configuracoes + ");", "" + CLL_classes_names.municipio);                   // Endereco empresa 

            relatorio.Endereco_fornecedor = Conexao.Leitura($"SELECT * FROM {CLL_classes_names.fornecedores} WHERE {CLL_classes_names.id_fornecedor}='" + id_fornecedor + "'", "" + CLL_classes_names.endereco);                                                                                      // Endereco fornecedor 
            relatorio.Fornecedor = Conexao.Leitura($"SELECT * FROM {CLL_classes_names.fornecedores} WHERE {CLL_classes_names.id_fornecedor}='" + id_fornecedor + "'", "" + CLL_classes_names.nome);                                                                                                 // Nome fornecedor 

            return relatorio;
        }
        /// <summary>
        /// Stops at the first sale id that has no lucros row. It gathers that sale's profit, value,
        /// date and supplier from vw_vendas, plus the supplier's current balance, then returns
        /// reduzir_lucro's result. At most one sale is settled per call; false means none was
        /// pending, a step threw, or the writes failed.
        /// </summary>
        public bool descontar_fornecedor()
        {
            try
            {
                vendas_tot.Clear();
                // list_vendas clears and refills the same list instance, so after this assignment
                // vendas_tot holds the freshly read ids.
                vendas_tot = list_vendas();
                for (int i = 0; i < vendas_tot.Count; i++)
                {
                    if (!verficar_dado($"SELECT * FROM {CLL_classes_names.lucros} WHERE "+ CLL_classes_names.id_documento + "" +"='" + vendas_tot[i] + "'"))
                    {
                        entidade = new Ent_lucro();
                        // Convert.ToInt32 throws on a non-numeric id; the catch below turns that,
                        // and any other exception in the loop, into false.
                        entidade.Id_documento = Convert.ToInt32(vendas_tot[i]);
                        entidade.Lucro = Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_vendas} WHERE "+ CLL_classes_names.id_doc_ven + "" + "='" + entidade.Id_documento + "'", ""+CLL_classes_names.lucro+"");
                        entidade.Valor = Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.vw_vendas} WHERE " + CLL_classes_names.id_doc_ven + "" + "='" + entidade.Id_documento + "'", "" + CLL_classes_names.valor + "");
                        entidade.Data_registo = Conexao.Leitura($"SELECT * FROM {CLL_classes_names.vw_vendas} WHERE " + CLL_classes_names.id_doc_ven + "" + "='" + entidade.Id_documento + "'", "" + CLL_classes_names.data + "");
                        entidade.Id_fornecedor = Conexao.LeituraInt($"SELECT * FROM {CLL_classes_names.vw_vendas} WHERE " + CLL_classes_names.id_doc_ven + "" + "='" + entidade.Id_documento + "'", "" + CLL_classes_names.id_forne + "");
                        // This balance lookup is filtered with entidade.Id_fornecedor.
                        entidade.Saldo = Conexao.Leituradecimal($"SELECT * FROM {CLL_classes_names.fornecedores} WHERE " + CLL_classes_names.id_fornecedor + "" + "='" + entidade.Id_fornecedor + "'", "" + CLL_classes_names.saldo + "");
                        return reduzir_lucro(entidade);
                    }
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// The balance drops by the sale value minus its profit: with saldo 1000, valor 150 and
        /// lucro 50, the new saldo is 1000 - 100 = 900.
        /// </summary>
        public bool reduzir_lucro(Ent_lucro entidade)
        {
            entidade.Saldo = entidade.Saldo - (entidade.Valor - entidade.Lucro);
            Conexao.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
            Conexao.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.id_utilizador, MySql.Data.MySqlClient.MySqlDbType.Int32);
            Conexao.Parameters[0].Value = 1;

            Conexao.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.lucro, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            Conexao.Parameters[1].Value = entidade.Lucro;

            Conexao.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.valor, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            Conexao.Parameters[2].Value = entidade.Valor;

            Conexao.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.id_documento, MySql.Data.MySqlClient.MySqlDbType.Int32);
            Conexao.Parameters[3].Value = entidade.Id_documento;

            Conexao.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.data, MySql.Data.MySqlClient.MySqlDbType.Date);
            Conexao.Parameters[4].Value = suporte.data_BD();

            // The lucros row is inserted first, and its existence is what makes
            // descontar_fornecedor skip this document on later calls. The supplier update runs
            // only after a successful insert; if the insert fails, the balance is untouched and
            // false is returned.
            if (Conexao.executarComandoParamentro($"INSERT INTO {CLL_classes_names.lucros} (id_utilizador,lucro,valor,id_documento,data) VALUES(@"+CLL_classes_names.id_utilizador+",@"+CLL_classes_names.lucro+",@"+CLL_classes_names.valor+",@"+CLL_classes_names.id_documento+",@"+CLL_classes_names.data+")", Conexao.Parameters))
            {
                // A fresh two-element array replaces the insert's parameters so the UPDATE binds
                // only the supplier id and the new saldo.
                Conexao.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

                Conexao.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.id_fornecedor, MySql.Data.MySqlClient.MySqlDbType.Int32);
                Conexao.Parameters[0].Value = entidade.Id_fornecedor;

                Conexao.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("@"+CLL_classes_names.saldo, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                Conexao.Parameters[1].Value = entidade.Saldo;

                // The method's result is the UPDATE's success flag.
                return Conexao.executarComandoParamentro($"UPDATE {CLL_classes_names.fornecedores} SET "+CLL_classes_names.saldo+"=@"+CLL_classes_names.saldo+" WHERE "+CLL_classes_names.id_fornecedor+"=@"+CLL_classes_names.id_fornecedor+"", Conexao.Parameters);

            }
            else
                return false;

        }

    }
}
