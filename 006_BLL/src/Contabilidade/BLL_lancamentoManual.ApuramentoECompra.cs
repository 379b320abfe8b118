/*
 * Posts ledger transaction rows for two flows of BLL_lancamentoManual. Each flow fills a 20-entry
 * MySqlParameter array on acessoDados and runs the command from bra.bru.Bcj() once per source row.
 * Cadapurar validates a manual entry, copies each row of the apuramento transaction list into the
 * ledger with its cash-flow and cost-centre codes, then passes the header to Caddocto.
 * CadtransaccaoGeralCompra checks configuration keys for the document type, picks a journal and an
 * entry side, posts one row per sale line from posCondominio.AddVendasGeral, updates partner
 * current accounts and ends with ENTIDADECOMPRA. Both methods write into the shared
 * dadosLancamento object, so later calls see the values from the last row processed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL.Centro_de_custo;
using BLL.Condominio;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Fluxo_Caixa;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Contabilidade;
using MODEL.Lancamento;
using MODEL.Tesouraria;
using MySql.Data.MySqlClient;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        /// <summary>
        /// Returns the result of Caddocto when the entry passes validation and the apuramento list
        /// has rows. It returns false when validation fails or the list is empty. The
        /// dat_transaccao argument is never read, because it is overwritten from fecho before use.
        /// </summary>
        public Boolean Cadapurar(string mes, string fecho, DateTime data_transaccao, string docto, string dat_transaccao, string texto, string lancamento, string diario, double Credito, double debito, string IDMoeda, Boolean Converte, string Documento)
        {
            // Checks run in a fixed order and only the first failure is reported through
            // msgInformacao. Credito and debito must be exactly equal as doubles. IDMoeda is
            // required only when Converte is true.
            if (docto == bra.bru.R())
                this.acessoDados.msgInformacao(bra.bru.BEd());
            else if (Credito != debito)
                this.acessoDados.msgInformacao(bra.bru.BEK());
            else if (texto == bra.bru.R())
                this.acessoDados.msgInformacao(bra.bru.BEE());
            else if (lancamento == bra.bru.R())
                this.acessoDados.msgInformacao(bra.bru.BEe());
            else if (diario == bra.bru.R())
                this.acessoDados.msgInformacao(bra.bru.BEF());
            else if ((Converte) && (IDMoeda == bra.bru.R()))
                this.acessoDados.msgInformacao(bra.bru.BEg());
            else if (Documento == bra.bru.R())
                this.acessoDados.msgInformacao(bra.bru.BEH());
            else
            {
                // Month and year come from data_transaccao by default. A non-matching fecho
                // replaces Mes with the mes argument, while Ano always stays the transaction year.
                this.dadosLancamento.Mes = data_transaccao.Month.ToString();
                this.dadosLancamento.Ano = data_transaccao.Year.ToString();
                // fecho becomes the transaction date string sent in parameter 10 and to Caddocto,
                // unless it matches bra.bru.R().
                dat_transaccao = fecho;
                if (fecho == bra.bru.R())
                {
                    // Builds year, month and day joined by the bra.bru.GW() separator without zero
                    // padding, so month 3 is written as "3", not "03".
                    dat_transaccao = data_transaccao.Year.ToString() + bra.bru.GW() + data_transaccao.Month.ToString() + bra.bru.GW() + data_transaccao.Day.ToString();
                }
                else
                    this.dadosLancamento.Mes = mes;
                // Each apuramento row becomes one ledger row. The list is queried here and queried
                // again at the end to decide whether to call Caddocto.
                foreach (DataRow x in this.bllDocumento.ReadListaTransaccaoApuramento().Rows)
                {
                    // The codes are reset for every row, so a row with no configured flow or
                    // centre gets bra.bru.fx() instead of the previous row's code.
                    this.dadosLancamento.Fluxo_caixa = bra.bru.fx();
                    this.dadosLancamento.Centro_custo = bra.bru.fx();
                    // Each configured match overwrites Fluxo_caixa, so when several flow rows
                    // match, the last one read wins.
                    foreach (DataRow y in this.bllDocumento.ReadListaTransaccaofluxo(x[bra.bru.dd()].ToString()).Rows)
                    {
                        // LeituraBool is the existence check, and Leitura then reads the xV column
                        // of that same query.
                        if (this.acessoDados.LeituraBool(bra.bru.BEh() + y[bra.bru.EI()].ToString() + bra.bru.CU()))
                        {
                            this.dadosLancamento.Fluxo_caixa = this.acessoDados.Leitura(bra.bru.BEh() + y[bra.bru.EI()].ToString() + bra.bru.CU(), bra.bru.xV());
                        }
                    }
                    // Same rule as for cash flow: the last matching cost-centre row sets
                    // Centro_custo.
                    foreach (DataRow z in this.bllDocumento.ReadListaTransaccaocentro(x[bra.bru.dd()].ToString()).Rows)
                    {
                        if (this.acessoDados.LeituraBool(bra.bru.BEI() + z[bra.bru.EI()].ToString() + bra.bru.CU()))
                        {
                            this.dadosLancamento.Centro_custo = this.acessoDados.Leitura(bra.bru.BEI() + z[bra.bru.EI()].ToString() + bra.bru.CU(), bra.bru.xV());
                        }
                    }
                    // The Ld column holds the credit amount and the BEi column holds the debit
                    // amount. They parse through the current culture, so a value that is empty or
                    // non-numeric throws here.
                    this.dadosLancamento.CreditoMoeda = Convert.ToDecimal(x[bra.bru.Ld()].ToString());
                    this.dadosLancamento.DebitoMoeda = Convert.ToDecimal(x[bra.bru.BEi()].ToString());
                    // A new array replaces the previous one for each row, so no parameter value
                    // leaks between rows.
                    this.acessoDados.Parameters = new MySqlParameter[20];
                    this.acessoDados.Parameters[0] = new MySqlParameter(bra.bru.BCz(), MySqlDbType.VarString);
                    // The row's own text is used unless it matches bra.bru.R(), in which case the
                    // caller's texto fills in.
                    this.acessoDados.Parameters[0].Value = ((x[bra.bru.ya()].ToString() == (bra.bru.R()) ? texto : x[bra.bru.ya()].ToString()));
                    this.acessoDados.Parameters[1] = new MySqlParameter(bra.bru.BcA(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[1].Value = (this.dadosLancamento.CreditoMoeda);
                    this.acessoDados.Parameters[2] = new MySqlParameter(bra.bru.Bca(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[2].Value = (this.dadosLancamento.DebitoMoeda);
                    this.acessoDados.Parameters[3] = new MySqlParameter(bra.bru.BcB(), MySqlDbType.VarString);
                    // Parameters 3 and 4 take the current year and month from bllSuporte.
                    // Parameters 5 and 6 take the transaction's year and month set above.
                    this.acessoDados.Parameters[3].Value = (this.bllSuporte.ANO());
                    this.acessoDados.Parameters[4] = new MySqlParameter(bra.bru.Bcb(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[4].Value = (this.bllSuporte.MES());
                    this.acessoDados.Parameters[5] = new MySqlParameter(bra.bru.BcC(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[5].Value = (this.dadosLancamento.Ano);
                    this.acessoDados.Parameters[6] = new MySqlParameter(bra.bru.Bcc(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[6].Value = (this.dadosLancamento.Mes);
                    this.acessoDados.Parameters[7] = new MySqlParameter(bra.bru.BcD(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[7].Value = (docto);
                    this.acessoDados.Parameters[8] = new MySqlParameter(bra.bru.Bcd(), MySqlDbType.VarString);
                    // A fresh document code and transaction code are read for each row, not once
                    // per entry.
                    this.acessoDados.Parameters[8].Value = (ReadCodigoDoctoAuto());
                    this.acessoDados.Parameters[9] = new MySqlParameter(bra.bru.BcE(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[9].Value = (this.bllSuporte.Data());
                    this.acessoDados.Parameters[10] = new MySqlParameter(bra.bru.Bce(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[10].Value = (dat_transaccao);
                    this.acessoDados.Parameters[11] = new MySqlParameter(bra.bru.BcF(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[11].Value = (x[bra.bru.BEj()].ToString());
                    this.acessoDados.Parameters[12] = new MySqlParameter(bra.bru.Bcf(), MySqlDbType.Int32);
                    // The account id is read from the aT column of a query built around the row's
                    // BCs column.
                    this.acessoDados.Parameters[12].Value = (this.acessoDados.Leitura(bra.bru.BCZ() + x[bra.bru.BCs()].ToString() + bra.bru.CU(), bra.bru.aT()));
                    this.acessoDados.Parameters[13] = new MySqlParameter(bra.bru.aFb(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[13].Value = (ReadCodigoTransaccao(bra.bru.BcG()));
                    this.acessoDados.Parameters[14] = new MySqlParameter(bra.bru.Bcg(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[14].Value = (this.dadosLancamento.Fluxo_caixa);
                    this.acessoDados.Parameters[15] = new MySqlParameter(bra.bru.BcH(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[15].Value = (ClienteFacturaDTO.IDUSUARIOFACTURA);
                    this.acessoDados.Parameters[16] = new MySqlParameter(bra.bru.Bch(), MySqlDbType.Decimal);
                    // Parameters 16 and 17 repeat the debit and credit columns as raw strings,
                    // paired with parameters 2 and 1 respectively.
                    this.acessoDados.Parameters[16].Value = (x[bra.bru.BEi()].ToString());
                    this.acessoDados.Parameters[17] = new MySqlParameter(bra.bru.BcI(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[17].Value = (x[bra.bru.Ld()].ToString());
                    this.acessoDados.Parameters[18] = new MySqlParameter(bra.bru.dZ(), MySqlDbType.VarString);
                    // CodMoeda is not set in this method, so it carries whatever value
                    // dadosLancamento already holds.
                    this.acessoDados.Parameters[18].Value = (this.dadosLancamento.CodMoeda);
                    this.acessoDados.Parameters[19] = new MySqlParameter(bra.bru.BcJ(), MySqlDbType.VarString);
                    this.acessoDados.Parameters[19].Value = (this.dadosLancamento.Centro_custo);
                    if (this.acessoDados.executarComandoParamentro(bra.bru.Bcj(), this.acessoDados.Parameters))
                    {

                    }
                }
                // Caddocto is reached only if the apuramento list still has rows when queried
                // again. The totals are converted from double to decimal through their string
                // form.
                if (this.bllDocumento.ReadListaTransaccaoApuramento().Rows.Count > 0)
                {
                    // Credito and debito are equal at this point, so the same amount is passed for
                    // both sides of the header.
                    return Caddocto(docto, dat_transaccao, texto, lancamento, diario, Convert.ToDecimal(Credito.ToString()), Convert.ToDecimal(debito.ToString()), bra.bru.gl(), bra.bru.gl(), Documento);
                }
            }
            // Reached on any validation failure or when the apuramento list is empty.
            return false;
        }

        /// <summary>
        /// Posts one ledger row per sale line for the given document type and pushes non-zero
        /// current-account amounts to each partner. Preconditions are all checked through
        /// leitorConfiguracoes before anything is written.
        /// </summary>
        public Boolean CadtransaccaoGeralCompra(string Documento)
        {
            // These keep the last row's values after the loop, and nome is what ENTIDADECOMPRA
            // receives.
            string entidade = bra.bru.R();
            string nome = bra.bru.R();
            this.dadosLancamento.Tipodocumento = Documento;
            // Three document types are excluded outright and produce no postings.
            if ((this.dadosLancamento.Tipodocumento == bra.bru.e()) || (this.dadosLancamento.Tipodocumento == bra.bru.aek()) || (this.dadosLancamento.Tipodocumento == bra.bru.c()))
            {
                return false;
            }

            // The three general keys must all exist for every document type. BEN is later used to
            // look up the auxiliary account.
            if (
                (!this.leitorConfiguracoes.BoolExiste(bra.bru.BEm()) || !this.leitorConfiguracoes.BoolExiste(bra.bru.BEN()) || !this.leitorConfiguracoes.BoolExiste(bra.bru.BEn()))
                )
                return false;

            // Each of the three handled types needs its journal key, two more keys, and at least
            // one of its two entry-type keys. Other types skip these checks and the journal setup
            // below.
            if (this.dadosLancamento.Tipodocumento == bra.bru.a())
            {
                if (
                    (!this.leitorConfiguracoes.BoolExiste(bra.bru.BEO()) ||
                     !this.leitorConfiguracoes.BoolExiste(bra.bru.BEo()) ||
                     (!this.leitorConfiguracoes.BoolExiste(bra.bru.BEP()) && !this.leitorConfiguracoes.BoolExiste(bra.bru.BEp())) ||
                     !this.leitorConfiguracoes.BoolExiste(bra.bru.BEQ())
                    )) return false;
            }
            else if (this.dadosLancamento.Tipodocumento == bra.bru.B())
            {
                if ((!this.leitorConfiguracoes.BoolExiste(bra.bru.BEq()) ||
                     !this.leitorConfiguracoes.BoolExiste(bra.bru.BER()) ||
                     (!this.leitorConfiguracoes.BoolExiste(bra.bru.BEr()) && !this.leitorConfiguracoes.BoolExiste(bra.bru.BES())) ||
                     !this.leitorConfiguracoes.BoolExiste(bra.bru.BEs())
                    )) return false;
            }

            else if (this.dadosLancamento.Tipodocumento == bra.bru.C())
            {
                if ((!this.leitorConfiguracoes.BoolExiste(bra.bru.BET()) ||
                     !this.leitorConfiguracoes.BoolExiste(bra.bru.BEt()) ||
                     (!this.leitorConfiguracoes.BoolExiste(bra.bru.BEU()) && !this.leitorConfiguracoes.BoolExiste(bra.bru.BEu())) ||
                     !this.leitorConfiguracoes.BoolExiste(bra.bru.BEV())
                    )) return false;
            }
            // Journal name, id and reference all come from the same type-specific key: BEO for
            // type a, BEq for type B, BET for type C.
            if (this.dadosLancamento.Tipodocumento == bra.bru.a())
            {
                this.dadosLancamento.Diario = this.leitorConfiguracoes.String(bra.bru.BEO());
                this.dadosLancamento.Id_diario = this.leitorConfiguracoes.Identificador(bra.bru.BEO());
                // The entry type prefers the second key, falls back to the first, and finally
                // defaults to bra.bru.Bca() (bra.bru.BcA() for type C).
                string tipolanca = this.leitorConfiguracoes.String(bra.bru.BEp());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = this.leitorConfiguracoes.String(bra.bru.BEP());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = bra.bru.Bca();
                this.dadosLancamento.Tipolanca = tipolanca;
                // The journal reference is formatted with the bra.bru.ahT() format string before
                // it is used to get the document code.
                this.dadosLancamento.Referenciadiario = this.leitorConfiguracoes.Valor(bra.bru.BEO()).ToString(bra.bru.ahT());
            }
            else if (this.dadosLancamento.Tipodocumento == bra.bru.B())
            {
                this.dadosLancamento.Diario = this.leitorConfiguracoes.String(bra.bru.BEq());
                this.dadosLancamento.Id_diario = this.leitorConfiguracoes.Identificador(bra.bru.BEq());
                string tipolanca = this.leitorConfiguracoes.String(bra.bru.BES());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = this.leitorConfiguracoes.String(bra.bru.BEr());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = bra.bru.Bca();
                this.dadosLancamento.Tipolanca = tipolanca;
                this.dadosLancamento.Referenciadiario = this.leitorConfiguracoes.Valor(bra.bru.BEq()).ToString(bra.bru.ahT());
            }
            else if (this.dadosLancamento.Tipodocumento == bra.bru.C())
            {
                this.dadosLancamento.Diario = this.leitorConfiguracoes.String(bra.bru.BET());
                this.dadosLancamento.Id_diario = this.leitorConfiguracoes.Identificador(bra.bru.BET());
                string tipolanca = this.leitorConfiguracoes.String(bra.bru.BEu());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = this.leitorConfiguracoes.String(bra.bru.BEU());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = bra.bru.BcA();
                this.dadosLancamento.Tipolanca = tipolanca;
                this.dadosLancamento.Referenciadiario = this.leitorConfiguracoes.Valor(bra.bru.BET()).ToString(bra.bru.ahT());
            }
            // Posting period is always the current year and month from bllSuporte, not a document
            // date.
            this.dadosLancamento.Mes = this.bllSuporte.MES();
            this.dadosLancamento.Ano = this.bllSuporte.ANO();
            // Both totals start at zero and accumulate only the rows whose insert succeeds.
            this.dadosLancamento.Credito = 0;
            this.dadosLancamento.Debito = 0;
            // One document code is read from the journal reference and shared by every row posted
            // in this call.
            this.dadosLancamento.Docto = ReadCodigoTransacao(this.dadosLancamento.Referenciadiario);
            foreach (DataRow x in this.posCondominio.AddVendasGeral(this.dadosLancamento.Tipodocumento).Rows)
            {
                // Columns fu and dd give the entity id and the name written as the row description
                // in parameter 11.
                entidade = x[bra.bru.fu()].ToString();
                nome = x[bra.bru.dd()].ToString();


                // Re-reads the same entry type and journal reference as before the loop for each
                // row.
                if (this.dadosLancamento.Tipodocumento == bra.bru.a())
                {
                    string tipolanca = this.leitorConfiguracoes.String(bra.bru.BEp());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = this.leitorConfiguracoes.String(bra.bru.BEP());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = bra.bru.Bca();
                    this.dadosLancamento.Tipolanca = tipolanca;
                    this.dadosLancamento.Referenciadiario = this.leitorConfiguracoes.Valor(bra.bru.BEO()).ToString(bra.bru.ahT());
                }
                else if (this.dadosLancamento.Tipodocumento == bra.bru.B())
                {
                    string tipolanca = this.leitorConfiguracoes.String(bra.bru.BES());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = this.leitorConfiguracoes.String(bra.bru.BEr());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = bra.bru.Bca();
                    this.dadosLancamento.Tipolanca = tipolanca;
                    this.dadosLancamento.Referenciadiario = this.leitorConfiguracoes.Valor(bra.bru.BEq()).ToString(bra.bru.ahT());
                }
                else if (this.dadosLancamento.Tipodocumento == bra.bru.C())
                {
                    string tipolanca = this.leitorConfiguracoes.String(bra.bru.BEu());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = this.leitorConfiguracoes.String(bra.bru.BEU());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = bra.bru.BcA();
                    this.dadosLancamento.Tipolanca = tipolanca;
                    this.dadosLancamento.Referenciadiario = this.leitorConfiguracoes.Valor(bra.bru.BET()).ToString(bra.bru.ahT());
                }
                // Type C posts against the account found for class bra.bru.BEv(), with the
                // auxiliary set to the same id. Other types use the configured BEN account as the
                // auxiliary and the entity's own account as the main one.
                if (this.dadosLancamento.Tipodocumento == bra.bru.C())
                {
                    this.dadosLancamento.Conta_gl = ObterIdContaPorClasse(bra.bru.BEv());
                    this.dadosLancamento.Conta_glAuxiliar = this.dadosLancamento.Conta_gl;
                }
                else
                {
                    this.dadosLancamento.Conta_glAuxiliar = this.acessoDados.Leitura(bra.bru.BCZ() + this.leitorConfiguracoes.ValorInt(bra.bru.BEN()) + bra.bru.CU(), bra.bru.aT());
                    this.dadosLancamento.Conta_gl = ObsContaPorEntidade(entidade);
                }
                this.acessoDados.Parameters = new MySqlParameter[20];
                this.acessoDados.Parameters[0] = new MySqlParameter(bra.bru.BCz(), MySqlDbType.VarString);
                // For type C the text gets the bra.bru.BEW() prefix before the row's ft column.
                this.acessoDados.Parameters[0].Value = ((this.dadosLancamento.Tipodocumento == bra.bru.C() ? bra.bru.BEW() + x[bra.bru.ft()].ToString() : x[bra.bru.ft()].ToString()));

                // The comparison ignores case and surrounding spaces. When Tipolanca equals
                // bra.bru.Bca(), the amount goes into the parameter named bra.bru.Bca() (index 2)
                // and index 1 is zero. For example, with type C's default bra.bru.BcA() the test
                // fails, so index 1 gets the amount.
                if ((this.dadosLancamento.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower()))
                {
                    this.acessoDados.Parameters[1] = new MySqlParameter(bra.bru.BcA(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[1].Value = (0);
                    this.acessoDados.Parameters[2] = new MySqlParameter(bra.bru.Bca(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[2].Value = (Convert.ToDecimal(x[bra.bru.N()].ToString()));
                }
                else
                {
                    this.acessoDados.Parameters[1] = new MySqlParameter(bra.bru.BcA(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[1].Value = (Convert.ToDecimal(x[bra.bru.N()].ToString()));
                    this.acessoDados.Parameters[2] = new MySqlParameter(bra.bru.Bca(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[2].Value = (0);
                }

                this.acessoDados.Parameters[3] = new MySqlParameter(bra.bru.BcB(), MySqlDbType.VarString);
                this.acessoDados.Parameters[3].Value = (this.bllSuporte.ANO());
                this.acessoDados.Parameters[4] = new MySqlParameter(bra.bru.Bcb(), MySqlDbType.VarString);
                this.acessoDados.Parameters[4].Value = (this.bllSuporte.MES());
                this.acessoDados.Parameters[5] = new MySqlParameter(bra.bru.BcC(), MySqlDbType.VarString);
                this.acessoDados.Parameters[5].Value = (this.dadosLancamento.Ano);
                this.acessoDados.Parameters[6] = new MySqlParameter(bra.bru.Bcc(), MySqlDbType.VarString);
                this.acessoDados.Parameters[6].Value = (this.dadosLancamento.Mes);
                this.acessoDados.Parameters[7] = new MySqlParameter(bra.bru.BcD(), MySqlDbType.VarString);
                this.acessoDados.Parameters[7].Value = (this.dadosLancamento.Docto);
                this.acessoDados.Parameters[8] = new MySqlParameter(bra.bru.Bcd(), MySqlDbType.VarString);
                this.acessoDados.Parameters[8].Value = (ReadCodigoDoctoAuto());
                this.acessoDados.Parameters[9] = new MySqlParameter(bra.bru.BcE(), MySqlDbType.VarString);
                this.acessoDados.Parameters[9].Value = (this.bllSuporte.Data());
                this.acessoDados.Parameters[10] = new MySqlParameter(bra.bru.Bce(), MySqlDbType.VarString);
                // Both the posting date and the transaction date are the current date from
                // bllSuporte.
                this.acessoDados.Parameters[10].Value = (this.bllSuporte.Data());
                this.acessoDados.Parameters[11] = new MySqlParameter(bra.bru.BcF(), MySqlDbType.VarString);
                this.acessoDados.Parameters[11].Value = (nome);
                this.acessoDados.Parameters[12] = new MySqlParameter(bra.bru.Bcf(), MySqlDbType.Int32);
                // Falls back to the auxiliary account when no account was found for the entity.
                this.acessoDados.Parameters[12].Value = (this.dadosLancamento.Conta_gl == bra.bru.R() ? this.dadosLancamento.Conta_glAuxiliar : this.dadosLancamento.Conta_gl);
                this.acessoDados.Parameters[13] = new MySqlParameter(bra.bru.aFb(), MySqlDbType.VarString);
                this.acessoDados.Parameters[13].Value = (ReadCodigoTransaccao(bra.bru.BcG()));
                this.acessoDados.Parameters[14] = new MySqlParameter(bra.bru.Bcg(), MySqlDbType.VarString);
                // Cash flow, currency (18) and cost centre (19) are all sent as bra.bru.R() for
                // sales rows.
                this.acessoDados.Parameters[14].Value = (bra.bru.R());
                this.acessoDados.Parameters[15] = new MySqlParameter(bra.bru.BcH(), MySqlDbType.Int32);
                this.acessoDados.Parameters[15].Value = (ClienteFacturaDTO.IDUSUARIOFACTURA);
                // Parameters 16 and 17 mirror 2 and 1. Whichever side received the amount above
                // receives it here too.
                if ((this.dadosLancamento.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower()))
                {
                    this.acessoDados.Parameters[16] = new MySqlParameter(bra.bru.Bch(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[16].Value = (Convert.ToDecimal(x[bra.bru.N()].ToString()));
                    this.acessoDados.Parameters[17] = new MySqlParameter(bra.bru.BcI(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[17].Value = (0);
                }

                else
                {

                    this.acessoDados.Parameters[16] = new MySqlParameter(bra.bru.Bch(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[16].Value = (0);
                    this.acessoDados.Parameters[17] = new MySqlParameter(bra.bru.BcI(), MySqlDbType.Decimal);
                    this.acessoDados.Parameters[17].Value = (Convert.ToDecimal(x[bra.bru.N()].ToString()));
                }

                this.acessoDados.Parameters[18] = new MySqlParameter(bra.bru.dZ(), MySqlDbType.VarString);
                this.acessoDados.Parameters[18].Value = (bra.bru.R());
                this.acessoDados.Parameters[19] = new MySqlParameter(bra.bru.BcJ(), MySqlDbType.VarString);
                this.acessoDados.Parameters[19].Value = (bra.bru.R());
                // Current account and totals are touched only after a successful insert.
                if (this.acessoDados.executarComandoParamentro(bra.bru.Bcj(), this.acessoDados.Parameters))
                {
                    // The df column is the partner amount, and zero amounts skip the
                    // current-account update.
                    if (Convert.ToDecimal(x[bra.bru.df()].ToString()) != 0)
                        ActualizarContaCorrenteParceiro(nome, Convert.ToDecimal(x[bra.bru.df()].ToString()), entidade);

                    // Debito sums the df column and Credito sums the N column across all rows that
                    // were posted.
                    this.dadosLancamento.Debito = this.dadosLancamento.Debito + Convert.ToDecimal(x[bra.bru.df()].ToString());
                    this.dadosLancamento.Credito = this.dadosLancamento.Credito + Convert.ToDecimal(x[bra.bru.N()].ToString());
                }
            }
            // The closing step runs only if some posted row carried a positive amount. Credito
            // then becomes the sum of both totals, for example 100 plus 20 gives 120, and
            // ENTIDADECOMPRA receives the last row's name.
            if (this.dadosLancamento.Credito > 0)
            {
                this.dadosLancamento.Credito = this.dadosLancamento.Credito + this.dadosLancamento.Debito;
                ENTIDADECOMPRA(nome);
            }
            return false;
        }
    }
}
