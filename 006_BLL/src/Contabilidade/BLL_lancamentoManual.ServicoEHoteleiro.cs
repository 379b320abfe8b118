/*
 * Posts sales from the restaurant point of sale and from the hotel module into the accounting
 * journal, one parameterized insert per sale line, then tax entries and, on the restaurant path, a
 * pair of cost and reserve entries. Both public methods follow one pattern. They check that eleven
 * configuration keys exist and load journal settings into the shared dadosLancamento object. They
 * then loop over the sales lines, summing tax into Debito and line amounts into Credito, and hand
 * the grand total to ENTIDADE. The acessoDados.Parameters array and dadosLancamento are instance
 * state written by every step, so the steps depend on running in this order on one instance.
 */
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Hoteleiro;
using DAL.Configuracao;
using System;
using System.Data;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        #region Classes Restaurante
        /// <summary>
        /// Posts each restaurant sale line as a journal entry, then its tax and cost/reserve
        /// entries, then books the customer total. All state is carried in dadosLancamento, so dadosLancamento must not be
        /// shared with another posting that runs at the same time.
        /// </summary>
        public bool CadtransaccaoServico(string referencia, string Documento)
        {
            // Tipodocumento is stored before the configuration check, so even an early false
            // return leaves the new document type in dadosLancamento.
            dadosLancamento.Tipodocumento = Documento;

            // All eleven configuration keys must exist. If any is missing, the method returns
            // false before any journal setting, document code or database row is written.
            if (!leitorConfiguracoes.BoolExiste(bra.bru.Bdb()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdC()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bdc()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdD()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bdd()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdE()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bde()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdF()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bdf()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdG()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bdg()))
                return false;
            //Classe de Restaurante
            if (dadosLancamento.Tipodocumento == bra.bru.a()) // Fatura
            {
                // Only the two document types a() and B() set the journal, the entry type and the
                // journal reference. For any other type these keep whatever values dadosLancamento already
                // held.
                dadosLancamento.Diario = leitorConfiguracoes.String(bra.bru.Bdb());
                dadosLancamento.Id_diario = leitorConfiguracoes.Identificador(bra.bru.Bdb());
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(bra.bru.BdE());
                // Referenciadiario is the configured value under Bdb() formatted with ahT(), and
                // it feeds ReadCodigoTransacao below to get the document code.
                dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(bra.bru.Bdb()).ToString(bra.bru.ahT());
            }
            else if (dadosLancamento.Tipodocumento == bra.bru.B()) //fatura y
            {
                dadosLancamento.Diario = leitorConfiguracoes.String(bra.bru.BdC());
                dadosLancamento.Id_diario = leitorConfiguracoes.Identificador(bra.bru.BdC());
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(bra.bru.Bdd());
                dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(bra.bru.BdC()).ToString(bra.bru.ahT());
            }
            // Month and year are captured once here and go into parameter slots 5 and 6 for every
            // line, while slots 3 and 4 call bllSuporte again for each line.
            dadosLancamento.Mes = bllSuporte.MES();
            dadosLancamento.Ano = bllSuporte.ANO();
            // Both totals restart at zero on each call, so sums from an earlier posting on the
            // same instance never carry into this one.
            dadosLancamento.Debito = dadosLancamento.Credito = 0;
            //Pego o docto
            dadosLancamento.Docto = ReadCodigoTransacao(dadosLancamento.Referenciadiario);

            // Lines are fetched for the static MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA
            // and the current document type. An empty result skips the loop, and the method then
            // returns false because Credito stays zero.
            foreach (var li in bllPOSVendas.ConsultaPosProdutoLancamentoServico(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, dadosLancamento.Tipodocumento))
            {
                if (dadosLancamento.Tipodocumento == bra.bru.a()) // Fatura
                {
                    // Tipolanca and Referenciadiario are set again from configuration at the start
                    // of each line, so this line's debit or credit choice uses the configured
                    // values whatever earlier steps in the loop left in dadosLancamento.
                    dadosLancamento.Tipolanca = leitorConfiguracoes.String(bra.bru.BdE());
                    dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(bra.bru.Bdb()).ToString(bra.bru.ahT());
                }
                else if (dadosLancamento.Tipodocumento == bra.bru.B()) //fatura y
                {
                    dadosLancamento.Tipolanca = leitorConfiguracoes.String(bra.bru.Bdd());
                    dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(bra.bru.BdC()).ToString(bra.bru.ahT());
                }
                // The auxiliary account is looked up by the configured integer under BdG(), using
                // the query text BCZ() + value + CU() and reading column aT(). The line's own
                // account li.CONTA goes through the same query on the next line.
                dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(bra.bru.BCZ() + leitorConfiguracoes.ValorInt(bra.bru.BdG()) + bra.bru.CU(), bra.bru.aT());
                dadosLancamento.Conta_gl = acessoDados.Leitura(bra.bru.BCZ() + li.CONTA + bra.bru.CU(), bra.bru.aT());

                // The parameter array is rebuilt for every line because the command reads
                // acessoDados.Parameters, which holds shared state.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                // Slot 0 carries the product of the line, and slots 1 and 2 carry the amount on
                // one side and zero on the other.
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BCz(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = li.PRODUTO };

                // Both sides are trimmed and lowercased, so Tipolanca matches Bca() regardless of
                // case or surrounding spaces. For example, a line with TOTAL 100 yields BcA()=0
                // and Bca()=100 on a match, and BcA()=100 and Bca()=0 otherwise.
                if (dadosLancamento.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower())
                {
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcA(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bca(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = li.TOTAL };
                }
                else
                {
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcA(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = li.TOTAL };
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bca(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                }

                // Slots 3 to 6 hold the year and month twice: 3 and 4 come from fresh bllSuporte
                // calls, and 5 and 6 come from the values stored in dadosLancamento at the start
                // of the call.
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcB(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bllSuporte.ANO() };
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcb(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bllSuporte.MES() };
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcC(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = dadosLancamento.Ano };
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcc(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = dadosLancamento.Mes };
                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcD(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = dadosLancamento.Docto };
                // ReadCodigoDoctoAuto is called once per line, so each row gets its own code here,
                // unlike the shared Docto in slot 7.
                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcd(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = ReadCodigoDoctoAuto() };
                // Both date slots, 9 and 10, take bllSuporte.Data() from separate calls.
                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcE(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bllSuporte.Data() };
                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bce(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bllSuporte.Data() };
                // Slot 11 carries the caller's referencia, the same value later passed to
                // AddTabelaIva, AddTabelaReserva and ENTIDADE. In slot 12 the line's own account
                // is sent unless its lookup returned R(), in which case the auxiliary account from
                // configuration is sent.
                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcF(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = referencia };
                //VERIFICA QUAL SERÁ A CONTA QUE IRÁ IMPORTAR GL OU O AUXILIAR
                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcf(), MySql.Data.MySqlClient.MySqlDbType.Int32)
                { Value = dadosLancamento.Conta_gl == bra.bru.R() ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl };

                // Each line asks ReadCodigoTransaccao(BcG()) for its own transaction code, and the
                // reserve entries below request further codes the same way.
                acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aFb(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = ReadCodigoTransaccao(bra.bru.BcG()) };
                // Slots 14, 18 and 19 all carry R(), and slot 15 carries the static user id that
                // was also used to select the lines.
                acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcg(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcH(), MySql.Data.MySqlClient.MySqlDbType.Int32)
                { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                // Slots 16 and 17 mirror slots 1 and 2 the other way round: on a match the total
                // goes into Bch() and BcI() gets 0, otherwise BcI() gets the total.
                if (dadosLancamento.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower())
                {
                    acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bch(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = li.TOTAL };
                    acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcI(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                }
                else
                {
                    acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bch(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                    acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcI(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = li.TOTAL };
                }

                acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dZ(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcJ(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                // Tax, cost and reserve entries and the running totals follow only when the insert
                // for this line succeeds. A failed line is passed over, is left out of the totals,
                // and the loop goes on with the next one. A tax entry is added only when li.IVA is
                // not zero, keyed by li.CODIGO.
                if (acessoDados.executarComandoParamentro(bra.bru.Bcj(), acessoDados.Parameters))
                {
                    //Adiciona a  tabela de iva
                    if (li.IVA != 0) this.AddTabelaIva(referencia, li.IVA, li.CODIGO);

                    // Adiciona a tabela de Reserva
                    if (dadosLancamento.Tipodocumento == bra.bru.a() || dadosLancamento.Tipodocumento == bra.bru.B())
                    {
                        // The unit cost stays 0 if the product query returns no rows or a null in
                        // column BD(). That makes CustoTotal zero and skips the reserve entries.
                        decimal Custo = 0M;
                        // The product row is found by concatenating li.CODIGO into the query text
                        // between BdH() and CU().
                        DataTable dtbl_produto = acessoDados.retDadosTabela(bra.bru.BdH()
                                                                + li.CODIGO + bra.bru.CU());
                        if (dtbl_produto != null && dtbl_produto.Rows.Count > 0)
                        {
                            Custo = dtbl_produto.Rows[0][bra.bru.BD()] != DBNull.Value
                                        ? Convert.ToDecimal(dtbl_produto.Rows[0][bra.bru.BD()]) : 0;
                        }
                        // Total cost is unit cost times quantity, for example 2.5 × 4 = 10.
                        decimal CustoTotal = Custo * li.QUANTIDADE;

                        // A zero or negative cost writes no reserve entries, though the line still
                        // counts toward the totals below.
                        if (CustoTotal > 0)
                        {
                            //IR BUSCAR A CONTADO DE DESPREZA E RESERVAS
                            string codigoReserva = leitorConfiguracoes.ValorInt(bra.bru.Bdh()).ToString();
                            string ContaDespesa = bra.bru.R();
                            // The configured code under Bdh() is compared with Bq(), and on a
                            // match the account lookup is skipped.
                            if (!string.IsNullOrEmpty(codigoReserva) && codigoReserva != bra.bru.Bq())
                            {
                                // The expense account is read from column xV() of the query built
                                // from BdI() + code + Bdi().
                                ContaDespesa = acessoDados.Leitura(bra.bru.BdI() + codigoReserva + bra.bru.Bdi(), bra.bru.xV());
                            }
                            // If ContaDespesa is still null or empty at this point, the account
                            // found by class aZH() is used instead.
                            if (string.IsNullOrEmpty(ContaDespesa))
                            {
                                ContaDespesa = ObterIdContaPorClasse(bra.bru.aZH());
                            }

                            // ADICIONAR A CONTA DE VENDA
                            string codigoReservaVenda = leitorConfiguracoes.ValorInt(bra.bru.BdJ()).ToString();
                            // The reserve account follows the same steps as the expense account,
                            // using the configured code under BdJ() and the fallback class aZe().
                            string ContaReserva = bra.bru.R();
                            if (!string.IsNullOrEmpty(codigoReservaVenda) && codigoReservaVenda != bra.bru.Bq())
                            {
                                ContaReserva = acessoDados.Leitura(bra.bru.BdI() + codigoReservaVenda + bra.bru.Bdi(), bra.bru.xV());
                            }
                            if (string.IsNullOrEmpty(ContaReserva))
                            {
                                ContaReserva = ObterIdContaPorClasse(bra.bru.aZe());
                            }
                            // Both accounts are required. If either is still empty, neither
                            // reserve entry is written for this line, so the pair is never half
                            // posted.
                            if (!string.IsNullOrEmpty(ContaDespesa) && !string.IsNullOrEmpty(ContaReserva))
                            {
                                // The sign of the expense entry comes from configuration per
                                // document type: Bdj() for B() and BdK() for a(). An empty setting
                                // defaults to Bca().
                                string tipoSinalDespesa = bra.bru.R();
                                if (dadosLancamento.Tipodocumento == bra.bru.B())
                                    tipoSinalDespesa = leitorConfiguracoes.String(bra.bru.Bdj());
                                else if (dadosLancamento.Tipodocumento == bra.bru.a())
                                    tipoSinalDespesa = leitorConfiguracoes.String(bra.bru.BdK());
                                if (string.IsNullOrEmpty(tipoSinalDespesa)) tipoSinalDespesa = bra.bru.Bca();

                                // The reserve sign is chosen the same way from Bdk() or BdL(), but
                                // its default is BcA(), so with both settings empty the two
                                // entries are set up for opposite sides.
                                string tipoSinalReserva = bra.bru.R();
                                if (dadosLancamento.Tipodocumento == bra.bru.B())
                                    tipoSinalReserva = leitorConfiguracoes.String(bra.bru.Bdk());
                                else if (dadosLancamento.Tipodocumento == bra.bru.a())
                                    tipoSinalReserva = leitorConfiguracoes.String(bra.bru.BdL());
                                if (string.IsNullOrEmpty(tipoSinalReserva)) tipoSinalReserva = bra.bru.BcA();

                                // The sign is trimmed and lowercased before the comparison. A
                                // value equal to Bca() puts the cost in debit, one equal to BcA()
                                // puts it in credit, and a value matching neither leaves both at
                                // 0.
                                decimal despesaDebito = tipoSinalDespesa.Trim().ToLower() == bra.bru.Bca() ? CustoTotal : 0;
                                decimal despesaCredito = tipoSinalDespesa.Trim().ToLower() == bra.bru.BcA() ? CustoTotal : 0;

                                // Example: with CustoTotal 10, an expense sign that compares equal
                                // to Bca() and a reserve sign that compares equal to BcA(), the
                                // expense entry gets debit 10 and the reserve entry gets credit
                                // 10.
                                decimal reservaDebito = tipoSinalReserva.Trim().ToLower() == bra.bru.Bca() ? CustoTotal : 0;
                                decimal reservaCredito = tipoSinalReserva.Trim().ToLower() == bra.bru.BcA() ? CustoTotal : 0;

                                // AddTabelaReserva takes credit before debit. Each of the two
                                // entries is labelled with its own prefix plus the product and
                                // asks for its own transaction code.
                                AddTabelaReserva(bra.bru.Bdl() + li.PRODUTO, despesaCredito, despesaDebito, referencia, ContaDespesa, ReadCodigoTransaccao(bra.bru.BcG()));
                                AddTabelaReserva(bra.bru.BdM() + li.PRODUTO, reservaCredito, reservaDebito, referencia, ContaReserva, ReadCodigoTransaccao(bra.bru.BcG()));
                            }
                        }
                    }
                    // Debito here is a running tax total rather than a journal debit, and Credito
                    // sums the line totals. With lines of TOTAL 100 and IVA 14, and TOTAL 50 and
                    // IVA 7, the loop ends with Debito 21 and Credito 150.
                    dadosLancamento.Debito = dadosLancamento.Debito + li.IVA;
                    dadosLancamento.Credito = dadosLancamento.Credito + li.TOTAL;
                }
            }

            // ENTIDADE runs only if at least one successful line added a positive amount.
            // Continuing the example, Credito becomes 150 + 21 = 171 before the call.
            if (dadosLancamento.Credito > 0)
            {
                // This must run after the loop and before ENTIDADE, which reads the accumulated
                // totals from dadosLancamento. Moving it inside the loop would add the tax again on every
                // line.
                dadosLancamento.Credito = dadosLancamento.Credito + dadosLancamento.Debito;
                // The method's result is whatever ENTIDADE returns for the same referencia.
                return ENTIDADE(referencia);
            }

            // Nothing was credited, so no customer entry or document was saved.
            return false;
        }
        #endregion

        #region Classes Hoteleiro
        /// <summary>
        /// Follows the same flow as CadtransaccaoServico for hotel sales, with four differences.
        /// Lines are DataRows from posHoteleiro.AddVendas, and the amount is read from column Fl()
        /// and the tax from column df(). Every line goes to the auxiliary account, and no cost or
        /// reserve entries are written.
        /// </summary>
        public bool CadtransaccaoHoteleiro(string referencia, string Documento)
        {
            dadosLancamento.Tipodocumento = Documento;

            // The same eleven keys are required as on the restaurant path, and a missing key
            // returns false with only Tipodocumento changed.
            if (!leitorConfiguracoes.BoolExiste(bra.bru.Bdb()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdC()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bdc()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdD()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bdd()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdE()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bde()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdF()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bdf()) || !leitorConfiguracoes.BoolExiste(bra.bru.BdG()) ||
                !leitorConfiguracoes.BoolExiste(bra.bru.Bdg()))
                return false;
            if (dadosLancamento.Tipodocumento == bra.bru.a()) // Fatura
            {
                dadosLancamento.Diario = leitorConfiguracoes.String(bra.bru.Bdb());
                dadosLancamento.Id_diario = leitorConfiguracoes.Identificador(bra.bru.Bdb());
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(bra.bru.BdE());
                dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(bra.bru.Bdb()).ToString(bra.bru.ahT());
            }
            else if (dadosLancamento.Tipodocumento == bra.bru.B()) //fatura y
            {
                dadosLancamento.Diario = leitorConfiguracoes.String(bra.bru.BdC());
                dadosLancamento.Id_diario = leitorConfiguracoes.Identificador(bra.bru.BdC());
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(bra.bru.Bdd());
                dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(bra.bru.BdC()).ToString(bra.bru.ahT());
            }
            dadosLancamento.Mes = bllSuporte.MES();
            dadosLancamento.Ano = bllSuporte.ANO();
            dadosLancamento.Debito = dadosLancamento.Credito = 0;
            //Pego o docto
            dadosLancamento.Docto = ReadCodigoTransacao(dadosLancamento.Referenciadiario);

            // Rows come from posHoteleiro.AddVendas for the current document type. When it returns
            // no rows, Credito stays 0 and the method returns false.
            foreach (DataRow li in posHoteleiro.AddVendas(dadosLancamento.Tipodocumento).Rows)
            {
                // The account code passed to AddTabelaIva is the row's fu() value when that
                // differs from R(). Otherwise it is looked up with posHoteleiro.ProdutoQuarto from
                // the row's GL() value.
                string codigoGl = bra.bru.R();
                if ((li[bra.bru.fu()].ToString()) != null && li[bra.bru.fu()].ToString() != bra.bru.R())
                {
                    codigoGl = li[bra.bru.fu()].ToString();
                }
                else
                {
                    codigoGl = posHoteleiro.ProdutoQuarto(li[bra.bru.GL()].ToString()).ToString();
                }
                if (dadosLancamento.Tipodocumento == bra.bru.a()) // Fatura
                {
                    dadosLancamento.Tipolanca = leitorConfiguracoes.String(bra.bru.BdE());
                    dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(bra.bru.Bdb()).ToString(bra.bru.ahT());
                }
                else if (dadosLancamento.Tipodocumento == bra.bru.B()) //fatura y
                {
                    dadosLancamento.Tipolanca = leitorConfiguracoes.String(bra.bru.Bdd());
                    dadosLancamento.Referenciadiario = leitorConfiguracoes.Valor(bra.bru.BdC()).ToString(bra.bru.ahT());
                }

                dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(bra.bru.BCZ() + leitorConfiguracoes.ValorInt(bra.bru.BdG()) + bra.bru.CU(), bra.bru.aT());
                // Conta_gl is set to R() on every line, so the slot 12 comparison below is set up
                // to send Conta_glAuxiliar for each hotel line.
                dadosLancamento.Conta_gl = bra.bru.R();

                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                // Slot 0 takes the row's Q() value as text.
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BCz(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = li[bra.bru.Q()].ToString() };

                // Amount sides follow the same rule as the restaurant path, with the row's Fl()
                // value as the amount. A DBNull there becomes an empty string, and
                // Convert.ToDecimal then throws FormatException, stopping the loop with earlier
                // lines already written.
                if (dadosLancamento.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower())
                {
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcA(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bca(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = Convert.ToDecimal(li[bra.bru.Fl()].ToString()) };
                }
                else
                {
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcA(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = Convert.ToDecimal(li[bra.bru.Fl()].ToString()) };
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bca(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                }

                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcB(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bllSuporte.ANO() };
                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcb(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bllSuporte.MES() };
                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcC(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = dadosLancamento.Ano };
                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcc(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = dadosLancamento.Mes };
                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcD(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = dadosLancamento.Docto };
                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcd(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = ReadCodigoDoctoAuto() };
                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcE(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bllSuporte.Data() };
                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bce(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bllSuporte.Data() };
                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcF(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = referencia };
                //VERIFICA QUAL SERÁ A CONTA QUE IRÁ IMPORTAR GL OU O AUXILIAR
                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcf(), MySql.Data.MySqlClient.MySqlDbType.Int32)
                { Value = dadosLancamento.Conta_gl == bra.bru.R() ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl };
                acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aFb(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = ReadCodigoTransaccao(bra.bru.BcG()) };
                acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcg(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcH(), MySql.Data.MySqlClient.MySqlDbType.Int32)
                { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                if (dadosLancamento.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower())
                {
                    acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bch(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = Convert.ToDecimal(li[bra.bru.Fl()].ToString()) };
                    acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcI(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                }
                else
                {
                    acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bch(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                    acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcI(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = Convert.ToDecimal(li[bra.bru.Fl()].ToString()) };
                }

                acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dZ(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcJ(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                // Only a successful insert adds the tax entry and updates the totals. A zero df()
                // value writes no tax entry and adds 0 to Debito.
                if (acessoDados.executarComandoParamentro(bra.bru.Bcj(), acessoDados.Parameters))
                {
                    if (Convert.ToDecimal(li[bra.bru.df()].ToString()) != 0) this.AddTabelaIva(referencia, Convert.ToDecimal(li[bra.bru.df()].ToString()), codigoGl);
                    // A row with Fl() 200 and df() 28 adds 28 to Debito and 200 to Credito.
                    dadosLancamento.Debito = dadosLancamento.Debito + Convert.ToDecimal(li[bra.bru.df()].ToString());
                    dadosLancamento.Credito = dadosLancamento.Credito + Convert.ToDecimal(li[bra.bru.Fl()].ToString());
                }
            }
            // ENTIDADE receives the line amounts plus tax, so with only the row above, Credito
            // becomes 228 before the call.
            if (dadosLancamento.Credito > 0)
            {
                dadosLancamento.Credito = dadosLancamento.Credito + dadosLancamento.Debito;
                return ENTIDADE(referencia);
            }

            // Nothing was credited, so no customer entry or document was saved.
            return false;
        }
        #endregion
    }
}
