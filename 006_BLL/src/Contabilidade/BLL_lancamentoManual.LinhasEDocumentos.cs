/*
 * Writes accounting entry rows for a client document through the shared acessoDados object.
 * infolancamento and lancamentoTroco each choose an entry type and a ledger account from the
 * document type held in dadosLancamento. Each then fills a fresh 20-slot parameter array and runs
 * Query.CadastrarQuery. lancamentoTroco writes an extra row for the change amount and skips it
 * when that amount is zero. Caddocto and CaddoctoXML insert a 12-parameter document row and report
 * whether the command succeeded. Every method overwrites acessoDados.Parameters and reads or
 * changes dadosLancamento, so dadosLancamento's document type, period and document number must be
 * set first, and calls must not interleave.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;

using MODEL.Comercial;
using MODEL.Contabilidade;
using BLL.Configuracao;
using BLL.Configuracoes;
namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        /// <summary>
        /// Writes one entry row of valor for the client codigoCliente, tagged with referencia.
        /// dadosLancamento.Tipodocumento decides the entry type and accounts. If it matches none of
        /// the three document types, Tipolanca and both account fields keep whatever values an
        /// earlier call left in dadosLancamento.
        /// </summary>
        private void infolancamento(string referencia, decimal valor, string codigoCliente)
        {
            // Invoices and receipts resolve accounts the same way and differ only in the
            // configured entry-type key, TipolancaFa versus TipolancaFr.
            if (dadosLancamento.Tipodocumento == TipoDocumento.Factura())
            {
                // The entry type comes from configuration, so whether this row lands on the debit
                // or the credit side depends on that setting matching Lancamento.Credito().
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(TIPOLANCA_CFG.TipolancaFa);

                // The main account id is looked up from the account number that
                // ReadContaPorSistema returns for this client. That number is concatenated
                // straight into the query text.
                dadosLancamento.Conta_gl = acessoDados.Leitura(Query.ContaId + " d.conta  = " + this.ReadContaPorSistema(codigoCliente) + Query.end, Helper.QueryType.select);

                // The fallback account id comes from the configured contacorrente_clientes
                // account. Parameter 12 uses it when the main lookup yields "0".
                dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(Query.ContaId + leitorConfiguracoes.ValorInt(TIPOLANCA_CFG.contacorrente_clientes) + Query.end, Helper.QueryType.select);

            }
            else if (dadosLancamento.Tipodocumento == TipoDocumento.Recibo())
            {

                dadosLancamento.Tipolanca = leitorConfiguracoes.String(TIPOLANCA_CFG.TipolancaFr);
                dadosLancamento.Conta_gl = acessoDados.Leitura(Query.ContaId + " d.conta  = " + this.ReadContaPorSistema(codigoCliente) + Query.end, Helper.QueryType.select);
                dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(Query.ContaId + leitorConfiguracoes.ValorInt(TIPOLANCA_CFG.contacorrente_clientes) + Query.end, Helper.QueryType.select);

            }

            else if (dadosLancamento.Tipodocumento == TipoDocumento.Nota_Credito())
            {
                // Credit notes are always posted as credits, regardless of configuration.
                dadosLancamento.Tipolanca = Lancamento.Credito();
                // Both account fields get the same id from the account class
                // Lancamento.DevolucaoVendas, so the "0" fallback in parameter 12 cannot switch to
                // a different account here.
                dadosLancamento.Conta_gl = ObterIdContaPorClasse(Lancamento.DevolucaoVendas);
                dadosLancamento.Conta_glAuxiliar = dadosLancamento.Conta_gl;
            }

            // A new array replaces any parameters left on acessoDados by a previous command. All
            // 20 slots are filled below before execution.
            acessoDados.Parameters = new MySqlParameter[20];
            acessoDados.Parameters[0] = new MySqlParameter(Lancamento.Decricao, MySqlDbType.VarChar);
            // The entry description is the client's name, read using codigoCliente.
            acessoDados.Parameters[0].Value = acessoDados.Leitura(Query.NomeCliente + codigoCliente + Query.end, Helper.QueryType.ee);
            // The comparison trims and lowercases both sides, so configured values such as "
            // Credito " still match. With valor 150 on the credit side, Debito is 0 and Credito is
            // 150. On the debit side the two are swapped.
            if (dadosLancamento.Tipolanca.Trim().ToLower() == Lancamento.Credito().Trim().ToLower())
            {
                acessoDados.Parameters[1] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = 0;

                acessoDados.Parameters[2] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = valor;

            }
            else
            {
                acessoDados.Parameters[1] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = valor;
                acessoDados.Parameters[2] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = 0;
            }
            // Parameters 3 and 4 carry the current year and month from bllSuporte. Parameters 5
            // and 6 carry the period stored in dadosLancamento, so the two pairs can differ.
            acessoDados.Parameters[3] = new MySqlParameter(Lancamento.Ano, MySqlDbType.VarChar);
            acessoDados.Parameters[3].Value = bllSuporte.ANO();

            acessoDados.Parameters[4] = new MySqlParameter(Lancamento.Mes, MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = bllSuporte.MES();

            acessoDados.Parameters[5] = new MySqlParameter(Lancamento.Ano1, MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = dadosLancamento.Ano;


            acessoDados.Parameters[6] = new MySqlParameter(Lancamento.Mes1, MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = dadosLancamento.Mes;

            acessoDados.Parameters[7] = new MySqlParameter(Lancamento.Docto, MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = dadosLancamento.Docto;

            acessoDados.Parameters[8] = new MySqlParameter(Lancamento.Docto_1, MySqlDbType.VarChar);
            // A document code is read fresh for each row rather than taken from dadosLancamento.
            acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();

            // The entry date and the document date are both set from bllSuporte.Data(), so they
            // always match.
            acessoDados.Parameters[9] = new MySqlParameter(Lancamento.Dat_lancamento, MySqlDbType.VarChar);
            acessoDados.Parameters[9].Value = bllSuporte.Data();

            acessoDados.Parameters[10] = new MySqlParameter(Lancamento.dat_docto, MySqlDbType.VarChar);
            acessoDados.Parameters[10].Value = bllSuporte.Data();

            acessoDados.Parameters[11] = new MySqlParameter(Lancamento.Referencia, MySqlDbType.VarChar);
            acessoDados.Parameters[11].Value = referencia;

            acessoDados.Parameters[12] = new MySqlParameter(Lancamento.Conta, MySqlDbType.Int32);
            // The account id is sent as an Int32 parameter. If the main lookup returned "0", the
            // fallback account id is used instead.
            acessoDados.Parameters[12].Value = (dadosLancamento.Conta_gl == "0") ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl;

            acessoDados.Parameters[13] = new MySqlParameter(Query.ParmetroQ + Lancamento.UIDTRANSACAO, MySqlDbType.VarChar);
            acessoDados.Parameters[13].Value = this.ReadCodigoTransaccao(Lancamento.UIDTRANSACAO);

            acessoDados.Parameters[14] = new MySqlParameter(Lancamento.FactCli, MySqlDbType.VarChar);
            acessoDados.Parameters[14].Value = 0;

            acessoDados.Parameters[15] = new MySqlParameter(Lancamento.IDOPERADOR, MySqlDbType.Int32);
            // The operator id is read from the static ClienteFacturaDTO.IDUSUARIOFACTURA, so it
            // must be set before posting.
            acessoDados.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            // The vi and vi1 pair follows the same side rule as Debito and Credito. For valor 150
            // as a credit, vi is 150 and vi1 is 0. As a debit, vi is 0 and vi1 is 150.
            if (dadosLancamento.Tipolanca.Trim().ToLower() == Lancamento.Credito().Trim().ToLower())
            {
                acessoDados.Parameters[16] = new MySqlParameter(Lancamento.vi, MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = valor;
                acessoDados.Parameters[17] = new MySqlParameter(Lancamento.vi1, MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = 0;

            }
            else
            {
                acessoDados.Parameters[16] = new MySqlParameter(Lancamento.vi, MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = 0;
                acessoDados.Parameters[17] = new MySqlParameter(Lancamento.vi1, MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = valor;
            }

            // Location and hash are always written as 0.
            acessoDados.Parameters[18] = new MySqlParameter(Query.ParmetroQ + Lancamento.Locazacao, MySqlDbType.VarChar);
            acessoDados.Parameters[18].Value = 0;

            acessoDados.Parameters[19] = new MySqlParameter(Query.ParmetroQ + Lancamento.HashC, MySqlDbType.VarChar);
            acessoDados.Parameters[19].Value = 0;

            // The flag returned by the insert is discarded, so this method returns normally
            // whether or not the row was written.
            if (acessoDados.executarComandoParamentro(Query.CadastrarQuery, acessoDados.Parameters)) { }

        }


        /// <summary>
        /// Writes a separate entry for the change amount linked to referencia. It uses the same 20
        /// parameters and the same insert as infolancamento, but with a fixed description and the
        /// configured change account.
        /// </summary>
        private void lancamentoTroco(string referencia)
        {
            // The change amount is read as a decimal using referencia.
            decimal troco = acessoDados.Leituradecimal(Query.EV + referencia + Query.end, Query.EV1);

            // A zero amount writes nothing. Any other value, including a negative one, is posted.
            if (troco == 0)
                return;

            // Each document type has its own configured entry-type key. For an unmatched type,
            // Tipolanca keeps its previous value.
            if (dadosLancamento.Tipodocumento == TipoDocumento.Factura())
            {
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(TIPOLANCA_CFG.TipolancaFl);
            }
            else if (dadosLancamento.Tipodocumento == TipoDocumento.Recibo())
            {

                dadosLancamento.Tipolanca = leitorConfiguracoes.String(TIPOLANCA_CFG.TipolancaSt);
            }
            else if (dadosLancamento.Tipodocumento == TipoDocumento.Nota_Credito())
            {
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(TIPOLANCA_CFG.TipolancaNC);
            }

            // Only Conta_gl is set here, from the configured TolancaTrocoG account.
            // Conta_glAuxiliar keeps whatever an earlier infolancamento call stored in it.
            dadosLancamento.Conta_gl = acessoDados.Leitura(Query.ContaId + leitorConfiguracoes.ValorInt(TIPOLANCA_CFG.TolancaTrocoG) + Query.end, Helper.QueryType.select);

            // The parameter array is rebuilt so no values carry over from a previous command.
            acessoDados.Parameters = new MySqlParameter[20];
            acessoDados.Parameters[0] = new MySqlParameter(Lancamento.Decricao, MySqlDbType.VarChar);
            // The description is the fixed text Query.Troco rather than a client name.
            acessoDados.Parameters[0].Value = Query.Troco;
            if (dadosLancamento.Tipolanca.Trim().ToLower() == Lancamento.Credito().Trim().ToLower())
            {
                acessoDados.Parameters[1] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = 0;

                acessoDados.Parameters[2] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = troco;

            }
            else
            {
                acessoDados.Parameters[1] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = troco;
                acessoDados.Parameters[2] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = 0;

            }
            acessoDados.Parameters[3] = new MySqlParameter(Lancamento.Ano, MySqlDbType.VarChar);
            acessoDados.Parameters[3].Value = bllSuporte.ANO();

            acessoDados.Parameters[4] = new MySqlParameter(Lancamento.Mes, MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = bllSuporte.MES();

            acessoDados.Parameters[5] = new MySqlParameter(Lancamento.Ano1, MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = dadosLancamento.Ano;


            acessoDados.Parameters[6] = new MySqlParameter(Lancamento.Mes1, MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = dadosLancamento.Mes;

            acessoDados.Parameters[7] = new MySqlParameter(Lancamento.Docto, MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = dadosLancamento.Docto;

            acessoDados.Parameters[8] = new MySqlParameter(Lancamento.Docto_1, MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();

            acessoDados.Parameters[9] = new MySqlParameter(Lancamento.Dat_lancamento, MySqlDbType.VarChar);
            acessoDados.Parameters[9].Value = bllSuporte.Data();

            acessoDados.Parameters[10] = new MySqlParameter(Lancamento.dat_docto, MySqlDbType.VarChar);
            acessoDados.Parameters[10].Value = bllSuporte.Data();

            acessoDados.Parameters[11] = new MySqlParameter(Lancamento.Referencia, MySqlDbType.VarChar);
            acessoDados.Parameters[11].Value = referencia;

            acessoDados.Parameters[12] = new MySqlParameter(Lancamento.Conta, MySqlDbType.Int32);
            // When the change account lookup returns "0", the account falls back to the
            // Conta_glAuxiliar left from earlier. That makes the result depend on call order.
            acessoDados.Parameters[12].Value = (dadosLancamento.Conta_gl == "0") ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl;

            acessoDados.Parameters[13] = new MySqlParameter(Query.ParmetroQ + Lancamento.UIDTRANSACAO, MySqlDbType.VarChar);
            acessoDados.Parameters[13].Value = this.ReadCodigoTransaccao(Lancamento.UIDTRANSACAO);

            acessoDados.Parameters[14] = new MySqlParameter(Lancamento.FactCli, MySqlDbType.VarChar);
            acessoDados.Parameters[14].Value = 0;

            acessoDados.Parameters[15] = new MySqlParameter(Lancamento.IDOPERADOR, MySqlDbType.Int32);
            acessoDados.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            if (dadosLancamento.Tipolanca.Trim().ToLower() == Lancamento.Credito().Trim().ToLower())
            {
                acessoDados.Parameters[16] = new MySqlParameter(Lancamento.vi, MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = troco;
                acessoDados.Parameters[17] = new MySqlParameter(Lancamento.vi1, MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = 0;

            }
            else
            {
                acessoDados.Parameters[16] = new MySqlParameter(Lancamento.vi, MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = 0;
                acessoDados.Parameters[17] = new MySqlParameter(Lancamento.vi1, MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = troco;

            }

            acessoDados.Parameters[18] = new MySqlParameter(Query.ParmetroQ + Lancamento.Locazacao, MySqlDbType.VarChar);
            acessoDados.Parameters[18].Value = 0;

            acessoDados.Parameters[19] = new MySqlParameter(Query.ParmetroQ + Lancamento.HashC, MySqlDbType.VarChar);
            acessoDados.Parameters[19].Value = 0;

            // As in infolancamento, the insert's result is ignored and the method returns normally
            // either way.
            if (acessoDados.executarComandoParamentro(Query.CadastrarQuery, acessoDados.Parameters)) { }



        }



        /// <summary>
        /// Inserts one document row with 12 parameters through the query built from Query.DOCO,
        /// Query.ISER and Query.bb. It returns true only when executarComandoParamentro reports
        /// success. The journal value in parameter 6 comes from the diario argument.
        /// </summary>
        public bool CaddoctoXML(string docto, string dat_transaccao, string texto, string diario, decimal Credito, decimal debito, string Empresa, string referncia)
        {
            acessoDados.Parameters = new MySqlParameter[12];
            acessoDados.Parameters[0] = new MySqlParameter(Lancamento.Decricao, MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = texto;

            acessoDados.Parameters[1] = new MySqlParameter(Query.ParmetroQ + Lancamento.UIDTRANSACAO, MySqlDbType.VarChar);
            // The transaction id is read through ReadCodigoDocto with Lancamento.IID1100 at insert
            // time, not passed in by the caller.
            acessoDados.Parameters[1].Value = this.ReadCodigoDocto(Lancamento.IID1100);

            acessoDados.Parameters[2] = new MySqlParameter(Lancamento.Docto, MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = docto;

            acessoDados.Parameters[3] = new MySqlParameter(Lancamento.Dat_lancamento, MySqlDbType.VarChar);
            // The entry-date parameter receives bllSuporte.ANO(), while the document date comes
            // from the caller's dat_transaccao string unchanged.
            acessoDados.Parameters[3].Value = bllSuporte.ANO();

            acessoDados.Parameters[4] = new MySqlParameter(Lancamento.dat_docto, MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = dat_transaccao;

            acessoDados.Parameters[5] = new MySqlParameter(Lancamento.Referencia, MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = referncia;

            acessoDados.Parameters[6] = new MySqlParameter(Lancamento.ano123, MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = diario;

            acessoDados.Parameters[7] = new MySqlParameter(Lancamento.expr1, MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = Empresa;

            // Parameter 8 is always 1 for every document row.
            acessoDados.Parameters[8] = new MySqlParameter(Lancamento.Diario, MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = 1;

            acessoDados.Parameters[9] = new MySqlParameter(Lancamento.IDOPERADOR, MySqlDbType.Int32);
            acessoDados.Parameters[9].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            // The debit argument is bound to the Credito-named parameter and the Credito argument
            // to the Debito-named parameter, so callers' values arrive in that crossed order.
            acessoDados.Parameters[10] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
            acessoDados.Parameters[10].Value = debito;

            acessoDados.Parameters[11] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
            acessoDados.Parameters[11].Value = Credito;


            // The boolean from the data layer is passed straight back, so false means the command
            // reported failure.
            if (acessoDados.executarComandoParamentro(Query.DOCO + Query.ISER + Query.bb, acessoDados.Parameters))
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Does the same insert as CaddoctoXML, but fills parameter 6 from
        /// dadosLancamento.Id_diario instead of the diario argument. That field must therefore be
        /// set before calling.
        /// </summary>
        public bool Caddocto(string docto, string dat_transaccao, string texto, string diario, decimal Credito, decimal debito, string Empresa, string referncia)
        {
            acessoDados.Parameters = new MySqlParameter[12];
            acessoDados.Parameters[0] = new MySqlParameter(Lancamento.Decricao, MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = texto;

            acessoDados.Parameters[1] = new MySqlParameter(Query.ParmetroQ + Lancamento.UIDTRANSACAO, MySqlDbType.VarChar);
            acessoDados.Parameters[1].Value = this.ReadCodigoDocto(Lancamento.IID1100);

            acessoDados.Parameters[2] = new MySqlParameter(Lancamento.Docto, MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = docto;

            acessoDados.Parameters[3] = new MySqlParameter(Lancamento.Dat_lancamento, MySqlDbType.VarChar);
            acessoDados.Parameters[3].Value = bllSuporte.ANO();

            acessoDados.Parameters[4] = new MySqlParameter(Lancamento.dat_docto, MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = dat_transaccao;

            acessoDados.Parameters[5] = new MySqlParameter(Lancamento.Referencia, MySqlDbType.VarChar);
            acessoDados.Parameters[5].Value = referncia;

            // This is the only line that differs from CaddoctoXML. The journal id comes from
            // shared state rather than from the arguments.
            acessoDados.Parameters[6] = new MySqlParameter(Lancamento.ano123, MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = dadosLancamento.Id_diario;

            acessoDados.Parameters[7] = new MySqlParameter(Lancamento.expr1, MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = Empresa;

            acessoDados.Parameters[8] = new MySqlParameter(Lancamento.Diario, MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = 1;

            acessoDados.Parameters[9] = new MySqlParameter(Lancamento.IDOPERADOR, MySqlDbType.Int32);
            acessoDados.Parameters[9].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            acessoDados.Parameters[10] = new MySqlParameter(Lancamento.Credito(), MySqlDbType.Decimal);
            acessoDados.Parameters[10].Value = debito;

            acessoDados.Parameters[11] = new MySqlParameter(Lancamento.Debito, MySqlDbType.Decimal);
            acessoDados.Parameters[11].Value = Credito;


            if (acessoDados.executarComandoParamentro(Query.DOCO + Query.ISER + Query.bb, acessoDados.Parameters))
            {
                return true;
            }

            return false;

        }
    }
}
