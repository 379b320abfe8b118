// Methods of BLL_lancamentoManual that its pieces call but whose bodies are not in this source,
// written from their callers, their names and comments, and the posting pattern of the pieces
// beside them: a ledger line is the twenty positional parameters the pieces build before running
// the command bru.Bcj() (slot 1 the debit, slot 2 the credit, slots 16 and 17 the same pair, as in
// the plain depositosfor insert of BLL_lancamentoManual.EntidadeCompra.cs), and an account is read from contas_gl by its
// system id, which clienteentidade.contaGL holds for a customer or supplier (BLL_lancamentoManual.EntidadeCompra.cs).
using System;
using System.Collections.Generic;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Contabilidade;
using MySql.Data.MySqlClient;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        /// <summary>
        /// The system id of the account linked to the customer (clienteentidade.contaGL), which
        /// infolancamento matches against d.conta. A code that is not a number, or a customer
        /// without a link, gives an empty string.
        /// </summary>
        public string ReadContaPorSistema(string codigoCliente)
        {
            int cliente;
            if (!int.TryParse(codigoCliente, out cliente)) return string.Empty;
            var tabela = acessoDados.retDadosTabela("SELECT contaGL FROM clienteentidade WHERE ClienteID = @cliente",
                new Dictionary<string, object> { { "@cliente", cliente } });
            return tabela.Rows.Count == 0 ? string.Empty : Convert.ToString(tabela.Rows[0]["contaGL"]);
        }

        /// <summary>
        /// The ledger account of a partner: the contas_gl account whose system id the partner's
        /// clienteentidade row links to. Empty when the partner has no linked account, so the caller
        /// falls back to its auxiliary account.
        /// </summary>
        private string ObsContaPorEntidade(string entidade)
        {
            string sistema = ReadContaPorSistema(entidade);
            int id;
            if (!int.TryParse(sistema, out id)) return string.Empty;
            var tabela = acessoDados.retDadosTabela("SELECT ContaGl FROM contas_gl WHERE id_sistema = @id",
                new Dictionary<string, object> { { "@id", id } });
            return tabela.Rows.Count == 0 ? string.Empty : Convert.ToString(tabela.Rows[0]["ContaGl"]);
        }

        /// <summary>
        /// Books the VAT of a sold item as its own line of document referencia, on the side of the
        /// current entry type, on the item's account (read as ReadContaG reads a product's
        /// account; this source names no separate VAT account per item).
        /// </summary>
        private void AddTabelaIva(string referencia, decimal iva, string codigo)
        {
            bool lado = dadosLancamento.Tipolanca != null && dadosLancamento.Tipolanca.Trim().ToLower() == bra.bru.Bca().Trim().ToLower();
            LancarLinha(dadosLancamento, referencia, lado ? 0 : iva, lado ? iva : 0, ReadContaG(codigo), referencia,
                ReadCodigoTransaccao(bra.bru.BcG()));
        }

        /// <summary>
        /// The same VAT line as AddTabelaIva, for the pieces that post sold products.
        /// </summary>
        private void RegistoIva(string referencia, decimal iva, string codigo)
        {
            AddTabelaIva(referencia, iva, codigo);
        }

        /// <summary>
        /// Books one reserve or expense line of the current document: its own description, amounts,
        /// account and transaction code.
        /// </summary>
        private bool AddTabelaReserva(string descricao, decimal credito, decimal debito, string referencia,
            string conta, string transaccao)
        {
            return LancarLinha(dadosLancamento, descricao, debito, credito, conta, referencia, transaccao);
        }

        /// <summary>
        /// Books a line of other values (fees, carriers' tariffs) of the purchase being posted.
        /// </summary>
        private bool RegistoMDVALORESDIVERSAS(string descricao, decimal debito, decimal credito, string entidade,
            string conta, string transaccao)
        {
            return LancarLinha(lanc, descricao, debito, credito, conta, entidade, transaccao);
        }

        /// <summary>
        /// Books the extra value (column df) of a posted line as a debit against the given account.
        /// </summary>
        private bool RegistoMDVALORESDIVERSAS(string referencia, decimal valor, string conta)
        {
            return LancarLinha(lanc, referencia, valor, 0, conta, referencia, ReadCodigoTransaccao(bra.bru.BcG()));
        }

        /// <summary>
        /// Books the partner's share (column df) of a purchase line on the partner's own account,
        /// debit side, with the partner's name as description.
        /// </summary>
        private bool ActualizarContaCorrenteParceiro(string nome, decimal valor, string entidade)
        {
            string conta = ObsContaPorEntidade(entidade);
            if (string.IsNullOrEmpty(conta)) conta = dadosLancamento.Conta_glAuxiliar;
            return LancarLinha(dadosLancamento, nome, valor, 0, conta, entidade, ReadCodigoTransaccao(bra.bru.BcG()));
        }

        /// <summary>
        /// Credits the supplier of purchase REF on its own account with the document's credit,
        /// after ENTIDADECOMPRA has posted the document.
        /// </summary>
        private bool mtdCreditarContaEntidade(string REF)
        {
            string conta = EST_FACTURACAO.Conta_gl == BIBLIOTECA.GenericasMIMO.R() ? EST_FACTURACAO.Conta_glAuxiliar : EST_FACTURACAO.Conta_gl;
            return LancarLinha(EST_FACTURACAO, REF, 0, EST_FACTURACAO.Credito, conta, REF,
                ReadCodigoTransaccao(bra.bru.BcG()));
        }

        /// <summary>
        /// After ENTIDADE has posted the customer side of document REF, books the counter-entry
        /// (the same amount on the other side) on the auxiliary account, so the document's lines
        /// balance.
        /// </summary>
        private bool ObmitirGLCompAuto(string REF)
        {
            return LancarLinha(dadosLancamento, REF, dadosLancamento.Credito, dadosLancamento.Debito, dadosLancamento.Conta_glAuxiliar, REF,
                ReadCodigoTransaccao(bra.bru.BcG()));
        }

        /// <summary>
        /// One ledger line of the entry dto (its year, month and document number): the twenty
        /// positional parameters of the command bru.Bcj(), on a data object of its own so that the
        /// caller's parameters stay as they are. True when the command succeeds.
        /// </summary>
        private bool LancarLinha(DTO_lancamento dto, string descricao, decimal debito, decimal credito,
            string conta, string referencia, string transaccao)
        {
            DAL_create_BD dal = new DAL_create_BD();
            dal.Parameters = new MySqlParameter[20];
            dal.Parameters[0] = new MySqlParameter(bra.bru.BCz(), MySqlDbType.VarChar) { Value = descricao };
            dal.Parameters[1] = new MySqlParameter(bra.bru.BcA(), MySqlDbType.Decimal) { Value = debito };
            dal.Parameters[2] = new MySqlParameter(bra.bru.Bca(), MySqlDbType.Decimal) { Value = credito };
            dal.Parameters[3] = new MySqlParameter(bra.bru.BcB(), MySqlDbType.VarChar) { Value = bllSuporte.ANO() };
            dal.Parameters[4] = new MySqlParameter(bra.bru.Bcb(), MySqlDbType.VarChar) { Value = bllSuporte.MES() };
            dal.Parameters[5] = new MySqlParameter(bra.bru.BcC(), MySqlDbType.VarChar) { Value = dto.Ano };
            dal.Parameters[6] = new MySqlParameter(bra.bru.Bcc(), MySqlDbType.VarChar) { Value = dto.Mes };
            dal.Parameters[7] = new MySqlParameter(bra.bru.BcD(), MySqlDbType.VarChar) { Value = dto.Docto };
            dal.Parameters[8] = new MySqlParameter(bra.bru.Bcd(), MySqlDbType.VarChar) { Value = ReadCodigoDoctoAuto() };
            dal.Parameters[9] = new MySqlParameter(bra.bru.BcE(), MySqlDbType.VarChar) { Value = bllSuporte.Data() };
            dal.Parameters[10] = new MySqlParameter(bra.bru.Bce(), MySqlDbType.VarChar) { Value = bllSuporte.Data() };
            dal.Parameters[11] = new MySqlParameter(bra.bru.BcF(), MySqlDbType.VarChar) { Value = referencia };
            dal.Parameters[12] = new MySqlParameter(bra.bru.Bcf(), MySqlDbType.Int32) { Value = conta };
            dal.Parameters[13] = new MySqlParameter(bra.bru.aFb(), MySqlDbType.VarChar) { Value = transaccao };
            dal.Parameters[14] = new MySqlParameter(bra.bru.Bcg(), MySqlDbType.VarChar) { Value = bra.bru.R() };
            dal.Parameters[15] = new MySqlParameter(bra.bru.BcH(), MySqlDbType.Int32) { Value = ClienteFacturaDTO.IDUSUARIOFACTURA };
            dal.Parameters[16] = new MySqlParameter(bra.bru.Bch(), MySqlDbType.Decimal) { Value = debito };
            dal.Parameters[17] = new MySqlParameter(bra.bru.BcI(), MySqlDbType.Decimal) { Value = credito };
            dal.Parameters[18] = new MySqlParameter(bra.bru.dZ(), MySqlDbType.VarChar) { Value = bra.bru.R() };
            dal.Parameters[19] = new MySqlParameter(bra.bru.BcJ(), MySqlDbType.VarChar) { Value = bra.bru.R() };
            return dal.executarComandoParamentro(bra.bru.Bcj(), dal.Parameters);
        }
    }
}
