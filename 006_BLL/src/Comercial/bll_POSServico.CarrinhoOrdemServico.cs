/*
 * Manages cart lines ("carrinho" rows) for point-of-sale and service-order sales by reading
 * product, cart and configuration data, computing price, quantity and IVA amount, and then
 * inserting or updating the cart row through parameterised commands. The methods share the
 * instance field linhaCarrinho, which each call overwrites field by field, and
 * acessoDados.Parameters, which each write replaces before running its command. They also read and
 * write static values on ClienteFacturaDTO (the invoicing user and client) and DTO_pagination
 * (sale price and card balance). AddQuantidadeProdutoStock decides between a new line and a
 * quantity update from the quantity already in the cart. The small readers at the end return
 * single columns from OrdemServico.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Linq;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {

        /// <summary>
        /// Makes a text value usable inside the single-quoted literals of the concatenated queries
        /// below by passing it through MySqlHelper.EscapeString; a null value is returned
        /// unchanged. Numeric ids are concatenated with ToString and do not go through here.
        /// </summary>
        private static string Escapar(String valor)
        {
            return valor == null ? valor : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Adds one cart line with quantity 1 and a serial number for the given code under status
        /// Doc, for the current invoicing user and client. The line is always inserted, never
        /// merged with an existing one, and the result is whether the insert command reported
        /// success.
        /// </summary>
        public bool AddNumeroSerie(String codigo, String Tipo, String Doc,String Serie)
        {
            // The trimmed code is used for every CODIGO lookup and for the insert, so surrounding
            // spaces in the input do not cause a mismatch.
            linhaCarrinho.CODIGO = codigo.Trim();
            linhaCarrinho.DESCONTO = acessoDados.Leituradecimal("select DescontoMonetario from produtoalentejo where CODIGO ='" + Escapar(linhaCarrinho.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'", "DescontoMonetario");
            linhaCarrinho.IVA = acessoDados.Leituradecimal("select TAXA_IVA from produto where CODIGO = '" + Escapar(linhaCarrinho.CODIGO) + "'", "TAXA_IVA");
            // Stock is looked up by REFERENCIA, not CODIGO, using the untrimmed codigo argument.
            linhaCarrinho.QUANTIDADESTOCK = acessoDados.Leituradecimal("select QUANTIDADESTOCK from Produto where REFERENCIA = '" + Escapar(codigo) + "'", "QUANTIDADESTOCK");
            // With quantity fixed at 1, the line total equals the unit price from PRECO1.
            linhaCarrinho.PRECO = linhaCarrinho.TOTAL = acessoDados.Leituradecimal("select PRECO1 from produto where CODIGO = '" + Escapar(linhaCarrinho.CODIGO) + "'", "PRECO1");
            linhaCarrinho.QUANTIDADE = 1;
            // IVA first holds the product's rate and is turned into a money amount here: price 200
            // at rate 14 gives 200 * 14 / 100 = 28. A rate of 0 or less is left as it is.
            if (linhaCarrinho.IVA > 0)
                linhaCarrinho.IVA = linhaCarrinho.PRECO * linhaCarrinho.IVA / 100;
            linhaCarrinho.PRODUTO = acessoDados.Leitura("select id_Produto from produto where CODIGO = '" + Escapar(linhaCarrinho.CODIGO) + "'", "id_Produto");


            // Parameter names must match the ?p_ placeholders in the INSERT below; the array is
            // rebuilt on each call, so earlier commands leave nothing behind.
            acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
            acessoDados.Parameters[0] = new MySqlParameter("p_ID_PRODUTO", MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = linhaCarrinho.PRODUTO;

            acessoDados.Parameters[1] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = linhaCarrinho.QUANTIDADE;

            acessoDados.Parameters[2] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
            acessoDados.Parameters[2].Value = linhaCarrinho.IVA;

            acessoDados.Parameters[3] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
            acessoDados.Parameters[3].Value = linhaCarrinho.TOTAL;

            acessoDados.Parameters[4] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = linhaCarrinho.CODIGO;

            acessoDados.Parameters[5] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
            acessoDados.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

            acessoDados.Parameters[6] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = Doc;


            // The client id is whatever static value is current when this runs; this method does
            // not set it.
            acessoDados.Parameters[7] = new MySqlParameter("p_ID_CLIENTE", MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;


            acessoDados.Parameters[8] = new MySqlParameter("p_Preco", MySqlDbType.Decimal);
            acessoDados.Parameters[8].Value = linhaCarrinho.PRECO;

            // adicionar o numero de serie
            acessoDados.Parameters[9] = new MySqlParameter("p_NumSerie", MySqlDbType.VarChar);
            acessoDados.Parameters[9].Value = Serie;

            // TipoConsumoOficina is fixed at 1 and DescontoMonetario at 0 for serial-number lines,
            // and DATA is stamped by the server with NOW().
            if (acessoDados.executarComandoParamentro(@"INSERT INTO carrinho
                                                        SET ID_PRODUTO = ?p_ID_PRODUTO,
		                                                CODIGO = ?p_CODIGO,
                                                        QUANTIDADE = ?p_QUANTIDADE,
                                                        IVA = ?p_IVA,
                                                        DATA = NOW(),
                                                        TOTAL = ?p_TOTAL,
                                                        ID_UTILIZADOR = ?p_ID_UTILIZADOR,
                                                        STATUS = ?p_STATUS,
                                                        ID_CLIENTE = ?p_ID_CLIENTE,
                                                        Preco = ?p_Preco,
                                                        TipoConsumoOficina = 1,
                                                        numSerie = ?p_NumSerie,
                                                        DescontoMonetario = 0", acessoDados.Parameters))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports the isEdit flag of the cart for a status and user; the user id is passed in here
        /// rather than read from ClienteFacturaDTO.
        /// </summary>
        public bool EditarCarrinho(int ID_UTILIZADOR, string Tipo)
        {
            try
            {
                // Tipo is escaped into the status literal, while the integer user id is appended
                // directly.
                return acessoDados.LeituraBool("select isEdit from carrinho where status ='" + Escapar(Tipo) + "' and ID_UTILIZADOR=" + ID_UTILIZADOR.ToString());
            }
            catch
            {
            }

            // Reached only when the read throws, since the catch swallows every exception, so any
            // failure reads as "not in edit".
            return false;
        }

        /// <summary>
        /// Adds one unit of a product to the cart of service order id_OrdemServico, or raises the
        /// quantity of the line already present, and returns true only when the insert or update
        /// command succeeds. With Tipo "Adicionar" it checks stock and the card balance first; with
        /// any other Tipo it skips the stock check. Depending on configuration and
        /// PrecoAtendimento, the price comes from the attended sale price, PRECO1 or
        /// PRECO_VENDA_COM_IVA.
        /// </summary>
        public bool AddQuantidadeProdutoStock(String codigo, String Tipo, String Doc, int id_OrdemServico)
        {
            // The service order's client becomes the static CLIENTEID before any insert, so new
            // lines are tied to that client; when the order is not found the previous static value
            // stays.
            var resultado = acessoDados.retDadosTabela("select ID_CLIENTE from OrdemServico where OrdemServicoID=" + id_OrdemServico.ToString());
            if(resultado.Rows.Count > 0)
                MODEL.Comercial.ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(resultado.Rows[0]["ID_CLIENTE"]);
            linhaCarrinho.CODIGO = codigo.Trim();
            // The quantity already in the cart for this code, user and status decides below
            // whether a new row is inserted (quantity 0 before the increment) or the existing one
            // updated.
            linhaCarrinho.QUANTIDADE = acessoDados.Leituradecimal("select QUANTIDADE from carrinho where CODIGO ='" + Escapar(linhaCarrinho.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'" , "QUANTIDADE");
            // DescontoMonetario is a per-unit discount that is later multiplied by the new
            // quantity.
            linhaCarrinho.DESCONTO = acessoDados.Leituradecimal("select DescontoMonetario from produtoalentejo where CODIGO ='" + Escapar(linhaCarrinho.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'", "DescontoMonetario");
            // IVA holds the rate at this point; the branches below replace it with an amount.
            linhaCarrinho.IVA = acessoDados.Leituradecimal("select TAXA_IVA from produto where CODIGO = '" + Escapar(linhaCarrinho.CODIGO) + "'", "TAXA_IVA");
            linhaCarrinho.QUANTIDADESTOCK = acessoDados.Leituradecimal("select QUANTIDADESTOCK from Produto where REFERENCIA = '" + Escapar(codigo) + "'", "QUANTIDADESTOCK");
            // For an attended sale the price from DTO_pagination.Preconavenda is treated as
            // IVA-inclusive and reduced to the net price: 114 at rate 14 divides by 1.14 and gives
            // 100. The quantity is reset to 0, so this path always ends in a new cart row.
            if (PrecoAtendimento(linhaCarrinho.CODIGO))
            {
                linhaCarrinho.TOTAL = linhaCarrinho.PRECO = MODEL.Comercial.DTO_pagination.Preconavenda;
                decimal IVA = (linhaCarrinho.IVA / 100) + 1;
                linhaCarrinho.TOTAL = linhaCarrinho.PRECO = linhaCarrinho.PRECO / IVA;
                linhaCarrinho.QUANTIDADE = 0;
            }
            else if (!leitorConfiguracoes.Bool("vendaComIVA"))            
                 linhaCarrinho.TOTAL = linhaCarrinho.PRECO = acessoDados.Leituradecimal("select PRECO1 from produto where CODIGO = '" + Escapar(linhaCarrinho.CODIGO) + "'", "PRECO1");                            
            else
                 linhaCarrinho.TOTAL = linhaCarrinho.PRECO = acessoDados.Leituradecimal("select PRECO_VENDA_COM_IVA from produto where CODIGO = '" + Escapar(linhaCarrinho.CODIGO) + "'", "PRECO_VENDA_COM_IVA");                

            // With espaTotalQD enabled the existing quantity is ignored, so each call inserts a
            // separate line of quantity 1 instead of updating the existing one.
            if (leitorConfiguracoes.Bool("espaTotalQD"))
                linhaCarrinho.QUANTIDADE = 0;


            // The comparison is exact and case-sensitive; every other value of Tipo takes the else
            // branch, which adds a unit without checking stock.
            if (Tipo == "Adicionar")
            {

                // The quantity now includes the unit being added, so 1 means no line existed yet.
                linhaCarrinho.QUANTIDADE++;

                // Compares the product's stock with the value QuantidadeStock returns for the
                // code; when it is lower, only a message is shown and the method ends up returning
                // false.
                if (linhaCarrinho.QUANTIDADESTOCK >= QuantidadeStock(linhaCarrinho.CODIGO))
                {
                    // First unit: a new row is inserted with the price chosen above.
                    if (linhaCarrinho.QUANTIDADE == 1)
                    {
                        // Rate to amount on a single unit: price 50 at rate 14 gives 7.
                        if (linhaCarrinho.IVA > 0)
                            linhaCarrinho.IVA = linhaCarrinho.PRECO * linhaCarrinho.IVA / 100;

                        linhaCarrinho.PRODUTO = acessoDados.Leitura("select id_Produto from produto where CODIGO = '" + Escapar(linhaCarrinho.CODIGO) + "'", "id_Produto");


                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                        acessoDados.Parameters[0] = new MySqlParameter("p_ID_PRODUTO", MySqlDbType.VarChar);
                        acessoDados.Parameters[0].Value = linhaCarrinho.PRODUTO;

                        acessoDados.Parameters[1] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = linhaCarrinho.QUANTIDADE;

                        acessoDados.Parameters[2] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = linhaCarrinho.IVA;

                        acessoDados.Parameters[3] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
                        acessoDados.Parameters[3].Value = linhaCarrinho.TOTAL;

                        acessoDados.Parameters[4] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
                        acessoDados.Parameters[4].Value = linhaCarrinho.CODIGO;

                        acessoDados.Parameters[5] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
                        acessoDados.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                        acessoDados.Parameters[6] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
                        acessoDados.Parameters[6].Value = Doc;


                        acessoDados.Parameters[7] = new MySqlParameter("p_ID_CLIENTE", MySqlDbType.VarChar);
                        acessoDados.Parameters[7].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;


                        acessoDados.Parameters[8] = new MySqlParameter("p_Preco", MySqlDbType.Decimal);
                        acessoDados.Parameters[8].Value = linhaCarrinho.PRECO;

                        acessoDados.Parameters[9] = new MySqlParameter("p_IDOrdemServico", MySqlDbType.Int32);
                        acessoDados.Parameters[9].Value = id_OrdemServico;

                        // When aMSaldoVen is enabled, a card balance below the line total blocks
                        // the sale before anything is written.
                        if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("aMSaldoVen"))
                        {
                            acessoDados.msgInformacao("Saldo insuficiente para efectuar a venda");
                            return false;
                        }

                        // Unlike the serial-number insert, this row is linked to the service order
                        // through id_OrdemServico.
                        if (acessoDados.executarComandoParamentro(@"INSERT INTO carrinho
                                                        SET ID_PRODUTO = ?p_ID_PRODUTO,
		                                                CODIGO = ?p_CODIGO,
                                                        QUANTIDADE = ?p_QUANTIDADE,
                                                        IVA = ?p_IVA,
                                                        DATA = NOW(),
                                                        TOTAL = ?p_TOTAL,
                                                        ID_UTILIZADOR = ?p_ID_UTILIZADOR,
                                                        STATUS = ?p_STATUS,
                                                        ID_CLIENTE = ?p_ID_CLIENTE,
                                                        Preco = ?p_Preco,
                                                        TipoConsumoOficina = 1,
                                                        id_OrdemServico = ?p_IDOrdemServico,
                                                       DescontoMonetario = 0", acessoDados.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // The unit price comes back from the existing cart row, so later units
                        // keep the price stored at the first insert, not the one just computed.
                        linhaCarrinho.PRECO = acessoDados.Leituradecimal("select Preco from carrinho where CODIGO ='" + Escapar(linhaCarrinho.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'", "Preco");

                        // The per-unit discount is scaled to the whole line: 2 per unit at
                        // quantity 3 gives 6.
                        linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO  * linhaCarrinho.QUANTIDADE;
                        // Line total is price times quantity, before the discount: 50 * 3 = 150.
                        linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;

                        // IVA is charged on the discounted total: (150 - 6) * 14 / 100 = 20.16.
                        if (linhaCarrinho.IVA > 0)
                            linhaCarrinho.IVA = (linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO)  * linhaCarrinho.IVA / 100;


                        // Seven parameters for the UPDATE; the row is matched by code, user and
                        // status, not by product id or service order.
                        acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];

                        acessoDados.Parameters[0] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
                        acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;

                        acessoDados.Parameters[1] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = linhaCarrinho.IVA;

                        acessoDados.Parameters[2] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;

                        acessoDados.Parameters[3] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
                        acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;

                        acessoDados.Parameters[4] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.VarChar);
                        acessoDados.Parameters[4].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                        acessoDados.Parameters[5] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
                        acessoDados.Parameters[5].Value = Doc;

                        acessoDados.Parameters[6] = new MySqlParameter("p_EditHora", MySqlDbType.VarChar);
                        // p_EditHora is compared with HoraUltimaEdicao in the WHERE clause below,
                        // so it takes part in deciding whether the row is updated.
                        acessoDados.Parameters[6].Value = "";


                        // The balance check uses the new line total for all units, not only the
                        // unit being added.
                        if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("aMSaldoVen"))
                        {
                            acessoDados.msgInformacao("Saldo insuficiente para efectuar a venda");
                            return false;
                        }

                        // Resets the edit stamps and DATA to the current server time and sets
                        // id_UtilizadorUltimaEdicao to 0.
                        if (acessoDados.executarComandoParamentro(@"UPDATE carrinho 
                                                    SET QUANTIDADE = ?p_QUANTIDADE,
                                                        IVA = ?p_IVA,
                                                        TOTAL = ?p_TOTAL,
                                                        DATA = NOW(),
                                                        DataUltimaEdicao = NOW(),
                                                        id_UtilizadorUltimaEdicao = 0,
                                                        HoraUltimaEdicao = NOW()
                                                        WHERE CODIGO=?p_CODIGO
		                                                AND ID_UTILIZADOR =?p_ID_UTILIZADOR
		                                                AND status =?p_STATUS 
                                                        AND ?p_EditHora > HoraUltimaEdicao", acessoDados.Parameters))
                        {
                            return true;
                        }
                    }

                }
                else
                    acessoDados.msgInformacao("Quantidade em Stock inferior a qt. solicitada!");
            }
            else
            {
                // Non-"Adicionar" path with no line yet: the line is inserted without any stock
                // check.
                if (linhaCarrinho.QUANTIDADE == 0)
                {
                    linhaCarrinho.QUANTIDADE++;

                    // Here TOTAL still equals the unit price, so the amount is price times rate
                    // over 100, as in the first-unit path above.
                    if (linhaCarrinho.IVA > 0)
                        linhaCarrinho.IVA = linhaCarrinho.TOTAL * linhaCarrinho.IVA / 100;


                    linhaCarrinho.PRODUTO = acessoDados.Leitura("select id_Produto from produto where CODIGO = '" + Escapar(linhaCarrinho.CODIGO) + "'", "id_Produto");


                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                    acessoDados.Parameters[0] = new MySqlParameter("p_ID_PRODUTO", MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = linhaCarrinho.PRODUTO;

                    acessoDados.Parameters[1] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaCarrinho.QUANTIDADE;

                    acessoDados.Parameters[2] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaCarrinho.IVA;

                    acessoDados.Parameters[3] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = linhaCarrinho.TOTAL;

                    acessoDados.Parameters[4] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = linhaCarrinho.CODIGO;

                    acessoDados.Parameters[5] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
                    acessoDados.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    acessoDados.Parameters[6] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = Doc;


                    acessoDados.Parameters[7] = new MySqlParameter("p_ID_CLIENTE", MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;


                    acessoDados.Parameters[8] = new MySqlParameter("p_Preco", MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = linhaCarrinho.PRECO;

                    acessoDados.Parameters[9] = new MySqlParameter("p_IDOrdemServico", MySqlDbType.Int32);
                    acessoDados.Parameters[9].Value = id_OrdemServico;

                    // The same balance rule as in the "Adicionar" path applies before inserting.
                    if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("aMSaldoVen"))
                    {
                        acessoDados.msgInformacao("Saldo insuficiente para efectuar a venda");
                        return false;
                    }

                    // Same INSERT as the first-unit "Adicionar" path, including the link to the
                    // service order.
                    if (acessoDados.executarComandoParamentro(@"INSERT INTO carrinho
                                                        SET ID_PRODUTO = ?p_ID_PRODUTO,
		                                                CODIGO = ?p_CODIGO,
                                                        QUANTIDADE = ?p_QUANTIDADE,
                                                        IVA = ?p_IVA,
                                                        DATA = NOW(),
                                                        TOTAL = ?p_TOTAL,
                                                        ID_UTILIZADOR = ?p_ID_UTILIZADOR,
                                                        STATUS = ?p_STATUS,
                                                        ID_CLIENTE = ?p_ID_CLIENTE,
                                                        Preco = ?p_Preco,
                                                        TipoConsumoOficina = 1,
                                                        id_OrdemServico = ?p_IDOrdemServico,
                                                       DescontoMonetario = 0", acessoDados.Parameters))
                    {
                        return true;
                    }

                }
                else
                {
                    // Raises the existing quantity by one; the price and totals are then
                    // recomputed from the stored cart price, as in the "Adicionar" update.
                    linhaCarrinho.QUANTIDADE++;
                    linhaCarrinho.PRECO = acessoDados.Leituradecimal("select Preco from carrinho where CODIGO ='" + Escapar(linhaCarrinho.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'", "Preco");

                    linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                    linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;

                    // Same IVA rule as the "Adicionar" update: rate applied to total minus the
                    // scaled discount.
                    if (linhaCarrinho.IVA > 0)
                        linhaCarrinho.IVA = (linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA / 100;


                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];

                    acessoDados.Parameters[0] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;

                    acessoDados.Parameters[1] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaCarrinho.IVA;

                    acessoDados.Parameters[2] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;

                    acessoDados.Parameters[3] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;

                    acessoDados.Parameters[4] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    acessoDados.Parameters[5] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = Doc;

                    acessoDados.Parameters[6] = new MySqlParameter("p_EditHora", MySqlDbType.VarChar);
                    // This value is bound as a parameter but the UPDATE below has no condition on
                    // HoraUltimaEdicao.
                    acessoDados.Parameters[6].Value = Doc;

                    if (MODEL.Comercial.DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("aMSaldoVen"))
                    {
                        acessoDados.msgInformacao("Saldo insuficiente para efectuar a venda");
                        return false;
                    }

                    // This UPDATE matches by code, user and status only, so the row is rewritten
                    // whenever it exists.
                    if (acessoDados.executarComandoParamentro(@"UPDATE carrinho 
                                                        SET QUANTIDADE = ?p_QUANTIDADE,
                                                        IVA = ?p_IVA,
                                                        TOTAL = ?p_TOTAL,
                                                        DATA = NOW(),
                                                        DataUltimaEdicao = NOW(),
                                                        id_UtilizadorUltimaEdicao = 0,
                                                        HoraUltimaEdicao = NOW()
                                                        WHERE CODIGO=?p_CODIGO
		                                                AND ID_UTILIZADOR =?p_ID_UTILIZADOR
		                                                AND status =?p_STATUS", acessoDados.Parameters))
                    {
                        return true;
                    }



                }
            }

            // Reached when stock is too low or when the insert or update command does not report
            // success.
            return false;
        }

        /// <summary>
        /// Metodo que retorna o cliente atribuido ao atendimento
        /// </summary>
        public string BuscarCliente(int ID_ORDEMSERVICO, string Campo)
        {
            // Loads the service order row and returns the column named by Campo, so any
            // OrdemServico column can be read through this method.
            return acessoDados.Leitura("select * from OrdemServico where OrdemServicoID = " + ID_ORDEMSERVICO.ToString(), Campo); 
        }


        /// <summary>
        /// Metodo que retorna o resultado da observacao
        /// </summary>
        public string Resultado(int ID_ORDEMSERVICO)
        {
            // Same row lookup as BuscarCliente, returning the Resultado column.
            return acessoDados.Leitura("select * from OrdemServico where OrdemServicoID = " + ID_ORDEMSERVICO.ToString(), "Resultado");
        }

    }
}
