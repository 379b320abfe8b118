/*
 * Handles discounts, quantities, parked ("pending") sales and cart reads for the point-of-sale
 * service, on top of the shared `acessoDadosDescontos` data accessor. Every write follows the same
 * pattern: look up values with SQL text built from `QueryConstants` pieces, compute totals and
 * VAT, fill the shared `Parameters` array, then run one parameterised command. The read methods
 * take a flat `linhaPOS` list filled by `LeituraLista`, consume a fixed number of entries per row,
 * and push `POSDTO` objects into `bdsPos`. Most methods read and overwrite the shared `entPOS`
 * field and the shared `lista`, so results depend on call order and callers must not expect
 * `entPOS` to survive another call.
 */
using DAL.Configuracao;
using DAL.Outros;
using MODEL.Armazem;
using MODEL.Comercial;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        /// <summary>
        /// Applies a per-unit discount to a composite (service) line in the current user's document
        /// and stores the recomputed VAT. A negative discount only shows a message and returns
        /// false. The return value is true only when the command runs and reports success.
        /// </summary>
        public bool AdddescontojustaProdutocOMPOSICAO(string codigo, decimal desconto, string Doc)
        {
            if (desconto < 0)
            {
                //definir desconto minimo
                acessoDadosDescontos.msgInformacao(QueryConstants.desMaiorQue0);

            }
            else
            {
                // The code is trimmed once here, and the trimmed value is used in every lookup
                // below and in the `cod` parameter.
                entPOS.CODIGO = codigo.Trim();
                // TOTAL starts as the unit price. It becomes the line total two steps later, once
                // the quantity is known.
                entPOS.TOTAL = acessoDadosDescontos.Leituradecimal(QueryConstants.getPrecoPOS + EscaparTextoSql(entPOS.CODIGO), QueryConstants.PRECO);
                entPOS.IVA = acessoDadosDescontos.Leituradecimal(QueryConstants.getIvaPOS + EscaparTextoSql(entPOS.CODIGO), QueryConstants.iva);
                // The quantity comes from the line for this code, the invoicing user and `Doc`.
                // The string inputs pass through `EscaparTextoSql` before they are concatenated,
                // and the numeric user id is appended as it is.
                entPOS.QUANTIDADE = acessoDadosDescontos.Leituradecimal(QueryConstants.getQtSERVICOComposicaoPOS + EscaparTextoSql(entPOS.CODIGO) + QueryConstants.getQtSERVICOComposicaoPOSC + ClienteFacturaDTO.IDUSUARIOFACTURA + QueryConstants.getQtSERVICOComposicaoPOSC2 + EscaparTextoSql(Doc) + QueryConstants.fechaAspa, QueryConstants.QUANTIDADE);
                entPOS.DESCONTO = desconto;
                // Worked example: unit price 100, quantity 2 and VAT rate 14 with a discount of 10
                // give TOTAL 200. The VAT amount is then (200 - 10*2) * 14 / 100 = 25.2.
                entPOS.TOTAL = entPOS.TOTAL * entPOS.QUANTIDADE;
                // When the rate read is zero, IVA stays 0 and is stored as 0, so tax-exempt items
                // keep no VAT amount.
                if (entPOS.IVA > 0)
                    entPOS.IVA = ((entPOS.TOTAL - (entPOS.DESCONTO * entPOS.QUANTIDADE)) * entPOS.IVA) / 100;

                // `Parameters` is shared state on the accessor. It is rebuilt on every call, so
                // the array holds exactly the six names this command expects.
                acessoDadosDescontos.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                acessoDadosDescontos.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[0].Value = entPOS.DESCONTO;
                acessoDadosDescontos.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[1].Value = entPOS.CODIGO;
                acessoDadosDescontos.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ID_USER", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDadosDescontos.Parameters[2].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDadosDescontos.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("iva", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[3].Value = entPOS.IVA;
                acessoDadosDescontos.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("doc", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[4].Value = Doc;
                acessoDadosDescontos.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[5].Value = "SERVICO";

                // The parameters are filled before this check, but the command runs only when the
                // discount is below TOTAL. Otherwise the user gets a message and the method
                // returns false without writing.
                if (desconto < entPOS.TOTAL)
                {
                    if (acessoDadosDescontos.executarComandoParamentro(QueryConstants.adddescontojustaProdutocOMPOSICAO, acessoDadosDescontos.Parameters))
                    {
                        return true;

                    }
                }
                else
                {
                    acessoDadosDescontos.msgInformacao(QueryConstants.descontoAcimaTotal);

                }
            }
            return false;
        }
        /// <summary>
        /// Follows the same calculation as the composite variant, but the UPDATE is keyed only by
        /// the cart line id. It sends just the discount, the recomputed VAT amount and
        /// `IDCARRINHO`. The quantity lookup still uses the code, the user and `Doc`.
        /// </summary>
        public bool AdddescontojustaProdutoPOS(string codigo, decimal desconto, string Doc, string IDCARRINHO)
        {
            if (desconto < 0)
            {
                //definir desconto minimo
                acessoDadosDescontos.msgInformacao(QueryConstants.desMaiorQue0);

            }
            else
            {

                entPOS.CODIGO = codigo.Trim();
                entPOS.TOTAL = acessoDadosDescontos.Leituradecimal(QueryConstants.getPrecoPOS + EscaparTextoSql(entPOS.CODIGO), QueryConstants.PRECO);
                entPOS.IVA = acessoDadosDescontos.Leituradecimal(QueryConstants.getIvaPOS + EscaparTextoSql(entPOS.CODIGO), QueryConstants.iva);
                entPOS.QUANTIDADE = acessoDadosDescontos.Leituradecimal(QueryConstants.getQtSERVICOComposicaoPOS + EscaparTextoSql(entPOS.CODIGO) + QueryConstants.getQtSERVICOComposicaoPOSC + ClienteFacturaDTO.IDUSUARIOFACTURA + QueryConstants.getQtSERVICOComposicaoPOSC2 + EscaparTextoSql(Doc) + QueryConstants.fechaAspa, QueryConstants.QUANTIDADE);
                entPOS.DESCONTO = desconto;
                // With price 40, quantity 3, rate 14 and discount 5: TOTAL = 120 and IVA = (120 -
                // 15) * 14 / 100 = 14.7.
                entPOS.TOTAL = entPOS.TOTAL * entPOS.QUANTIDADE;
                if (entPOS.IVA > 0)
                    entPOS.IVA = ((entPOS.TOTAL - (entPOS.DESCONTO * entPOS.QUANTIDADE)) * entPOS.IVA) / 100;

                acessoDadosDescontos.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                acessoDadosDescontos.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("desconto", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[0].Value = entPOS.DESCONTO;                
                acessoDadosDescontos.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("iva", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[1].Value = entPOS.IVA;
               
                acessoDadosDescontos.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                // `IDCARRINHO` is assigned as the caller's string to a parameter typed Int32.
                acessoDadosDescontos.Parameters[2].Value = IDCARRINHO;

                // A discount equal to TOTAL, or above it, is refused with `descontoAcimaTotal`,
                // and nothing is written.
                if (desconto < entPOS.TOTAL)
                {
                    if (acessoDadosDescontos.executarComandoParamentro(QueryConstants.adddescontojustaProdutoPOS, acessoDadosDescontos.Parameters))
                    {
                        return true;

                    }
                }
                else
                {
                    acessoDadosDescontos.msgInformacao(QueryConstants.descontoAcimaTotal);

                }
            }
            return false;
        }
        /// <summary>
        /// Changes a line's quantity and recomputes its total and VAT. The stored per-unit discount
        /// is reused, and the `desconto` argument only takes part in the final range check. A
        /// non-positive argument is first turned into 0, so that check then passes whenever TOTAL
        /// is above zero.
        /// </summary>
        public bool AddQuantidadeAjustaProduto(string codigo, decimal quantidade, decimal desconto, string Doc, string IDCARRINHO)
        {
            if (desconto <= 0)
                desconto = 0;

            // A quantity of zero or less is rejected with a message, and the method returns false
            // without touching the database.
            if (quantidade <= 0)
            {
                acessoDadosDescontos.msgInformacao(QueryConstants.maiorqueZero);

            }
            else
            {
                entPOS.CODIGO = codigo.Trim();
                entPOS.TOTAL = acessoDadosDescontos.Leituradecimal(QueryConstants.getPrecoPOS + EscaparTextoSql(entPOS.CODIGO), QueryConstants.PRECO);
                entPOS.IVA = acessoDadosDescontos.Leituradecimal(QueryConstants.getIvaPOS + EscaparTextoSql(entPOS.CODIGO), QueryConstants.iva);
                // The stored per-unit discount is read from the line filtered by code, user and
                // `Doc`. Any discount passed by the caller does not replace it.
                entPOS.DESCONTO = acessoDadosDescontos.Leituradecimal(QueryConstants.getQtSERVICOComposicaoPOSDesco + EscaparTextoSql(entPOS.CODIGO) + QueryConstants.getQtSERVICOComposicaoPOSDescoC + ClienteFacturaDTO.IDUSUARIOFACTURA + QueryConstants.getQtSERVICOComposicaoPOSC2 + EscaparTextoSql(Doc) + QueryConstants.fechaAspa, QueryConstants.desconto);
                entPOS.QUANTIDADE = quantidade;
                // PRECO is read from the cart line itself (`PRECOS` column). TOTAL is built from
                // this value, not from the catalogue price loaded into TOTAL above.
                entPOS.PRECO = acessoDadosDescontos.Leituradecimal(QueryConstants.getQtSERVICOComposicaoPOS + EscaparTextoSql(entPOS.CODIGO) + QueryConstants.getQtSERVICOComposicaoPOSC + ClienteFacturaDTO.IDUSUARIOFACTURA + QueryConstants.getQtSERVICOComposicaoPOSC2 + EscaparTextoSql(Doc) + QueryConstants.fechaAspa, QueryConstants.PRECOS);
                // Example: stored discount 5, line price 50, new quantity 3 and VAT rate 14 give
                // DESCONTO 15 and TOTAL 150. IVA is then (150 - 15) * 14 / 100 = 18.9.
                entPOS.DESCONTO = entPOS.DESCONTO * entPOS.QUANTIDADE;
                entPOS.TOTAL = entPOS.PRECO * entPOS.QUANTIDADE;
                if (entPOS.IVA > 0)
                    entPOS.IVA = ((entPOS.TOTAL - (entPOS.DESCONTO)) * entPOS.IVA) / 100;

                // Eight parameters are sent: the line is identified by code, user, document and
                // cart id, and marked with type SERVICO.
                acessoDadosDescontos.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                acessoDadosDescontos.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("quantidade", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[0].Value = entPOS.QUANTIDADE;
                acessoDadosDescontos.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("iva", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[1].Value = entPOS.IVA;
                acessoDadosDescontos.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("total", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[2].Value = entPOS.TOTAL;
                acessoDadosDescontos.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[3].Value = entPOS.CODIGO;
                // Here `ID_USER` is declared VarChar, while the other write methods in this file
                // declare it Int32.
                acessoDadosDescontos.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_USER", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDadosDescontos.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("doc", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[5].Value = Doc;
                acessoDadosDescontos.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("IDCARRINHO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDadosDescontos.Parameters[6].Value = IDCARRINHO;
                acessoDadosDescontos.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[7].Value = "SERVICO";


                // The caller's discount (0 if it was not positive) is compared with the new TOTAL.
                // The command runs only when it is strictly smaller.
                if (desconto < entPOS.TOTAL)
                {
                    if (acessoDadosDescontos.executarComandoParamentro(QueryConstants.AddQuantidadeAjustaProduto, acessoDadosDescontos.Parameters))
                    {
                        return true;

                    }
                }
                else
                {
                    acessoDadosDescontos.msgInformacao(QueryConstants.descontoAcimaTotal);

                }
            }
            return false;
        }
        /// <summary>
        /// Computes a cart line amount as VAT plus price, minus quantity times unit discount. No
        /// rounding is applied here. Example: iva 18.9, preco 150, quantidade 3, desconto 5 gives
        /// 168.9 - 15 = 153.9.
        /// </summary>
        public decimal totalLinhaCarrinho(decimal iva, decimal quantidade, decimal desconto, decimal preco)
        {
            return (iva + preco) - (quantidade * desconto);
        }
        /// <summary>
        /// Reads the line's quantity and discount for the current user, plus the catalogue price
        /// and VAT rate. A zero quantity leads to a delete after confirmation; otherwise the totals
        /// are recomputed and written back.
        /// </summary>
        public bool TiraQuantidadeProduto(string codigo)
        {
            entPOS.CODIGO = codigo.Trim();
            // These two lookups end the filter with a quote only and pass no document, unlike the
            // `Doc`-based lookups in the methods above.
            entPOS.QUANTIDADE = acessoDadosDescontos.Leituradecimal(QueryConstants.getQtSERVICOComposicaoPOSDesco + EscaparTextoSql(entPOS.CODIGO) + QueryConstants.getQtSERVICOComposicaoPOSDescoC + ClienteFacturaDTO.IDUSUARIOFACTURA + " '", QueryConstants.QUANTIDADE); ;
            entPOS.DESCONTO = acessoDadosDescontos.Leituradecimal(QueryConstants.getQtSERVICOComposicaoPOSDesco + EscaparTextoSql(entPOS.CODIGO) + QueryConstants.getQtSERVICOComposicaoPOSDescoC + ClienteFacturaDTO.IDUSUARIOFACTURA + " '", QueryConstants.desconto);
            entPOS.TOTAL = acessoDadosDescontos.Leituradecimal(QueryConstants.getPrecoPOS + EscaparTextoSql(entPOS.CODIGO), QueryConstants.PRECO);
            // The VAT rate here comes from the `getIvaProdutoPOS` query, not from `getIvaPOS` as
            // in the methods above.
            entPOS.IVA = acessoDadosDescontos.Leituradecimal(QueryConstants.getIvaProdutoPOS + EscaparTextoSql(entPOS.CODIGO), QueryConstants.iva);
            // A zero quantity, including zero returned when no line is found, leads to the delete
            // prompt. Answering No returns false and leaves the row in place.
            if (entPOS.QUANTIDADE == 0)
            {
                    // The prompt names `entPOS.PRODUTO`, which this method never sets. It shows
                    // whatever an earlier call left in the shared field.
                    if (MessageBox.Show("Tens a certeza que queres eliminar o " + entPOS.PRODUTO + ".", "Pergunta"
                          , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The delete is keyed only by the escaped code placed between
                        // `elimicarProduto` and `fechaAspa`.
                        if (acessoDadosDescontos.executarComando(QueryConstants.elimicarProduto + EscaparTextoSql(entPOS.CODIGO) + QueryConstants.fechaAspa))
                        {
                            acessoDadosDescontos.msgInformacao(QueryConstants.atualizado);
                            return true;
                        }
                    }

            }
            else
            {
                // The quantity sent below is the value just read, unchanged in this method. The
                // stored discount and catalogue price are scaled by it, and the VAT amount is
                // recomputed on the net total.
                entPOS.DESCONTO = entPOS.DESCONTO * entPOS.QUANTIDADE;
                entPOS.TOTAL = entPOS.TOTAL * entPOS.QUANTIDADE;
                if (entPOS.IVA > 0)
                    entPOS.IVA = ((entPOS.TOTAL - (entPOS.DESCONTO)) * entPOS.IVA) / 100;

                acessoDadosDescontos.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                acessoDadosDescontos.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("quantidade", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[0].Value = entPOS.QUANTIDADE;
                acessoDadosDescontos.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("iva", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[1].Value = entPOS.IVA;
                acessoDadosDescontos.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("total", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDadosDescontos.Parameters[2].Value = entPOS.TOTAL;
                acessoDadosDescontos.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("cod", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[3].Value = entPOS.CODIGO;
                acessoDadosDescontos.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("ID_USER", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDadosDescontos.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDadosDescontos.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDadosDescontos.Parameters[5].Value = "SERVICO";
                if (acessoDadosDescontos.executarComandoParamentro(QueryConstants.tiraquantidadeProduto, acessoDadosDescontos.Parameters))
                {
                    return true;

                }
            }
            return false;
        }
        /// <summary>
        /// Parks the current sale as pending for this user, with `entPOS.IDCLIENTE` as the client,
        /// so that field must be set first. The insert runs only when `validarVendaPendente` finds
        /// no existing row, which prevents a second pending entry for the same client, user and
        /// type. If such a row exists, the method returns false.
        /// </summary>
        public bool DeixarPendente(int ID_UTILIZADOR, string tipo)
        {
            if (validarVendaPendente(ID_UTILIZADOR, tipo).Rows.Count == 0)
            {
                acessoDadosDescontos.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                acessoDadosDescontos.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_USER", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDadosDescontos.Parameters[0].Value = ID_UTILIZADOR;
                acessoDadosDescontos.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("IDCLIENTE", MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDadosDescontos.Parameters[1].Value = entPOS.IDCLIENTE;
                acessoDadosDescontos.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("tipo", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The stored type is always "PENDENTE". The `tipo` argument is used only in the
                // duplicate check.
                acessoDadosDescontos.Parameters[2].Value = "PENDENTE";
                if (acessoDadosDescontos.executarComandoParamentro(QueryConstants.inserirPendente, acessoDadosDescontos.Parameters))
                {
                    return true;

                }
            }
            return false;
        }
        /// <summary>
        /// Restores a parked sale by cart id. The integer is concatenated straight into the
        /// command, and the method returns the command's success flag.
        /// </summary>
        public bool restaurarVenda(int ID_CARRINHO)
        {
            if (acessoDadosDescontos.executarComando(QueryConstants.restaurarVenda + ID_CARRINHO + QueryConstants.CU))
                return true;
            else
                return false;
        }
        /// <summary>
        /// `Convert.ToInt32` forces the service-order id to an integer before concatenation. A
        /// non-numeric string throws `FormatException`, and null becomes 0.
        /// </summary>
        public DataTable Diagnostico(string ID_ORDEMSERVICO)
        {
            return acessoDadosDescontos.retDadosTabela(QueryConstants.selctDiagnostico + Convert.ToInt32(ID_ORDEMSERVICO));
        }
        /// <summary>
        /// Returns the pending rows that match the client in `entPOS.IDCLIENTE`, the given user and
        /// the escaped type. An empty table means none exist.
        /// </summary>
        public DataTable validarVendaPendente(int ID_UTILIZADOR, string tipo)
        {
            return acessoDadosDescontos.retDadosTabela(QueryConstants.getvendaPendente + entPOS.IDCLIENTE + QueryConstants.getvendaPendente1 + ID_UTILIZADOR + QueryConstants.getvendaPendente2 + EscaparTextoSql(tipo) + QueryConstants.CU);
        }
        /// <summary>
        /// Same lookup as `validarVendaPendente`, but without the client filter, so it lists every
        /// pending entry of the user for that type.
        /// </summary>
        public DataTable ListarVendaPendente(int ID_UTILIZADOR, string tipo)
        {
            return acessoDadosDescontos.retDadosTabela(QueryConstants.getvendaPendente21 + ID_UTILIZADOR + QueryConstants.getvendaPendente2 + EscaparTextoSql(tipo) + QueryConstants.CU);
        }
        public DataTable ListarCarrinhoDe()
        {
            return acessoDadosDescontos.retDadosTabela(QueryConstants.getListarCarrinhoDe);
        }
        /// <summary>
        /// Reads a single decimal from the `getQtdCodigoDescricao` column, with the integer code
        /// concatenated into the `eliminarPendente` query text.
        /// </summary>
        public decimal getQtd(int codigo)
        {
            return acessoDadosDescontos.Leituradecimal(QueryConstants.eliminarPendente + codigo + QueryConstants.CU, QueryConstants.getQtdCodigoDescricao);
        }
        /// <summary>
        /// Deletes by integer code, using the `elimicarProduto` prefix with the
        /// `eliminarServicoEPOS` suffix instead of the quote used in `TiraQuantidadeProduto`.
        /// </summary>
        public bool eliminarPendente(int codigo)
        {
            return acessoDadosDescontos.executarComando(QueryConstants.elimicarProduto + codigo + QueryConstants.eliminarServicoEPOS);
        }
        public DataTable validarCarrinhoVazio(int ID_UTILIZADOR, string tipo)
        {
            return acessoDadosDescontos.retDadosTabela(QueryConstants.getCarrinhoVazio + ID_UTILIZADOR + QueryConstants.validarCarrinhoVazio + EscaparTextoSql(tipo) + QueryConstants.CU);
        }

        /// <summary>
        /// Lists the lines of one POS code and document as `POSDTO` objects. `LeituraLista`
        /// flattens each result row into `linhaPOS` in the column order of `preenPOS()`. The loop
        /// consumes six entries per row: id, product, quantity, VAT, discount, total. Any exception
        /// is swallowed, so the caller receives the rows added before the failure, or an empty
        /// list.
        /// </summary>
        public List<POSDTO> BuscarProdutoID(string CodPos, string doc)
        {
            try
            {
                // Both buffers are shared. Clearing them and assigning a new list keeps rows from
                // a previous query out of this result.
                bdsPos.Clear();
                linhaPOS.Clear();
                bdsPos.DataSource = new List<POSDTO>();

                acessoDadosDescontos.LeituraLista(linhaPOS, QueryConstants.getPOSPRODUTO + EscaparTextoSql(CodPos) + QueryConstants.getPOSPRODUTO1 + EscaparTextoSql(doc) + QueryConstants.fechaAspa, preenPOS());

                // Inside the body, `i` advances five times and the `for` step once more, so each
                // pass moves exactly six entries. With two rows, 12 entries are read at positions
                // 0 and 6.
                for (int i = 0; i < linhaPOS.Count; i++)
                {
                    // A new `POSDTO` is created per row, because the same object is added to
                    // `bdsPos`. Reusing it would make every entry point to the last row.
                    entPOS = new POSDTO();
                    // The first entry, an id, is used to look up the real code. The code then keys
                    // the price, cost and type lookups that follow.
                    entPOS.CODIGO = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i++].ToString() + QueryConstants.getPfsserv2, QueryConstants.cod);
                    entPOS.PRECO = acessoDadosDescontos.Leituradecimal(QueryConstants.preco + entPOS.CODIGO + QueryConstants.getPfsserv2, QueryConstants.PRECO);
                    entPOS.DEBITO = acessoDadosDescontos.Leituradecimal(QueryConstants.preco + entPOS.CODIGO + QueryConstants.getPfsserv2, QueryConstants.Custoproduto);
                    entPOS.PRODUTO = linhaPOS[i++].ToString();
                    entPOS.QUANTIDADE = Convert.ToDecimal(linhaPOS[i++].ToString());
                    entPOS.IVA = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.DESCONTO = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.TOTAL = Decimal.Parse(linhaPOS[i].ToString());
                    entPOS.TIPO = acessoDadosDescontos.Leitura(QueryConstants.getqtdpersonline + entPOS.CODIGO + QueryConstants.CU, QueryConstants.tiposervicocarrinho);

                    bdsPos.Add(entPOS);
                }
            }
            catch
            {

            }
            return bdsPos.DataSource as List<POSDTO>;
        }
        /// <summary>
        /// Sums quantity times unit discount over the matching cart lines of the invoicing user,
        /// document, service order and client, and returns that sum. Only `DESCONTO` accumulates;
        /// the other `entPOS` fields are overwritten per row, so they hold the last row afterwards.
        /// Example: rows (qty 2, discount 5) and (qty 1, discount 3) return 13.
        /// </summary>
        public decimal ConsultaDesconto(string doc)
        {
            try
            {
                // The shared `entPOS` is reused, not replaced, so `DESCONTO` must be zeroed before
                // accumulating. An exception returns the partial sum reached so far.
                entPOS.QUANTIDADE = entPOS.TOTAL = entPOS.DESCONTO = entPOS.IVA = 0;
                bdsPos.Clear();
                linhaPOS.Clear();
                bdsPos.DataSource = new List<POSDTO>();

                acessoDadosDescontos.LeituraLista(linhaPOS, QueryConstants.getccarfrinho + ClienteFacturaDTO.IDUSUARIOFACTURA + QueryConstants.getccarfrinho1 + EscaparTextoSql(doc) + QueryConstants.getccarfrinho2 + ClienteFacturaDTO.ID_ORDENSERVICO + QueryConstants.getccarfrinho3 + ClienteFacturaDTO.CLIENTEID + QueryConstants.CU, preenPOS());

                for (int i = 0; i < linhaPOS.Count; i++)
                {
                    entPOS.CODIGO = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i++].ToString() + QueryConstants.getPfsserv2, QueryConstants.cod);
                    entPOS.PRECO = acessoDadosDescontos.Leituradecimal(QueryConstants.preco + entPOS.CODIGO, QueryConstants.PRECO);

                    entPOS.PRODUTO = linhaPOS[i++].ToString();
                    entPOS.QUANTIDADE = Convert.ToDecimal(linhaPOS[i++].ToString());
                    entPOS.IVA = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.DESCONTO += (entPOS.QUANTIDADE * Decimal.Parse(linhaPOS[i++].ToString()));
                    entPOS.TOTAL = Decimal.Parse(linhaPOS[i].ToString());
                    entPOS.TIPO = acessoDadosDescontos.Leitura(QueryConstants.getqtdpersonline + entPOS.CODIGO + QueryConstants.CU, QueryConstants.tiposervicocarrinho);
                }
            }
            catch
            {

            }
            return entPOS.DESCONTO;
        }
        /// <summary>
        /// Gives the 13 column names for `ConsultaPosProdutoTotal`, in the exact order that its
        /// loop reads them. Adding, removing or reordering a name shifts every field read there.
        /// The shared `lista` is cleared first, so any list returned earlier by `preenCons` is
        /// emptied too.
        /// </summary>
        List<string> preenConsultaTotalPOS()
        {
            lista.Clear();
            lista.Add(QueryConstants.cod);
            lista.Add(QueryConstants.IDCLIENTE);
            lista.Add(QueryConstants.IDCARTAOCONSUMO1);
            lista.Add(QueryConstants.LOTE);
            lista.Add(QueryConstants.IDCARRINHO);
            lista.Add(QueryConstants.PRECOS);
            lista.Add(QueryConstants.produto);
            lista.Add(QueryConstants.QUANTIDADE);
            lista.Add(QueryConstants.ivaCarrinho);
            lista.Add(QueryConstants.desconto);
            lista.Add(QueryConstants.retencao);
            lista.Add(QueryConstants.total);
            lista.Add(QueryConstants.obs);
            return lista;
        }
        /// <summary>
        /// Builds the next document number through `sp.CodigoFactura`. The query joins the document
        /// type, the current year from the database and a country indicator for the user's level,
        /// and the series `SERIEFE` is passed in. Type FA uses the `CodigoFactura1` and
        /// `CodigoFactura3` pieces, and every other type uses `CodigoFactura4` and
        /// `CodigoFacturaPro`.
        /// </summary>
        public string ID_Factura(FaturaDTO EntFactura)
        {
            if (EntFactura.Tipo == QueryConstants.FA)
                return sp.CodigoFactura(QueryConstants.CodigoFactura + EntFactura.Tipo + QueryConstants.CodigoFactura1 + sp.data_BD_ANO()
                         + QueryConstants.CodigoFactura2 + sp.IndicadorPais(DTO_Referencias.IDNIVEL, EntFactura.Tipo) + QueryConstants.CodigoFactura3, EntFactura.Tipo, DTO_Referencias.SERIEFE);
            else
                return sp.CodigoFactura(QueryConstants.CodigoFactura + EntFactura.Tipo + QueryConstants.CodigoFactura4 + sp.data_BD_ANO()
                           + QueryConstants.CodigoFactura2 + sp.IndicadorPais(DTO_Referencias.IDNIVEL, EntFactura.Tipo) + QueryConstants.CodigoFacturaPro, EntFactura.Tipo, DTO_Referencias.SERIEFE);
        }
        /// <summary>
        /// Returns the gross amount of a cart: for each line, the unit price less discount and
        /// withholding, plus VAT on that net, times the quantity. Despite its name, `quantidade`
        /// accumulates money. On an exception, the sum reached so far is returned.
        /// </summary>
        public decimal ConsultaPosProdutoTotal(string CodPos, string doc)
        {
            decimal preco = 0;
            decimal quantidade = 0;
            try
            {
                linhaPOS.Clear();
                bdsPos.DataSource = new List<POSDTO>();

                // Each row arrives as 13 entries, in the `preenConsultaTotalPOS` order. The loop
                // reads twelve with `i++` and the last with `i`, and the `for` step moves to the
                // next row.
                acessoDadosDescontos.LeituraLista(linhaPOS, QueryConstants.getccarfrinho + EscaparTextoSql(CodPos) + QueryConstants.getPOSPRODUTO2 + EscaparTextoSql(doc) + QueryConstants.getPOSPRODUTO3, preenConsultaTotalPOS());

                for (int i = 0; i < linhaPOS.Count; i++)
                {
                    entPOS = new POSDTO();
                    entPOS.CODIGO = linhaPOS[i++].ToString();
                    entPOS.IDCLIENTE = linhaPOS[i++].ToString();
                    entPOS.IDCARTAOCONSUMO1 = linhaPOS[i++].ToString();
                    entPOS.LOTE = linhaPOS[i++].ToString();
                    entPOS.IDCARRINHO = linhaPOS[i++].ToString();
                    entPOS.PRECO = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.PRODUTO = linhaPOS[i++].ToString();
                    entPOS.QUANTIDADE = Convert.ToDecimal(linhaPOS[i++].ToString());
                    entPOS.IVA = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.DESCONTO = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.RETENCAO = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.TOTAL = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.Obs = linhaPOS[i].ToString();
                    entPOS.TIPO = acessoDadosDescontos.Leitura(QueryConstants.getqtdpersonline + entPOS.CODIGO + QueryConstants.CU, QueryConstants.tiposervicocarrinho);
                    // The VAT rate comes from `getivafatura` for each code; the stored VAT column
                    // read into `entPOS.IVA` does not enter the total.
                    Decimal iva = acessoDadosDescontos.Leituradecimal(QueryConstants.getivafatura + entPOS.CODIGO, QueryConstants.iva);
                    // Example: price 100, discount 10, withholding 0 and rate 14 give a net of 90
                    // and a gross of 90 + 12.6 = 102.6. That unit gross is rounded through the
                    // `TwoZero` format and then multiplied by the quantity, so quantity 2 adds
                    // 205.2.
                    preco = Convert.ToDecimal(((entPOS.PRECO - (entPOS.DESCONTO + entPOS.RETENCAO)) + ((entPOS.PRECO - (entPOS.DESCONTO + entPOS.RETENCAO)) * (iva / 100))).ToString(QueryConstants.TwoZero));
                    Decimal ptx = Convert.ToDecimal(preco * entPOS.QUANTIDADE);
                    quantidade += ptx;
                }
            }
            catch
            {

            }
            // The running sum goes through the `totquantmeiostocks` format string and is parsed
            // back, so the caller receives the rounded form.
            return Convert.ToDecimal(quantidade.ToString(QueryConstants.totquantmeiostocks));
        }
        /// <summary>
        /// Lists the cart lines for the current service order and client from `ClienteFacturaDTO`;
        /// the query text uses neither `CodPos` nor `doc`. Each row is six entries, and the first
        /// is the cart id, which drives further lookups for code, client, notes, price, technician
        /// and withholding.
        /// </summary>
        public List<POSDTO> ConsultaPosProduto(string CodPos, string doc)
        {
            try
            {
                bdsPos.Clear();

                linhaPOS.Clear();
                bdsPos.DataSource = new List<POSDTO>();

                acessoDadosDescontos.LeituraLista(linhaPOS, QueryConstants.getCarpos + ClienteFacturaDTO.ID_ORDENSERVICO + QueryConstants.getccarfrinho3 + ClienteFacturaDTO.CLIENTEID + QueryConstants.CU, preenPOS());

                for (int i = 0; i < linhaPOS.Count; i++)
                {
                    entPOS = new POSDTO();
                    // The cart id is saved before `i` advances. The technician and withholding
                    // lookups at the end of the loop need it, and by then `linhaPOS[i]` points at
                    // the total.
                    string idCarrinho = linhaPOS[i].ToString();
                    entPOS.CODIGO = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.CloseParentheses, QueryConstants.cod);
                    entPOS.IDCLIENTE = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.CloseParentheses, QueryConstants.IDCLIENTE);
                    entPOS.IDCARTAOCONSUMO1 = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.CloseParentheses, QueryConstants.IDCLIENTE);
                    entPOS.Obs = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.CloseParentheses, QueryConstants.obs);
                    entPOS.IDCARRINHO = linhaPOS[i].ToString();
                    // The `i++` on this line is the first advance. Every lookup above it used the
                    // same cart-id entry.
                    entPOS.PRECO = acessoDadosDescontos.Leituradecimal(QueryConstants.getPfsserv + linhaPOS[i++].ToString() + QueryConstants.CloseParentheses, QueryConstants.PRECOS);
                    entPOS.PRODUTO = linhaPOS[i++].ToString();
                    entPOS.QUANTIDADE = Convert.ToDecimal(linhaPOS[i++].ToString());
                    entPOS.IVA = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.DESCONTO = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.TOTAL = Decimal.Parse(linhaPOS[i].ToString());
                    entPOS.TIPO = acessoDadosDescontos.Leitura(QueryConstants.getqtdpersonline + entPOS.CODIGO + QueryConstants.CU, QueryConstants.tiposervicocarrinho);
                    entPOS.ID_TECNICO = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + idCarrinho + QueryConstants.CloseParentheses, QueryConstants.ID_TECNICO);
                    entPOS.RETENCAO = acessoDadosDescontos.Leituradecimal(QueryConstants.getPfsserv + idCarrinho + QueryConstants.CloseParentheses, QueryConstants.retencao);

                    bdsPos.Add(entPOS);
                }
            }
            catch
            {

            }
            return bdsPos.DataSource as List<POSDTO>;
        }
        /// <summary>
        /// Matches `ConsultaPosProduto`, but adds a `getCarposProduto` filter on the escaped
        /// `CodPos` and leaves notes and withholding unset. `doc` is not part of the query.
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoProduto(string CodPos, string doc)
        {
            try
            {
                bdsPos.Clear();
                linhaPOS.Clear();
                bdsPos.DataSource = new List<POSDTO>();

                acessoDadosDescontos.LeituraLista(linhaPOS, QueryConstants.getCarpos + ClienteFacturaDTO.ID_ORDENSERVICO + QueryConstants.getccarfrinho3 + ClienteFacturaDTO.CLIENTEID + QueryConstants.getCarposProduto + EscaparTextoSql(CodPos) + QueryConstants.CU, preenPOS());

                for (int i = 0; i < linhaPOS.Count; i++)
                {
                    entPOS = new POSDTO();

                    // The cart id is kept for the technician lookup after `i` has moved on.
                    string idCarrinho = linhaPOS[i].ToString();
                    entPOS.CODIGO = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.CloseParentheses, QueryConstants.cod);
                    entPOS.IDCLIENTE = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.CloseParentheses, QueryConstants.IDCLIENTE);
                    entPOS.IDCARTAOCONSUMO1 = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.CloseParentheses, QueryConstants.IDCLIENTE);
                    entPOS.IDCARRINHO = linhaPOS[i].ToString();
                    entPOS.PRECO = acessoDadosDescontos.Leituradecimal(QueryConstants.getPfsserv + linhaPOS[i++].ToString() + QueryConstants.CloseParentheses, QueryConstants.PRECOS);
                    entPOS.PRODUTO = linhaPOS[i++].ToString();
                    entPOS.QUANTIDADE = Convert.ToDecimal(linhaPOS[i++].ToString());
                    entPOS.IVA = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.DESCONTO = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.TOTAL = Decimal.Parse(linhaPOS[i].ToString());
                    entPOS.TIPO = acessoDadosDescontos.Leitura(QueryConstants.getqtdpersonline + entPOS.CODIGO + QueryConstants.CU, QueryConstants.tiposervicocarrinho);
                    entPOS.ID_TECNICO = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + idCarrinho + QueryConstants.CloseParentheses, QueryConstants.ID_TECNICO);

                    bdsPos.Add(entPOS);
                }
            }
            catch
            {

            }
            return bdsPos.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// Returns only the lines of the given POS code and document whose looked-up type equals
        /// `QueryConstants.RETENCAO`. Rows are read six entries at a time, as in `BuscarProdutoID`,
        /// and other types are read but discarded.
        /// </summary>
        public List<POSDTO> ConsultaRetencao(string CodPos, string doc)
        {
            try
            {
                bdsPos.Clear();
                linhaPOS.Clear();
                bdsPos.DataSource = new List<POSDTO>();

                acessoDadosDescontos.LeituraLista(linhaPOS, QueryConstants.getccarfrinho + EscaparTextoSql(CodPos) + QueryConstants.getPOSPRODUTO2 + EscaparTextoSql(doc) + QueryConstants.fechaAspa, preenPOS());

                for (int i = 0; i < linhaPOS.Count; i++)
                {
                    entPOS = new POSDTO();
                    entPOS.CODIGO = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.getPfsserv2, QueryConstants.cod);
                    // The type lookup needs the code, so it runs before `i` advances past the id
                    // entry.
                    entPOS.TIPO = acessoDadosDescontos.Leitura(QueryConstants.getqtdpersonline + entPOS.CODIGO + QueryConstants.CU, QueryConstants.tiposervicocarrinho);
                    entPOS.IDCLIENTE = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.getPfsserv2, QueryConstants.IDCLIENTE);
                    entPOS.IDCARTAOCONSUMO1 = acessoDadosDescontos.Leitura(QueryConstants.getPfsserv + linhaPOS[i].ToString() + QueryConstants.getPfsserv2, QueryConstants.IDCLIENTE);
                    entPOS.IDCARRINHO = linhaPOS[i].ToString();
                    entPOS.PRECO = acessoDadosDescontos.Leituradecimal(QueryConstants.getPfsserv + linhaPOS[i++].ToString() + QueryConstants.getPfsserv2, QueryConstants.PRECOS);
                    entPOS.PRODUTO = linhaPOS[i++].ToString();
                    entPOS.QUANTIDADE = Convert.ToDecimal(linhaPOS[i++].ToString());
                    entPOS.IVA = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.DESCONTO = Decimal.Parse(linhaPOS[i++].ToString());
                    entPOS.TOTAL = Decimal.Parse(linhaPOS[i].ToString());
                    if (entPOS.TIPO == QueryConstants.RETENCAO)
                    {
                        bdsPos.Add(entPOS);
                    }

                }

            }
            catch
            {

            }
            return bdsPos.DataSource as List<POSDTO>;
        }
        /// <summary>
        /// Provides eight column names for a read list. `cod` appears twice, so the read yields two
        /// entries for it per row. It clears and returns the shared `lista`, which also empties any
        /// list returned earlier by `preenConsultaTotalPOS`.
        /// </summary>
        List<string> preenCons()
        {
            lista.Clear();
            lista.Add(QueryConstants.cod);
            lista.Add(QueryConstants.produto);
            lista.Add(QueryConstants.QUANTIDADE);
            lista.Add(QueryConstants.nome);
            lista.Add(QueryConstants.cod);
            lista.Add(QueryConstants.desconto);
            lista.Add(QueryConstants.idCartao);
            lista.Add(QueryConstants.totalLinha);
            return lista;
        }
    }
}
