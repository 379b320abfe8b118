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
        /// Posts one journal line per row of ReadListaTransaccaoApuramento, then the document
        /// header through Caddocto. It returns false when a check fails, when that list is empty,
        /// or whatever Caddocto returns. Each failed check shows one message and posts nothing.
        /// </summary>
        public Boolean Cadapurar(string mes, string fecho, DateTime data_transaccao, string docto, string dat_transaccao, string texto, string lancamento, string diario, double Credito, double debito, string IDMoeda, Boolean Converte, string Documento)
        {
            if (docto == bra.bru.R())
                this.cwr.msgInformacao(bra.bru.BEd());
            else if (Credito != debito)
                this.cwr.msgInformacao(bra.bru.BEK());
            else if (texto == bra.bru.R())
                this.cwr.msgInformacao(bra.bru.BEE());
            else if (lancamento == bra.bru.R())
                this.cwr.msgInformacao(bra.bru.BEe());
            else if (diario == bra.bru.R())
                this.cwr.msgInformacao(bra.bru.BEF());
            else if ((Converte) && (IDMoeda == bra.bru.R()))
                this.cwr.msgInformacao(bra.bru.BEg());
            else if (Documento == bra.bru.R())
                this.cwr.msgInformacao(bra.bru.BEH());
            else
            {
                // Month and year come from data_transaccao by default. With a non-empty fecho, the
                // month is replaced by the mes argument while the year stays from the date.
                this.cwq.Mes = data_transaccao.Month.ToString();
                this.cwq.Ano = data_transaccao.Year.ToString();
                // The incoming dat_transaccao value is always discarded. It becomes fecho, or a
                // date built from data_transaccao when fecho is empty.
                dat_transaccao = fecho;
                if (fecho == bra.bru.R())
                {
                    // Month and day are not zero-padded, so 5 March 2024 becomes year, 3 and 5
                    // joined by the GW separator, not 03 and 05.
                    dat_transaccao = data_transaccao.Year.ToString() + bra.bru.GW() + data_transaccao.Month.ToString() + bra.bru.GW() + data_transaccao.Day.ToString();
                }
                else
                    this.cwq.Mes = mes;
                foreach (DataRow x in this.cwp.ReadListaTransaccaoApuramento().Rows)
                {
                    // Reset for each row so a flow or cost centre found for an earlier row is not
                    // carried into a row that has none.
                    this.cwq.Fluxo_caixa = bra.bru.fx();
                    this.cwq.Centro_custo = bra.bru.fx();
                    // If several linked rows pass the LeituraBool check, the last one wins,
                    // because each match overwrites Fluxo_caixa.
                    foreach (DataRow y in this.cwp.ReadListaTransaccaofluxo(x[bra.bru.dd()].ToString()).Rows)
                    {
                        if (this.cwr.LeituraBool(bra.bru.BEh() + y[bra.bru.EI()].ToString() + bra.bru.CU()))
                        {
                            this.cwq.Fluxo_caixa = this.cwr.Leitura(bra.bru.BEh() + y[bra.bru.EI()].ToString() + bra.bru.CU(), bra.bru.xV());
                        }
                    }
                    // Same last-match-wins rule as the flow loop, applied to Centro_custo.
                    foreach (DataRow z in this.cwp.ReadListaTransaccaocentro(x[bra.bru.dd()].ToString()).Rows)
                    {
                        if (this.cwr.LeituraBool(bra.bru.BEI() + z[bra.bru.EI()].ToString() + bra.bru.CU()))
                        {
                            this.cwq.Centro_custo = this.cwr.Leitura(bra.bru.BEI() + z[bra.bru.EI()].ToString() + bra.bru.CU(), bra.bru.xV());
                        }
                    }
                    // Convert.ToDecimal on ToString() uses the current culture and throws on an
                    // empty or DBNull value. A bad amount in any row aborts the whole method after
                    // earlier rows are already posted.
                    this.cwq.CreditoMoeda = Convert.ToDecimal(x[bra.bru.Ld()].ToString());
                    this.cwq.DebitoMoeda = Convert.ToDecimal(x[bra.bru.BEi()].ToString());
                    this.cwr.Parameters = new MySqlParameter[20];
                    this.cwr.Parameters[0] = new MySqlParameter(bra.bru.BCz(), MySqlDbType.VarString);
                    // An empty text on the row falls back to the texto argument, so every line
                    // carries some description.
                    this.cwr.Parameters[0].Value = ((x[bra.bru.ya()].ToString() == (bra.bru.R()) ? texto : x[bra.bru.ya()].ToString()));
                    this.cwr.Parameters[1] = new MySqlParameter(bra.bru.BcA(), MySqlDbType.Decimal);
                    this.cwr.Parameters[1].Value = (this.cwq.CreditoMoeda);
                    this.cwr.Parameters[2] = new MySqlParameter(bra.bru.Bca(), MySqlDbType.Decimal);
                    this.cwr.Parameters[2].Value = (this.cwq.DebitoMoeda);
                    this.cwr.Parameters[3] = new MySqlParameter(bra.bru.BcB(), MySqlDbType.VarString);
                    this.cwr.Parameters[3].Value = (this.cwt.ANO());
                    this.cwr.Parameters[4] = new MySqlParameter(bra.bru.Bcb(), MySqlDbType.VarString);
                    this.cwr.Parameters[4].Value = (this.cwt.MES());
                    this.cwr.Parameters[5] = new MySqlParameter(bra.bru.BcC(), MySqlDbType.VarString);
                    this.cwr.Parameters[5].Value = (this.cwq.Ano);
                    this.cwr.Parameters[6] = new MySqlParameter(bra.bru.Bcc(), MySqlDbType.VarString);
                    this.cwr.Parameters[6].Value = (this.cwq.Mes);
                    this.cwr.Parameters[7] = new MySqlParameter(bra.bru.BcD(), MySqlDbType.VarString);
                    this.cwr.Parameters[7].Value = (docto);
                    this.cwr.Parameters[8] = new MySqlParameter(bra.bru.Bcd(), MySqlDbType.VarString);
                    // ReadCodigoDoctoAuto and ReadCodigoTransaccao are called once per line, so
                    // each line gets the value current at the time of its insert.
                    this.cwr.Parameters[8].Value = (ReadCodigoDoctoAuto());
                    this.cwr.Parameters[9] = new MySqlParameter(bra.bru.BcE(), MySqlDbType.VarString);
                    this.cwr.Parameters[9].Value = (this.cwt.Data());
                    this.cwr.Parameters[10] = new MySqlParameter(bra.bru.Bce(), MySqlDbType.VarString);
                    this.cwr.Parameters[10].Value = (dat_transaccao);
                    this.cwr.Parameters[11] = new MySqlParameter(bra.bru.BcF(), MySqlDbType.VarString);
                    this.cwr.Parameters[11].Value = (x[bra.bru.BEj()].ToString());
                    this.cwr.Parameters[12] = new MySqlParameter(bra.bru.Bcf(), MySqlDbType.Int32);
                    // The account id is looked up for each row from that row's own account column,
                    // not from configuration.
                    this.cwr.Parameters[12].Value = (this.cwr.Leitura(bra.bru.BCZ() + x[bra.bru.BCs()].ToString() + bra.bru.CU(), bra.bru.aT()));
                    this.cwr.Parameters[13] = new MySqlParameter(bra.bru.aFb(), MySqlDbType.VarString);
                    this.cwr.Parameters[13].Value = (ReadCodigoTransaccao(bra.bru.BcG()));
                    this.cwr.Parameters[14] = new MySqlParameter(bra.bru.Bcg(), MySqlDbType.VarString);
                    this.cwr.Parameters[14].Value = (this.cwq.Fluxo_caixa);
                    this.cwr.Parameters[15] = new MySqlParameter(bra.bru.BcH(), MySqlDbType.VarString);
                    this.cwr.Parameters[15].Value = (ClienteFacturaDTO.IDUSUARIOFACTURA);
                    this.cwr.Parameters[16] = new MySqlParameter(bra.bru.Bch(), MySqlDbType.Decimal);
                    // These two parameters take the row's raw strings, while parameters 1 and 2
                    // take the converted decimals from the same columns. The two pairs must stay
                    // in step if the columns change.
                    this.cwr.Parameters[16].Value = (x[bra.bru.BEi()].ToString());
                    this.cwr.Parameters[17] = new MySqlParameter(bra.bru.BcI(), MySqlDbType.Decimal);
                    this.cwr.Parameters[17].Value = (x[bra.bru.Ld()].ToString());
                    this.cwr.Parameters[18] = new MySqlParameter(bra.bru.dZ(), MySqlDbType.VarString);
                    this.cwr.Parameters[18].Value = (this.cwq.CodMoeda);
                    this.cwr.Parameters[19] = new MySqlParameter(bra.bru.BcJ(), MySqlDbType.VarString);
                    this.cwr.Parameters[19].Value = (this.cwq.Centro_custo);
                    // The result of each insert is ignored, so a failed line does not stop the
                    // loop or the header post.
                    if (this.cwr.executarComandoParamentro(bra.bru.Bcj(), this.cwr.Parameters))
                    {

                    }
                }
                // The list is read a second time just to decide on the header. If it changed since
                // the loop, the header may be posted with no lines or skipped after lines were
                // posted.
                if (this.cwp.ReadListaTransaccaoApuramento().Rows.Count > 0)
                {
                    // The header totals are the caller's Credito and debito, not sums of the
                    // posted lines. Going through a string into decimal keeps the double's printed
                    // digits.
                    return Caddocto(docto, dat_transaccao, texto, lancamento, diario, Convert.ToDecimal(Credito.ToString()), Convert.ToDecimal(debito.ToString()), bra.bru.gl(), bra.bru.gl(), Documento);
                }
            }
            return false;
        }

        /// <summary>
        /// Posts one line per partner row for a purchase-type document, updates the partner's
        /// current account, and returns false on every path.
        /// </summary>
        public Boolean CadtransaccaoGeralCompra(string Documento)
        {
            string entidade = bra.bru.R();
            string nome = bra.bru.R();
            this.cwq.Tipodocumento = Documento;
            // These three document types never post anything here.
            if ((this.cwq.Tipodocumento == bra.bru.e()) || (this.cwq.Tipodocumento == bra.bru.aek()) || (this.cwq.Tipodocumento == bra.bru.c()))
            {
                return false;
            }

            // These three settings are required for every type. For each type, the journal, one of
            // the two entry-type keys, and one more key must also exist.
            if (
                (!this.cwv.BoolExiste(bra.bru.BEm()) || !this.cwv.BoolExiste(bra.bru.BEN()) || !this.cwv.BoolExiste(bra.bru.BEn()))
                )
                return false;

            if (this.cwq.Tipodocumento == bra.bru.a())
            {
                if (
                    (!this.cwv.BoolExiste(bra.bru.BEO()) ||
                     !this.cwv.BoolExiste(bra.bru.BEo()) ||
                     (!this.cwv.BoolExiste(bra.bru.BEP()) && !this.cwv.BoolExiste(bra.bru.BEp())) ||
                     !this.cwv.BoolExiste(bra.bru.BEQ())
                    )) return false;
            }
            else if (this.cwq.Tipodocumento == bra.bru.B())
            {
                if ((!this.cwv.BoolExiste(bra.bru.BEq()) ||
                     !this.cwv.BoolExiste(bra.bru.BER()) ||
                     (!this.cwv.BoolExiste(bra.bru.BEr()) && !this.cwv.BoolExiste(bra.bru.BES())) ||
                     !this.cwv.BoolExiste(bra.bru.BEs())
                    )) return false;
            }

            else if (this.cwq.Tipodocumento == bra.bru.C())
            {
                if ((!this.cwv.BoolExiste(bra.bru.BET()) ||
                     !this.cwv.BoolExiste(bra.bru.BEt()) ||
                     (!this.cwv.BoolExiste(bra.bru.BEU()) && !this.cwv.BoolExiste(bra.bru.BEu())) ||
                     !this.cwv.BoolExiste(bra.bru.BEV())
                    )) return false;
            }
            // Journal, entry type and journal reference are resolved once before the loop, because
            // ReadCodigoTransacao below needs Referenciadiario first.
            if (this.cwq.Tipodocumento == bra.bru.a())
            {
                this.cwq.Diario = this.cwv.String(bra.bru.BEO());
                this.cwq.Id_diario = this.cwv.Identificador(bra.bru.BEO());
                // The second key takes precedence over the first. If neither holds a value, the
                // type defaults to Bca, which makes the line a debit.
                string tipolanca = this.cwv.String(bra.bru.BEp());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = this.cwv.String(bra.bru.BEP());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = bra.bru.Bca();
                this.cwq.Tipolanca = tipolanca;
                this.cwq.Referenciadiario = this.cwv.Valor(bra.bru.BEO()).ToString(bra.bru.ahT());
            }
            else if (this.cwq.Tipodocumento == bra.bru.B())
            {
                this.cwq.Diario = this.cwv.String(bra.bru.BEq());
                this.cwq.Id_diario = this.cwv.Identificador(bra.bru.BEq());
                string tipolanca = this.cwv.String(bra.bru.BES());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = this.cwv.String(bra.bru.BEr());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = bra.bru.Bca();
                this.cwq.Tipolanca = tipolanca;
                this.cwq.Referenciadiario = this.cwv.Valor(bra.bru.BEq()).ToString(bra.bru.ahT());
            }
            else if (this.cwq.Tipodocumento == bra.bru.C())
            {
                this.cwq.Diario = this.cwv.String(bra.bru.BET());
                this.cwq.Id_diario = this.cwv.Identificador(bra.bru.BET());
                string tipolanca = this.cwv.String(bra.bru.BEu());
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = this.cwv.String(bra.bru.BEU());
                // Unlike the other two types, this type defaults to BcA, which makes its lines
                // credits.
                if (string.IsNullOrEmpty(tipolanca))
                    tipolanca = bra.bru.BcA();
                this.cwq.Tipolanca = tipolanca;
                this.cwq.Referenciadiario = this.cwv.Valor(bra.bru.BET()).ToString(bra.bru.ahT());
            }
            this.cwq.Mes = this.cwt.MES();
            this.cwq.Ano = this.cwt.ANO();
            // These totals are summed over the loop and used only for the closing partner step.
            this.cwq.Credito = 0;
            this.cwq.Debito = 0;
            // One document code is shared by every line posted in this run.
            this.cwq.Docto = ReadCodigoTransacao(this.cwq.Referenciadiario);
            foreach (DataRow x in this.cwo.AddVendasGeral(this.cwq.Tipodocumento).Rows)
            {
                entidade = x[bra.bru.fu()].ToString();
                nome = x[bra.bru.dd()].ToString();


                // This repeats the entry-type resolution made before the loop, against the same
                // configuration.
                if (this.cwq.Tipodocumento == bra.bru.a())
                {
                    string tipolanca = this.cwv.String(bra.bru.BEp());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = this.cwv.String(bra.bru.BEP());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = bra.bru.Bca();
                    this.cwq.Tipolanca = tipolanca;
                    this.cwq.Referenciadiario = this.cwv.Valor(bra.bru.BEO()).ToString(bra.bru.ahT());
                }
                else if (this.cwq.Tipodocumento == bra.bru.B())
                {
                    string tipolanca = this.cwv.String(bra.bru.BES());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = this.cwv.String(bra.bru.BEr());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = bra.bru.Bca();
                    this.cwq.Tipolanca = tipolanca;
                    this.cwq.Referenciadiario = this.cwv.Valor(bra.bru.BEq()).ToString(bra.bru.ahT());
                }
                else if (this.cwq.Tipodocumento == bra.bru.C())
                {
                    string tipolanca = this.cwv.String(bra.bru.BEu());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = this.cwv.String(bra.bru.BEU());
                    if (string.IsNullOrEmpty(tipolanca))
                        tipolanca = bra.bru.BcA();
                    this.cwq.Tipolanca = tipolanca;
                    this.cwq.Referenciadiario = this.cwv.Valor(bra.bru.BET()).ToString(bra.bru.ahT());
                }
                // For type C, both accounts come from the class lookup. The other types use the
                // configured account as a fallback and the partner's own account as the main one.
                if (this.cwq.Tipodocumento == bra.bru.C())
                {
                    this.cwq.Conta_gl = ObterIdContaPorClasse(bra.bru.BEv());
                    this.cwq.Conta_glAuxiliar = this.cwq.Conta_gl;
                }
                else
                {
                    this.cwq.Conta_glAuxiliar = this.cwr.Leitura(bra.bru.BCZ() + this.cwv.ValorInt(bra.bru.BEN()) + bra.bru.CU(), bra.bru.aT());
                    this.cwq.Conta_gl = ObsContaPorEntidade(entidade);
                }
                this.cwr.Parameters = new MySqlParameter[20];
                this.cwr.Parameters[0] = new MySqlParameter(bra.bru.BCz(), MySqlDbType.VarString);
                // Only type C gets the BEW prefix on the description.
                this.cwr.Parameters[0].Value = ((this.cwq.Tipodocumento == bra.bru.C() ? bra.bru.BEW() + x[bra.bru.ft()].ToString() : x[bra.bru.ft()].ToString()));

                // The comparison ignores case and surrounding spaces. A Bca type puts the amount
                // in the debit column (parameter 2) and zero in the credit column.
                if ((this.cwq.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower()))
                {
                    this.cwr.Parameters[1] = new MySqlParameter(bra.bru.BcA(), MySqlDbType.Decimal);
                    this.cwr.Parameters[1].Value = (0);
                    this.cwr.Parameters[2] = new MySqlParameter(bra.bru.Bca(), MySqlDbType.Decimal);
                    this.cwr.Parameters[2].Value = (Convert.ToDecimal(x[bra.bru.N()].ToString()));
                }
                else
                {
                    this.cwr.Parameters[1] = new MySqlParameter(bra.bru.BcA(), MySqlDbType.Decimal);
                    this.cwr.Parameters[1].Value = (Convert.ToDecimal(x[bra.bru.N()].ToString()));
                    this.cwr.Parameters[2] = new MySqlParameter(bra.bru.Bca(), MySqlDbType.Decimal);
                    this.cwr.Parameters[2].Value = (0);
                }

                this.cwr.Parameters[3] = new MySqlParameter(bra.bru.BcB(), MySqlDbType.VarString);
                this.cwr.Parameters[3].Value = (this.cwt.ANO());
                this.cwr.Parameters[4] = new MySqlParameter(bra.bru.Bcb(), MySqlDbType.VarString);
                this.cwr.Parameters[4].Value = (this.cwt.MES());
                this.cwr.Parameters[5] = new MySqlParameter(bra.bru.BcC(), MySqlDbType.VarString);
                this.cwr.Parameters[5].Value = (this.cwq.Ano);
                this.cwr.Parameters[6] = new MySqlParameter(bra.bru.Bcc(), MySqlDbType.VarString);
                this.cwr.Parameters[6].Value = (this.cwq.Mes);
                this.cwr.Parameters[7] = new MySqlParameter(bra.bru.BcD(), MySqlDbType.VarString);
                this.cwr.Parameters[7].Value = (this.cwq.Docto);
                this.cwr.Parameters[8] = new MySqlParameter(bra.bru.Bcd(), MySqlDbType.VarString);
                this.cwr.Parameters[8].Value = (ReadCodigoDoctoAuto());
                this.cwr.Parameters[9] = new MySqlParameter(bra.bru.BcE(), MySqlDbType.VarString);
                this.cwr.Parameters[9].Value = (this.cwt.Data());
                this.cwr.Parameters[10] = new MySqlParameter(bra.bru.Bce(), MySqlDbType.VarString);
                this.cwr.Parameters[10].Value = (this.cwt.Data());
                this.cwr.Parameters[11] = new MySqlParameter(bra.bru.BcF(), MySqlDbType.VarString);
                this.cwr.Parameters[11].Value = (nome);
                this.cwr.Parameters[12] = new MySqlParameter(bra.bru.Bcf(), MySqlDbType.Int32);
                // An empty partner account falls back to the auxiliary account.
                this.cwr.Parameters[12].Value = (this.cwq.Conta_gl == bra.bru.R() ? this.cwq.Conta_glAuxiliar : this.cwq.Conta_gl);
                this.cwr.Parameters[13] = new MySqlParameter(bra.bru.aFb(), MySqlDbType.VarString);
                this.cwr.Parameters[13].Value = (ReadCodigoTransaccao(bra.bru.BcG()));
                this.cwr.Parameters[14] = new MySqlParameter(bra.bru.Bcg(), MySqlDbType.VarString);
                this.cwr.Parameters[14].Value = (bra.bru.R());
                this.cwr.Parameters[15] = new MySqlParameter(bra.bru.BcH(), MySqlDbType.Int32);
                this.cwr.Parameters[15].Value = (ClienteFacturaDTO.IDUSUARIOFACTURA);
                // The second amount pair mirrors the first: debit for a Bca type, credit
                // otherwise. The two checks must stay the same.
                if ((this.cwq.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower()))
                {
                    this.cwr.Parameters[16] = new MySqlParameter(bra.bru.Bch(), MySqlDbType.Decimal);
                    this.cwr.Parameters[16].Value = (Convert.ToDecimal(x[bra.bru.N()].ToString()));
                    this.cwr.Parameters[17] = new MySqlParameter(bra.bru.BcI(), MySqlDbType.Decimal);
                    this.cwr.Parameters[17].Value = (0);
                }

                else
                {

                    this.cwr.Parameters[16] = new MySqlParameter(bra.bru.Bch(), MySqlDbType.Decimal);
                    this.cwr.Parameters[16].Value = (0);
                    this.cwr.Parameters[17] = new MySqlParameter(bra.bru.BcI(), MySqlDbType.Decimal);
                    this.cwr.Parameters[17].Value = (Convert.ToDecimal(x[bra.bru.N()].ToString()));
                }

                this.cwr.Parameters[18] = new MySqlParameter(bra.bru.dZ(), MySqlDbType.VarString);
                this.cwr.Parameters[18].Value = (bra.bru.R());
                this.cwr.Parameters[19] = new MySqlParameter(bra.bru.BcJ(), MySqlDbType.VarString);
                this.cwr.Parameters[19].Value = (bra.bru.R());
                if (this.cwr.executarComandoParamentro(bra.bru.Bcj(), this.cwr.Parameters))
                {
                    // Partners with a zero df amount have no current-account update, but their
                    // amounts are still added to the totals.
                    if (Convert.ToDecimal(x[bra.bru.df()].ToString()) != 0)
                        ActualizarContaCorrenteParceiro(nome, Convert.ToDecimal(x[bra.bru.df()].ToString()), entidade);

                    // Totals grow only for lines whose insert succeeded.
                    this.cwq.Debito = this.cwq.Debito + Convert.ToDecimal(x[bra.bru.df()].ToString());
                    this.cwq.Credito = this.cwq.Credito + Convert.ToDecimal(x[bra.bru.N()].ToString());
                }
            }
            // nome is the last partner read in the loop. With no rows, Credito stays 0 and this
            // step is skipped.
            if (this.cwq.Credito > 0)
            {
                // Credito becomes the sum of both totals, for example 100 credit plus 40 debit
                // gives 140.
                this.cwq.Credito = this.cwq.Credito + this.cwq.Debito;
                ENTIDADECOMPRA(nome);
            }
            return false;
        }
    }
}
