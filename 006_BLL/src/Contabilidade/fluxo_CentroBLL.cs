/*
 * Registers and edits account codes in a table named by the DTO, and builds a four-column report
 * of numbered items. CadFluxo and updFluxo run their checks in order and stop at the first one
 * that fails: a required field, validaConta/validaConta2, the parent code (the code without its
 * last character), then a duplicate lookup. Only then do they insert or update through
 * parameterized commands. The validators can also set dto.Tipo and run an update of their own
 * before the insert or update happens. dadosFluxo calls calcularValoresFluxo twice. That method
 * splits each grouped entry over its counterpart accounts into items 1 to 40 and then derives the
 * subtotals.
 */
using BLL.Configuracoes;
using DAL.Configuracao;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BLL.Contabilidade
{
    public class fluxo_CentroBLL
    {
        /// <summary>
        /// Backs the list returned by ConsultaConta. Each call replaces its DataSource, so the list
        /// lives here until the next call.
        /// </summary>
        private BindingSource dtbl = new BindingSource();
        /// <summary>
        /// Used by every method for queries, commands and messages. Each command builds a new
        /// Parameters array first, so one step's parameters do not carry into the next command.
        /// </summary>
        private DAL_create_BD dcr_bd = new DAL_create_BD();
        private BLL_Suporte cs_su = new BLL_Suporte();
        DataTable dtb;
        private DTO_fluxocentro dtr_dr = new DTO_fluxocentro();

        //Metodos

        public bool CadFluxo(DTO_fluxocentro DTO_fluxocentro)
        {
            // Any exception, such as a null Conta, ends in the empty catch, and the method returns
            // false with no message.
            try
            {

                // Only the first failing check shows its message. A record is inserted only when
                // every check passes.
                if (DTO_fluxocentro.Conta == Funcoes.bru.R())
                    dcr_bd.msgInformacao(Funcoes.bru.Bao());
                else if (DTO_fluxocentro.Descricao == Funcoes.bru.R())
                    dcr_bd.msgInformacao(Funcoes.bru.EV());
                else if (!validaConta(DTO_fluxocentro))
                {
                    // validaConta returns false when the code already exists, when its own update
                    // fails, or when Conta is shorter than Contaanterio.
                    dcr_bd.msgInformacao(Funcoes.bru.Bas());
                }
                else if ((DTO_fluxocentro.Conta.Length > 1) && (!dcr_bd.LeituraBool(Funcoes.bru.BGm() + DTO_fluxocentro.Tabela + Funcoes.bru.BGN() + MySqlHelper.EscapeString(DTO_fluxocentro.Conta.Substring(0, DTO_fluxocentro.Conta.Length - 1)) + Funcoes.bru.BGn())))
                {
                    // Reached when the code without its last character finds no match. For
                    // example, Conta "1012" is checked as "101". One-character codes skip this
                    // check.
                    dcr_bd.msgInformacao(Funcoes.bru.Bat());
                }
                else
                {
                    // Same lookup as in validaConta. A match leaves the table unchanged.
                    string query = Funcoes.bru.BGm() + DTO_fluxocentro.Tabela + Funcoes.bru.BGN() + MySqlHelper.EscapeString(DTO_fluxocentro.Conta) + Funcoes.bru.CU();
                    if (dcr_bd.LeituraBool(query))
                        dcr_bd.msgInformacao(Funcoes.bru.Baq());
                    else
                    {
                        // A new four-element array replaces the one validaConta used. Tipo here is
                        // the value validaConta assigned, not the caller's value.
                        dcr_bd.Parameters = new MySqlParameter[4];
                        dcr_bd.Parameters[0] = new MySqlParameter(Funcoes.bru.EI(), MySqlDbType.VarChar);
                        dcr_bd.Parameters[0].Value = DTO_fluxocentro.Conta;
                        dcr_bd.Parameters[1] = new MySqlParameter(Funcoes.bru.Q(), MySqlDbType.VarChar);
                        dcr_bd.Parameters[1].Value = DTO_fluxocentro.Descricao;
                        dcr_bd.Parameters[2] = new MySqlParameter(Funcoes.bru.BS(), MySqlDbType.VarChar);
                        dcr_bd.Parameters[2].Value = DTO_fluxocentro.Tipo;
                        dcr_bd.Parameters[3] = new MySqlParameter(Funcoes.bru.qr(), MySqlDbType.Int32);
                        dcr_bd.Parameters[3].Value = DTO_fluxocentro.Ano;

                        // On success an information message is shown and true is returned.
                        // Otherwise an error message is shown before the final false.
                        if (dcr_bd.executarComandoParamentro(Funcoes.bru.BGO() + DTO_fluxocentro.Tabela + Funcoes.bru.BGo(), dcr_bd.Parameters))
                        {
                            dcr_bd.msgInformacao(Funcoes.bru.BGP());
                            return true;
                        }
                        dcr_bd.msgErro(Funcoes.bru.BGp());
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Same check sequence as CadFluxo, but through validaConta2, with lookups that also carry
        /// the integer Codigo. A Codigo that is not an integer string throws, and the method
        /// returns false from the catch.
        /// </summary>
        public bool updFluxo(DTO_fluxocentro DTO_fluxocentro)
        {
            try
            {

                if (DTO_fluxocentro.Conta == Funcoes.bru.R())
                    dcr_bd.msgInformacao(Funcoes.bru.Bao());
                else if (DTO_fluxocentro.Descricao == Funcoes.bru.R())
                    dcr_bd.msgInformacao(Funcoes.bru.EV());
                else if (!validaConta2(DTO_fluxocentro))
                {
                    dcr_bd.msgInformacao(Funcoes.bru.Bas());
                }
                else if ((DTO_fluxocentro.Conta.Length > 1) && (!dcr_bd.LeituraBool(Funcoes.bru.BGm() + DTO_fluxocentro.Tabela + Funcoes.bru.BGN() + MySqlHelper.EscapeString(DTO_fluxocentro.Conta.Substring(0, DTO_fluxocentro.Conta.Length - 1)) + Funcoes.bru.BGn())))
                {
                    dcr_bd.msgInformacao(Funcoes.bru.Bat());
                }
                else
                {

                    // Unlike CadFluxo's lookup, this one appends Funcoes.bru.BGQ() and the current
                    // Codigo, so its result also depends on the record being edited.
                    string query = Funcoes.bru.BGm() + DTO_fluxocentro.Tabela + Funcoes.bru.BGN() + MySqlHelper.EscapeString(DTO_fluxocentro.Conta) + Funcoes.bru.BGQ() + Convert.ToInt32(DTO_fluxocentro.Codigo);
                    if (dcr_bd.LeituraBool(query))
                        dcr_bd.msgInformacao(Funcoes.bru.Baq());
                    else
                    {
                        // Example: with Contaanterio "101", a new Conta of "10" or "102" is
                        // updated in place. "1011" goes to CadFluxo, which validates again and
                        // inserts a new record instead of updating this one.
                        if (DTO_fluxocentro.Conta.Length <= DTO_fluxocentro.Contaanterio.Length)
                        {
                            dcr_bd.Parameters = new MySqlParameter[3];
                            dcr_bd.Parameters[0] = new MySqlParameter(Funcoes.bru.EI(), MySqlDbType.VarChar);
                            dcr_bd.Parameters[0].Value = DTO_fluxocentro.Conta;
                            dcr_bd.Parameters[1] = new MySqlParameter(Funcoes.bru.Q(), MySqlDbType.VarChar);
                            dcr_bd.Parameters[1].Value = DTO_fluxocentro.Descricao;
                            // Codigo is the parameter that identifies which row the update command
                            // changes.
                            dcr_bd.Parameters[2] = new MySqlParameter(Funcoes.bru.aT(), MySqlDbType.Int32);
                            dcr_bd.Parameters[2].Value = DTO_fluxocentro.Codigo;


                            if (dcr_bd.executarComandoParamentro(Funcoes.bru.BGq() + DTO_fluxocentro.Tabela + Funcoes.bru.BGR(), dcr_bd.Parameters))
                            {
                                dcr_bd.msgInformacao(Funcoes.bru.BGr());
                                return true;
                            }
                            dcr_bd.msgErro(Funcoes.bru.BGS());
                        }
                        else
                        {
                            return CadFluxo(DTO_fluxocentro);
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns false when the code already exists. Otherwise it compares the code's length with
        /// Contaanterio. An equal length only sets Tipo. A longer code sets Tipo and runs an update
        /// on the row keyed by dto.Codigo. A shorter code returns false with no changes.
        /// </summary>
        private bool validaConta(DTO_fluxocentro dto)
        {

            string selectSQL = Funcoes.bru.BGm() + dto.Tabela + Funcoes.bru.BGN() + MySqlHelper.EscapeString(dto.Conta) + Funcoes.bru.CU();
            if (dcr_bd.LeituraBool(selectSQL))
                return false;
            else
            {
                if (dto.Conta.Length == dto.Contaanterio.Length)
                {
                    dto.Tipo = Funcoes.bru.Ik();
                    return true;
                }
                else if (dto.Conta.Length > dto.Contaanterio.Length)
                {
                    dto.Tipo = Funcoes.bru.Ik();
                    string updSQL;
                    // The update writes the value from Funcoes.bru.dh(), keyed by dto.Codigo. True
                    // comes back only if that command succeeds.
                    dcr_bd.Parameters = new MySqlParameter[2];
                    dcr_bd.Parameters[0] = new MySqlParameter(Funcoes.bru.xV(), MySqlDbType.Int32);
                    dcr_bd.Parameters[0].Value = dto.Codigo;
                    dcr_bd.Parameters[1] = new MySqlParameter(Funcoes.bru.BS(), MySqlDbType.VarChar);
                    dcr_bd.Parameters[1].Value = Funcoes.bru.dh();
                    updSQL = Funcoes.bru.BGq() + dto.Tabela + Funcoes.bru.BGs();
                    if (dcr_bd.executarComandoParamentro(updSQL, dcr_bd.Parameters))
                    {
                        return true;
                    }
                }
                return false;

            }


        }


        /// <summary>
        /// Same rules as validaConta, except the existence lookup also carries the integer Codigo,
        /// as updFluxo's lookups do.
        /// </summary>
        private bool validaConta2(DTO_fluxocentro dto)
        {

            string selectSQL = Funcoes.bru.BGm() + dto.Tabela + Funcoes.bru.BGN() + MySqlHelper.EscapeString(dto.Conta) + Funcoes.bru.BGQ() + Convert.ToInt32(dto.Codigo);
            if (dcr_bd.LeituraBool(selectSQL))
                return false;
            else
            {
                if (dto.Conta.Length == dto.Contaanterio.Length)
                {
                    dto.Tipo = Funcoes.bru.Ik();
                    return true;
                }
                else if (dto.Conta.Length > dto.Contaanterio.Length)
                {
                    dto.Tipo = Funcoes.bru.Ik();
                    string updSQL;
                    dcr_bd.Parameters = new MySqlParameter[2];
                    dcr_bd.Parameters[0] = new MySqlParameter(Funcoes.bru.xV(), MySqlDbType.Int32);
                    dcr_bd.Parameters[0].Value = dto.Codigo;
                    dcr_bd.Parameters[1] = new MySqlParameter(Funcoes.bru.BS(), MySqlDbType.VarChar);
                    dcr_bd.Parameters[1].Value = Funcoes.bru.dh();
                    updSQL = Funcoes.bru.BGq() + dto.Tabela + Funcoes.bru.BGs();
                    if (dcr_bd.executarComandoParamentro(updSQL, dcr_bd.Parameters))
                    {
                        return true;
                    }
                }
                return false;

            }
        }
        // Método auxiliar para calcular valores do fluxo contábil


        private Dictionary<int, double> calcularValoresFluxo(string anoSelecionado, int ano, int mesFim)
        {
            // Keys 1 to 40 exist from the start, so the additions below and dadosFluxo's lookups
            // always find them. After an exception, untouched items stay at 0.
            Dictionary<int, double> valores = new Dictionary<int, double>();

            // Inicializar todos os itens com 0
            for (int i = 1; i <= 40; i++)
                valores[i] = 0;
            try
            {
                // 1. Buscar saldo inicial da tabela saldoano
                string sqlSaldoIni = Funcoes.bru.BGT() + anoSelecionado + Funcoes.bru.BGt() + ano.ToString() + Funcoes.bru.BGU();
                // Only the first row is read. No row, or a null in that column, leaves the opening
                // balance at 0.
                DataTable dtSaldoIni = dcr_bd.retDadosTabela(sqlSaldoIni);
                double saldoInicial = 0;
                if (dtSaldoIni.Rows.Count > 0 && dtSaldoIni.Rows[0][Funcoes.bru.BFv()] != DBNull.Value)
                {
                    saldoInicial = Convert.ToDouble(dtSaldoIni.Rows[0][Funcoes.bru.BFv()]);
                }

                // O saldo inicial é armazenado no item 39 e somado ao total no item 40
                valores[39] = saldoInicial;

                // Consulta ao banco - filtrado pelo mês de início
                string sql = Funcoes.bru.BGu() + anoSelecionado + Funcoes.bru.BGV() + ano.ToString() + Funcoes.bru.BGv() + mesFim.ToString();
                // Both queries are built by concatenating anoSelecionado, ano and mesFim into the
                // SQL text.
                DataTable dt = dcr_bd.retDadosTabela(sql);

                // Agrupa as contas por identificador único usando a chave do JSON
                Dictionary<string, List<Tuple<string, double, double>>> contasAgrupadas = new Dictionary<string, List<Tuple<string, double, double>>>();

                foreach (DataRow row in dt.Rows)
                {
                    // Rows with the same key value form one group. Account codes are trimmed so
                    // that padding does not affect the prefix tests, and a null debit or credit
                    // counts as 0.
                    string chaveJSON = row[Funcoes.bru.BcT()].ToString();
                    string codigoConta = row[Funcoes.bru.BGW()].ToString().Trim();
                    double debitoMensal = row[Funcoes.bru.bt()] != DBNull.Value ? Convert.ToDouble(row[Funcoes.bru.bt()]) : 0;
                    double creditoMensal = row[Funcoes.bru.bU()] != DBNull.Value ? Convert.ToDouble(row[Funcoes.bru.bU()]) : 0;

                    if (!contasAgrupadas.ContainsKey(chaveJSON))
                    {
                        contasAgrupadas[chaveJSON] = new List<Tuple<string, double, double>>();
                    }
                    contasAgrupadas[chaveJSON].Add(new Tuple<string, double, double>(codigoConta, debitoMensal, creditoMensal));
                }

                // Processa cada agrupamento de contas
                foreach (var grupo in contasAgrupadas)
                {
                    // A group's rows are compared with each other: the principal accounts against
                    // the other accounts in the same group.
                    List<Tuple<string, double, double>> contasDoGrupo = grupo.Value;

                    // Contas principais do agrupamento, cujos movimentos são repartidos pelas contrapartidas
                    var contasPrincipais = contasDoGrupo.Where(c => c.Item1.StartsWith(Funcoes.bru.Bfx()) || c.Item1.StartsWith(Funcoes.bru.Bfw())).ToList();

                    // Se o grupo não tiver contas principais, pula para o próximo
                    if (contasPrincipais.Count == 0)
                        continue;

                    // A principal with both debit and credit above 0 distributes only its debit.
                    // When a group has several principals, each one distributes over the same
                    // counterparts, so a counterpart receives a share once per principal.
                    foreach (var conta in contasPrincipais)
                    {
                        if (conta.Item2 > 0)
                        {
                            double valor = conta.Item2; // Usa o débito

                            // Contrapartidas com crédito, fora das contas principais
                            var contrapartidas = contasDoGrupo.Where(c => c.Item3 > 0 && !c.Item1.StartsWith(Funcoes.bru.Bfx()) && !c.Item1.StartsWith(Funcoes.bru.Bfw())).ToList();
                            if (contrapartidas.Count == 0)
                                continue; // Evita divisão por zero

                            // Calcula o total dos créditos das contrapartidas
                            double totalCreditos = contrapartidas.Sum(c => c.Item3);

                            // Para cada contrapartida, divide proporcionalmente
                            foreach (var contrapartida in contrapartidas)
                            {
                                // Se o crédito total for maior que zero, usa proporcionalmente; caso contrário, usa divisão igual
                                double proporcao = totalCreditos > 0
                                    ? (contrapartida.Item3 / totalCreditos)
                                    : (1.0 / contrapartidas.Count);

                                // Example: a principal debit of 1000 against counterpart credits
                                // of 300 and 700 gives 300 and 700. Against credits of 100 and 300
                                // it gives 250 and 750.
                                double valorDividido = valor * proporcao;

                                // Classifica e acumula o valor dividido no item apropriado
                                string codigo = contrapartida.Item1;

                                // Prefixes are tested top to bottom and the first match wins, so a
                                // code that fits two lists counts only under the earlier item.
                                // Unmatched codes are subtracted from item 5.
                                if (codigo.StartsWith(Funcoes.bru.aZN()) || codigo.StartsWith(Funcoes.bru.ayY())
                     || codigo.StartsWith(Funcoes.bru.aZA()) || codigo.StartsWith(Funcoes.bru.BGw())
                     || codigo.StartsWith(Funcoes.bru.BGX()))
                                    valores[2] += valorDividido; // Receita
                                else if (codigo.StartsWith(Funcoes.bru.BGx()))
                                    valores[17] += valorDividido; // (-)Svendas
                                else if (codigo.StartsWith(Funcoes.bru.BGY()))
                                    valores[18] += valorDividido; // (-)Impostos
                                else if (codigo.StartsWith(Funcoes.bru.ayF()))
                                    valores[28] += valorDividido; // (-)LucroPerdaDevendas
                                else if (codigo.StartsWith(Funcoes.bru.BGy()) || codigo.StartsWith(Funcoes.bru.ayU()))
                                    valores[26] += valorDividido; // Entrada de contas a Receber
                                else if (codigo.StartsWith(Funcoes.bru.BGZ()))
                                    valores[10] += valorDividido; // Entrada Servicos
                                else if (codigo.StartsWith(Funcoes.bru.ahl())
                                      || codigo.StartsWith(Funcoes.bru.abq())
                                      || codigo.StartsWith(Funcoes.bru.gX())
                                      || codigo.StartsWith(Funcoes.bru.aya())
                                      || codigo.StartsWith(Funcoes.bru.ayj())
                                      || codigo.StartsWith(Funcoes.bru.acD()))
                                    valores[14] += valorDividido;
                                else
                                    valores[5] -= valorDividido; // Saldo de compras (reduz)
                            }
                        }
                        else if (conta.Item3 > 0)
                        {
                            // Mirror of the debit case: the principal's credit is split over
                            // non-principal rows with a debit above 0, in proportion to those
                            // debits.
                            double valor = conta.Item3; // Usa o crédito

                            // Contrapartidas com débito, fora das contas principais
                            var contrapartidas = contasDoGrupo.Where(c => c.Item2 > 0 && !c.Item1.StartsWith(Funcoes.bru.Bfx()) && !c.Item1.StartsWith(Funcoes.bru.Bfw())).ToList();
                            if (contrapartidas.Count == 0)
                                continue; // Evita divisão por zero

                            // Calcula o total dos débitos das contrapartidas
                            double totalDebitos = contrapartidas.Sum(c => c.Item2);

                            // Para cada contrapartida, divide proporcionalmente
                            foreach (var contrapartida in contrapartidas)
                            {
                                // Se o débito total for maior que zero, usa proporcionalmente; caso contrário, usa divisão igual
                                double proporcao = totalDebitos > 0
                                    ? (contrapartida.Item2 / totalDebitos)
                                    : (1.0 / contrapartidas.Count);

                                double valorDividido = valor * proporcao;

                                // Classifica e acumula o valor dividido no item apropriado
                                string codigo = contrapartida.Item1;

                                // In this branch unmatched codes add to item 5, and BGz() codes
                                // reduce item 2. Item 8 takes aZv() codes except those also
                                // starting with BGw() or BGX(), which the debit branch sends to
                                // item 2.
                                if (codigo.StartsWith(Funcoes.bru.BGz()))
                                    valores[2] -= valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.aZo()))
                                    valores[3] += valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.BgA()) || codigo.StartsWith(Funcoes.bru.aZi())
                                    || codigo.StartsWith(Funcoes.bru.Bga()))
                                    valores[4] += valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.aZv()) && !codigo.StartsWith(Funcoes.bru.BGw()) && !codigo.StartsWith(Funcoes.bru.BGX()))
                                    valores[8] += valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.BgB()))
                                    valores[7] += valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.ahl()) || codigo.StartsWith(Funcoes.bru.abq())
                                     || codigo.StartsWith(Funcoes.bru.gX()))
                                    valores[21] += valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.aya()) || codigo.StartsWith(Funcoes.bru.ayj()))
                                    valores[22] += valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.acD()))
                                    valores[23] += valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.ayF()))
                                    valores[34] += valorDividido;
                                else if (codigo.StartsWith(Funcoes.bru.Bgb()))
                                    valores[11] += valorDividido;
                                else
                                    valores[5] += valorDividido;
                            }
                        }
                    }
                }

                // Actualizar os valores calculados
                valores[6] = valores[2] - valores[3] - valores[4] - valores[5];  // Lucro

                // Example: items 2=1000, 3=100, 4=50 and 5=200 give item 6=650. With 7=100 and
                // 8=50, item 9 is 500. With 10=20 and 11=30, item 12 becomes 490.
                valores[9] = valores[6] - valores[7] - valores[8];               // Lucro/prejuizo

                valores[12] = valores[9] + valores[10] - valores[11];            // Lucro/prejuizo liquido

                // Items 14, 17, 18, 26 and 28 are filled only by the debit branch, and items 21 to
                // 23 and 34 only by the credit branch. Item 38 adds the subtotals in items 12, 24
                // and 37.
                valores[24] = (valores[14] + valores[17] + valores[18]) - (valores[21] + valores[22] + valores[23]);// Demais despesas realizados
                valores[37] = valores[26] + valores[28] - valores[34];            // Soma outros
                valores[38] = valores[12] + valores[24] + valores[37];           // Sobra final

                // Adicionar o saldo inicial ao total realizado (item 40 = item 39 + item 38)
                valores[40] = valores[39] + valores[38];
            }
            catch (Exception ex)
            {
                // The error is shown with the exception text, and the partly filled dictionary is
                // still returned.
                dcr_bd.msgErro(Funcoes.bru.BgC() + ex.Message);
            }

            return valores;
        }

        /// <summary>
        /// Builds one output row per row of the fixed query: the code, the name, and the values for
        /// that code. The value from anof goes in the third column and the value from ano in the
        /// fourth.
        /// </summary>
        public DataTable dadosFluxo(string ano, string anof, int mesInicio = 1, int mesFim = 12)
        {
            // 1) Carrega os dados fixos (nomes, etc.)
            DataTable dtDados = dcr_bd.retDadosTabela(Funcoes.bru.Bgc());

            // 2) Calcula os valores até o mesFim
            Dictionary<int, double> valoresRealizado = calcularValoresFluxo(anof, mesInicio, mesFim);
            // mesInicio is passed as the int ano argument of calcularValoresFluxo, where it is
            // concatenated into both queries of each call.
            Dictionary<int, double> valoresPrevisto = calcularValoresFluxo(ano, mesInicio, mesFim);

            // 3) Monta a DataTable final
            DataTable dt = new DataTable();
            dt.Columns.Add(Funcoes.bru.aFb(), typeof(int));
            dt.Columns.Add(Funcoes.bru.dD(), typeof(string));
            dt.Columns.Add(Funcoes.bru.BgD(), typeof(double));
            dt.Columns.Add(Funcoes.bru.Bgd(), typeof(double));

            foreach (DataRow row in dtDados.Rows)
            {
                // Codes outside 1 to 40 have no entry and get 0 in both value columns. A
                // non-numeric code throws here, and nothing in this method catches it.
                int codigo = Convert.ToInt32(row[Funcoes.bru.xV()]);
                string nome = row[Funcoes.bru.dD()].ToString();

                double realizado = valoresRealizado.ContainsKey(codigo) ? valoresRealizado[codigo] : 0;
                double previsto = valoresPrevisto.ContainsKey(codigo) ? valoresPrevisto[codigo] : 0;

                dt.Rows.Add(codigo, nome, realizado, previsto);
            }

            return dt;
        }




        /// <summary>
        /// Returns a list with a single new DTO, filled by three single-column reads of the same
        /// row.
        /// </summary>
        public List<DTO_fluxocentro> ConsultaConta(DTO_fluxocentro DTO_fluxocentro)
        {
            string tabela = DTO_fluxocentro.Tabela;
            // Codigo is passed through an int, so "007" becomes "7" before it goes into the query.
            // A non-integer string throws.
            string codigo = Convert.ToInt32(DTO_fluxocentro.Codigo).ToString();
            dtbl.Clear();
            dtbl.DataSource = new List<DTO_fluxocentro>();
            // Reassigning the parameter leaves the caller's instance unchanged. Only Tabela and
            // Codigo carry over to the new object.
            DTO_fluxocentro = new DTO_fluxocentro();
            DTO_fluxocentro.Codigo = codigo;
            DTO_fluxocentro.Tabela = tabela;
            DTO_fluxocentro.Descricao = dcr_bd.Leitura(Funcoes.bru.aHG() + DTO_fluxocentro.Tabela + Funcoes.bru.BgE() + DTO_fluxocentro.Codigo, Funcoes.bru.Q());
            DTO_fluxocentro.Conta = dcr_bd.Leitura(Funcoes.bru.aHG() + DTO_fluxocentro.Tabela + Funcoes.bru.BgE() + DTO_fluxocentro.Codigo, Funcoes.bru.EI());
            DTO_fluxocentro.Tipo = dcr_bd.Leitura(Funcoes.bru.aHG() + DTO_fluxocentro.Tabela + Funcoes.bru.BgE() + DTO_fluxocentro.Codigo, Funcoes.bru.BS());
            dtbl.Add(DTO_fluxocentro);
            // dtbl.Add appended to the list that was just set as DataSource, so this cast returns
            // that list holding the one DTO.
            return dtbl.DataSource as List<DTO_fluxocentro>;
        }

      
    }

}
