/*
 * Drives point-of-sale cart and document work: it writes cart and write-off lines through commands
 * with typed parameters, reads payment methods, builds document numbers and rebuilds cart lines
 * from flat query results. All methods share instance state: acessoDados runs every query and
 * holds the last command's parameter array, bd supplies every SQL fragment and column name,
 * listaColunas is refilled by each column-list builder, and linhaPOS is the single line object
 * reused by the pricing methods. The column builders fix the order in which the row readers
 * consume valoresLidos, six values per row. Stock checks go through quantidatotalUtilizador and
 * its helpers, which all return -1 when the multiloja setting is on.
 */
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL;
using BLL.Configuracao;
using MODEL.Armazem;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Posts a stock write-off line by running the bd.ProcedureBaixa command with five typed
        /// parameters taken from the sale and the document id, and returns exactly the command's
        /// success flag.
        /// </summary>
        public Boolean CriarItenBaixa(VendaDTO EntVenda, string IdDocumento)
        {
            // The array is stored on acessoDados itself, so it replaces whatever parameters the
            // previous command on this shared object used; all five slots must be filled before
            // the call.
            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

            acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.Nome, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = EntVenda.Nome;


            acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = EntVenda.Quantidade;


            acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
            acessoDados.Parameters[2].Value = EntVenda.Codigo;


            acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.IdDocumen, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            acessoDados.Parameters[3].Value = IdDocumento;


            acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.Motante, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            acessoDados.Parameters[4].Value = EntVenda.Motante;


            if (acessoDados.executarComandoParamentro(bd.ProcedureBaixa, acessoDados.Parameters))
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Reads the payment methods through bd.ProcedureFormaPagamento. The empty DataTable
        /// created first is replaced by the result at once, and the returned table is also kept in
        /// the shared tabelaLida field, so a later call of any of these readers repoints that
        /// field.
        /// </summary>
        public DataTable formaPagamentoSemSollazo()
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela(bd.ProcedureFormaPagamento);

            return tabelaLida;
        }

        /// <summary>
        /// Same pattern as formaPagamentoSemSollazo, using bd.ProcedureFormaPagamentoSemNum
        /// instead.
        /// </summary>
        public DataTable formaPagamentoSemSollazoSemNumerario()
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela(bd.ProcedureFormaPagamentoSemNum);

            return tabelaLida;
        }

        /// <summary>
        /// The query argument is appended as raw text after bd.ProcedureFormaPagamentoCond, so it
        /// must already be a well-formed continuation of that statement, including any quoting.
        /// </summary>
        public DataTable formaPagamentoCondominio(string query)
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela(bd.ProcedureFormaPagamentoCond + query);

            return tabelaLida;
        }

        /// <summary>
        /// Each column-list builder clears the shared listaColunas, refills it and returns that
        /// same list object. A list returned by one builder therefore changes when another builder
        /// runs, so callers must use it before asking for the next one. The order matters because
        /// the readers below take the values back by position.
        /// </summary>
        private List<string> PRODUTO_POS_ARTIGO()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.ID_ARTIGO);
            listaColunas.Add(bd.Artigo);

            return listaColunas;
        }

        /// <summary>
        /// Parent code, article, product and the minimum-stock column, in that order.
        /// </summary>
        private List<string> LISTA_POS_PRODUTO()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.CODIGO_PAI);
            listaColunas.Add(bd.Artigo);
            listaColunas.Add(bd.PRODUTO);
            listaColunas.Add(bd.MIN_STOCK);

            return listaColunas;
        }

        /// <summary>
        /// Differs from LISTA_POS_PRODUTO only in the third column, which is the sale price instead
        /// of the product.
        /// </summary>
        private List<string> LISTA_POS_PRODUTO2()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.CODIGO_PAI);
            listaColunas.Add(bd.Artigo);
            listaColunas.Add(bd.PRECOVENDA);
            listaColunas.Add(bd.MIN_STOCK);

            return listaColunas;
        }

        #region Lista

        /// <summary>
        /// Six columns that BuscarProdutoIDContrato, ConsultaPosProdutoStockC/K and
        /// ConsultaDescontoContrato walk as one row: index 0 is the internal code used to look up
        /// the product code, then name, quantity, IVA, discount and total. Reordering or adding a
        /// column here shifts every field those readers parse.
        /// </summary>
        private List<string> Pos_POS_Stock()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.CODIGO_INTERNO);
            listaColunas.Add(bd.Nome);
            listaColunas.Add(bd.QUANTIDADE);
            listaColunas.Add(bd.IVA);
            listaColunas.Add(bd.DESCONTO);
            listaColunas.Add(bd.TOTAL);
            return listaColunas;
        }

        /// <summary>
        /// Same six-column shape as Pos_POS_Stock, but the fifth column is the stock quantity
        /// instead of the discount, so a reader written for Pos_POS_Stock would parse stock as
        /// discount.
        /// </summary>
        private List<string> POS_POS_Stock_Contrato()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.CODIGO_INTERNO);
            listaColunas.Add(bd.Nome);
            listaColunas.Add(bd.QUANTIDADE);
            listaColunas.Add(bd.IVA);
            listaColunas.Add(bd.QUANTIDADESTOCK);
            listaColunas.Add(bd.TOTAL);
            return listaColunas;
        }


        /// <summary>
        /// Fourteen columns ending with codigo2 and usarantesde; any reader of the result must
        /// follow this position order.
        /// </summary>
        private List<string> LISTA_SELECT()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.CODIGO);
            listaColunas.Add(bd.ID);
            listaColunas.Add(bd.ID_PARTNO);
            listaColunas.Add(bd.caminho);
            listaColunas.Add(bd.CODIGO_INTERNO);
            listaColunas.Add(bd.PRECO);
            listaColunas.Add(bd.Nome);
            listaColunas.Add(bd.QUANTIDADE);
            listaColunas.Add(bd.IVA);
            listaColunas.Add(bd.DESCONTO);
            listaColunas.Add(bd.QUANTIDADESTOCK);
            listaColunas.Add(bd.TOTAL);
            listaColunas.Add(bd.codigo2);
            listaColunas.Add(bd.usarantesde);
            return listaColunas;
        }

        /// <summary>
        /// Variant of LISTA_SELECT that drops codigo2 and inserts cor and tamanho before
        /// usarantesde, so the positions differ from the thirteenth column on.
        /// </summary>
        private List<string> LISTA_SELECTCOZINHA()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.CODIGO);
            listaColunas.Add(bd.ID);
            listaColunas.Add(bd.ID_PARTNO);
            listaColunas.Add(bd.caminho);
            listaColunas.Add(bd.CODIGO_INTERNO);
            listaColunas.Add(bd.PRECO);
            listaColunas.Add(bd.Nome);
            listaColunas.Add(bd.QUANTIDADE);
            listaColunas.Add(bd.IVA);
            listaColunas.Add(bd.DESCONTO);
            listaColunas.Add(bd.QUANTIDADESTOCK);
            listaColunas.Add(bd.TOTAL);
            listaColunas.Add(bd.cor);
            listaColunas.Add(bd.tamanho);
            listaColunas.Add(bd.usarantesde);
            return listaColunas;
        }
        /// <summary>
        /// Like LISTA_SELECTCOZINHA but using the cart line id (POS_ID_CARRINHO) and the article in
        /// place of the internal code and name, and without usarantesde.
        /// </summary>
        private List<string> LISTALTEREL()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.CODIGO);
            listaColunas.Add(bd.ID);
            listaColunas.Add(bd.ID_PARTNO);
            listaColunas.Add(bd.caminho);
            listaColunas.Add(bd.POS_ID_CARRINHO);
            listaColunas.Add(bd.PRECO);
            listaColunas.Add(bd.Artigo);
            listaColunas.Add(bd.QUANTIDADE);
            listaColunas.Add(bd.IVA);
            listaColunas.Add(bd.DESCONTO);
            listaColunas.Add(bd.QUANTIDADESTOCK);
            listaColunas.Add(bd.TOTAL);
            listaColunas.Add(bd.cor);
            listaColunas.Add(bd.tamanho);
            return listaColunas;
        }
        /// <summary>
        /// Six columns: name, article, the minimum-stock column, IVA, discount and total.
        /// </summary>
        private List<string> LISTA_SELECT_CARRINHO()
        {
            listaColunas.Clear();
            listaColunas.Add(bd.NOME);
            listaColunas.Add(bd.Artigo);
            listaColunas.Add(bd.MIN_STOCK);
            listaColunas.Add(bd.IVA);
            listaColunas.Add(bd.DESCONTO);
            listaColunas.Add(bd.TOTAL);
            return listaColunas;
        }
        #endregion

        #region ToST
        /// <summary>
        /// Builds the number for a new invoice of EntFactura.Tipo: the query text combines the
        /// type, the current database year and the country indicator for the configured level, and
        /// dalSuporte.CodigoFactura2 turns it into the code together with the type and the SERIEFE
        /// series. Type bd.B uses the bd.Fact and bd.SelectArmazemAnoCA fragments; every other type
        /// uses bd.Select and bd.SelectArmazemAno.
        /// </summary>
        public string ID_Factura(FaturaDTO EntFactura)
        {
            if (EntFactura.Tipo == bd.B)
                return dalSuporte.CodigoFactura2(bd.Procedure + EntFactura.Tipo + bd.Fact + dalSuporte.data_BD_ANO() + bd.barra +
                    dalSuporte.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bd.SelectArmazemAnoCA, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
            else
                return dalSuporte.CodigoFactura2(bd.Procedure + EntFactura.Tipo + bd.Select + dalSuporte.data_BD_ANO() + bd.barra +
                    dalSuporte.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bd.SelectArmazemAno, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }

        /// <summary>
        /// Balance of an account: the same query is read twice, once for the debit total and once
        /// for the credit total, and the credit is subtracted. For example debit 500 and credit 120
        /// give 380; a negative result means credits exceed debits.
        /// </summary>
        public decimal saldo(string CODIGO)
        {
            return acessoDados.Leituradecimal(bd.SelectDebito + CODIGO + bd.Where, bd.TOTALDEBITO) - acessoDados.Leituradecimal(bd.SelectDebito + CODIGO + bd.Where, bd.TOTALCREDITO);
        }

        /// <summary>
        /// Same construction as ID_Factura but through dalSuporte.CodigoFactura and the
        /// bd.SelectArmazemCD fragments; here both bd.B and bd.a take the bd.Fact branch, and all
        /// other types take bd.Select.
        /// </summary>
        public string ID_FacturaComp(FaturaDTO EntFactura)
        {
            if (EntFactura.Tipo == bd.B || EntFactura.Tipo == bd.a)
                return dalSuporte.CodigoFactura(bd.SelectArmazemCD + EntFactura.Tipo + bd.Fact + dalSuporte.data_BD_ANO() + bd.SelectArmazemAnoCADL +
                    dalSuporte.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bd.SelectArmazemAnoCE, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
            else
                return dalSuporte.CodigoFactura(bd.SelectArmazemCD + EntFactura.Tipo + bd.Select + dalSuporte.data_BD_ANO() + bd.SelectArmazemAnoCADL +
                    dalSuporte.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bd.SelectArmazemAnoCE, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }

        /// <summary>
        /// The query text includes the current year and the configured module id
        /// DTO_configura.IDMUDULO, and dalSuporte.CodigoFacturaInterna2 receives it with the type;
        /// no series is passed, unlike ID_Factura.
        /// </summary>
        public string ID_FacturaN_orden(FaturaDTO EntFactura)
        {
            return dalSuporte.CodigoFacturaInterna2(bd.Procedure + EntFactura.Tipo + bd.Select + dalSuporte.data_BD_ANO() + bd.SelectArmazemANoCE +
                   DTO_configura.IDMUDULO.ToString() + bd.UPPERNORDEM, EntFactura.Tipo);
        }

        /// <summary>
        /// Receipt number for EntFactura.Tipo built from the type and the current year through
        /// dalSuporte.CodigoReciboCompra.
        /// </summary>
        public string RG_IDFactura(FaturaDTO EntFactura)
        {
            return dalSuporte.CodigoReciboCompra(bd.SelectArmazemCD + EntFactura.Tipo + bd.Select + dalSuporte.data_BD_ANO() + bd.SelectArmazemCDF
                , EntFactura.Tipo);
        }

        /// <summary>
        /// Returns the emission date and the registration date of the type's latest manual document
        /// for the current year, joined by bd.Fm. Both values come from the same query read twice.
        /// Any exception in either read returns bd.selt instead, so callers must treat that value
        /// as the no-data case.
        /// </summary>
        public string datadoUltimoDocumentoManual(string Tipo)
        {
            string retorno;
            try
            {
                retorno = acessoDados.Leitura(bd.SelectArmazemCD + Tipo + bd.SelectArmazemCDONUM + dalSuporte.data_BD_ANO() + bd.SELECT_MAX, bd.DataEmissao) +
                    bd.Fm + acessoDados.Leitura(bd.SelectArmazemCD + Tipo + bd.SelectArmazemCDONUM + dalSuporte.data_BD_ANO() + bd.SELECT_MAX, bd.DataResgistro);
            }
            catch
            {
                retorno = bd.selt;
            }
            return retorno;
        }

        /// <summary>
        /// Type bd.B uses the bd.SelectArmazemCDONUMTIP filter, every other type the
        /// bd.SelectArmazemCDONUMTIPCLIENTE one, and dalSuporte.CodigoFacturaManual builds the code
        /// from the query and the type.
        /// </summary>
        public string ID_FacturaManual(FaturaDTO EntFactura)
        {
            if (EntFactura.Tipo == bd.B)
                return dalSuporte.CodigoFacturaManual(bd.SelectArmazemCD + EntFactura.Tipo + bd.SelectArmazemCDONUM + dalSuporte.data_BD_ANO() + bd.SelectArmazemCDONUMTIP, EntFactura.Tipo);
            else
                return dalSuporte.CodigoFacturaManual(bd.SelectArmazemCD + EntFactura.Tipo + bd.Select + dalSuporte.data_BD_ANO() + bd.SelectArmazemCDONUMTIPCLIENTE, EntFactura.Tipo);
        }


        /// <summary>
        /// Entity id 2 is answered from the company configuration through LUGAREMPRESA rather than
        /// from the entity table; any other id reads the LUGAR column of that entity.
        /// </summary>
        public string LUGARCLIENTE(int ID_ENTIDADE)
        {
            if (ID_ENTIDADE == 2)
                return LUGAREMPRESA();
            else
                return acessoDados.Leitura(bd.SelectIDENTIDADE + ID_ENTIDADE, bd.LUGAR);
        }
        #endregion
        #region POSTO

        /// <summary>
        /// Resolves a point-of-sale code to its numeric ID column through a single read.
        /// </summary>
        public int CODIGO(string CODIGO)
        {
            return acessoDados.LeituraInt(bd.SelectCODPOS + CODIGO + bd.Where, bd.ID);
        }

        /// <summary>
        /// Reads the use-before value of a lot as an integer from bd.dataantesdeusar.
        /// </summary>
        public int USAR_ANTES_DE(string ID_LOTE)
        {
            return acessoDados.LeituraInt(bd.SELECTdataanopuntalote + ID_LOTE, bd.dataantesdeusar);
        }

        public string LUGAREMPRESA()
        {
            return acessoDados.Leitura(bd.SelectConfig, bd.LUGAR);
        }

        /// <summary>
        /// Tax rate of a product, read from the TAXA column.
        /// </summary>
        public decimal taxaproduto(string IDproduto)
        {
            return acessoDados.Leituradecimal(bd.SelectTAXA + IDproduto + bd.Where, bd.TAXA);
        }

        #endregion


        /// <summary>
        /// Reads the CODIGO_PAI column of the row selected by bd.SelectConfigEmpresaNome plus g.
        /// </summary>
        private string buscartelefoneUsuarionomeCEST(string g)
        {
            return acessoDados.Leitura(bd.SelectConfigEmpresaNome + g, bd.CODIGO_PAI);
        }

        /// <summary>
        /// Applies a per-unit discount to an existing cart line identified by codigo and stores the
        /// recalculated line through bd.ExDesconto. Returns true only when the command succeeds; a
        /// discount of zero or less, a discount above the unit price, or a failed command all give
        /// false, the first two with a message. The result is built in the shared linhaPOS object,
        /// so its fields keep these values after the call.
        /// </summary>
        public bool descontoexame(string codigo, decimal desconto)
        {
            if (desconto <= 0)
            {
                acessoDados.msgInformacao(bd.MSG_DescontoIncorreto);
            }
            else
            {
                linhaPOS.CODIGO = acessoDados.Leitura(bd.Select_POS + codigo + bd.Fm, bd.CODIGO);
                // At this point TOTAL holds the unit price, so the check that follows compares the
                // discount per unit, not the discount for the whole quantity.
                linhaPOS.TOTAL = acessoDados.Leituradecimal(bd.Select_POS + codigo + bd.Fm, bd.PRECO);

                if (desconto > linhaPOS.TOTAL)
                {
                    acessoDados.msgInformacao(bd.MSG_DescontoExcedido);
                    return false;
                }

                linhaPOS.IVA = acessoDados.Leituradecimal(bd.SELECTFT + linhaPOS.CODIGO, bd.TAXA);
                linhaPOS.DESCONTO = desconto;
                linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(bd.Select_POS + codigo + bd.Fm, bd.QUANTIDADE);
                linhaPOS.IDCARRINHO = codigo;

                // Both discount and price become line amounts. Example: unit price 100, quantity
                // 3, discount 10 and IVA rate 14 give DESCONTO 30, TOTAL 300 and IVA (300 - 30) *
                // 14 / 100 = 37.8.
                linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;

                // IVA is read as a rate and turned into an amount only when positive; a rate of
                // zero or less is sent unchanged.
                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;

                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.POS_ID_CARRINHO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.IDCARRINHO;

                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.DESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[4].Value = linhaPOS.DESCONTO;

                // The command runs only when the line total is above -1; otherwise the
                // excess-discount message is shown and false is returned.
                if (-1 < linhaPOS.TOTAL)
                {
                    if (acessoDados.executarComandoParamentro(bd.ExDesconto, acessoDados.Parameters))
                    {
                        return true;
                    }
                }
                else
                    acessoDados.msgInformacao(bd.MSG_DescontoExcedido);

            }
            return false;
        }

        /// <summary>
        /// Sets the quantity of a contract product on the cart through bd.ExAddQQT with the type
        /// parameter fixed at 1. The price comes from the contract price query and the discount
        /// from the current invoice client (ClienteFacturaDTO.IDUSUARIOFACTURA), not from the
        /// desconto argument.
        /// </summary>
        public bool AddQuantidadeAjustaProdutoContrato(string codigo, decimal quantidade, decimal desconto)
        {
            // The desconto argument is clamped to zero and is only compared against the extended
            // total before writing; it never reaches the IVA calculation or the parameters.
            if (desconto <= 0)
                desconto = 0;
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao(bd.MSG_CaixaQuantidadeIncorreta);
            }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();
                linhaPOS.TOTAL = acessoDados.Leituradecimal(bd.SelectPrecoContrato + linhaPOS.CODIGO, bd.PRECOVENDA);
                linhaPOS.IVA = acessoDados.Leituradecimal(bd.SELECTFT + linhaPOS.CODIGO, bd.TAXA);
                linhaPOS.DESCONTO = acessoDados.Leituradecimal(bd.SelectDesc + linhaPOS.CODIGO + bd.inner3 + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.Where, bd.DESCONTO);
                linhaPOS.QUANTIDADE = quantidade;

                // Example: contract price 50, quantity 2, client discount 5 per unit and IVA rate
                // 14 give TOTAL 100, DESCONTO 10 and IVA (100 - 10) * 14 / 100 = 12.6. DESCONTO
                // itself is not among the parameters sent.
                linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;

                if (linhaPOS.IVA > 0)
                    linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;

                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaPOS.IVA;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaPOS.CODIGO;

                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.TIPO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[4].Value = 1;

                // With desconto clamped to zero this passes for any positive line total; a zero or
                // negative total shows the excess-discount message instead.
                if (desconto < linhaPOS.TOTAL)
                {
                    if (acessoDados.executarComandoParamentro(bd.ExAddQQT, acessoDados.Parameters))
                    {
                        return true;
                    }
                }
                else
                    acessoDados.msgInformacao(bd.MSG_DescontoExcedido);

            }

            return false;
        }

        #region ConsultaPOS
        /// <summary>
        /// Rebuilds the cart lines of a point-of-sale code from the six-column Pos_POS_Stock read.
        /// valoresLidos is one flat list, so the loop consumes six values per row by advancing i
        /// inside the body; each row also does three extra reads for the product code, its price
        /// and its type. Any exception ends the loop silently and the lines built so far are
        /// returned.
        /// </summary>
        public List<POSDTO> BuscarProdutoIDContrato(string CodPos)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<POSDTO>();
                acessoDados.LeituraLista(valoresLidos, bd.SelectPOSBUSCAIDCODIGOBD + CodPos + bd.Where, Pos_POS_Stock());
                // Trace for two rows (twelve values): the first pass reads indices 0 to 5 and
                // leaves i at 5, the loop's own increment moves it to 6, and the second pass reads
                // 6 to 11. A value count that is not a multiple of six makes a read go past the
                // end and throw, which the catch absorbs.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();
                    linhaPOS.CODIGO = acessoDados.Leitura(bd.SelectID + valoresLidos[i++].ToString(), bd.CODIGO);
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bd.SelectPreco + linhaPOS.CODIGO, bd.PRECOVENDA);
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    // decimal.Parse and Convert.ToDecimal use the current culture, so the text
                    // form of these values must match its decimal separator.
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bd.querybuscaBDPOSTIPOSTEPE + linhaPOS.CODIGO + bd.Where, bd.Tipo);
                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {

            }
            // Returns the list assigned to DataSource at the start, cast with as; it stays empty
            // when the read returned no values.
            return listaLinhasPOS.DataSource as List<POSDTO>;
        }


        /// <summary>
        /// Same row walk as BuscarProdutoIDContrato, but the rows come from bd.SelectPOSProSC and
        /// the price from bd.SelectPackPreco.
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoStockC(string CodPos)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<POSDTO>();
                acessoDados.LeituraLista(valoresLidos, bd.SelectPOSProSC + CodPos + bd.Where, Pos_POS_Stock());
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();
                    linhaPOS.CODIGO = acessoDados.Leitura(bd.SelectID + valoresLidos[i++].ToString(), bd.CODIGO);
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bd.SelectPackPreco + linhaPOS.CODIGO, bd.PRECOVENDA);
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bd.querybuscaBDPOSTIPOSTEPE + linhaPOS.CODIGO + bd.Where, bd.Tipo);
                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {
            }
            return listaLinhasPOS.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// Runs the same queries and parsing as ConsultaPosProdutoStockC and returns a list of the
        /// same shape.
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoStockK(string CodPos)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<POSDTO>();
                acessoDados.LeituraLista(valoresLidos, bd.SelectPOSProSC + CodPos + bd.Where, Pos_POS_Stock());
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();
                    linhaPOS.CODIGO = acessoDados.Leitura(bd.SelectID + valoresLidos[i++].ToString(), bd.CODIGO);
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bd.SelectPackPreco + linhaPOS.CODIGO, bd.PRECOVENDA);
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bd.querybuscaBDPOSTIPOSTEPE + linhaPOS.CODIGO + bd.Where, bd.Tipo);
                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {
            }
            return listaLinhasPOS.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// Totals the discount of the current invoice client's cart lines: for each six-value row
        /// it adds quantity times the row's discount column to linhaPOS.DESCONTO. Unlike the
        /// readers above it reuses the shared linhaPOS and adds nothing to listaLinhasPOS, so after
        /// the call linhaPOS holds the last row's fields with the accumulated discount.
        /// </summary>
        public decimal ConsultaDescontoContrato()
        {
            try
            {
                // The fields are zeroed first because DESCONTO is the running sum; without this a
                // previous line's value would be added in.
                linhaPOS.IVA = linhaPOS.DESCONTO = linhaPOS.TOTAL = linhaPOS.QUANTIDADE = 0;
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                listaLinhasPOS.DataSource = new List<POSDTO>();
                acessoDados.LeituraLista(valoresLidos, bd.SelectPOSProSC + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.where3, Pos_POS_Stock());
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS.CODIGO = acessoDados.Leitura(bd.SelectID + valoresLidos[i++].ToString(), bd.CODIGO);
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bd.SelectPreco + linhaPOS.CODIGO, bd.PRECOVENDA);
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    // Example: rows with quantity 2 and discount 5, then quantity 1 and discount
                    // 3, accumulate 10 and then 13. If a read fails part way, the sum so far is
                    // returned.
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO + (linhaPOS.QUANTIDADE * decimal.Parse(valoresLidos[i++].ToString()));
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bd.querybuscaBDPOSTIPOSTEPE + linhaPOS.CODIGO + bd.Where, bd.Tipo);
                }
            }
            catch
            {

            }

            return linhaPOS.DESCONTO;
        }

        /// <summary>
        /// Sets the quantity of a product on the cart through bd.ExAddQQT, pricing it from
        /// bd.SelectPOSProSC2 and the current client's discount. When Tipo equals bd.Nome the write
        /// happens only if the stock column is at least the quantity the client would then hold;
        /// any other Tipo skips the stock check. A quantity of zero or less shows a message and
        /// returns false.
        /// </summary>
        public bool AddQuantidadeAjustaProdutoStockContrato(string codigo, decimal quantidade, string Tipo)
        {
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao(bd.MSG_CaixaQuantidadeIncorreta);
            }
            else
            {
                linhaPOS.CODIGO = codigo.Trim();
                linhaPOS.TOTAL = acessoDados.Leituradecimal(bd.SelectPOSProSC2 + linhaPOS.CODIGO, bd.PRECOVENDA);
                linhaPOS.IVA = acessoDados.Leituradecimal(bd.SELECTFT + linhaPOS.CODIGO, bd.TAXA);
                linhaPOS.DESCONTO = acessoDados.Leituradecimal(bd.SelectDesc + linhaPOS.CODIGO + bd.inner3 + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.Where, bd.DESCONTO);
                linhaPOS.QUANTIDADE = quantidade;
                linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(bd.SelectSTOCKGERAL + codigo + bd.Where, bd.MIN_STOCK);

                if (Tipo == bd.Nome)
                {
                    // quantidatotalUtilizador adds its first read, quantidatotalUtilizadorpendente
                    // and the new quantity. Example: stock 10, first read 4, pending 2 and 3
                    // requested give 9, so the line is written; with 5 requested the sum is 11 and
                    // the stock message is shown. With multiloja on it returns -1, so the check
                    // passes for any stock of -1 or more.
                    if (linhaPOS.QUANTIDADESTOCK >= quantidatotalUtilizador(linhaPOS.CODIGO, linhaPOS.QUANTIDADE))
                    {
                        linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                        linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;

                        if (linhaPOS.IVA > 0)
                            linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;

                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                        acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = linhaPOS.IVA;

                        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                        acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        acessoDados.Parameters[3].Value = linhaPOS.CODIGO;

                        acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.TIPO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        acessoDados.Parameters[4].Value = 1;

                        if (acessoDados.executarComandoParamentro(bd.ExAddQQT, acessoDados.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                        acessoDados.msgInformacao(bd.MSG_CAIXAQPROMAIORQUESTOCK);

                }
                else
                {
                    // Same pricing as the checked branch: discount and price are multiplied by the
                    // quantity, and a positive IVA rate becomes (TOTAL - DESCONTO) * rate / 100.
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                    linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;

                    if (linhaPOS.IVA > 0)
                        linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;

                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.IVA;

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = linhaPOS.CODIGO;

                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.TIPO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[4].Value = 1;

                    if (acessoDados.executarComandoParamentro(bd.ExAddQQT, acessoDados.Parameters))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sum of two stock-column reads for g; with multiloja on it returns -1 before either read.
        /// </summary>
        private decimal quantidatotalPosnew(string g)
        {
            if (leitorConfiguracoes.Bool(bd.multiloja))
                return -1;
            return acessoDados.Leituradecimal(bd.SELECt + g + bd.selectcar2, bd.MIN_STOCK) + quantidatotalPosStock(g);
        }

        /// <summary>
        /// Single stock-column read for g filtered by bd.SelectIDUSUARIOFACTURA; -1 when multiloja
        /// is on.
        /// </summary>
        private decimal quantidatotalPosStock(string g)
        {
            if (leitorConfiguracoes.Bool(bd.multiloja))
                return -1;
            return acessoDados.Leituradecimal(bd.SELECt + g + bd.SelectIDUSUARIOFACTURA, bd.MIN_STOCK);
        }

        /// <summary>
        /// With multiloja on returns -1. With UTENTE off it adds the pending quantity read for this
        /// ID and the current invoice client to quantidade; with UTENTE on it returns quantidade
        /// unchanged. Example: pending 2 and quantidade 3 give 5.
        /// </summary>
        public decimal QTDATUAL(string ID, decimal quantidade)
        {
            if (leitorConfiguracoes.Bool(bd.multiloja))
                return -1;

            if (!leitorConfiguracoes.Bool(bd.UTENTE))
                return acessoDados.Leituradecimal(bd.SELECT_CODSTOCK + ID + bd.where4 + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.selectQUantidadepeNDENTE, bd.MIN_STOCK) + quantidade;
            else
                return quantidade;
        }

        /// <summary>
        /// Quantity the client would hold after adding quantidade: first read plus
        /// quantidatotalUtilizadorpendente plus quantidade. With UTENTE off the first read is
        /// filtered by the current invoice client; with UTENTE on it uses bd.Where22 instead. With
        /// multiloja on it returns -1.
        /// </summary>
        public decimal quantidatotalUtilizador(string ID, decimal quantidade)
        {
            if (leitorConfiguracoes.Bool(bd.multiloja))
                return -1;

            if (!leitorConfiguracoes.Bool(bd.UTENTE))
                return acessoDados.Leituradecimal(bd.SELECt + ID + bd.qeryID + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.selectcar2, bd.MIN_STOCK) + quantidatotalUtilizadorpendente(ID) + quantidade;
            else
                return acessoDados.Leituradecimal(bd.SELECt + ID + bd.Where22, bd.MIN_STOCK) + quantidatotalUtilizadorpendente(ID) + quantidade;
        }

        /// <summary>
        /// Pending quantity of ID for the current invoice client, or -1 with multiloja on; that -1
        /// never reaches quantidatotalUtilizador's sum because that method returns -1 first under
        /// the same setting.
        /// </summary>
        public decimal quantidatotalUtilizadorpendente(string ID)
        {
            if (leitorConfiguracoes.Bool(bd.multiloja))
                return -1;

            return acessoDados.Leituradecimal(bd.SELECt + ID + bd.qeryID + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.SelectIDUSUARIOFACTURA, bd.MIN_STOCK);
        }
        #endregion
    }
}
