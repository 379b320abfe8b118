/*
 * Adds a product line to a cart or invoice document, or changes the quantity of a line that is
 * already there, and writes the result through the shared acessoDados helper. Both public methods
 * fill the shared linhaCarrinho field from single-value reads keyed by product code, the invoicing
 * user and the document. They then scale the discount and total by quantity, turn the IVA rate
 * into an amount, build acessoDados.Parameters, and run either an insert (Configuracoes.ProdutoPS)
 * or an update (PS35 by code, or PS37 by cart row id). linhaCarrinho and acessoDados.Parameters
 * are instance state, so each call overwrites what the previous call left and calls must not
 * interleave on one instance. Refusals are shown with acessoDados.msgInformacao and end in a false
 * result.
 */
using BLL.Base;
using BLL.bll_produtos;
using BLL.Configuracao;
using BLL.Modulos.Pickup;
using BLL.pers.persis_produtos;
using DAL.Configuracao;
using MODEL.bll_produtos;
using MODEL.Comercial;
using MODEL.logs;
using MODEL.Modulos.Pickup;
using MODEL.Modulos.Pickup.DTO_pickup;
using MODEL.Modulos.Pickup.DTO_pickup.Reservas;
using MODEL.Modulos.Stock;
using MySql.Data.MySqlClient;
using System;

namespace BLL.Comercial
{
    /// <summary>
    /// Camada de Negócio da NOVA APP da VENDA
    /// </summary>
    public partial class bll_POSServico
    {
        /// <summary>
        /// Sets a product line to an explicit quantity. When Tipo equals Configuracoes.PS26 the
        /// stock gate applies; any other Tipo takes the invoice path, which writes without
        /// comparing stock. In both paths the PS32 read together with the ADC_Quantidades_Iguais
        /// setting chooses between inserting a new line and updating the existing one. Returns true
        /// only after a command reports success; every refusal or unsuccessful command ends in
        /// false.
        /// </summary>
        public bool AddQuantidadeAjustaProdutoStock(string codigo, decimal quantidade, string Tipo, string Doc, string IDCARRINHO)
        {
            // Zero or negative quantities are refused with a message naming the code and go
            // straight to the final false, so nothing is read or written.
            if (quantidade <= 0)
            {
                acessoDados.msgInformacao(Configuracoes.PS5 + codigo);
            }
            else
            {
                // The code is trimmed once here, and this trimmed value is used in every read and
                // parameter below.
                linhaCarrinho.CODIGO = codigo.Trim();
                // TOTAL, IVA and DESCONTO start as raw database values. IVA holds a percentage
                // rate and DESCONTO a per-unit amount until both are scaled by quantity further
                // down.
                linhaCarrinho.TOTAL = acessoDados.Leituradecimal(Configuracoes.PS6 + linhaCarrinho.CODIGO, Configuracoes.PreconaVenda);
                linhaCarrinho.IVA = acessoDados.Leituradecimal(Configuracoes.PS10 + linhaCarrinho.CODIGO, Configuracoes.Iva);
                linhaCarrinho.DESCONTO = acessoDados.Leituradecimal(Configuracoes.PS11 + linhaCarrinho.CODIGO + Configuracoes.PS12 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS13 + Doc + Configuracoes.PS14, Configuracoes.DescontoN);
                linhaCarrinho.QUANTIDADE = quantidade;
                // Stock on hand. On the PS26 path it is compared with the value that
                // VerTempoEntregaPickupOrderIdAsync returns for this code and quantity.
                linhaCarrinho.QUANTIDADESTOCK = acessoDados.Leituradecimal(Configuracoes.PS15 + codigo + Configuracoes.PS16, Configuracoes.QTD);
                linhaCarrinho.PRODUTO = acessoDados.Leitura(Configuracoes.PS17 + linhaCarrinho.CODIGO, Configuracoes.Produto);
                // PRECO is the price already stored on this user's line in Doc. The update
                // branches keep it, while the insert branches replace it with a freshly read
                // price.
                linhaCarrinho.PRECO = acessoDados.Leituradecimal(Configuracoes.PS18 + linhaCarrinho.CODIGO + Configuracoes.PS19 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS20 + Doc + Configuracoes.PS21, Configuracoes.Preco);

                //Venda Rapida ADD NO CARRINHO
                if (Tipo == Configuracoes.PS26)
                {
                    //Verificar se Existe o produto no Carrinho [ADC_QTD_CAR]
                    if (!acessoDados.LeituraBool(Configuracoes.PS32 + linhaCarrinho.CODIGO + Configuracoes.PS33 + Doc + Configuracoes.PS34) || leitorConfiguracoes.Bool(Configuracoes.ADC_Quantidades_Iguais))
                    {
                        //Aplica o preço sem iva dentro do documento
                        if (PrecoAtendimento(linhaCarrinho.CODIGO))
                        {
                            // The DTO_pagination.Preconavenda price is treated as including IVA
                            // and is divided by 1 + rate/100 to get the net price. For example,
                            // 115 at a 15% rate gives a divisor of 1.15, so PRECO and TOTAL become
                            // 100.
                            linhaCarrinho.TOTAL = linhaCarrinho.PRECO = MODEL.Comercial.DTO_pagination.Preconavenda;
                            decimal formula = (linhaCarrinho.IVA / 100) + 1;
                            linhaCarrinho.PRECO = linhaCarrinho.TOTAL = linhaCarrinho.PRECO / formula;
                            linhaCarrinho.QUANTIDADE = 0;
                        }
                        else
                        {
                            // Otherwise the price comes from the PS17 read of the PreconaVenda
                            // column, replacing the line price loaded above.
                            linhaCarrinho.TOTAL = linhaCarrinho.PRECO = acessoDados.Leituradecimal(Configuracoes.PS17 + linhaCarrinho.CODIGO, Configuracoes.PreconaVenda);
                        }

                        // Stock gate: the line is written only when QUANTIDADESTOCK is at least
                        // the value returned for this code and quantity. Otherwise the PS48
                        // message is shown and the method ends false.
                        if (linhaCarrinho.QUANTIDADESTOCK >= VerTempoEntregaPickupOrderIdAsync(linhaCarrinho.CODIGO, linhaCarrinho.QUANTIDADE))
                        {
                            // Order matters: DESCONTO and TOTAL must be scaled by quantity before
                            // IVA is turned from a rate into an amount. Example: PRECO 10,
                            // quantity 3, unit discount 1 and a 14% rate give DESCONTO 3, TOTAL 30
                            // and IVA (30 − 3) × 14 / 100 = 3.78.
                            linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                            linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;
                            // A zero rate is left at 0, so a product with no IVA is stored with no
                            // IVA amount. The rate read at the top is lost after this point.
                            if (linhaCarrinho.IVA > 0)
                                linhaCarrinho.IVA = (linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA / 100;

                            // Nine named parameters for the insert. The names must match the
                            // placeholders in Configuracoes.ProdutoPS, and the new array replaces
                            // whatever the shared Parameters held before.
                            acessoDados.Parameters = new MySqlParameter[9];
                            acessoDados.Parameters[0] = new MySqlParameter(Configuracoes.Produto, MySqlDbType.VarChar);
                            acessoDados.Parameters[0].Value = linhaCarrinho.PRODUTO;
                            acessoDados.Parameters[1] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                            acessoDados.Parameters[1].Value = linhaCarrinho.QUANTIDADE;
                            acessoDados.Parameters[2] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                            acessoDados.Parameters[2].Value = linhaCarrinho.IVA;
                            acessoDados.Parameters[3] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                            // The stored TOTAL is price times quantity before the discount is
                            // taken off; the discount travels separately inside the IVA
                            // calculation.
                            acessoDados.Parameters[3].Value = linhaCarrinho.TOTAL;
                            acessoDados.Parameters[4] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                            acessoDados.Parameters[4].Value = linhaCarrinho.CODIGO;
                            acessoDados.Parameters[5] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.Int32);
                            acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            acessoDados.Parameters[6] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                            acessoDados.Parameters[6].Value = Doc;
                            acessoDados.Parameters[7] = new MySqlParameter(Configuracoes.PS27, MySqlDbType.VarChar);
                            acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                            acessoDados.Parameters[8] = new MySqlParameter(Configuracoes.Preco, MySqlDbType.Decimal);
                            acessoDados.Parameters[8].Value = linhaCarrinho.PRECO;

                            //Verificar Cartao saldo
                            if (DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool(Configuracoes.CARTAOSALDO)) { acessoDados.msgInformacao(Configuracoes.PS46); return false; }

                            // This point is reached only if the card-balance check above passes.
                            // When the CARTAOSALDO setting is on and DTO_pagination.Cartaosaldo is
                            // below TOTAL, PS46 is shown and false is returned before anything is
                            // written. An unsuccessful insert shows no message and falls through
                            // to the final false.
                            if (acessoDados.executarComandoParamentro(Configuracoes.ProdutoPS, acessoDados.Parameters))
                            {
                                //Adicionado com sucesso
                                return true;
                            }
                        }
                        else acessoDados.msgInformacao(Configuracoes.PS48);
                    }
                    else
                    {
                        // Existing-line path. The line price loaded at the top is kept, and only
                        // the discount, total and IVA amount are recalculated for the new
                        // quantity.
                        linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                        linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;
                        if (linhaCarrinho.IVA > 0)
                            linhaCarrinho.IVA = (linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA / 100;

                        //Verificar Quantidade
                        if (linhaCarrinho.QUANTIDADESTOCK >= VerTempoEntregaPickupOrderIdAsync(linhaCarrinho.CODIGO, linhaCarrinho.QUANTIDADE))
                        {
                            // Convert.ToInt32 turns a null IDCARRINHO into 0, which selects the
                            // update by code, user and document. Text that is not a number throws
                            // before any write.
                            if (Convert.ToInt32(IDCARRINHO) == 0)
                            {
                                //Ajustar produto soma
                                acessoDados.Parameters = new MySqlParameter[7];
                                acessoDados.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                                acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;
                                acessoDados.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                                acessoDados.Parameters[1].Value = linhaCarrinho.IVA;
                                acessoDados.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                                acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;
                                acessoDados.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                                acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;
                                acessoDados.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                                acessoDados.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                                acessoDados.Parameters[5].Value = Doc;
                                acessoDados.Parameters[6] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                                // Every update in this file sends Configuracoes.NO for the PS41
                                // parameter.
                                acessoDados.Parameters[6].Value = Configuracoes.NO;

                                //Verificar Cartao saldo
                                if (DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool(Configuracoes.CARTAOSALDO)) { acessoDados.msgInformacao(Configuracoes.PS46); return false; }

                                // PS35 identifies the line by code, user and document only, so it
                                // applies to whichever rows match those three values.
                                if (acessoDados.executarComandoParamentro(Configuracoes.PS35, acessoDados.Parameters))
                                {
                                    //Adicionado com sucesso
                                    return true;
                                }
                            }
                            else
                            {
                                // A nonzero IDCARRINHO sends an eighth parameter, IDCARRINHO3, so
                                // the PS37 update can target that single cart row.
                                acessoDados.Parameters = new MySqlParameter[8];
                                acessoDados.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                                acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;
                                acessoDados.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                                acessoDados.Parameters[1].Value = linhaCarrinho.IVA;
                                acessoDados.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                                acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;
                                acessoDados.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                                acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;
                                acessoDados.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                                acessoDados.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                                acessoDados.Parameters[5].Value = Doc;
                                acessoDados.Parameters[6] = new MySqlParameter(Configuracoes.IDCARRINHO3, MySqlDbType.Int32);
                                acessoDados.Parameters[6].Value = IDCARRINHO;
                                acessoDados.Parameters[7] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                                acessoDados.Parameters[7].Value = Configuracoes.NO;

                                //Verificar Cartao saldo
                                if (DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool(Configuracoes.CARTAOSALDO)) { acessoDados.msgInformacao(Configuracoes.PS46); return false; }

                                // As with the other commands, an unsuccessful update gives no
                                // message here and ends in the final false.
                                if (acessoDados.executarComandoParamentro(Configuracoes.PS37, acessoDados.Parameters))
                                {
                                    //Adicionado com sucesso
                                    return true;
                                }
                            }
                        }
                        else acessoDados.msgInformacao(Configuracoes.PS48);
                    }
                }
                else // Nova Fatura ADD NA FATURA
                {
                    //Verificar se Existe o produto na Fatura [ADC_QTD_FACT]
                    if (!acessoDados.LeituraBool(Configuracoes.PS32 + linhaCarrinho.CODIGO + Configuracoes.PS33 + Doc + Configuracoes.PS34) || leitorConfiguracoes.Bool(Configuracoes.ADC_Quantidades_Iguais))
                    {
                        //Aplica o preço sem iva dentro do documento
                        if (PrecoAtendimento(linhaCarrinho.CODIGO))
                        {
                            // Same IVA-removal step as on the PS26 path. With a 15% rate, a
                            // Preconavenda of 230 becomes a net price of 200.
                            linhaCarrinho.TOTAL = linhaCarrinho.PRECO = MODEL.Comercial.DTO_pagination.Preconavenda;
                            decimal formula = (linhaCarrinho.IVA / 100) + 1;
                            linhaCarrinho.PRECO = linhaCarrinho.TOTAL = linhaCarrinho.PRECO / formula;
                            linhaCarrinho.QUANTIDADE = 0;
                        }
                        else
                        {
                            linhaCarrinho.TOTAL = linhaCarrinho.PRECO = acessoDados.Leituradecimal(Configuracoes.PS17 + linhaCarrinho.CODIGO, Configuracoes.PreconaVenda);
                        }

                        // No stock comparison is made on this invoice path, so the line is written
                        // whatever QUANTIDADESTOCK holds.
                        linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                        linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;
                        if (linhaCarrinho.IVA > 0)
                            linhaCarrinho.IVA = (linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA / 100;

                        // Same nine parameters as the PS26 insert, including the client id and the
                        // net unit price.
                        acessoDados.Parameters = new MySqlParameter[9];
                        acessoDados.Parameters[0] = new MySqlParameter(Configuracoes.Produto, MySqlDbType.VarChar);
                        acessoDados.Parameters[0].Value = linhaCarrinho.PRODUTO;
                        acessoDados.Parameters[1] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = linhaCarrinho.QUANTIDADE;
                        acessoDados.Parameters[2] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = linhaCarrinho.IVA;
                        acessoDados.Parameters[3] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                        acessoDados.Parameters[3].Value = linhaCarrinho.TOTAL;
                        acessoDados.Parameters[4] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                        acessoDados.Parameters[4].Value = linhaCarrinho.CODIGO;
                        acessoDados.Parameters[5] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.Int32);
                        acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        acessoDados.Parameters[6] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                        acessoDados.Parameters[6].Value = Doc;
                        acessoDados.Parameters[7] = new MySqlParameter(Configuracoes.PS27, MySqlDbType.VarChar);
                        acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                        acessoDados.Parameters[8] = new MySqlParameter(Configuracoes.Preco, MySqlDbType.Decimal);
                        acessoDados.Parameters[8].Value = linhaCarrinho.PRECO;

                        //Verificar Cartao saldo
                        if (DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool(Configuracoes.CARTAOSALDO)) { acessoDados.msgInformacao(Configuracoes.PS46); return false; }

                        // Insert result decides the return value; on failure control falls through
                        // to the final false.
                        if (acessoDados.executarComandoParamentro(Configuracoes.ProdutoPS, acessoDados.Parameters))
                        {
                            //Adicionado com sucesso
                            return true;
                        }
                    }
                    else
                    {
                        // Existing line on the invoice path. This is the same recalculation as the
                        // PS26 update, again without the stock gate.
                        linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                        linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;
                        if (linhaCarrinho.IVA > 0)
                            linhaCarrinho.IVA = (linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA / 100;

                        // Same split on IDCARRINHO: 0 updates by code, user and document through
                        // PS35, and any other id updates that row through PS37.
                        if (Convert.ToInt32(IDCARRINHO) == 0)
                        {
                            //Ajustar produto soma
                            acessoDados.Parameters = new MySqlParameter[7];
                            acessoDados.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                            acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;
                            acessoDados.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                            acessoDados.Parameters[1].Value = linhaCarrinho.IVA;
                            acessoDados.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                            acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;
                            acessoDados.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                            acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;
                            acessoDados.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                            acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            acessoDados.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                            acessoDados.Parameters[5].Value = Doc;
                            acessoDados.Parameters[6] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                            acessoDados.Parameters[6].Value = Configuracoes.NO;

                            //Verificar Cartao saldo
                            if (DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool(Configuracoes.CARTAOSALDO)) { acessoDados.msgInformacao(Configuracoes.PS46); return false; }

                            if (acessoDados.executarComandoParamentro(Configuracoes.PS35, acessoDados.Parameters))
                            {
                                //Adicionado com sucesso
                                return true;
                            }
                        }
                        else
                        {
                            // Eight parameters, with IDCARRINHO3 carrying the row id for PS37.
                            acessoDados.Parameters = new MySqlParameter[8];
                            acessoDados.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                            acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;
                            acessoDados.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                            acessoDados.Parameters[1].Value = linhaCarrinho.IVA;
                            acessoDados.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                            acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;
                            acessoDados.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                            acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;
                            acessoDados.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                            acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            acessoDados.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                            acessoDados.Parameters[5].Value = Doc;
                            acessoDados.Parameters[6] = new MySqlParameter(Configuracoes.IDCARRINHO3, MySqlDbType.Int32);
                            acessoDados.Parameters[6].Value = IDCARRINHO;
                            acessoDados.Parameters[7] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                            acessoDados.Parameters[7].Value = Configuracoes.NO;

                            //Verificar Cartao saldo
                            if (DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool(Configuracoes.CARTAOSALDO)) { acessoDados.msgInformacao(Configuracoes.PS46); return false; }

                            if (acessoDados.executarComandoParamentro(Configuracoes.PS37, acessoDados.Parameters))
                            {
                                //Adicionado com sucesso
                                return true;
                            }
                        }
                    }
                }
            }
            // Reached after a refused quantity, a refused stock check, or a command that did not
            // report success.
            return false;
        }

        /// <summary>
        /// CONSULTA O PRODUTO E ADICIONA 1 UNIDADE AO QTD DO PRODUTO
        /// </summary>
        public bool AddQuantidadeProduto(string codigo, string Doc)
        {
            // The current line quantity decides whether to insert a new line of quantity 1 or add
            // one unit to the existing line. Everything is staged in the shared linhaCarrinho.
            linhaCarrinho.CODIGO = codigo.Trim();

            // Quantity already on this user's line in Doc. A result of 0 sends the call down the
            // insert branch.
            linhaCarrinho.QUANTIDADE = acessoDados.Leituradecimal(Configuracoes.PS18 + linhaCarrinho.CODIGO + Configuracoes.PS19 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS20 + Doc + Configuracoes.PS21, Configuracoes.QTD);
            // Per-unit discount already on that line. It is multiplied by the new quantity only in
            // the update branch.
            linhaCarrinho.DESCONTO = acessoDados.Leituradecimal(Configuracoes.PS11 + linhaCarrinho.CODIGO + Configuracoes.PS12 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS13 + Doc + Configuracoes.PS21, Configuracoes.DescontoN);

            //Aplica o preço sem iva dentro do documento
            if (PrecoAtendimento(linhaCarrinho.CODIGO))
            {
                // Same IVA-inclusive price conversion as in AddQuantidadeAjustaProdutoStock. A
                // price of 57 at 14% gives 50.
                linhaCarrinho.TOTAL = linhaCarrinho.PRECO = MODEL.Comercial.DTO_pagination.Preconavenda;
                decimal formula = (linhaCarrinho.IVA / 100) + 1;
                linhaCarrinho.PRECO = linhaCarrinho.TOTAL = linhaCarrinho.PRECO / formula;
                linhaCarrinho.QUANTIDADE = 0;
            }
            else
            {
                // Otherwise the price read with PS17 is used as both the unit price and the
                // starting total.
                linhaCarrinho.TOTAL = linhaCarrinho.PRECO = acessoDados.Leituradecimal(Configuracoes.PS17 + linhaCarrinho.CODIGO, Configuracoes.PreconaVenda);
            }

            // With ADC_Quantidades_Iguais on, the quantity is forced to 0, so every call inserts a
            // separate line instead of adding to an existing one.
            if (leitorConfiguracoes.Bool(Configuracoes.ADC_Quantidades_Iguais)) linhaCarrinho.QUANTIDADE = 0;

            // The IVA rate is read here, after the price branch, using the PS39 query.
            linhaCarrinho.IVA = acessoDados.Leituradecimal(Configuracoes.PS39 + linhaCarrinho.CODIGO, Configuracoes.Iva);
            if (linhaCarrinho.QUANTIDADE == 0)
            {
                // New line: the quantity becomes 1 and IVA is taken on the full price with no
                // discount. For example, TOTAL 50 at 14% gives 7.
                linhaCarrinho.QUANTIDADE++;
                if (linhaCarrinho.IVA > 0)
                    linhaCarrinho.IVA = linhaCarrinho.TOTAL * linhaCarrinho.IVA / 100;
               
                // The product name is read only on this branch, because only the insert sends it.
                linhaCarrinho.PRODUTO = acessoDados.Leitura(Configuracoes.PS17 + linhaCarrinho.CODIGO, Configuracoes.Produto);
                acessoDados.Parameters = new MySqlParameter[9];
                acessoDados.Parameters[0] = new MySqlParameter(Configuracoes.Produto, MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = linhaCarrinho.PRODUTO;
                acessoDados.Parameters[1] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaCarrinho.QUANTIDADE;
                acessoDados.Parameters[2] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaCarrinho.IVA;
                acessoDados.Parameters[3] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                acessoDados.Parameters[3].Value = linhaCarrinho.TOTAL;
                acessoDados.Parameters[4] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = linhaCarrinho.CODIGO;
                acessoDados.Parameters[5] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.Int32);
                acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[6] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Doc;
                acessoDados.Parameters[7] = new MySqlParameter(Configuracoes.PS27, MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                acessoDados.Parameters[8] = new MySqlParameter(Configuracoes.Preco, MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = linhaCarrinho.PRECO;
                // Insert through ProdutoPS. An unsuccessful insert ends in the final false without
                // a message.
                if (acessoDados.executarComandoParamentro(Configuracoes.ProdutoPS, acessoDados.Parameters))
                {
                    //Adicionado com sucesso
                    return true;
                }
            }
            else
            {
                // Existing line: a stored quantity of 2 becomes 3, the line's own price is read
                // again, and discount, total and IVA are recomputed for 3 units before the PS35
                // update.
                linhaCarrinho.QUANTIDADE++;
                linhaCarrinho.PRECO = acessoDados.Leituradecimal(Configuracoes.PS18 + linhaCarrinho.CODIGO + Configuracoes.PS19 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS20 + Doc + Configuracoes.PS21, Configuracoes.Preco);
                linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;
                //Aplica o iva ao valor já com o desconto?
                if (linhaCarrinho.IVA > 0)
                    linhaCarrinho.IVA = (linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA / 100;

                acessoDados.Parameters = new MySqlParameter[7];
                acessoDados.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;
                acessoDados.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = linhaCarrinho.IVA;
                acessoDados.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;
                acessoDados.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;
                acessoDados.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = Doc;
                acessoDados.Parameters[6] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = Configuracoes.NO;
                if (acessoDados.executarComandoParamentro(Configuracoes.PS35, acessoDados.Parameters))
                {
                    //Adicionado com sucesso
                    return true;
                }
            }
            // Returned when the insert or update does not report success.
            return false;
        }
    }
}
