using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Linq;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {

        /// <summary>
        /// A null value is passed through unchanged so callers can still concatenate it. Anything
        /// else is escaped for use inside single-quoted MySQL literals.
        /// </summary>
        private static string Escapar(String valor)
        {
            return valor == null ? valor : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Adds one unit of a product to the workshop cart for the current invoice user, tagged
        /// with a serial number, at the product's PRECO1 price.
        /// </summary>
        public bool AddNumeroSerie(String codigo, String Tipo, String Doc,String Serie)
        {
            dir.CODIGO = codigo.Trim();
            // Every lookup here uses the trimmed code. The stock lookup alone uses the untrimmed
            // argument and matches on REFERENCIA rather than CODIGO.
            dir.DESCONTO = dit.Leituradecimal("select DescontoMonetario from produtoalentejo where CODIGO ='" + Escapar(dir.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'", "DescontoMonetario");
            dir.IVA = dit.Leituradecimal("select TAXA_IVA from produto where CODIGO = '" + Escapar(dir.CODIGO) + "'", "TAXA_IVA");
            dir.QUANTIDADESTOCK = dit.Leituradecimal("select QUANTIDADESTOCK from Produto where REFERENCIA = '" + Escapar(codigo) + "'", "QUANTIDADESTOCK");
            dir.PRECO = dir.TOTAL = dit.Leituradecimal("select PRECO1 from produto where CODIGO = '" + Escapar(dir.CODIGO) + "'", "PRECO1");
            // A serial-numbered item is always added as a new row of quantity 1 with
            // DescontoMonetario 0. No stock or balance check is made.
            dir.QUANTIDADE = 1;
            // IVA holds the rate until this line and the tax amount for one unit afterwards.
            if (dir.IVA > 0)
                dir.IVA = dir.PRECO * dir.IVA / 100;
            dir.PRODUTO = dit.Leitura("select id_Produto from produto where CODIGO = '" + Escapar(dir.CODIGO) + "'", "id_Produto");


            // The parameter names must match the ?p_ placeholders in the SQL below. The array size
            // must equal the number of parameters filled in.
            dit.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
            dit.Parameters[0] = new MySqlParameter("p_ID_PRODUTO", MySqlDbType.VarChar);
            dit.Parameters[0].Value = dir.PRODUTO;

            dit.Parameters[1] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
            dit.Parameters[1].Value = dir.QUANTIDADE;

            dit.Parameters[2] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
            dit.Parameters[2].Value = dir.IVA;

            dit.Parameters[3] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
            dit.Parameters[3].Value = dir.TOTAL;

            dit.Parameters[4] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
            dit.Parameters[4].Value = dir.CODIGO;

            dit.Parameters[5] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
            dit.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

            dit.Parameters[6] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
            dit.Parameters[6].Value = Doc;


            dit.Parameters[7] = new MySqlParameter("p_ID_CLIENTE", MySqlDbType.VarChar);
            dit.Parameters[7].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;


            dit.Parameters[8] = new MySqlParameter("p_Preco", MySqlDbType.Decimal);
            dit.Parameters[8].Value = dir.PRECO;

            // adicionar o numero de serie
            dit.Parameters[9] = new MySqlParameter("p_NumSerie", MySqlDbType.VarChar);
            dit.Parameters[9].Value = Serie;

            // Returns true only when the command reports success; any other outcome returns false.
            if (dit.executarComandoParamentro(@"INSERT INTO carrinho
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
                                                        DescontoMonetario = 0", dit.Parameters))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the isEdit flag of the cart for this status and user. Any exception from the read
        /// yields false rather than propagating.
        /// </summary>
        public bool EditarCarrinho(int ID_UTILIZADOR, string Tipo)
        {
            try
            {
                return dit.LeituraBool("select isEdit from carrinho where status ='" + Escapar(Tipo) + "' and ID_UTILIZADOR=" + ID_UTILIZADOR.ToString());
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Adds or raises a product line in the cart for a service order. It first takes the
        /// order's client, then works out price, IVA and quantity, and either inserts a new row or
        /// updates the existing one. It returns false on refusal or on a failed write.
        /// </summary>
        public bool AddQuantidadeProdutoStock(String codigo, String Tipo, String Doc, int id_OrdemServico)
        {
            var resultado = dit.retDadosTabela("select ID_CLIENTE from OrdemServico where OrdemServicoID=" + id_OrdemServico.ToString());
            // CLIENTEID is a shared static value. It is overwritten only when the order exists;
            // otherwise the client from the previous call stays in place and is written into the
            // cart row.
            if(resultado.Rows.Count > 0)
                MODEL.Comercial.ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(resultado.Rows[0]["ID_CLIENTE"]);
            dir.CODIGO = codigo.Trim();
            // The quantity already in the cart for this code, invoice user and document status is
            // the starting point for the increment below.
            dir.QUANTIDADE = dit.Leituradecimal("select QUANTIDADE from carrinho where CODIGO ='" + Escapar(dir.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'" , "QUANTIDADE");
            dir.DESCONTO = dit.Leituradecimal("select DescontoMonetario from produtoalentejo where CODIGO ='" + Escapar(dir.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'", "DescontoMonetario");
            dir.IVA = dit.Leituradecimal("select TAXA_IVA from produto where CODIGO = '" + Escapar(dir.CODIGO) + "'", "TAXA_IVA");
            dir.QUANTIDADESTOCK = dit.Leituradecimal("select QUANTIDADESTOCK from Produto where REFERENCIA = '" + Escapar(codigo) + "'", "QUANTIDADESTOCK");
            // Price source order: the order-service price when PrecoAtendimento says so, then the
            // net price or the tax-inclusive price depending on the "vendaComIVA" setting.
            if (PrecoAtendimento(dir.CODIGO))
            {
                dir.TOTAL = dir.PRECO = MODEL.Comercial.DTO_pagination.Preconavenda;
                // A positive IVA rate is turned into the divisor 1 + rate/100, so a sale price
                // that includes tax is reduced to its net price. For example, a rate of 23 gives
                // 1.23, and 123 becomes 100. A rate of 0 gives 1, which leaves the price
                // unchanged.
                decimal IVA = (dir.IVA / 100) + 1;
                dir.TOTAL = dir.PRECO = dir.PRECO / IVA;
                // Quantity is forced to 0 so the later increment makes it exactly 1. An
                // order-service price therefore always takes the insert path and never updates an
                // existing row.
                dir.QUANTIDADE = 0;
            }
            else if (!dim.Bool("vendaComIVA"))            
                 dir.TOTAL = dir.PRECO = dit.Leituradecimal("select PRECO1 from produto where CODIGO = '" + Escapar(dir.CODIGO) + "'", "PRECO1");                            
            else
                 dir.TOTAL = dir.PRECO = dit.Leituradecimal("select PRECO_VENDA_COM_IVA from produto where CODIGO = '" + Escapar(dir.CODIGO) + "'", "PRECO1");                

            // When this setting is on, the quantity already in the cart is dropped. The
            // "Adicionar" branch then sees 1 and inserts a new row instead of raising the existing
            // one.
            if (dim.Bool("espaTotalQD"))
                dir.QUANTIDADE = 0;


            if (Tipo == "Adicionar")
            {

                dir.QUANTIDADE++;

                // The stock read by REFERENCIA must be at least the value returned by
                // QuantidadeStock for this code. Otherwise only a message is shown and the method
                // returns false.
                if (dir.QUANTIDADESTOCK >= QuantidadeStock(dir.CODIGO))
                {
                    // A quantity of 1 after the increment means the product had no cart row yet
                    // for this user and status, so a new row is inserted. Any higher value updates
                    // the existing row.
                    if (dir.QUANTIDADE == 1)
                    {
                        if (dir.IVA > 0)
                            dir.IVA = dir.PRECO * dir.IVA / 100;

                        dir.PRODUTO = dit.Leitura("select id_Produto from produto where CODIGO = '" + Escapar(dir.CODIGO) + "'", "id_Produto");


                        // The order id is stored on the row so the line stays linked to its
                        // service order.
                        dit.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                        dit.Parameters[0] = new MySqlParameter("p_ID_PRODUTO", MySqlDbType.VarChar);
                        dit.Parameters[0].Value = dir.PRODUTO;

                        dit.Parameters[1] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
                        dit.Parameters[1].Value = dir.QUANTIDADE;

                        dit.Parameters[2] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
                        dit.Parameters[2].Value = dir.IVA;

                        dit.Parameters[3] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
                        dit.Parameters[3].Value = dir.TOTAL;

                        dit.Parameters[4] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
                        dit.Parameters[4].Value = dir.CODIGO;

                        dit.Parameters[5] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
                        dit.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                        dit.Parameters[6] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
                        dit.Parameters[6].Value = Doc;


                        dit.Parameters[7] = new MySqlParameter("p_ID_CLIENTE", MySqlDbType.VarChar);
                        dit.Parameters[7].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;


                        dit.Parameters[8] = new MySqlParameter("p_Preco", MySqlDbType.Decimal);
                        dit.Parameters[8].Value = dir.PRECO;

                        dit.Parameters[9] = new MySqlParameter("p_IDOrdemServico", MySqlDbType.Int32);
                        dit.Parameters[9].Value = id_OrdemServico;

                        // The card balance is checked against this line's TOTAL only when the
                        // "aMSaldoVen" setting is on. If the balance is too low, the user is told
                        // and nothing is written to carrinho.
                        if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool("aMSaldoVen"))
                        {
                            dit.msgInformacao("Saldo insuficiente para efectuar a venda");
                            return false;
                        }

                        if (dit.executarComandoParamentro(@"INSERT INTO carrinho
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
                                                       DescontoMonetario = 0", dit.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        dir.PRECO = dit.Leituradecimal("select Preco from carrinho where CODIGO ='" + Escapar(dir.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'", "Preco");

                        // The discount read from produtoalentejo is a per-unit amount and is
                        // scaled to the new quantity. It must be scaled before IVA is computed,
                        // because IVA is taken on the discounted total.
                        dir.DESCONTO = dir.DESCONTO  * dir.QUANTIDADE;
                        // The unit price comes from the cart row (read just above), not from the
                        // product, so the price stored when the line was first added is kept. For
                        // example, Preco 10 with a new quantity of 3 gives a TOTAL of 30.
                        dir.TOTAL = dir.PRECO * dir.QUANTIDADE;

                        if (dir.IVA > 0)
                            dir.IVA = (dir.TOTAL - dir.DESCONTO)  * dir.IVA / 100;


                        // The update works only on the row matching code, invoice user and status,
                        // so those three must match the values the row was inserted with.
                        dit.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];

                        dit.Parameters[0] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
                        dit.Parameters[0].Value = dir.QUANTIDADE;

                        dit.Parameters[1] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
                        dit.Parameters[1].Value = dir.IVA;

                        dit.Parameters[2] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
                        dit.Parameters[2].Value = dir.TOTAL;

                        dit.Parameters[3] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
                        dit.Parameters[3].Value = dir.CODIGO;

                        dit.Parameters[4] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.VarChar);
                        dit.Parameters[4].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                        dit.Parameters[5] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
                        dit.Parameters[5].Value = Doc;

                        dit.Parameters[6] = new MySqlParameter("p_EditHora", MySqlDbType.VarChar);
                        dit.Parameters[6].Value = "";


                        // Same balance rule as for a new line, but compared against the whole new
                        // line total (price times quantity), not just the one unit being added.
                        if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool("aMSaldoVen"))
                        {
                            dit.msgInformacao("Saldo insuficiente para efectuar a venda");
                            return false;
                        }

                        if (dit.executarComandoParamentro(@"UPDATE carrinho 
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
                                                        AND ?p_EditHora > HoraUltimaEdicao", dit.Parameters))
                        {
                            return true;
                        }
                    }

                }
                else
                    dit.msgInformacao("Quantidade em Stock inferior a qt. solicitada!");
            }
            else
            {
                // This branch is taken for any Tipo other than "Adicionar". It has no stock check;
                // only the balance rule applies.
                if (dir.QUANTIDADE == 0)
                {
                    dir.QUANTIDADE++;

                    if (dir.IVA > 0)
                        dir.IVA = dir.TOTAL * dir.IVA / 100;


                    dir.PRODUTO = dit.Leitura("select id_Produto from produto where CODIGO = '" + Escapar(dir.CODIGO) + "'", "id_Produto");


                    dit.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];
                    dit.Parameters[0] = new MySqlParameter("p_ID_PRODUTO", MySqlDbType.VarChar);
                    dit.Parameters[0].Value = dir.PRODUTO;

                    dit.Parameters[1] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
                    dit.Parameters[1].Value = dir.QUANTIDADE;

                    dit.Parameters[2] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
                    dit.Parameters[2].Value = dir.IVA;

                    dit.Parameters[3] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
                    dit.Parameters[3].Value = dir.TOTAL;

                    dit.Parameters[4] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
                    dit.Parameters[4].Value = dir.CODIGO;

                    dit.Parameters[5] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.Int32);
                    dit.Parameters[5].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dit.Parameters[6] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
                    dit.Parameters[6].Value = Doc;


                    dit.Parameters[7] = new MySqlParameter("p_ID_CLIENTE", MySqlDbType.VarChar);
                    dit.Parameters[7].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;


                    dit.Parameters[8] = new MySqlParameter("p_Preco", MySqlDbType.Decimal);
                    dit.Parameters[8].Value = dir.PRECO;

                    dit.Parameters[9] = new MySqlParameter("p_IDOrdemServico", MySqlDbType.Int32);
                    dit.Parameters[9].Value = id_OrdemServico;

                    if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool("aMSaldoVen"))
                    {
                        dit.msgInformacao("Saldo insuficiente para efectuar a venda");
                        return false;
                    }

                    if (dit.executarComandoParamentro(@"INSERT INTO carrinho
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
                                                       DescontoMonetario = 0", dit.Parameters))
                    {
                        return true;
                    }

                }
                else
                {
                    // Each call on this path raises the existing quantity by one, and price,
                    // discount and IVA are recomputed from that new quantity.
                    dir.QUANTIDADE++;
                    dir.PRECO = dit.Leituradecimal("select Preco from carrinho where CODIGO ='" + Escapar(dir.CODIGO) + "'  and ID_UTILIZADOR=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + " and STATUS='" + Escapar(Doc) + "'", "Preco");

                    dir.DESCONTO = dir.DESCONTO * dir.QUANTIDADE;
                    dir.TOTAL = dir.PRECO * dir.QUANTIDADE;

                    if (dir.IVA > 0)
                        dir.IVA = (dir.TOTAL - dir.DESCONTO) * dir.IVA / 100;


                    dit.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];

                    dit.Parameters[0] = new MySqlParameter("p_QUANTIDADE", MySqlDbType.Decimal);
                    dit.Parameters[0].Value = dir.QUANTIDADE;

                    dit.Parameters[1] = new MySqlParameter("p_IVA", MySqlDbType.Decimal);
                    dit.Parameters[1].Value = dir.IVA;

                    dit.Parameters[2] = new MySqlParameter("p_TOTAL", MySqlDbType.Decimal);
                    dit.Parameters[2].Value = dir.TOTAL;

                    dit.Parameters[3] = new MySqlParameter("p_CODIGO", MySqlDbType.VarChar);
                    dit.Parameters[3].Value = dir.CODIGO;

                    dit.Parameters[4] = new MySqlParameter("p_ID_UTILIZADOR", MySqlDbType.VarChar);
                    dit.Parameters[4].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dit.Parameters[5] = new MySqlParameter("p_STATUS", MySqlDbType.VarChar);
                    dit.Parameters[5].Value = Doc;

                    dit.Parameters[6] = new MySqlParameter("p_EditHora", MySqlDbType.VarChar);
                    dit.Parameters[6].Value = Doc;

                    if (MODEL.Comercial.DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool("aMSaldoVen"))
                    {
                        dit.msgInformacao("Saldo insuficiente para efectuar a venda");
                        return false;
                    }

                    if (dit.executarComandoParamentro(@"UPDATE carrinho 
                                                        SET QUANTIDADE = ?p_QUANTIDADE,
                                                        IVA = ?p_IVA,
                                                        TOTAL = ?p_TOTAL,
                                                        DATA = NOW(),
                                                        DataUltimaEdicao = NOW(),
                                                        id_UtilizadorUltimaEdicao = 0,
                                                        HoraUltimaEdicao = NOW()
                                                        WHERE CODIGO=?p_CODIGO
		                                                AND ID_UTILIZADOR =?p_ID_UTILIZADOR
		                                                AND status =?p_STATUS", dit.Parameters))
                    {
                        return true;
                    }



                }
            }

            return false;
        }

        /// <summary>
        /// Metodo que retorna o cliente atribuido ao atendimento
        /// </summary>
        public string BuscarCliente(int ID_ORDEMSERVICO, string Campo)
        {
            // Campo names the OrdemServico column whose value is returned for this order.
            return dit.Leitura("select * from OrdemServico where OrdemServicoID = " + ID_ORDEMSERVICO.ToString(), Campo); 
        }


        /// <summary>
        /// Metodo que retorna o resultado da observacao
        /// </summary>
        public string Resultado(int ID_ORDEMSERVICO)
        {
            // Returns the Resultado column of the given service order.
            return dit.Leitura("select * from OrdemServico where OrdemServicoID = " + ID_ORDEMSERVICO.ToString(), "Resultado");
        }

    }
}
