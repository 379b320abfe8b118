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
        public bool AddQuantidadeAjustaProdutoStock(string codigo, decimal quantidade, string Tipo, string Doc, string IDCARRINHO)
        {
            if (quantidade <= 0)
            {
                dit.msgInformacao(Configuracoes.PS5 + codigo);
            }
            else
            {
                dir.CODIGO = codigo.Trim();
                dir.TOTAL = dit.Leituradecimal(Configuracoes.PS6 + dir.CODIGO, Configuracoes.PreconaVenda);
                dir.IVA = dit.Leituradecimal(Configuracoes.PS10 + dir.CODIGO, Configuracoes.Iva);
                dir.DESCONTO = dit.Leituradecimal(Configuracoes.PS11 + dir.CODIGO + Configuracoes.PS12 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS13 + Doc + Configuracoes.PS14, Configuracoes.DescontoN);
                dir.QUANTIDADE = quantidade;
                dir.QUANTIDADESTOCK = dit.Leituradecimal(Configuracoes.PS15 + codigo + Configuracoes.PS16, Configuracoes.QTD);
                dir.PRODUTO = dit.Leitura(Configuracoes.PS17 + dir.CODIGO, Configuracoes.Produto);
                dir.PRECO = dit.Leituradecimal(Configuracoes.PS18 + dir.CODIGO + Configuracoes.PS19 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS20 + Doc + Configuracoes.PS21, Configuracoes.Preco);

                //Venda Rapida ADD NO CARRINHO
                if (Tipo == Configuracoes.PS26)
                {
                    //Verificar se Existe o produto no Carrinho [ADC_QTD_CAR]
                    if (!dit.LeituraBool(Configuracoes.PS32 + dir.CODIGO + Configuracoes.PS33 + Doc + Configuracoes.PS34) || dim.Bool(Configuracoes.ADC_Quantidades_Iguais))
                    {
                        //Aplica o preço sem iva dentro do documento
                        if (PrecoAtendimento(dir.CODIGO))
                        {
                            dir.TOTAL = dir.PRECO = MODEL.Comercial.DTO_pagination.Preconavenda;
                            decimal formula = (dir.IVA / 100) + 1;
                            dir.PRECO = dir.TOTAL = dir.PRECO / formula;
                            dir.QUANTIDADE = 0;
                        }
                        else
                        {
                            dir.TOTAL = dir.PRECO = dit.Leituradecimal(Configuracoes.PS17 + dir.CODIGO, Configuracoes.PreconaVenda);
                        }

                        if (dir.QUANTIDADESTOCK >= VerTempoEntregaPickupOrderIdAsync(dir.CODIGO, dir.QUANTIDADE))
                        {
                            dir.DESCONTO = dir.DESCONTO * dir.QUANTIDADE;
                            dir.TOTAL = dir.PRECO * dir.QUANTIDADE;
                            if (dir.IVA > 0)
                                dir.IVA = (dir.TOTAL - dir.DESCONTO) * dir.IVA / 100;

                            dit.Parameters = new MySqlParameter[9];
                            dit.Parameters[0] = new MySqlParameter(Configuracoes.Produto, MySqlDbType.VarChar);
                            dit.Parameters[0].Value = dir.PRODUTO;
                            dit.Parameters[1] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                            dit.Parameters[1].Value = dir.QUANTIDADE;
                            dit.Parameters[2] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                            dit.Parameters[2].Value = dir.IVA;
                            dit.Parameters[3] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                            dit.Parameters[3].Value = dir.TOTAL;
                            dit.Parameters[4] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                            dit.Parameters[4].Value = dir.CODIGO;
                            dit.Parameters[5] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.Int32);
                            dit.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            dit.Parameters[6] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                            dit.Parameters[6].Value = Doc;
                            dit.Parameters[7] = new MySqlParameter(Configuracoes.PS27, MySqlDbType.VarChar);
                            dit.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                            dit.Parameters[8] = new MySqlParameter(Configuracoes.Preco, MySqlDbType.Decimal);
                            dit.Parameters[8].Value = dir.PRECO;

                            //Verificar Cartao saldo
                            if (DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool(Configuracoes.CARTAOSALDO)) { dit.msgInformacao(Configuracoes.PS46); return false; }

                            if (dit.executarComandoParamentro(Configuracoes.ProdutoPS, dit.Parameters))
                            {
                                //Adicionado com sucesso
                                return true;
                            }
                        }
                        else dit.msgInformacao(Configuracoes.PS48);
                    }
                    else
                    {
                        dir.DESCONTO = dir.DESCONTO * dir.QUANTIDADE;
                        dir.TOTAL = dir.PRECO * dir.QUANTIDADE;
                        if (dir.IVA > 0)
                            dir.IVA = (dir.TOTAL - dir.DESCONTO) * dir.IVA / 100;

                        //Verificar Quantidade
                        if (dir.QUANTIDADESTOCK >= VerTempoEntregaPickupOrderIdAsync(dir.CODIGO, dir.QUANTIDADE))
                        {
                            if (Convert.ToInt32(IDCARRINHO) == 0)
                            {
                                //Ajustar produto soma
                                dit.Parameters = new MySqlParameter[7];
                                dit.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                                dit.Parameters[0].Value = dir.QUANTIDADE;
                                dit.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                                dit.Parameters[1].Value = dir.IVA;
                                dit.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                                dit.Parameters[2].Value = dir.TOTAL;
                                dit.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                                dit.Parameters[3].Value = dir.CODIGO;
                                dit.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                                dit.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                                dit.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                                dit.Parameters[5].Value = Doc;
                                dit.Parameters[6] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                                dit.Parameters[6].Value = Configuracoes.NO;

                                //Verificar Cartao saldo
                                if (DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool(Configuracoes.CARTAOSALDO)) { dit.msgInformacao(Configuracoes.PS46); return false; }

                                if (dit.executarComandoParamentro(Configuracoes.PS35, dit.Parameters))
                                {
                                    //Adicionado com sucesso
                                    return true;
                                }
                            }
                            else
                            {
                                dit.Parameters = new MySqlParameter[8];
                                dit.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                                dit.Parameters[0].Value = dir.QUANTIDADE;
                                dit.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                                dit.Parameters[1].Value = dir.IVA;
                                dit.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                                dit.Parameters[2].Value = dir.TOTAL;
                                dit.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                                dit.Parameters[3].Value = dir.CODIGO;
                                dit.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                                dit.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                                dit.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                                dit.Parameters[5].Value = Doc;
                                dit.Parameters[6] = new MySqlParameter(Configuracoes.IDCARRINHO3, MySqlDbType.Int32);
                                dit.Parameters[6].Value = IDCARRINHO;
                                dit.Parameters[7] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                                dit.Parameters[7].Value = Configuracoes.NO;

                                //Verificar Cartao saldo
                                if (DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool(Configuracoes.CARTAOSALDO)) { dit.msgInformacao(Configuracoes.PS46); return false; }

                                if (dit.executarComandoParamentro(Configuracoes.PS37, dit.Parameters))
                                {
                                    //Adicionado com sucesso
                                    return true;
                                }
                            }
                        }
                        else dit.msgInformacao(Configuracoes.PS48);
                    }
                }
                else // Nova Fatura ADD NA FATURA
                {
                    //Verificar se Existe o produto na Fatura [ADC_QTD_FACT]
                    if (!dit.LeituraBool(Configuracoes.PS32 + dir.CODIGO + Configuracoes.PS33 + Doc + Configuracoes.PS34) || dim.Bool(Configuracoes.ADC_Quantidades_Iguais))
                    {
                        //Aplica o preço sem iva dentro do documento
                        if (PrecoAtendimento(dir.CODIGO))
                        {
                            dir.TOTAL = dir.PRECO = MODEL.Comercial.DTO_pagination.Preconavenda;
                            decimal formula = (dir.IVA / 100) + 1;
                            dir.PRECO = dir.TOTAL = dir.PRECO / formula;
                            dir.QUANTIDADE = 0;
                        }
                        else
                        {
                            dir.TOTAL = dir.PRECO = dit.Leituradecimal(Configuracoes.PS17 + dir.CODIGO, Configuracoes.PreconaVenda);
                        }

                        dir.DESCONTO = dir.DESCONTO * dir.QUANTIDADE;
                        dir.TOTAL = dir.PRECO * dir.QUANTIDADE;
                        if (dir.IVA > 0)
                            dir.IVA = (dir.TOTAL - dir.DESCONTO) * dir.IVA / 100;

                        dit.Parameters = new MySqlParameter[9];
                        dit.Parameters[0] = new MySqlParameter(Configuracoes.Produto, MySqlDbType.VarChar);
                        dit.Parameters[0].Value = dir.PRODUTO;
                        dit.Parameters[1] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                        dit.Parameters[1].Value = dir.QUANTIDADE;
                        dit.Parameters[2] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                        dit.Parameters[2].Value = dir.IVA;
                        dit.Parameters[3] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                        dit.Parameters[3].Value = dir.TOTAL;
                        dit.Parameters[4] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                        dit.Parameters[4].Value = dir.CODIGO;
                        dit.Parameters[5] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.Int32);
                        dit.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        dit.Parameters[6] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                        dit.Parameters[6].Value = Doc;
                        dit.Parameters[7] = new MySqlParameter(Configuracoes.PS27, MySqlDbType.VarChar);
                        dit.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                        dit.Parameters[8] = new MySqlParameter(Configuracoes.Preco, MySqlDbType.Decimal);
                        dit.Parameters[8].Value = dir.PRECO;

                        //Verificar Cartao saldo
                        if (DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool(Configuracoes.CARTAOSALDO)) { dit.msgInformacao(Configuracoes.PS46); return false; }

                        if (dit.executarComandoParamentro(Configuracoes.ProdutoPS, dit.Parameters))
                        {
                            //Adicionado com sucesso
                            return true;
                        }
                    }
                    else
                    {
                        dir.DESCONTO = dir.DESCONTO * dir.QUANTIDADE;
                        dir.TOTAL = dir.PRECO * dir.QUANTIDADE;
                        if (dir.IVA > 0)
                            dir.IVA = (dir.TOTAL - dir.DESCONTO) * dir.IVA / 100;

                        if (Convert.ToInt32(IDCARRINHO) == 0)
                        {
                            //Ajustar produto soma
                            dit.Parameters = new MySqlParameter[7];
                            dit.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                            dit.Parameters[0].Value = dir.QUANTIDADE;
                            dit.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                            dit.Parameters[1].Value = dir.IVA;
                            dit.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                            dit.Parameters[2].Value = dir.TOTAL;
                            dit.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                            dit.Parameters[3].Value = dir.CODIGO;
                            dit.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                            dit.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            dit.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                            dit.Parameters[5].Value = Doc;
                            dit.Parameters[6] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                            dit.Parameters[6].Value = Configuracoes.NO;

                            //Verificar Cartao saldo
                            if (DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool(Configuracoes.CARTAOSALDO)) { dit.msgInformacao(Configuracoes.PS46); return false; }

                            if (dit.executarComandoParamentro(Configuracoes.PS35, dit.Parameters))
                            {
                                //Adicionado com sucesso
                                return true;
                            }
                        }
                        else
                        {
                            dit.Parameters = new MySqlParameter[8];
                            dit.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                            dit.Parameters[0].Value = dir.QUANTIDADE;
                            dit.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                            dit.Parameters[1].Value = dir.IVA;
                            dit.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                            dit.Parameters[2].Value = dir.TOTAL;
                            dit.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                            dit.Parameters[3].Value = dir.CODIGO;
                            dit.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                            dit.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            dit.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                            dit.Parameters[5].Value = Doc;
                            dit.Parameters[6] = new MySqlParameter(Configuracoes.IDCARRINHO3, MySqlDbType.Int32);
                            dit.Parameters[6].Value = IDCARRINHO;
                            dit.Parameters[7] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                            dit.Parameters[7].Value = Configuracoes.NO;

                            //Verificar Cartao saldo
                            if (DTO_pagination.Cartaosaldo < dir.TOTAL && dim.Bool(Configuracoes.CARTAOSALDO)) { dit.msgInformacao(Configuracoes.PS46); return false; }

                            if (dit.executarComandoParamentro(Configuracoes.PS37, dit.Parameters))
                            {
                                //Adicionado com sucesso
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// CONSULTA O PRODUTO E ADICIONA 1 UNIDADE AO QTD DO PRODUTO
        /// </summary>
        public bool AddQuantidadeProduto(string codigo, string Doc)
        {
            dir.CODIGO = codigo.Trim();

            dir.QUANTIDADE = dit.Leituradecimal(Configuracoes.PS18 + dir.CODIGO + Configuracoes.PS19 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS20 + Doc + Configuracoes.PS21, Configuracoes.QTD);
            dir.DESCONTO = dit.Leituradecimal(Configuracoes.PS11 + dir.CODIGO + Configuracoes.PS12 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS13 + Doc + Configuracoes.PS21, Configuracoes.DescontoN);

            //Aplica o preço sem iva dentro do documento
            if (PrecoAtendimento(dir.CODIGO))
            {
                dir.TOTAL = dir.PRECO = MODEL.Comercial.DTO_pagination.Preconavenda;
                decimal formula = (dir.IVA / 100) + 1;
                dir.PRECO = dir.TOTAL = dir.PRECO / formula;
                dir.QUANTIDADE = 0;
            }
            else
            {
                dir.TOTAL = dir.PRECO = dit.Leituradecimal(Configuracoes.PS17 + dir.CODIGO, Configuracoes.PreconaVenda);
            }

            if (dim.Bool(Configuracoes.ADC_Quantidades_Iguais)) dir.QUANTIDADE = 0;

            dir.IVA = dit.Leituradecimal(Configuracoes.PS39 + dir.CODIGO, Configuracoes.Iva);
            if (dir.QUANTIDADE == 0)
            {
                dir.QUANTIDADE++;
                if (dir.IVA > 0)
                    dir.IVA = dir.TOTAL * dir.IVA / 100;
               
                dir.PRODUTO = dit.Leitura(Configuracoes.PS17 + dir.CODIGO, Configuracoes.Produto);
                dit.Parameters = new MySqlParameter[9];
                dit.Parameters[0] = new MySqlParameter(Configuracoes.Produto, MySqlDbType.VarChar);
                dit.Parameters[0].Value = dir.PRODUTO;
                dit.Parameters[1] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                dit.Parameters[1].Value = dir.QUANTIDADE;
                dit.Parameters[2] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                dit.Parameters[2].Value = dir.IVA;
                dit.Parameters[3] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                dit.Parameters[3].Value = dir.TOTAL;
                dit.Parameters[4] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                dit.Parameters[4].Value = dir.CODIGO;
                dit.Parameters[5] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.Int32);
                dit.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dit.Parameters[6] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                dit.Parameters[6].Value = Doc;
                dit.Parameters[7] = new MySqlParameter(Configuracoes.PS27, MySqlDbType.VarChar);
                dit.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
                dit.Parameters[8] = new MySqlParameter(Configuracoes.Preco, MySqlDbType.Decimal);
                dit.Parameters[8].Value = dir.PRECO;
                if (dit.executarComandoParamentro(Configuracoes.ProdutoPS, dit.Parameters))
                {
                    //Adicionado com sucesso
                    return true;
                }
            }
            else
            {
                dir.QUANTIDADE++;
                dir.PRECO = dit.Leituradecimal(Configuracoes.PS18 + dir.CODIGO + Configuracoes.PS19 + ClienteFacturaDTO.IDUSUARIOFACTURA + Configuracoes.PS20 + Doc + Configuracoes.PS21, Configuracoes.Preco);
                dir.DESCONTO = dir.DESCONTO * dir.QUANTIDADE;
                dir.TOTAL = dir.PRECO * dir.QUANTIDADE;
                //Aplica o iva ao valor já com o desconto?
                if (dir.IVA > 0)
                    dir.IVA = (dir.TOTAL - dir.DESCONTO) * dir.IVA / 100;

                dit.Parameters = new MySqlParameter[7];
                dit.Parameters[0] = new MySqlParameter(Configuracoes.QTD, MySqlDbType.Decimal);
                dit.Parameters[0].Value = dir.QUANTIDADE;
                dit.Parameters[1] = new MySqlParameter(Configuracoes.IVA, MySqlDbType.Decimal);
                dit.Parameters[1].Value = dir.IVA;
                dit.Parameters[2] = new MySqlParameter(Configuracoes.PreconaVenda, MySqlDbType.Decimal);
                dit.Parameters[2].Value = dir.TOTAL;
                dit.Parameters[3] = new MySqlParameter(Configuracoes.bCodigo, MySqlDbType.VarChar);
                dit.Parameters[3].Value = dir.CODIGO;
                dit.Parameters[4] = new MySqlParameter(Configuracoes.PS22, MySqlDbType.VarChar);
                dit.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dit.Parameters[5] = new MySqlParameter(Configuracoes.PS28, MySqlDbType.VarChar);
                dit.Parameters[5].Value = Doc;
                dit.Parameters[6] = new MySqlParameter(Configuracoes.PS41, MySqlDbType.VarChar);
                dit.Parameters[6].Value = Configuracoes.NO;
                if (dit.executarComandoParamentro(Configuracoes.PS35, dit.Parameters))
                {
                    //Adicionado com sucesso
                    return true;
                }
            }
            return false;
        }
    }
}
