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
        /// entries, then books the customer total. All state is carried in cwq, so cwq must not be
        /// shared with another posting that runs at the same time.
        /// </summary>
        public bool CadtransaccaoServico(string referencia, string Documento)
        {
            cwq.Tipodocumento = Documento;

            // All eleven journal settings must exist before anything is written. If any one is
            // missing, nothing is posted.
            if (!cwv.BoolExiste(bra.bru.Bdb()) || !cwv.BoolExiste(bra.bru.BdC()) ||
                !cwv.BoolExiste(bra.bru.Bdc()) || !cwv.BoolExiste(bra.bru.BdD()) ||
                !cwv.BoolExiste(bra.bru.Bdd()) || !cwv.BoolExiste(bra.bru.BdE()) ||
                !cwv.BoolExiste(bra.bru.Bde()) || !cwv.BoolExiste(bra.bru.BdF()) ||
                !cwv.BoolExiste(bra.bru.Bdf()) || !cwv.BoolExiste(bra.bru.BdG()) ||
                !cwv.BoolExiste(bra.bru.Bdg()))
                return false;
            //Classe de Restaurante
            if (cwq.Tipodocumento == bra.bru.a()) // Fatura
            {
                // Only the two document types a() and B() set the journal, the entry type and the
                // journal reference. For any other type these keep whatever values cwq already
                // held.
                cwq.Diario = cwv.String(bra.bru.Bdb());
                cwq.Id_diario = cwv.Identificador(bra.bru.Bdb());
                cwq.Tipolanca = cwv.String(bra.bru.BdE());
                cwq.Referenciadiario = cwv.Valor(bra.bru.Bdb()).ToString(bra.bru.ahT());
            }
            else if (cwq.Tipodocumento == bra.bru.B()) //fatura y
            {
                cwq.Diario = cwv.String(bra.bru.BdC());
                cwq.Id_diario = cwv.Identificador(bra.bru.BdC());
                cwq.Tipolanca = cwv.String(bra.bru.Bdd());
                cwq.Referenciadiario = cwv.Valor(bra.bru.BdC()).ToString(bra.bru.ahT());
            }
            cwq.Mes = cwt.MES();
            cwq.Ano = cwt.ANO();
            // The totals are reset here because they accumulate across the loop and feed the final
            // customer entry.
            cwq.Debito = cwq.Credito = 0;
            //Pego o docto
            cwq.Docto = ReadCodigoTransacao(cwq.Referenciadiario);

            foreach (var li in cwu.ConsultaPosProdutoLancamentoServico(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, cwq.Tipodocumento))
            {
                if (cwq.Tipodocumento == bra.bru.a()) // Fatura
                {
                    // This repeats the setup from before the loop on every line, so each entry
                    // uses the current configured type.
                    cwq.Tipolanca = cwv.String(bra.bru.BdE());
                    cwq.Referenciadiario = cwv.Valor(bra.bru.Bdb()).ToString(bra.bru.ahT());
                }
                else if (cwq.Tipodocumento == bra.bru.B()) //fatura y
                {
                    cwq.Tipolanca = cwv.String(bra.bru.Bdd());
                    cwq.Referenciadiario = cwv.Valor(bra.bru.BdC()).ToString(bra.bru.ahT());
                }
                // The auxiliary account is the fallback used when the product has no
                // general-ledger account.
                cwq.Conta_glAuxiliar = cwr.Leitura(bra.bru.BCZ() + cwv.ValorInt(bra.bru.BdG()) + bra.bru.CU(), bra.bru.aT());
                cwq.Conta_gl = cwr.Leitura(bra.bru.BCZ() + li.CONTA + bra.bru.CU(), bra.bru.aT());

                // The parameter array is rebuilt for every line because the command reads
                // cwr.Parameters, which holds shared state.
                cwr.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                cwr.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BCz(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = li.PRODUTO };

                // The case-insensitive compare picks the side. When the entry type equals Bca(),
                // the line total goes in slot 2 and slot 1 is zero; otherwise the sides are
                // reversed. Slots 16 and 17 mirror the same choice.
                if (cwq.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower())
                {
                    cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcA(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                    cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bca(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = li.TOTAL };
                }
                else
                {
                    cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcA(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = li.TOTAL };
                    cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bca(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                }

                cwr.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcB(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwt.ANO() };
                cwr.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcb(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwt.MES() };
                cwr.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcC(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwq.Ano };
                cwr.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcc(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwq.Mes };
                cwr.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcD(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwq.Docto };
                cwr.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcd(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = ReadCodigoDoctoAuto() };
                cwr.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcE(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwt.Data() };
                cwr.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bce(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwt.Data() };
                cwr.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcF(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = referencia };
                //VERIFICA QUAL SERÁ A CONTA QUE IRÁ IMPORTAR GL OU O AUXILIAR
                cwr.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcf(), MySql.Data.MySqlClient.MySqlDbType.Int32)
                { Value = cwq.Conta_gl == bra.bru.R() ? cwq.Conta_glAuxiliar : cwq.Conta_gl };

                cwr.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aFb(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = ReadCodigoTransaccao(bra.bru.BcG()) };
                cwr.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcg(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                cwr.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcH(), MySql.Data.MySqlClient.MySqlDbType.Int32)
                { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                if (cwq.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower())
                {
                    cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bch(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = li.TOTAL };
                    cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcI(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                }
                else
                {
                    cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bch(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                    cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcI(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = li.TOTAL };
                }

                cwr.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dZ(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                cwr.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcJ(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                // Tax, reserve entries and the running totals are added only when the insert
                // succeeds. A line that fails is left out of the customer total.
                if (cwr.executarComandoParamentro(bra.bru.Bcj(), cwr.Parameters))
                {
                    //Adiciona a  tabela de iva
                    if (li.IVA != 0) this.AddTabelaIva(referencia, li.IVA, li.CODIGO);

                    // Adiciona a tabela de Reserva
                    if (cwq.Tipodocumento == bra.bru.a() || cwq.Tipodocumento == bra.bru.B())
                    {
                        // A missing product row, an empty result, or a null cost all leave the
                        // cost at 0. In that case no reserve entry is made.
                        decimal Custo = 0M;
                        DataTable dtbl_produto = cwr.retDadosTabela(bra.bru.BdH()
                                                                + li.CODIGO + bra.bru.CU());
                        if (dtbl_produto != null && dtbl_produto.Rows.Count > 0)
                        {
                            Custo = dtbl_produto.Rows[0][bra.bru.BD()] != DBNull.Value
                                        ? Convert.ToDecimal(dtbl_produto.Rows[0][bra.bru.BD()]) : 0;
                        }
                        // The cost is per unit, e.g. 2.50 times a quantity of 4 gives 10.00.
                        decimal CustoTotal = Custo * li.QUANTIDADE;

                        if (CustoTotal > 0)
                        {
                            //IR BUSCAR A CONTADO DE DESPREZA E RESERVAS
                            string codigoReserva = cwv.ValorInt(bra.bru.Bdh()).ToString();
                            string ContaDespesa = bra.bru.R();
                            // Bq() marks an unset reserve code. When the code is unset, or the
                            // lookup finds nothing, the account falls back to the one configured
                            // for the class aZH().
                            if (!string.IsNullOrEmpty(codigoReserva) && codigoReserva != bra.bru.Bq())
                            {
                                ContaDespesa = cwr.Leitura(bra.bru.BdI() + codigoReserva + bra.bru.Bdi(), bra.bru.xV());
                            }
                            if (string.IsNullOrEmpty(ContaDespesa))
                            {
                                ContaDespesa = ObterIdContaPorClasse(bra.bru.aZH());
                            }

                            // ADICIONAR A CONTA DE VENDA
                            string codigoReservaVenda = cwv.ValorInt(bra.bru.BdJ()).ToString();
                            string ContaReserva = bra.bru.R();
                            if (!string.IsNullOrEmpty(codigoReservaVenda) && codigoReservaVenda != bra.bru.Bq())
                            {
                                ContaReserva = cwr.Leitura(bra.bru.BdI() + codigoReservaVenda + bra.bru.Bdi(), bra.bru.xV());
                            }
                            if (string.IsNullOrEmpty(ContaReserva))
                            {
                                ContaReserva = ObterIdContaPorClasse(bra.bru.aZe());
                            }
                            // Both accounts are required. If either is still empty, the cost and
                            // reserve entries are skipped while the sale entry stays posted.
                            if (!string.IsNullOrEmpty(ContaDespesa) && !string.IsNullOrEmpty(ContaReserva))
                            {
                                string tipoSinalDespesa = bra.bru.R();
                                if (cwq.Tipodocumento == bra.bru.B())
                                    tipoSinalDespesa = cwv.String(bra.bru.Bdj());
                                else if (cwq.Tipodocumento == bra.bru.a())
                                    tipoSinalDespesa = cwv.String(bra.bru.BdK());
                                // When no sign is configured, expense defaults to the Bca() side
                                // and reserve to the BcA() side, so the two entries offset each
                                // other.
                                if (string.IsNullOrEmpty(tipoSinalDespesa)) tipoSinalDespesa = bra.bru.Bca();

                                string tipoSinalReserva = bra.bru.R();
                                if (cwq.Tipodocumento == bra.bru.B())
                                    tipoSinalReserva = cwv.String(bra.bru.Bdk());
                                else if (cwq.Tipodocumento == bra.bru.a())
                                    tipoSinalReserva = cwv.String(bra.bru.BdL());
                                if (string.IsNullOrEmpty(tipoSinalReserva)) tipoSinalReserva = bra.bru.BcA();

                                // The trimmed, lowercased sign is compared with the raw constant.
                                // If the sign matches neither constant, both amounts stay 0.
                                decimal despesaDebito = tipoSinalDespesa.Trim().ToLower() == bra.bru.Bca() ? CustoTotal : 0;
                                decimal despesaCredito = tipoSinalDespesa.Trim().ToLower() == bra.bru.BcA() ? CustoTotal : 0;

                                decimal reservaDebito = tipoSinalReserva.Trim().ToLower() == bra.bru.Bca() ? CustoTotal : 0;
                                decimal reservaCredito = tipoSinalReserva.Trim().ToLower() == bra.bru.BcA() ? CustoTotal : 0;

                                AddTabelaReserva(bra.bru.Bdl() + li.PRODUTO, despesaCredito, despesaDebito, referencia, ContaDespesa, ReadCodigoTransaccao(bra.bru.BcG()));
                                AddTabelaReserva(bra.bru.BdM() + li.PRODUTO, reservaCredito, reservaDebito, referencia, ContaReserva, ReadCodigoTransaccao(bra.bru.BcG()));
                            }
                        }
                    }
                    cwq.Debito = cwq.Debito + li.IVA;
                    cwq.Credito = cwq.Credito + li.TOTAL;
                }
            }

            // Credito has summed only the net line totals and Debito only the tax. The customer is
            // booked at their sum, e.g. net 100 plus tax 14 gives 114. Nothing is booked when no
            // line posted or every posted total was zero.
            if (cwq.Credito > 0)
            {
                // This must run after the loop and before ENTIDADE, which reads the accumulated
                // totals from cwq. Moving it inside the loop would add the tax again on every
                // line.
                cwq.Credito = cwq.Credito + cwq.Debito;
                ENTIDADE(referencia);
            }

            // This method returns false on every path, even after entries were written, so callers
            // cannot use the result to tell success from failure.
            return false;
        }
        #endregion

        #region Classes Hoteleiro
        /// <summary>
        /// This is the hotel version of the restaurant posting. Sales rows come from AddVendas, and
        /// the GL account is always left empty, so every entry uses the auxiliary account.
        /// </summary>
        public bool CadtransaccaoHoteleiro(string referencia, string Documento)
        {
            cwq.Tipodocumento = Documento;

            // If any journal setting is missing, nothing is posted.
            if (!cwv.BoolExiste(bra.bru.Bdb()) || !cwv.BoolExiste(bra.bru.BdC()) ||
                !cwv.BoolExiste(bra.bru.Bdc()) || !cwv.BoolExiste(bra.bru.BdD()) ||
                !cwv.BoolExiste(bra.bru.Bdd()) || !cwv.BoolExiste(bra.bru.BdE()) ||
                !cwv.BoolExiste(bra.bru.Bde()) || !cwv.BoolExiste(bra.bru.BdF()) ||
                !cwv.BoolExiste(bra.bru.Bdf()) || !cwv.BoolExiste(bra.bru.BdG()) ||
                !cwv.BoolExiste(bra.bru.Bdg()))
                return false;
            if (cwq.Tipodocumento == bra.bru.a()) // Fatura
            {
                cwq.Diario = cwv.String(bra.bru.Bdb());
                cwq.Id_diario = cwv.Identificador(bra.bru.Bdb());
                cwq.Tipolanca = cwv.String(bra.bru.BdE());
                cwq.Referenciadiario = cwv.Valor(bra.bru.Bdb()).ToString(bra.bru.ahT());
            }
            else if (cwq.Tipodocumento == bra.bru.B()) //fatura y
            {
                cwq.Diario = cwv.String(bra.bru.BdC());
                cwq.Id_diario = cwv.Identificador(bra.bru.BdC());
                cwq.Tipolanca = cwv.String(bra.bru.Bdd());
                cwq.Referenciadiario = cwv.Valor(bra.bru.BdC()).ToString(bra.bru.ahT());
            }
            cwq.Mes = cwt.MES();
            cwq.Ano = cwt.ANO();
            // The totals are reset here because they accumulate across the rows and are then
            // booked to the customer.
            cwq.Debito = cwq.Credito = 0;
            //Pego o docto
            cwq.Docto = ReadCodigoTransacao(cwq.Referenciadiario);

            foreach (DataRow li in cww.AddVendas(cwq.Tipodocumento).Rows)
            {
                string codigoGl = bra.bru.R();
                // ToString() on a row field never returns null, so only the comparison with R()
                // decides the result. When the fu() column is empty, the code falls back to the
                // room product's code.
                if ((li[bra.bru.fu()].ToString()) != null && li[bra.bru.fu()].ToString() != bra.bru.R())
                {
                    codigoGl = li[bra.bru.fu()].ToString();
                }
                else
                {
                    codigoGl = cww.ProdutoQuarto(li[bra.bru.GL()].ToString()).ToString();
                }
                if (cwq.Tipodocumento == bra.bru.a()) // Fatura
                {
                    cwq.Tipolanca = cwv.String(bra.bru.BdE());
                    cwq.Referenciadiario = cwv.Valor(bra.bru.Bdb()).ToString(bra.bru.ahT());
                }
                else if (cwq.Tipodocumento == bra.bru.B()) //fatura y
                {
                    cwq.Tipolanca = cwv.String(bra.bru.Bdd());
                    cwq.Referenciadiario = cwv.Valor(bra.bru.BdC()).ToString(bra.bru.ahT());
                }

                cwq.Conta_glAuxiliar = cwr.Leitura(bra.bru.BCZ() + cwv.ValorInt(bra.bru.BdG()) + bra.bru.CU(), bra.bru.aT());
                // Conta_gl is forced empty here, so slot 12 always resolves to the auxiliary
                // account.
                cwq.Conta_gl = bra.bru.R();

                cwr.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];
                cwr.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BCz(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = li[bra.bru.Q()].ToString() };

                if (cwq.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower())
                {
                    cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcA(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                    // Fl() holds the line total and must parse as a decimal, or the whole posting
                    // stops part way. Lines already inserted stay inserted.
                    cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bca(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = Convert.ToDecimal(li[bra.bru.Fl()].ToString()) };
                }
                else
                {
                    cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcA(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = Convert.ToDecimal(li[bra.bru.Fl()].ToString()) };
                    cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bca(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                }

                cwr.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcB(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwt.ANO() };
                cwr.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcb(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwt.MES() };
                cwr.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcC(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwq.Ano };
                cwr.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcc(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwq.Mes };
                cwr.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcD(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwq.Docto };
                cwr.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcd(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = ReadCodigoDoctoAuto() };
                cwr.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcE(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwt.Data() };
                cwr.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bce(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = cwt.Data() };
                cwr.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcF(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = referencia };
                //VERIFICA QUAL SERÁ A CONTA QUE IRÁ IMPORTAR GL OU O AUXILIAR
                cwr.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcf(), MySql.Data.MySqlClient.MySqlDbType.Int32)
                { Value = cwq.Conta_gl == bra.bru.R() ? cwq.Conta_glAuxiliar : cwq.Conta_gl };
                cwr.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aFb(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = ReadCodigoTransaccao(bra.bru.BcG()) };
                cwr.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bcg(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                cwr.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcH(), MySql.Data.MySqlClient.MySqlDbType.Int32)
                { Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA };
                if (cwq.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower())
                {
                    cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bch(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = Convert.ToDecimal(li[bra.bru.Fl()].ToString()) };
                    cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcI(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                }
                else
                {
                    cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Bch(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = 0 };
                    cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcI(), MySql.Data.MySqlClient.MySqlDbType.Decimal)
                    { Value = Convert.ToDecimal(li[bra.bru.Fl()].ToString()) };
                }

                cwr.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dZ(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                cwr.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BcJ(), MySql.Data.MySqlClient.MySqlDbType.VarChar)
                { Value = bra.bru.R() };
                // On success, df() is treated as the tax and added to Debito, while Fl() is added
                // to Credito. The customer entry later books their sum.
                if (cwr.executarComandoParamentro(bra.bru.Bcj(), cwr.Parameters))
                {
                    // A tax row is written only for non-zero tax, keyed by the GL code resolved
                    // for the row.
                    if (Convert.ToDecimal(li[bra.bru.df()].ToString()) != 0) this.AddTabelaIva(referencia, Convert.ToDecimal(li[bra.bru.df()].ToString()), codigoGl);
                    cwq.Debito = cwq.Debito + Convert.ToDecimal(li[bra.bru.df()].ToString());
                    cwq.Credito = cwq.Credito + Convert.ToDecimal(li[bra.bru.Fl()].ToString());
                }
            }
            if (cwq.Credito > 0)
            {
                // The tax is added to the net total only once, after all rows, and only if
                // something was credited.
                cwq.Credito = cwq.Credito + cwq.Debito;
                ENTIDADE(referencia);
            }

            // This method returns false on every path, so the result never signals whether
            // anything was posted.
            return false;
        }
        #endregion
    }
}
