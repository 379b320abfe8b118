/*
 * Reads and updates point-of-sale cart lines for a POS code and document, as one piece of the
 * partial POSBLL class that shares its fields with the rest of that class. Most readers call
 * acessoDados.LeituraLista to fill the shared valoresLidos list with a flat run of column values.
 * They then walk that list a fixed number of values per row, either building POSDTO objects added
 * through listaLinhasPOS or summing discount values into a decimal. Other methods return
 * DataTables straight from acessoDados.retDadosTabela or run commands through executarComando.
 * Query text is built by joining bra.bru fragments with the arguments and with static values such
 * as DTO_configura.IDMUDULO and ClienteFacturaDTO.IDUSUARIOFACTURA, and because valoresLidos,
 * listaLinhasPOS and linhaPOS are instance fields, each call clears or overwrites what the
 * previous one left.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Builds one POSDTO per row of the read values, six values per row, and returns the list
        /// held by listaLinhasPOS.DataSource. Only each row's first value is used as a key for
        /// further reads of CODIGO, PRECO, DEBITO and TIPO; the other five fill PRODUTO,
        /// QUANTIDADE, IVA, DESCONTO and TOTAL in that order.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> BuscarProdutoIDServico(string CodPos, string doc)
        {
            try
            {
                // Clearing both shared containers and giving listaLinhasPOS a fresh List before
                // reading keeps rows from an earlier call out of this result.
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                 listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();
                
                // LeituraLista appends every column of every returned row to valoresLidos as one
                // flat sequence, so the loop below depends on this query's column count and order.
                acessoDados.LeituraLista(valoresLidos, bra.bru.bbB() + CodPos + bra.bru.bba() + doc + bra.bru.Vq(), Configuracao.ConfiguracaoSistema.nomeBase);


                // The body advances i five times inside the indexers and the loop header adds the
                // sixth step, so with 12 values rows start at indices 0 and 6. A count that is not
                // a multiple of six makes an index fail, which the empty catch absorbs while
                // keeping rows already added.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    // A new DTO per row is needed because each one is kept in the list; reusing
                    // one instance would make every entry the same object.
                    linhaPOS = new MODEL.Comercial.POSDTO();
                    // CODIGO comes from a second read keyed by the row's first value; PRECO and
                    // DEBITO then use that CODIGO with the same query text but different columns,
                    // so CODIGO must be set first.
                    linhaPOS.CODIGO = acessoDados.Leitura(bra.bru.bbb()
                                                        + valoresLidos[i++].ToString()
                                                        + bra.bru.aMP(), bra.bru.fu());
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bra.bru.uW() + linhaPOS.CODIGO
                                                                                    + bra.bru.O(), bra.bru.BE());
                    linhaPOS.DEBITO = acessoDados.Leituradecimal(bra.bru.uW() + linhaPOS.CODIGO
                                                                                    + bra.bru.O(), bra.bru.Bd());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    // QUANTIDADE uses Convert.ToDecimal and the following fields decimal.Parse;
                    // both parse the text with the current culture.
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO
                                                                + bra.bru.CU(), bra.bru.BS());
                    

                    // The row is added only after every field was parsed, so a row that fails
                    // partway never reaches the list.
                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch { }
            // The as cast yields null if DataSource holds anything other than a List of POSDTO.
            return this.listaLinhasPOS.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Applies a per-unit discount to the cart line identified by codigo and writes quantity,
        /// tax, total, cart id and discount back with a parameterised command. A negative discount
        /// only shows a message and returns false; true is returned only when the command reports
        /// success.
        /// </summary>
        public bool descontoexameNovoCama(string codigo, decimal desconto)
        {
            if (desconto < 0)
                acessoDados.msgInformacao(bra.bru.VP());
            else
            {
                // TOTAL, CODIGO and QUANTIDADE come from the same query text keyed by codigo, each
                // reading a different column, and IVA is read with the CODIGO just obtained, so
                // that order must stay. All values go into the shared linhaPOS instance,
                // overwriting whatever object that field refers to.
                linhaPOS.TOTAL = acessoDados.Leituradecimal(bra.bru.bAr() + codigo,
                                                                   bra.bru.nZ());
                linhaPOS.CODIGO = acessoDados.Leitura(bra.bru.bAr() + codigo,
                                                                   bra.bru.fu());
                linhaPOS.IVA = acessoDados.Leituradecimal(bra.bru.ug() + linhaPOS.CODIGO,
                                                                       bra.bru.aW());
                linhaPOS.DESCONTO = desconto;
                linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(bra.bru.bAr() + codigo,
                                                                   bra.bru.et());

                // The cart id written back is the codigo argument itself.
                linhaPOS.IDCARRINHO = codigo;

                // Discount and total are scaled to the whole line, and IVA turns from a rate into
                // an amount on the discounted total. Example: unit total 100, quantity 2, discount
                // 10, rate 14 gives DESCONTO 20, TOTAL 200 and IVA (200 − 20) × 14 / 100 = 25.2. A
                // rate of zero or below is left as read and sent unchanged.
                linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = ((linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA) / 100;

                // Five parameters in fixed order; their names come from the same fragments this
                // class uses elsewhere as column keys for quantity, IVA, total, cart id and
                // discount.
                acessoDados.Parameters = new MySqlParameter[5];

                acessoDados.Parameters[0] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                acessoDados.Parameters[1] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;

                acessoDados.Parameters[2] = new MySqlParameter(bra.bru.Fl(), MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                acessoDados.Parameters[3] = new MySqlParameter(bra.bru.aMv(), MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.IDCARRINHO;

                acessoDados.Parameters[4] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                acessoDados.Parameters[4].Value = linhaPOS.DESCONTO;


                // Here the discount must be strictly below the line total; an equal value goes to
                // the message branch and nothing is written.
                if (linhaPOS.DESCONTO < linhaPOS.TOTAL)
                {
                    if (acessoDados.executarComandoParamentro(bra.bru.bAS(), acessoDados.Parameters))
                    {
                        return true;
                    }
                }
                else
                    acessoDados.msgInformacao(bra.bru.VS());


            }
            // Reached on a negative discount, a rejected discount or a command that did not
            // succeed.
            return false;
        }

        /// <summary>
        /// Same calculation and write as descontoexameNovoCama, but the line is found by product
        /// code together with ClienteFacturaDTO.TRIAGEM, and the cart id is read from that row
        /// instead of being the argument.
        /// </summary>
        public bool descontoexameNovo(string codigo, decimal desconto)
        {
            if (desconto < 0)
                acessoDados.msgInformacao(bra.bru.VP());
            else
            {



                linhaPOS.CODIGO = codigo;

                // TOTAL, QUANTIDADE and IDCARRINHO each repeat the same query text with a
                // different column, so the three reads have to resolve to the same row for the
                // values to belong together.
                linhaPOS.TOTAL = acessoDados.Leituradecimal(bra.bru.bbC()
                                                                    + linhaPOS.CODIGO
                                                                    + bra.bru.bbc()
                                                                    + MODEL.Comercial.ClienteFacturaDTO.TRIAGEM
                                                                    + bra.bru.CU(),
                                                                   bra.bru.nZ());

                linhaPOS.IVA = acessoDados.Leituradecimal(bra.bru.ug() 
                                                                    + linhaPOS.CODIGO,
                                                                       bra.bru.aW());
                linhaPOS.DESCONTO = desconto;
                linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(bra.bru.bbC() 
                                                                    + linhaPOS.CODIGO 
                                                                    + bra.bru.bbc()
                                                                    + MODEL.Comercial.ClienteFacturaDTO.TRIAGEM
                                                                    + bra.bru.CU(),
                                                                   bra.bru.et());

                linhaPOS.IDCARRINHO = acessoDados.Leitura(bra.bru.bbC()
                                                                    + linhaPOS.CODIGO
                                                                    + bra.bru.bbc()
                                                                    + MODEL.Comercial.ClienteFacturaDTO.TRIAGEM
                                                                    + bra.bru.CU(),
                                                                   bra.bru.aMv());


                // Example: unit total 50, quantity 3, discount 5, rate 14 gives DESCONTO 15, TOTAL
                // 150 and IVA 135 × 14 / 100 = 18.9.
                linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = ((linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA) / 100;

                acessoDados.Parameters = new MySqlParameter[5];

                acessoDados.Parameters[0] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                acessoDados.Parameters[1] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;

                acessoDados.Parameters[2] = new MySqlParameter(bra.bru.Fl(), MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                acessoDados.Parameters[3] = new MySqlParameter(bra.bru.aMv(), MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.IDCARRINHO;

                acessoDados.Parameters[4] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                acessoDados.Parameters[4].Value = linhaPOS.DESCONTO;

                // Unlike descontoexameNovoCama, a discount equal to the line total is accepted
                // here, so a line can be discounted down to zero.
                if (linhaPOS.DESCONTO <= linhaPOS.TOTAL)
                {
                    if (acessoDados.executarComandoParamentro(bra.bru.bAS(), acessoDados.Parameters))
                    {
                        return true;
                    }
                }
                else
                    acessoDados.msgInformacao(bra.bru.VS());


            }
            return false;
        }

        /// <summary>
        /// Sums quantity times per-unit discount over the rows read for
        /// ClienteFacturaDTO.IDUSUARIOFACTURA and returns the sum, which is accumulated in the
        /// shared linhaPOS.DESCONTO.
        /// </summary>
        public decimal ConsultaDescontoE()
        {
            try
            {
                // Resetting the shared fields is what makes DESCONTO start from zero; without it
                // the sum would carry on from whatever the last call left in linhaPOS.
                linhaPOS.IVA = linhaPOS.DESCONTO = linhaPOS.TOTAL = linhaPOS.QUANTIDADE = 0;
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();

                acessoDados.LeituraLista(valoresLidos, bra.bru.VT() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.bAt(), Configuracao.ConfiguracaoSistema.nomeBase);
                // Six values per row, as in BuscarProdutoIDServico. Example: rows with quantity 2,
                // discount 5 and quantity 1, discount 3 give 2 × 5 + 1 × 3 = 13.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    // CODIGO, PRECO, TIPO and the other fields set here do not feed the returned
                    // sum; after the loop they hold the last row's values in linhaPOS.
                    linhaPOS.CODIGO = acessoDados.Leitura(bra.bru.uv()
                                                        + valoresLidos[i++].ToString(), bra.bru.fu());
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bra.bru.uW() + linhaPOS.CODIGO, bra.bru.BE());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO + (linhaPOS.QUANTIDADE * decimal.Parse(valoresLidos[i++].ToString()));
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            // On an exception the sum reached so far is returned.
            return linhaPOS.DESCONTO;
        }

        /// <summary>
        /// Returns the total discount for the current invoice user, doc and module, kept in the
        /// local DESCON rather than in linhaPOS.
        /// </summary>
        public decimal ConsultaDesconto(string doc)
        {
            decimal DESCON = 0;
            try
            {
                linhaPOS.IVA = linhaPOS.DESCONTO = linhaPOS.TOTAL = linhaPOS.QUANTIDADE = 0;
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();

                // doc is escaped with MySqlHelper.EscapeString, and a null doc becomes an empty
                // string before escaping.
                acessoDados.LeituraLista(valoresLidos, bra.bru.VT() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.Bzv() + MySqlHelper.EscapeString(doc ?? "") + bra.bru.bbD() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.CU(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    // The row's first value is kept as IDCARRINHO and reused as the key for the
                    // CODIGO read and for the flag check below.
                    linhaPOS.IDCARRINHO = valoresLidos[i++].ToString();
                    linhaPOS.CODIGO = acessoDados.Leitura(bra.bru.uv()
                                                        + linhaPOS.IDCARRINHO
                                                        + bra.bru.aMP(), bra.bru.fu());
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bra.bru.uW() + linhaPOS.CODIGO, bra.bru.BE());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    // The flag read for the cart id decides how the fifth value counts: when true
                    // it is added as is, otherwise multiplied by quantity. Example: quantity 3 and
                    // value 4 add 4 when the flag is true and 12 when false. Both branches advance
                    // i once, so the row stays six values wide.
                    if (acessoDados.LeituraBool(bra.bru.uv()
                                                    + linhaPOS.IDCARRINHO
                                                    + bra.bru.bbd()))
                        DESCON += decimal.Parse(valoresLidos[i++].ToString());
                    else
                        DESCON += (linhaPOS.QUANTIDADE * decimal.Parse(valoresLidos[i++].ToString()));
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            // If an exception occurs, the sum as it stood at that moment is returned.
            return DESCON;
        }

        /// <summary>
        /// Works like ConsultaDesconto without the flag check and filtered by mesa_DTO.ID_MESA
        /// instead of the module id, so each row always adds quantity times its fifth value.
        /// </summary>
        public decimal ConsultaDescontoRES(string doc)
        {
            decimal DESCON = 0;
            try
            {
                // The reset of the shared fields keeps linhaPOS from carrying values of an earlier
                // call, though the sum itself lives in the local DESCON.
                linhaPOS.IVA = linhaPOS.DESCONTO = linhaPOS.TOTAL = linhaPOS.QUANTIDADE = 0;
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();

                acessoDados.LeituraLista(valoresLidos, bra.bru.VT() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.Bzv() + MySqlHelper.EscapeString(doc ?? "")  + bra.bru.bbE() + MODEL.Restaurante.mesa_DTO.ID_MESA + bra.bru.CU(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS.CODIGO = acessoDados.Leitura(bra.bru.uv()
                                                        + valoresLidos[i++].ToString()
                                                        + bra.bru.aMP(), bra.bru.fu());
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bra.bru.uW() + linhaPOS.CODIGO, bra.bru.BE());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    DESCON += (linhaPOS.QUANTIDADE * decimal.Parse(valoresLidos[i++].ToString()));
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            return DESCON;
        }

        /// <summary>
        /// Sums the fifth value of each six-value row for the current invoice user and doc, without
        /// scaling it by quantity, and returns that sum from linhaPOS.DESCONTO. Example: fifth
        /// values 2.5 and 1.5 return 4.
        /// </summary>
        public decimal ConsultaRetencao(string doc)
        {
            try
            {
                // The reset sets linhaPOS.DESCONTO to zero so the sum below starts fresh.
                linhaPOS.IVA = linhaPOS.DESCONTO = linhaPOS.TOTAL = linhaPOS.QUANTIDADE = 0;
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();

                acessoDados.LeituraLista(valoresLidos, bra.bru.VT() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.bbe() + doc + bra.bru.Vq() , Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS.CODIGO = acessoDados.Leitura(bra.bru.uv()
                                                        + valoresLidos[i++].ToString()
                                                        + bra.bru.aMP(), bra.bru.fu());
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bra.bru.uW() + linhaPOS.CODIGO, bra.bru.BE());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO + decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            // Returned even when the loop fails, holding the partial sum.
            return linhaPOS.DESCONTO;
        }

        /// <summary>
        /// Returns the table read for CodPos and doc; there is no catch, so read errors reach the
        /// caller.
        /// </summary>
        public DataTable listaProdutoEncomenda(string CodPos, string doc)
        {
            // This empty table is replaced by the result of retDadosTabela on the next line.
            tabelaLida = new DataTable();
                tabelaLida = acessoDados.retDadosTabela(bra.bru.bbF() + CodPos
                + bra.bru.bbf() + doc + bra.bru.bbG());
            return tabelaLida;
        }

        /// <summary>
        /// Reads an integer whose query uses the module id twice; any exception yields 0, so 0 can
        /// mean either a zero result or a failed read.
        /// </summary>
        public int ProdutosEmInventario()
        {
            int retorno = 0;
            try
            {
                 retorno = acessoDados.LeituraInt(bra.bru.bbg() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString()
                                                    + bra.bru.bbH() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString(),
                                                    bra.bru.bbh());
            }
            catch { retorno = 0; }
            return retorno;
        }

        /// <summary>
        /// Runs three fixed commands in this order and ignores their results. If one throws, the
        /// later ones are skipped and the exception is absorbed, so the caller cannot tell how many
        /// ran.
        /// </summary>
        public void CancelarInventario()
        {
            try
            {
                acessoDados.executarComando(bra.bru.bbI());
                acessoDados.executarComando(bra.bru.bbi());
                acessoDados.executarComando(bra.bru.bbJ());
            }
            catch { }
        }

        /// <summary>
        /// Runs the command for idUtilizador only when the preceding check for that user reads
        /// false, and returns the command's result; a true check returns false without running
        /// anything.
        /// </summary>
        public bool PParaOR(int idUtilizador)
        {
            if(!acessoDados.LeituraBool(bra.bru.bbj()
                                            + idUtilizador.ToString()
                                            + bra.bru.aMP()))
                return acessoDados.executarComando(bra.bru.bbK()
                                            + idUtilizador.ToString()
                                            + bra.bru.bbk());

            return false;
        }

        /// <summary>
        /// Same guard pattern as PParaOR, with its own check and command fragments.
        /// </summary>
        public bool ORaraPP(int idUtilizador)
        {
            if (!acessoDados.LeituraBool(bra.bru.bbL()
                                            + idUtilizador.ToString()
                                            + bra.bru.aMP()))
                return acessoDados.executarComando(bra.bru.bbl()
                                            + idUtilizador.ToString()
                                            + bra.bru.bbM());

            return false;
        }

        /// <summary>
        /// Reads the cart table for CodPos, doc and idStock and returns it unchanged. The loop
        /// fills a new POSDTO per row through extra reads keyed by the cart id column and idStock,
        /// but those DTOs are not added to any list, so afterwards only linhaPOS holds the last
        /// row's DTO.
        /// </summary>
        public DataTable ConsultaPosProdutoStockNovo(string CodPos, string doc, string idStock)
        {
            // Stays null if retDadosTabela throws; a null table fails at Rows inside the try, so
            // null is returned in that case too.
            DataTable dt_Carrinho = null;
            try
            {
                dt_Carrinho = acessoDados.retDadosTabela(bra.bru.VT()
                                                            + CodPos
                                                            + bra.bru.Bzz()
                                                            + doc
                                                            + bra.bru.bbm()
                                                            + idStock
                                                            + bra.bru.bAA());



                for (int i = 0; i < dt_Carrinho.Rows.Count; i++)
                {
                    linhaPOS = new MODEL.Comercial.POSDTO();
                    linhaPOS.CODIGO = acessoDados.Leitura(bra.bru.uv()
                                                                + dt_Carrinho.Rows[i][bra.bru.Un()].ToString()
                                                                + bra.bru.bbN()
                                                                + idStock
                                                                + bra.bru.bAA(), bra.bru.fu());
                    // IDCLIENTE and IDCARTAOCONSUMO1 come from the same query text and the same
                    // column key, so both receive the same value.
                    linhaPOS.IDCLIENTE = acessoDados.Leitura(bra.bru.uv()
                                                                + dt_Carrinho.Rows[i][bra.bru.Un()].ToString()
                                                                + bra.bru.bbN()
                                                                + idStock
                                                                + bra.bru.bAA(), bra.bru.dE());
                    linhaPOS.IDCARTAOCONSUMO1 = acessoDados.Leitura(bra.bru.uv()
                                                                 + dt_Carrinho.Rows[i][bra.bru.Un()].ToString()
                                                                 + bra.bru.bbN()
                                                                 + idStock
                                                                 + bra.bru.bAA(), bra.bru.dE());
                    linhaPOS.IDCARRINHO = dt_Carrinho.Rows[i][bra.bru.Un()].ToString();
                    // PRECO here reads the column key that descontoexameNovoCama uses for the line
                    // total, not the key the list readers use for price.
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bra.bru.uv()
                                                                 + dt_Carrinho.Rows[i][bra.bru.Un()].ToString()
                                                                 + bra.bru.bbN() + idStock + bra.bru.bAA(), bra.bru.nZ());
                    // The remaining fields come straight from the table row by column key;
                    // decimal.Parse uses the current culture, so the cell text must match it.
                    linhaPOS.PRODUTO = dt_Carrinho.Rows[i][bra.bru.ft()].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(dt_Carrinho.Rows[i][bra.bru.et()]);
                    linhaPOS.IVA = decimal.Parse(dt_Carrinho.Rows[i][bra.bru.df()].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(dt_Carrinho.Rows[i][bra.bru.dG()].ToString());
                    linhaPOS.TOTAL = decimal.Parse(dt_Carrinho.Rows[i][bra.bru.Fl()].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            return dt_Carrinho;
        }

        /// <summary>
        /// Returns a flag read for the product in the cart of CodPos, doc and the current module.
        /// </summary>
        public bool verfCarrinho(string CodPos, string doc, string produto) 
        {
        return acessoDados.LeituraBool(bra.bru.bbn() + produto + bra.bru.bbO() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O());
        }
        /// <summary>
        /// Uses the same query text as verfCarrinho and reads the decimal column whose key this
        /// class also uses for line totals, so both calls look at the same row.
        /// </summary>
        public decimal valorBonusCarrinho(string CodPos, string doc, string produto)
        {
            return acessoDados.Leituradecimal(bra.bru.bbn() + produto + bra.bru.bbO() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O(), bra.bru.Fl());
        }
        /// <summary>
        /// Returns a table for CodPos, doc and module; it differs from dadosCarrinho only in the
        /// leading query fragment.
        /// </summary>
        public DataTable dadosCarrinhoDinamico(string CodPos, string doc)
        {
            return acessoDados.retDadosTabela(bra.bru.bbP() + CodPos
                                                            + bra.bru.bbf()
                                                            + doc
                                                            + bra.bru.bbp()
                                                            + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString());
        }
        public DataTable dadosCarrinho(string CodPos, string doc)
        {
           return acessoDados.retDadosTabela(bra.bru.bbQ() + CodPos
                                                 + bra.bru.bbf()
                                                 + doc
                                                 + bra.bru.bbp()
                                                 + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString());
        }

        /// <summary>
        /// Runs a command built from novoID followed by the cart's CodPos, doc and module and
        /// returns its result. The catch rethrows with throw, keeping the original stack, so
        /// failures reach the caller.
        /// </summary>
        public bool updateCliCarrinho(string CodPos, string doc, string novoID)
        {
            try
            {
                return acessoDados.executarComando(bra.bru.bbq() + novoID
                                                                + bra.bru.bbR() + CodPos
                                                                + bra.bru.bbf()
                                                                + doc
                                                                + bra.bru.bbp()
                                                                + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString());
            }
            catch (Exception)
            {
                throw;
            
            }
        }

        /// <summary>
        /// Reads a table keyed only by idCliente, with no POS code, doc or module in the query.
        /// </summary>
        public DataTable dadosCarrinhoFG(int idCliente)
        {
            return acessoDados.retDadosTabela(bra.bru.bbr() + idCliente.ToString()  + bra.bru.bbS());
        }

        /// <summary>
        /// Reads the cart for CodPos, doc and module into POSDTO objects, fourteen values per row
        /// in the order CODIGO, IDCLIENTE, IDCARTAOCONSUMO1, LOTE, IDCARRINHO, PRECO, PRODUTO,
        /// QUANTIDADE, IVA, DESCONTO, RETENCAO, TOTAL, Obs, IEC. The query adds a trailing fragment
        /// that ConsultaPosProduto does not have.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoEmpresa(string CodPos, string doc)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();
                acessoDados.LeituraLista(valoresLidos, bra.bru.VT() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bbs(), Configuracao.ConfiguracaoSistema.nomeBase);
                // Thirteen increments inside the body plus the header step give fourteen values
                // per row, so with 28 values rows start at 0 and 14.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new MODEL.Comercial.POSDTO();
                    linhaPOS.CODIGO = valoresLidos[i++].ToString();
                    linhaPOS.IDCLIENTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARTAOCONSUMO1 = valoresLidos[i++].ToString();
                    linhaPOS.LOTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARRINHO = valoresLidos[i++].ToString();
                    linhaPOS.PRECO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.RETENCAO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.Obs = valoresLidos[i++].ToString();
                    linhaPOS.IEC = decimal.Parse(valoresLidos[i].ToString());
                    // TIPO is the only field needing a further read, one query per row keyed by
                    // CODIGO, so a cart of n lines costs n reads beyond the list query.
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO + bra.bru.CU(), bra.bru.BS());
                    
                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch { }
            return this.listaLinhasPOS.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Same fourteen-value layout as ConsultaPosProdutoEmpresa, without the trailing query
        /// fragment.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaPosProduto(string CodPos, string doc)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();
                acessoDados.LeituraLista(valoresLidos, bra.bru.VT() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new MODEL.Comercial.POSDTO();
                    linhaPOS.CODIGO = valoresLidos[i++].ToString();
                    linhaPOS.IDCLIENTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARTAOCONSUMO1 = valoresLidos[i++].ToString();
                    linhaPOS.LOTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARRINHO = valoresLidos[i++].ToString();
                    linhaPOS.PRECO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.RETENCAO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.Obs = valoresLidos[i++].ToString();
                    linhaPOS.IEC = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO + bra.bru.CU(), bra.bru.BS());

                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch (Exception e) 
            {
                // On failure the message and stack trace are shown in a message box, and the rows
                // added before the failure are still returned.
                MessageBox.Show(bra.bru.bbT()+e.Message + bra.bru.aYJ() + e.StackTrace);
            }
            return this.listaLinhasPOS.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Reads fifteen values per row: the first twelve as in ConsultaPosProduto, then CONTA and
        /// TIPOLANCAMENTO in place of Obs, then IEC. Example: 30 values give rows starting at 0 and
        /// 15.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoLancamento(string CodPos, string doc)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();

                // The query keys on CodPos, doc and module id through its own fragments, so its
                // column order must match the fifteen assignments below.
                acessoDados.LeituraLista(valoresLidos, bra.bru.bbt()
                        + CodPos + bra.bru.bbf()
                        + doc + bra.bru.bbp()
                        + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString(), Configuracao.ConfiguracaoSistema.nomeBase);
                
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new MODEL.Comercial.POSDTO();
                    linhaPOS.CODIGO = valoresLidos[i++].ToString();
                    linhaPOS.IDCLIENTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARTAOCONSUMO1 = valoresLidos[i++].ToString();
                    linhaPOS.LOTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARRINHO = valoresLidos[i++].ToString();
                    linhaPOS.PRECO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.RETENCAO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.CONTA = valoresLidos[i++].ToString();
                    linhaPOS.TIPOLANCAMENTO = valoresLidos[i++].ToString();
                    linhaPOS.IEC = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO + bra.bru.CU(), bra.bru.BS());

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch { }
            return this.listaLinhasPOS.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Same fifteen-value layout as ConsultaPosProdutoLancamento, with its own query fragments
        /// keyed only by CodPos and doc, without the module id.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoLancamentoServico(string CodPos, string doc)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();

                acessoDados.LeituraLista(valoresLidos, bra.bru.bbU()
                        + CodPos + bra.bru.bbu()
                        + doc + bra.bru.bbV(), Configuracao.ConfiguracaoSistema.nomeBase);

                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new MODEL.Comercial.POSDTO();
                    linhaPOS.CODIGO = valoresLidos[i++].ToString();
                    linhaPOS.IDCLIENTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARTAOCONSUMO1 = valoresLidos[i++].ToString();
                    linhaPOS.LOTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARRINHO = valoresLidos[i++].ToString();
                    linhaPOS.PRECO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.RETENCAO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.CONTA = valoresLidos[i++].ToString();
                    linhaPOS.TIPOLANCAMENTO = valoresLidos[i++].ToString();
                    linhaPOS.IEC = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO + bra.bru.CU(), bra.bru.BS());

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch { }
            return this.listaLinhasPOS.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        /// <summary>
        /// Same fourteen-value layout as ConsultaPosProduto, but the query filters by ID_CLIENTE
        /// instead of the module id.
        /// </summary>
        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoPP(string CodPos, string doc, int ID_CLIENTE)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<MODEL.Comercial.POSDTO>();
                acessoDados.LeituraLista(valoresLidos, bra.bru.VT() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbv() + ID_CLIENTE.ToString(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new MODEL.Comercial.POSDTO();
                    linhaPOS.CODIGO = valoresLidos[i++].ToString();
                    linhaPOS.IDCLIENTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARTAOCONSUMO1 = valoresLidos[i++].ToString();
                    linhaPOS.LOTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARRINHO = valoresLidos[i++].ToString();
                    linhaPOS.PRECO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.RETENCAO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.Obs = valoresLidos[i++].ToString();
                    linhaPOS.IEC = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bra.bru.uu() + linhaPOS.CODIGO + bra.bru.CU(), bra.bru.BS());

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch { }
            return this.listaLinhasPOS.DataSource as List<MODEL.Comercial.POSDTO>;
        }

    }
}
